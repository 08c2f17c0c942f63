/*
 * Deletes a file and appends a line recording the deletion to a log beside the running assembly.
 * It also gives extension-method forms of two SaveTools attribute helpers.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using Solrozo.NetKernel.XmlTools;

namespace Zalvarix.RoboticComponentManager
{
    public class Utils
    {
        public static void DeleteFile(string fileName, string logMessage)
        {
            // Deletion comes first, so if it throws, no log line is written.
            File.Delete(fileName);

            // The log goes in the directory of the assembly containing this code, not in the
            // current directory.
            string logFileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "rcl.log");
            bool fileExists = File.Exists(logFileName);
            // Appends when the log exists and creates it otherwise; each call adds one "message :
            // path" line.
            StreamWriter sw = new StreamWriter(logFileName, fileExists);
            sw.WriteLine(String.Format("{0} : {1}", logMessage, fileName));
            sw.Close();
        }
    }

    /// <summary>
    /// Forme extension des accès aux attributs de SaveTools
    /// </summary>
    internal static class XmlNodeExtensions
    {
        public static string GetDecodedAttribute(this XmlNode node, string name)
        {
            return SaveTools.GetDecodedAttribute(node, name);
        }

        /// <summary>
        /// Takes the node as the receiver and passes it after the document, matching the SaveTools
        /// argument order.
        /// </summary>
        public static void SetAttributeIfNotNull(this XmlNode node, XmlDocument document, string name, string value)
        {
            SaveTools.SetAttributeIfNotNull(document, node, name, value);
        }
    }
}
