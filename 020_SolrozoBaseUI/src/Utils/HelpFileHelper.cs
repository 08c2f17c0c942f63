/*
 * Opens a help topic in a help file that sits next to this assembly, preferring a version for the
 * current UI language. The requested topic is first mapped through ini files named after the help
 * file, which can also send it to a separate admin help file. Holding Ctrl shows the topic name in
 * a message box instead of opening help. Every exception is caught and ignored, so a failing help
 * request never reaches the caller.
 */
using Solrozo.NetKernel.IniFile;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Solrozo.BaseUI.Utils
{
    /// <summary>
    /// Commentaire
    /// </summary>
    public static class HelpFileHelper
    {

        /// <summary>
        /// Commentaire
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="helpFile"></param>
        /// <param name="helpTopic"></param>
        public static void ShowHehpFileTopic(Control parent, string helpFile, string helpTopic)
        {
            try
            {
                // The three-letter language name builds the localized file suffix. For
                // "Manual.chm" under a French UI, the candidates are Manual_fra.chm,
                // Manual_eng.chm and Manual.chm, tried in that order. The admin file is chosen the
                // same way from ManualAdmin_fra.chm, ManualAdmin_eng.chm and ManualAdmin.chm.
                string cult3 = System.Globalization.CultureInfo.CurrentUICulture.ThreeLetterISOLanguageName;
                if (!String.IsNullOrEmpty(helpFile))
                {
                    if (Control.ModifierKeys.HasFlag(Keys.Control))
                    {
                        MessageBoxEx.ShowInformation("HelpTopic = " + helpTopic);
                    }
                    else
                    {
                        string ext = System.IO.Path.GetExtension(helpFile);
                        string basefilePath = System.IO.Path.GetFileNameWithoutExtension(helpFile);

                        // Exécutable path
                        string exePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

                        // Help file for generic language
                        string filePath = System.IO.Path.Combine(exePath, basefilePath + ext);

                        // Help file for English language
                        string filePathEng = System.IO.Path.Combine(exePath, basefilePath + "_eng" + ext);

                        // Help file for CurrentUICulture 
                        string filePathLocalized = System.IO.Path.Combine(exePath, basefilePath + "_" + cult3 + ext);

                        // Help file for Admin, generic language
                        string filePathAdmin = System.IO.Path.Combine(exePath, basefilePath + "Admin" + ext);

                        // Help file for Admin English language
                        string filePathAdminEng = System.IO.Path.Combine(exePath, basefilePath + "Admin_eng" + ext);

                        // Help file for admin and CurrentUICulture 
                        string filePathAdminLocalized = System.IO.Path.Combine(exePath, basefilePath + "Admin_" + cult3 + ext);

                        // Stays null when none of the three files exists.
                        string helpFileName = null;

                        if (System.IO.File.Exists(filePathLocalized))
                            helpFileName = filePathLocalized;
                        else if (System.IO.File.Exists(filePathEng))
                            helpFileName = filePathEng;
                        else if (System.IO.File.Exists(filePath))
                            helpFileName = filePath;


                        string helpFileNameAdmin = null;
                        if (System.IO.File.Exists(filePathAdminLocalized))
                            helpFileNameAdmin = filePathAdminLocalized;
                        else if (System.IO.File.Exists(filePathAdminEng))
                            helpFileNameAdmin = filePathAdminEng;
                        else if (System.IO.File.Exists(filePathAdmin))
                            helpFileNameAdmin = filePathAdmin;

                        // Que se passe-t-il si le contexte de ce topic qui est display actuellement a été déplacé à l'Admin
                        // Si oui Ouvrir le topic Admin à la place du topic demandé
                        bool bIsAdminTopic;
                        // The generic path is passed, so the ini file names come from the base
                        // name without any language suffix.
                        helpTopic = GetHelpTopic(helpTopic, filePath, out bIsAdminTopic);

                        // An empty or null topic opens the help file at its start page. This also
                        // happens when the ini files do not know the topic.
                        if (string.IsNullOrEmpty(helpTopic))
                        {
                            Help.ShowHelp(null, helpFileName);
                        }
                        else
                        {
                            // Topic names map to pages by appending .htm. A topic found only in
                            // the admin ini opens in the admin help file.
                            if (bIsAdminTopic)
                                Help.ShowHelp(null, helpFileNameAdmin, HelpNavigator.Topic, helpTopic + ".htm");
                            else
                                Help.ShowHelp(null, helpFileName, HelpNavigator.Topic, helpTopic + ".htm");
                        }                      
                    }
                }
            }
            catch
            {
                // giving priority to function firing
            }
        }

        private static string GetHelpTopic(string HelpTopic, string helpFile, out bool adminTopic)
        {
            adminTopic = false;
            string HelpTopicReturn = HelpTopic;
            // The topic comes back unchanged when it is null or when the base Help.ini is missing.
            // The admin ini is read only when the base ini exists but maps the topic to an empty
            // value.
            if (HelpTopicReturn != null)
            {
                // Example: for Manual.chm next to the assembly, the files read are ManualHelp.ini
                // and ManualAdminHelp.ini.
                string FilePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\" + System.IO.Path.GetFileNameWithoutExtension(helpFile) + "Help.ini";
                string AdminFilePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\" + System.IO.Path.GetFileNameWithoutExtension(helpFile) + "AdminHelp.ini";

                if (System.IO.File.Exists(FilePath))
                {
                    var iniFile = new IniFile(FilePath, false);
                    if (iniFile != null)
                    {
                        // The ini value replaces the topic, with an empty string when there is no
                        // entry, so a topic missing from the ini is not passed through.
                        HelpTopicReturn = iniFile.GetValueOrDefault("TopicId", HelpTopic, string.Empty);
                    }

                    // Cherche si le topic n'est pas dans l'Admin
                    if (string.IsNullOrEmpty(HelpTopicReturn))
                    {
                        if (System.IO.File.Exists(AdminFilePath))
                        {
                            var iniAdminFile = new IniFile(AdminFilePath, false);
                            if (iniAdminFile != null)
                            {
                                HelpTopicReturn = iniAdminFile.GetValueOrDefault("TopicId", HelpTopic, string.Empty);

                                // adminTopic is set only when the admin ini gives a non-empty
                                // value; otherwise the empty result goes back to the caller.
                                if (!string.IsNullOrEmpty(HelpTopicReturn))
                                    adminTopic = true;
                            }
                        }
                    }
                }
            }

            return HelpTopicReturn;
        }
    }
}
