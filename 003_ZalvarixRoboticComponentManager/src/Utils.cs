using System;
using System.IO;
using System.Reflection;

namespace Zalvarix.RoboticComponentManager
{
    public class Utils
    {
        public static void DeleteFile(string fileName, string logMessage)
        {
            File.Delete(fileName);

            string logFileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "rcl.log");
            bool fileExists = File.Exists(logFileName);
            StreamWriter sw = new StreamWriter(logFileName, fileExists);
            sw.WriteLine(String.Format("{0} : {1}", logMessage, fileName));
            sw.Close();
        }
    }
}
