/*
 * These tests cover the remaining kernel jobs: named-pipe messaging both ways, the identity check
 * with its credential prompt, task scheduling stored as files, rewriting include directives in
 * Basic scripts, and HTTP calls through WebHelper. The pipe tests wait on events with a 10-second
 * limit, because the handlers run off the test thread. The identity test answers its modal prompt
 * from a Windows Forms timer. The web test runs a local WebQuoteServer and accepts only that
 * server's certificate.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Solrozo.NetKernel.CommunicationPipe;
using Solrozo.NetKernel.Identity;
using Solrozo.NetKernel.TaskSchedulerManager;
using Solrozo.NetKernel.Tools;
using Solrozo.NetKernel.Web;
using Xunit;

namespace Solrozo.NetKernel.Tests
{
    public class RemainingJobsTests
    {
        public RemainingJobsTests() { AphSetting.Ensure(); }

        /// <summary>
        /// This is the shape of the JSON objects that DownloadObjects fills; only Name is checked.
        /// </summary>
        public class Quote
        {
            public string Id { get; set; }
            public string Name { get; set; }
        }

        [Fact]
        public void PipeMessageArrivesAndTheAnswerComesBack()
        {
            // A GUID in the pipe name keeps parallel tests and earlier runs from connecting to
            // this server.
            string name = "NetKernelTests_" + Guid.NewGuid().ToString("N");
            var server = new PipeServer(name, 1000);
            var client = new PipeClient(name, 1000);
            string received = null, answer = null;
            var answered = new ManualResetEvent(false);
            // The server answers from inside its handler; the client handler stores the reply and
            // releases the waiting test.
            server.OnReceivedMessage += message => { received = message; server.SendMessage("done: " + message); };
            client.OnReceivedMessage += message => { answer = message; answered.Set(); };

            // The non-ASCII characters check that the text survives the pipe encoding both ways.
            client.SendMessage("cut part 12 été");

            Assert.True(answered.WaitOne(10000));
            Assert.Equal("cut part 12 été", received);
            Assert.Equal("done: cut part 12 été", answer);
        }

        [Fact]
        public void PipeServerGivesAFailedMessageOnceAndKeepsListening()
        {
            string name = "NetKernelTests_" + Guid.NewGuid().ToString("N");
            var server = new PipeServer(name, 1000);
            var client = new PipeClient(name, 1000);
            var received = new List<string>();
            var first = new ManualResetEvent(false);
            var second = new ManualResetEvent(false);
            // Every message other than "second" makes the handler throw after recording it.
            server.OnReceivedMessage += message =>
            {
                lock (received) received.Add(message);
                if (message == "second")
                    second.Set();
                else
                {
                    first.Set();
                    throw new InvalidOperationException("handler failed");
                }
            };

            client.SendMessage("first");
            Assert.True(first.WaitOne(10000));
            Thread.Sleep(500);
            client.SendMessage("second");

            Assert.True(second.WaitOne(10000));
            // The failing message was delivered once, not retried, and the server still received
            // the next one.
            lock (received) Assert.Equal(new[] { "first", "second" }, received);
        }

        [Fact]
        public void SameUserPassesAndAnotherUserIsAskedThenChecked()
        {
            string current = string.IsNullOrEmpty(Environment.UserDomainName) ? Environment.UserName : Environment.UserDomainName + "\\" + Environment.UserName;
            // The upper-case name still matches, and no prompt helper is used, so the current user
            // is accepted without being asked.
            Assert.Equal(CheckIdentityReturnValue.Ok, Identity.Identity.CheckIdentity(current.ToUpperInvariant(), IntPtr.Zero));

            // The typed name matches the requested user despite the machine prefix; the
            // placeholder password then fails, giving BadCredentials.
            Assert.Equal(CheckIdentityReturnValue.BadCredentials, AnswerPrompt(() => Identity.Identity.CheckIdentity("operator1", IntPtr.Zero), "PC01\\operator1", true));
            // Typing a different user and pressing OK counts as Cancel.
            Assert.Equal(CheckIdentityReturnValue.Cancel, AnswerPrompt(() => Identity.Identity.CheckIdentity("operator1", IntPtr.Zero), "operator2", true));
            Assert.Equal(CheckIdentityReturnValue.Cancel, AnswerPrompt(() => Identity.Identity.CheckIdentity("operator1", IntPtr.Zero), "operator1", false));
        }

        /// <summary>Types the user name and a password into the credential prompt, then presses OK or Cancel.</summary>
        private static CheckIdentityReturnValue AnswerPrompt(Func<CheckIdentityReturnValue> check, string typedName, bool ok)
        {
            // A Windows Forms timer ticks through the message loop. The modal prompt opened by the
            // check keeps that loop running, so the ticks reach the prompt while check() is
            // blocked.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Ticks keep returning until a form whose caption contains this text is open.
                Form prompt = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text.Contains("solrozoCAM"));
                if (prompt == null)
                    return;
                // The timer stops before typing, so a later tick cannot fill the prompt a second
                // time.
                timer.Stop();
                // The boxes are used in control order: the first holds the user name, the second
                // the password.
                var boxes = prompt.Controls.OfType<TextBox>().ToList();
                boxes[0].Text = typedName;
                boxes[1].Text = "password";
                ((Button)(ok ? prompt.AcceptButton : prompt.CancelButton)).PerformClick();
            };
            timer.Start();
            // The finally block disposes the timer whether the check returns or throws.
            try { return check(); }
            finally { timer.Dispose(); }
        }

        [Fact]
        public void WeeklyTaskIsStoredByTheTaskSchedulerAndDeletedOnce()
        {
            // The variable points task storage into the test root, where each task becomes a file
            // of key=value lines.
            Environment.SetEnvironmentVariable("TASKSCHEDULER_PATH", Path.Combine(AphSetting.Root, "Tasks"));
            string stored = Path.Combine(AphSetting.Root, "Tasks", "SolrozoCAM", "Backup");
            ITaskSchedulerManager manager = TaskSchedulerManager.TaskSchedulerManager.Create();

            // Both selected weekdays appear comma-separated in the weekly trigger, and the start
            // hour is written in ISO form.
            Assert.True(manager.CreateTask("Backup", new TaskData { OnTuesday = true, OnFriday = true, StartHour = new DateTime(2025, 3, 4, 22, 30, 0) }, "/bin/true", "-v", "weekly backup", out string error), error);
            Assert.Equal(new[] { "Description=weekly backup", "LogonType=InteractiveToken", "WeeklyTrigger=Tuesday, Friday", "StartBoundary=2025-03-04T22:30:00", "Exec=/bin/true", "Arguments=-v", "WorkingDirectory=" },
                         File.ReadAllLines(stored));
            Assert.True(manager.DeleteTask("Backup", out error), error);
            Assert.False(File.Exists(stored));
            // Deleting a task that is gone fails and fills the error text.
            Assert.False(manager.DeleteTask("Backup", out error));
            Assert.False(string.IsNullOrEmpty(error));
            // A TaskData with no day selected is rejected, and no file is written.
            Assert.False(manager.CreateTask("Never", new TaskData(), "/bin/true", "", "", out error));
            Assert.False(File.Exists(Path.Combine(AphSetting.Root, "Tasks", "SolrozoCAM", "Never")));
        }

        [Fact]
        public void BasicIncludeDirectivesPointAtThisInstallation()
        {
            string file = Path.Combine(AphSetting.Root, "job.bas");
            // Each commented template with a placeholder is followed by the directive it controls.
            File.WriteAllLines(file, new[] { "'#uses \"$$CUSTOM_FILE_PATH/lib.bas\"", "#uses \"lib.bas\"", "'#uses \"$$CUSTOM_FILE_COMMON_PATH/common.bas\"", "#uses \"common.bas\"", "Sub Main" });

            // Each directive after a template gets the placeholder replaced by a real folder. The
            // custom path adds the "DB1" subfolder under CustomFile, and the common path uses
            // CustomFileCommon.
            BasicHelper.UpdateIncludeDirectives(file, "DB1");

            string[] lines = File.ReadAllLines(file);
            Assert.Equal("#uses \"" + Path.Combine(AphSetting.DataFolder, "CustomFile", "DB1") + "/lib.bas\"", lines[1]);
            Assert.Equal("#uses \"" + Path.Combine(AphSetting.DataFolder, "CustomFileCommon") + "/common.bas\"", lines[3]);
            // The template comments themselves and the other lines are left unchanged.
            Assert.Equal("'#uses \"$$CUSTOM_FILE_PATH/lib.bas\"", lines[0]);
            Assert.Equal("Sub Main", lines[4]);
        }

        [Fact]
        public void WebHelperStoresAndReadsBackThroughTheWebQuoteServer()
        {
            using (var server = new WebQuoteServer.WebQuoteServer("key-1"))
            {
                // The validation callback is process-wide and accepts a certificate only when its
                // hash equals the local server's.
                ServicePointManager.ServerCertificateValidationCallback = (s, certificate, chain, errors) => certificate.GetCertHashString() == server.Certificate.GetCertHashString();
                IWebContext context = WebContext.Create("", "localhost", "key-1");

                // Five posts create quotes Q1 to Q5.
                for (int i = 1; i <= 5; i++)
                    Assert.True(WebHelper.MakePostRequest(context, "quotes", "", "{\"name\":\"Q" + i + "\"}", out _));
                // The patch response body already carries the new name.
                Assert.True(WebHelper.MakePatchRequest(context, "quotes/2", "", "{\"name\":\"Q2b\"}", out string patched));
                Assert.Contains("Q2b", patched);

                // "limit" and "offset" are the query names used for paging; all five quotes come
                // back in creation order, including the patched Q2b.
                IList<Quote> quotes = WebHelper.DownloadObjects<Quote>(context, "quotes", "", "limit", "offset", 2);
                Assert.Equal(new[] { "Q1", "Q2b", "Q3", "Q4", "Q5" }, quotes.Select(q => q.Name));
                Assert.True(WebHelper.MakeGetRequest(context, "quotes/3", "", out string third));
                Assert.Contains("\"Q3\"", third);
                // A wrong key makes the request fail.
                Assert.False(WebHelper.MakeGetRequest(WebContext.Create("", "localhost", "wrong-key"), "quotes", "", out _));

                Assert.True(WebHelper.MakeUnauthenticatedPostRequest(new Uri("https://localhost/public/registrations"), "{\"host\":\"pc1\"}", out string registered));
                Assert.Contains("pc1", registered);

                // The byte values wrap every 256, so order errors would show up in the comparison.
                byte[] drawing = Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray();
                var parameters = new Dictionary<string, object> { { "drawing.dxf", new WebHelper.FileParameter(drawing) }, { "comment", "first" } };
                // The FileParameter is sent as a file under its key as file name, the string as a
                // plain form field. The bytes downloaded afterwards must be identical.
                Assert.True(WebHelper.PostUploadFileResponse("https://localhost/public/files", parameters, null, out string uploaded, out string uploadError));
                Assert.Contains("drawing.dxf", uploaded);
                Assert.Equal(drawing, WebHelper.GetBinaryResponse((HttpWebRequest)WebRequest.Create("https://localhost/public/files/drawing.dxf")));
            }
        }
    }
}
