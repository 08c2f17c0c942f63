/*
 * Saves a form's size, or its size and position, into a properties saver under a name the caller
 * chooses, and restores it later. The load methods read back the same Width, Height, PosX and PosY
 * keys that the save methods write, so a name saved with the size-only method restores no
 * position. A restored position must pass the on-screen check first. Every method returns silently
 * when the saver or the form is null, or when any step throws.
 */
using System.Windows.Forms;
using System.Drawing;
using Solrozo.NetKernel.ObjectPropertiesSaver;

namespace Solrozo.BaseUI.Utils
{
    /// <summary>
    /// Klasse zur Verwaltung von Fenster-Einstellungen, Ermittlung von Monitore usw.
    /// </summary>
    public static class ScreenHelper
    {
        /// <summary>
        /// Ueberprueft, ob eine Fensterposition gueltig ist
        /// </summary>
        public static bool IsValidWindowLocation(int posX, int posY, int width, int height)
        {
            foreach (Screen screen in Screen.AllScreens)
            {
                // Accepts the rectangle if it overlaps some screen by more than 20 pixels on each
                // axis. For a screen spanning 0..1920, posX 1910 fails because it is past 1900,
                // while posX -350 with width 400 passes because its right edge at 50 is past 20.
                if (posX <= screen.Bounds.Right - 20 && ( posX+width ) > screen.Bounds.Left+20 && posY <= screen.Bounds.Bottom - 20 && ( posY+height ) > screen.Bounds.Top+20)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Speichern Groesse eines Forms
        /// </summary>
        public static void SaveWindowsSize(Form form ,IPropertiesSaver propertiesSaver ,string propertyName)
        {
            try
            {
                if( null != propertiesSaver && null != form)
                {
                    IObjectProperty pWindowSize = propertiesSaver.AddObjectProperty(propertyName);
                    pWindowSize.SetProperty("Width", form.Width );
                    pWindowSize.SetProperty("Height",form.Height );
                }
            }
            catch{ }
        }

        /// <summary>
        /// Speichern Groesse und Position eines Forms
        /// </summary>
        public static void SaveWindowsSizeAndPosition( Form form ,IPropertiesSaver propertiesSaver ,string propertyName)
        {
            try
            {
                if( null != propertiesSaver && null != form)
                {
                    IObjectProperty pWindowSize = propertiesSaver.AddObjectProperty(propertyName);
                    pWindowSize.SetProperty("Width", form.Width );
                    pWindowSize.SetProperty("Height",form.Height );
                    pWindowSize.SetProperty("PosX",form.Location.X );
                    pWindowSize.SetProperty("PosY",form.Location.Y );
                }
            }
            catch{ }
        }

        /// <summary>
        /// Laden Groesse eines Forms
        /// </summary>
        public static void LoadWindowsSize(Form form, IPropertiesSaver propertiesSaver, string propertyName)
        {
            try
            {
                if (null != propertiesSaver && null != form)
                {
                    IObjectProperty pWindowSize = propertiesSaver.AddObjectProperty(propertyName);
                    // The stored value is cast straight to int, so anything other than a boxed int
                    // throws; the catch below then ends the load and keeps whatever was already
                    // applied.
                    if (pWindowSize.TryGetProperty("Width", out object width))
                        form.Width = (int)width;
                    if (pWindowSize.TryGetProperty("Height", out object height))
                        form.Height = (int)height;

                    Screen screen = Screen.FromControl(form);
                    if (null != screen)
                    {
                        // Size-only loading always centres the form on the screen that holds it;
                        // with a screen at left 0 and width 1920 and a form 800 wide, X becomes 0
                        // + 960 - 400 = 560.
                        form.StartPosition = FormStartPosition.Manual;
                        form.Location = new Point(screen.Bounds.Left + (screen.Bounds.Width / 2) - (form.Width / 2), screen.Bounds.Top + (screen.Bounds.Height / 2) - (form.Height / 2));
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Laden Groesse und Position eines Forms
        /// </summary>
        public static void LoadWindowsSizeAndPosition(Form form ,IPropertiesSaver propertiesSaver ,string propertyName)
        {
            try
            {
                if( null != propertiesSaver && null != form)
                {
                    IObjectProperty pWindowSize = propertiesSaver.AddObjectProperty(propertyName);
                    if (pWindowSize.TryGetProperty("Width", out object width))
                        form.Width = (int)width;
                    if (pWindowSize.TryGetProperty("Height", out object height))
                        form.Height = (int)height;
                    // The position is restored only when both coordinates exist and the rectangle,
                    // at the size just loaded, passes the on-screen check; otherwise the form
                    // keeps its own start position.
                    if (pWindowSize.TryGetProperty("PosX", out object posx) && pWindowSize.TryGetProperty("PosY", out object posy) && IsValidWindowLocation((int)posx, (int)posy, form.Width, form.Height))
                    {
                        // A manual start position makes Windows Forms use the assigned Location
                        // when the form is shown, instead of placing the form itself.
                        form.StartPosition = FormStartPosition.Manual;
                        form.Location = new Point((int)posx, (int)posy);
                    }
                }
            }
            catch { }
        }
    }
}
