/*
 * Resolves a configuration file name to a full path by checking several folders in turn and taking
 * the first one where the file exists. If none has it, the name comes back as given.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;

namespace OfflineUnloadingMgr
{
    public class Configuration
    {
        [DllImport("aph.dll", EntryPoint = "APH_getRscPath", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetRscPath(StringBuilder path, int maxLength);

        /// <summary>
        /// Only the first check strips folders from configFileName. The later checks combine the
        /// name as passed, so a relative subpath keeps its folders there.
        /// </summary>
        public static string GetPath(string configFileName)
        {
            StringBuilder rscPath = new StringBuilder(512);
            // The native call fills the 512-character buffer with the resource folder. Its return
            // value is ignored.
            GetRscPath(rscPath, rscPath.Capacity);

            //Try path from resource folder
            string testConfigPath = Path.Combine(rscPath.ToString(), Path.GetFileName(configFileName));

            //Look for Config file in module's folder
            if (!File.Exists(testConfigPath)) testConfigPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), configFileName);

            //Look for Config file in current dir
            if (!File.Exists(testConfigPath)) testConfigPath = Path.Combine(System.IO.Directory.GetCurrentDirectory(), configFileName);

            //for debugging
            if (!File.Exists(testConfigPath)) testConfigPath = Path.Combine(System.IO.Directory.GetCurrentDirectory(), @"..\..\..\OfflineUnloadingMgr\", configFileName);

            // Only an existing candidate replaces the input, so GetPath("x.cfg") returns "x.cfg"
            // unchanged when every check fails.
            if (File.Exists(testConfigPath)) configFileName = testConfigPath;

            return configFileName;
        }
    }
}
