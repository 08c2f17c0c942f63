/*
 * Gets the shell icon for a file name at small or large size and keeps it in a static cache keyed
 * by name and size, so each pair calls the shell only once. Every caller receives the same cached
 * Icon instance, so disposing it would break later lookups of that pair.
 */
using System;
using System.Runtime.InteropServices;

using System.Collections.Generic;
using System.Drawing;

namespace Solrozo.BaseUI.Utils
{
    /// <summary>
    /// Classe statique fournissant des méthodes de gestion des lecture des icones.
    /// </summary>
    public static class IconReaderManager
    {
        public enum IconSize : int
        {
            Large = 0,
            Small = 1
        }

       
        private static Dictionary<Tuple<string, IconSize>, Icon> IconList { get; } = new Dictionary<Tuple<string, IconSize>, Icon>();



        /// <summary>
        /// Fonction d'obtention de l'icone d'un fichier.
        /// </summary>
        /// <param name="name">Nom du fichier</param>
        /// <param name="size">Taille de l ' icone</param>
        /// <returns></returns>
        public static Icon GetFileIcon(string name, IconSize size)
        {
            // Essai de récupérer l'icone dans la liste mise en cache
            if (IconList.TryGetValue(new Tuple<string, IconSize>(name, size), out Icon icon))
            {
                return icon;
            }
            else
            {
                Solrozo.NetKernel.Shell32.SHFILEINFO shinfo = new Solrozo.NetKernel.Shell32.SHFILEINFO();

                const uint SHGFI_ICON = 0x100;
                const uint SHGFI_USEFILEATTRIBUTES = 0x10;
                const uint SHGFI_LARGEICON = 0x0; // 'Large icon
                const uint SHGFI_SMALLICON = 0x1; // 'Small icon

                // With the file-attributes flag, the shell picks the icon from the name alone, so
                // the file does not have to exist. The size flag added below is 0x1 for small and
                // 0 for large.
                uint uFlags = SHGFI_ICON | SHGFI_USEFILEATTRIBUTES;

                if (IconSize.Small == size)
                {
                    uFlags = uFlags + SHGFI_SMALLICON;
                }
                else
                {
                    uFlags = uFlags + SHGFI_LARGEICON;
                }


                Solrozo.NetKernel.Shell32.SHGetFileInfo(name, 128, ref shinfo,
                          (uint)Marshal.SizeOf(shinfo), uFlags);

                // The clone is what gets cached, because an Icon made from a handle does not own
                // that handle, and the native handle is destroyed just after.
                Icon iconFile = (Icon)Icon.FromHandle(shinfo.hIcon).Clone();

                // On libere l'icone System
                Solrozo.NetKernel.User32.DestroyIcon(shinfo.hIcon);

                // On met l'icone en cache
                IconList.Add(new Tuple<string, IconSize>(name, size), iconFile);


                return iconFile;
            }
        }

    }
}
