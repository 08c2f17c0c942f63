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
                string regKey = (string)(Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(comName + "\\CLSID").GetValue(""));
                path = (string)(Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + regKey + "\\InprocServer32").GetValue(""));
            }
            catch { } //Can't start COM, no reaction
            return path;
        }
    }
}
