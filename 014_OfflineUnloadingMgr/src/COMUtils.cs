/*
 * Looks up the DLL path registered as the in-process server for a COM ProgID by reading two keys
 * under HKEY_CLASSES_ROOT.
 */
using Microsoft.Win32;

namespace OfflineUnloadingMgr
{
    public class COMUtils
    {
        public static string GetCOMPath(string comName)
        {
            string path = "";
            try
            {
                string regKey;
                // The default value of ProgID\CLSID is the class id; if either key is missing,
                // OpenSubKey gives null, GetValue throws, and the method returns an empty string.
                using (RegistryKey clsidKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(comName + "\\CLSID"))
                {
                    regKey = (string)(clsidKey.GetValue(""));
                }
                using (RegistryKey serverKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + regKey + "\\InprocServer32"))
                {
                    path = (string)(serverKey.GetValue(""));
                }
            }
            catch { } //Can't start COM, no reaction
            return path;
        }
    }
}
