/*
 * Resolves the folders the application writes to, and builds safe file names and file dialog
 * filter strings. The data folder path comes once from a native call. On first use it is created
 * and opened to every user, then cached in static fields. The log and custom-file paths are built
 * from that cached value, so they depend on GetApplicationDataFolder. Temp paths are either a
 * fixed folder under C:\Temp or a new random folder under the user temp path. The filter methods
 * build the "label (patterns)|patterns" pairs that Windows file dialogs expect, chaining several
 * pairs with pipes.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Solrozo.NetKernel.TranslationManager;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;

namespace Solrozo.NetKernel.Tools
{
    public static class PathHelper
    {
        #region Private fields

        /// <summary>
        /// Subkey of HKEY_CURRENT_USER from which GetLastModelCustomFileFolder reads the
        /// LastModelDatabaseName value.
        /// </summary>
        public const string RegistryPath = @"Software\Solrozo\Wpm";

        /// <summary>
        /// Cached result of GetApplicationDataFolder; null means the native call has not run yet in
        /// this process.
        /// </summary>
        private static string _ApplicationDataFolder = null;
        /// <summary>
        /// Set in the finally block, so the permission change is tried at most once per process,
        /// even when it throws.
        /// </summary>
        private static bool _AuthorizationsUpdateDone = false;
        #endregion

        #region GetDataPath
        /// <summary>
        /// Native export that writes the data folder path into the buffer, up to maxLength
        /// characters; its int result is ignored by the caller.
        /// </summary>
        [DllImport("Aph.dll", EntryPoint = "APH_getSolrozoCamDataFolderPath", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private static extern int GetDataFolderPath(StringBuilder appPath, int maxLength);

        /// <summary>
        /// Joins file to the fixed folder C:\Temp\Wpm by plain concatenation, creating the folder
        /// first when it is missing.
        /// </summary>
        public static string GetTempFilePath(string file)
        {
            string result;

            if (!Directory.Exists("C:\\Temp\\Wpm"))
            {
                System.IO.DirectoryInfo di = Directory.CreateDirectory("C:\\Temp\\Wpm");
            }

            result = "C:\\Temp\\Wpm\\" + file;

            return result;
        }

        public static string GetTempDirectory()
        {
            string path;

            // Draws random names until one is not an existing directory, then creates it, so each
            // call returns a new empty folder; nothing here deletes it later.
            do
            {
                path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            } while (Directory.Exists(path));
            Directory.CreateDirectory(path);
            return path;
        }

        public static string GetApplicationDataFolder()
        {
            // At design time an empty string is returned, so the native DLL is not called inside a
            // designer.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return "";

            if (_ApplicationDataFolder == null)
            {
                // A 512-character buffer with maxLength 511 leaves room for the terminating null.
                StringBuilder sb = new StringBuilder(512);
                GetDataFolderPath(sb, 511);
                // Permissions are applied before the value is cached, so the first caller also
                // creates the folder.
                UpdateDataFolderAuthorizations(sb.ToString());
                _ApplicationDataFolder = sb.ToString();
            }
            return _ApplicationDataFolder;
        }

        public static string GetLastModelCustomFileFolder()
        {
            // The using has no braces and covers the if below. OpenSubKey gives null when the key
            // is absent, which leads to "". Example: value "Model1" gives <data
            // folder>\CustomFile\Model1.
            using (var key = Registry.CurrentUser.OpenSubKey(RegistryPath))
            if (key != null)
            {
                var customFilePath = key.GetValue("LastModelDatabaseName") as string;
                if (customFilePath != null) return Path.Combine(GetApplicationDataFolder(), "CustomFile", customFilePath);
            }
            return "";
        }

        private static void UpdateDataFolderAuthorizations(string folderPath)
        {
            if (!_AuthorizationsUpdateDone)
            {
                // The folder must exist before its access control list can be read and changed.
                if (!Directory.Exists(folderPath))
                    Directory.CreateDirectory(folderPath);

                var directoryInfo = new DirectoryInfo(folderPath.ToString());
                try
                {
                    var directorySecurity = directoryInfo.GetAccessControl();
                    // Grants the world SID full control on the folder and its subfolders. The next
                    // two rules grant Modify inherited only by subfolders and by files, so content
                    // created later stays writable for every user.
                    directorySecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow));
                    directorySecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.Modify, InheritanceFlags.ContainerInherit, PropagationFlags.InheritOnly, AccessControlType.Allow));
                    directorySecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.Modify, InheritanceFlags.ObjectInherit, PropagationFlags.InheritOnly, AccessControlType.Allow));
                    directoryInfo.SetAccessControl(directorySecurity);
                }
                catch
                {
                    // Any failure is swallowed; only debug builds show this assert.
                    Debug.Assert(false, "Impossible to set Data folder authorizations.");
                }
                finally
                {
                    _AuthorizationsUpdateDone = true;
                }
            }
        }
        #endregion



        public static string GetLogFolder()
        {
            return Path.Combine(GetApplicationDataFolder(), "Log");
        }

        public static string GetLogPath(string filename)
        {
            return Path.Combine(GetLogFolder(), filename);
        }

        static public string GetCorrectFileName(string fileName)
        {
            // Only the name part is sanitized; the directory part is re-attached unchanged at the
            // end.
            var result = Path.GetFileName(fileName);

            var invalides = new Dictionary<string, string>();
            invalides.Add(@"\", "_AntiSlash_");
            invalides.Add(@"/", "_Slash_");
            invalides.Add("\"", "_Quotation_");
            invalides.Add("*", "_Star_");
            invalides.Add(":", "_TwoPoints_");
            invalides.Add("?", "_Interrogation_");
            invalides.Add("<", "_LittleThan_");
            invalides.Add(">", "_GreatThan_");
            invalides.Add("|", "_Pipe_");

            // Each invalid character found in the dictionary becomes its readable token. Any other
            // character becomes its index in this array, wrapped in underscores. Example:
            // "report:v2?.txt" gives "report_TwoPoints_v2_Interrogation_.txt".
            var tab = Path.GetInvalidFileNameChars();

            foreach (var c in tab)
            {
                if (invalides.ContainsKey(c.ToString()))
                    result = result.Replace(c.ToString(), invalides[c.ToString()]);
                else
                    result = result.Replace(c.ToString(), "_" + Array.IndexOf(tab, c) + "_");
            }

            // For a bare name GetDirectoryName returns an empty string, so only the sanitized name
            // is returned.
            result = Path.Combine(Path.GetDirectoryName(fileName), result);

            return result;
        }

		#region Get SaveFileDialog Filter
		/// <summary>
		/// Crée un filtre pour saveFichierDialog.Filter
		/// </summary>
		/// <param name="withAllFile">permet de spécifier si l'on autorise tous types de fichiers</param>
		/// <param name="caption">titre du filtre</param>
		/// <param name="extensionList">liste des extensions</param>
		/// <returns>retourne une chaine destinée à la propriété Filter</returns>
		public static string GetFileFilter(bool withAllFile, string caption, params string[] extensionList)
		{
			string result = "";

			// Example: caption "Images" with "*.png", "*.jpg" gives "Images (*.png,
			// *.jpg)|*.png;*.jpg". An empty list gives only the all-files pair, or "" when
			// withAllFile is false.
			if (extensionList.Length != 0)
			{
				string listExtensionForDisplay = extensionList[0];
				string listExtension = extensionList[0];

				for (int i = 1; i < extensionList.Length; i++)
				{
					listExtensionForDisplay += ", " + extensionList[i];
					listExtension += ";" + extensionList[i];
				}

				result = string.Format("{0} ({1})|{2}", caption, listExtensionForDisplay, listExtension);

				if (withAllFile)
					result += "|" + GetAllFileFilter();
			}
			else if (withAllFile)
				result = GetAllFileFilter();

			return result;
		}

		public static string GetFileFilter(bool withAllFile, IEnumerable<FileFilter> fileFilterList)
		{
			string result = "";

			// Each FileFilter becomes a pair built without the all-files pair, and pairs are
			// joined with "|". The all-files pair is added once at the end.
			foreach (var fileFilter in fileFilterList)
			{
				if (result == "")
					result = GetFileFilter(false, fileFilter.Label, fileFilter.ExtensionList);
				else
					result += "|" + GetFileFilter(false, fileFilter.Label, fileFilter.ExtensionList);
			}

			if (withAllFile)
				result += (result == "" ? "" : "|") + GetAllFileFilter();

			return result;
		}

		/// <summary>
		/// Retourne le filtre permettant un affichae de tous les types de fichier d'une boite de dialogue Save
		/// </summary>
		/// <returns></returns>
		public static string GetAllFileFilter()
		{
			// The label comes from Translate.Format; the extension part is always *.*.
			return string.Format("{0} (*.*)|*.*", Translate.Format("Solrozo.NetTools", "305", "Tous les types de fichier"));
		}


		#endregion
        #region Get bin repository of assembly
        public static string GetBinPath()
        {
            // This is the folder of the assembly that holds this code, which need not be the entry
            // executable's folder.
            var currentAssemblyFile = Assembly.GetExecutingAssembly().Location;
            return (Path.GetDirectoryName(currentAssemblyFile));
        }
        #endregion
    }
}
