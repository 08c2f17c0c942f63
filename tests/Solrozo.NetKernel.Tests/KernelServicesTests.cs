/*
 * These tests cover the kernel services that rely on the installation set up by AphSetting.Ensure.
 * They check that configuration values are read from Wpm.ini and that translations fall back from
 * the configured language to English and then to the given default. They also check where the
 * logger writes, how PathHelper builds data paths and file-dialog filters, and how Messenger
 * records a sent message.
 */
using System;
using System.IO;
using System.Threading;
using Solrozo.NetKernel.Messenger;
using Solrozo.NetKernel.Tools;
using Solrozo.NetKernel.TraceLogger;
using Xunit;
using Translate = Solrozo.NetKernel.TranslationManager.Translate;

namespace Solrozo.NetKernel.Tests
{
    public class KernelServicesTests
    {
        public KernelServicesTests() { AphSetting.Ensure(); }

        [Fact]
        public void ConfigurationIsReadFromWpmIniFoundThroughAph()
        {
            // The configuration comes from the service locator; the assertions below match values
            // in the Wpm.ini found under the AphSetting root.
            var configuration = ServiceProvider.Instance.GetService<IConfigurationService>().GetConfiguration();

            // The location is built by appending "/" to the root before combining it with the file
            // name.
            Assert.Equal(Path.Combine(AphSetting.Root + "/", "Wpm.ini"), IniHelper.ConfigurationIniFileLocation);
            Assert.Equal("fr-FR", configuration.Interface.Language);
            Assert.Equal("Office2019", configuration.Interface.Skin);
            Assert.Equal(12, configuration.Almacam.LogLifetimeDays);
            Assert.True(configuration.Interface.AutomaticUpdate);
        }

        [Fact]
        public void TranslateUsesTheConfiguredLanguageThenEnglishThenTheDefault()
        {
            // The French text exists, so it is used, with both arguments put into its
            // placeholders.
            Assert.Equal("Bonjour Ana, été 2", Translate.Format("NetKernelTests", "Greeting", "Hi {0} {1}", "Ana", 2));
            // The key has no text in the configured language, so the English text is used.
            Assert.Equal("Only in English", Translate.Format("NetKernelTests", "OnlyEnglish", "x"));
            // With no translation at all, the default text passed in is formatted with the
            // arguments.
            Assert.Equal("Default 3", Translate.Format("NetKernelTests", "Missing", "Default {0}", 3));

            // The culture is reset to invariant first, so the fr-FR result below can only come
            // from SetSpecificCultureInfo.
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            Translate.SetSpecificCultureInfo();
            Assert.Equal("fr-FR", Thread.CurrentThread.CurrentUICulture.Name);
            Assert.Equal("fr-FR", Thread.CurrentThread.CurrentCulture.Name);
        }

        [Fact]
        public void BackslashUThatIsNoEscapeIsKeptAndLaterKeysStillLoad()
        {
            Assert.Equal(@"C:\users\ana\Documents", Translate.Format("NetKernelPaths", "Folder", "x"));
            Assert.Equal("Apr\u00e8s 2", Translate.Format("NetKernelPaths", "After", "After {0}", 2));
        }

        [Fact]
        public void LoggerWritesIntoTheDataFolder()
        {
            var logger = Logger.Create("NetKernelTests.log", 2, false);
            logger.LogWarning("first warning");
            logger.LogException(new InvalidOperationException("broken part"), "while testing");

            // The log file name is placed in the Log subfolder of the data folder.
            Assert.Equal(Path.Combine(AphSetting.DataFolder, "Log", "NetKernelTests.log"), logger.LogFile);
            string text = File.ReadAllText(logger.LogFile);
            Assert.Contains("first warning", text);
            Assert.Contains("broken part", text);
        }

        [Fact]
        public void PathHelperGivesDataFoldersAndFileFilters()
        {
            Assert.Equal(AphSetting.DataFolder, PathHelper.GetApplicationDataFolder());
            Assert.Equal(Path.Combine(AphSetting.DataFolder, "Log", "a.log"), PathHelper.GetLogPath("a.log"));
            Assert.True(Directory.Exists(AphSetting.DataFolder));

            string allFiles = PathHelper.GetAllFileFilter();
            Assert.EndsWith(" (*.*)|*.*", allFiles);
            // With true, the all-files filter is appended. Patterns are joined with ", " in the
            // caption and with ";" in the pattern part.
            Assert.Equal("Images (*.png, *.jpg)|*.png;*.jpg|" + allFiles, PathHelper.GetFileFilter(true, "Images", "*.png", "*.jpg"));
            // With false, no all-files filter is added.
            Assert.Equal("Text (*.txt)|*.txt", PathHelper.GetFileFilter(false, new[] { new FileFilter("Text", "*.txt") }));
        }

        [Fact]
        public void MessengerSendStampsAndKeepsTheMessage()
        {
            var messenger = new Messenger.Messenger();
            DateTime before = DateTime.Now;

            // On success, Send reports an empty string as its error, not null.
            Assert.True(messenger.Send("hello", "Ana", "Lopez", out string error));

            IMessengerMessage message = Assert.Single(messenger.BindingMessageList);
            Assert.Equal("", error);
            Assert.Equal(SenderSide.BSide, message.Side);
            // The send time is stamped between the two clock readings taken around the call.
            Assert.InRange(message.SentTime, before, DateTime.Now);
            // The formatted content contains the first and last name joined by a space.
            Assert.Contains("Ana Lopez", message.FormattedContent);
        }
    }
}
