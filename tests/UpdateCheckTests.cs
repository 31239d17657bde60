/*
 * Runs frmCheckUpdate as a modal dialog against a version server started from VerServer.Program at
 * the address in the app settings. Each test makes a new temp folder the current directory, writes
 * ver.data there by relative path, and restores the previous directory in finally. The assembly
 * attribute turns off parallel test runs. The tests share the process's current directory, the
 * static GlobleManger fields and the program's folders, so they must run one at a time. Check
 * wraps the dialog with a Dialogs instance and a 20 s timer, then returns the titles of any
 * message boxes that appeared.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;
using 语音合成助手;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class UpdateCheckTests
    {
        [Fact]
        public void CheckAtTheServersVersionClosesWithOkAndTakesTheServerAddress()
        {
            // The expected version and server settings are read from ver.json in the output
            // folder.
            var served = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ver.json")));
            string folder = TestAudio.NewFolder();
            string before = Directory.GetCurrentDirectory();
            using (VerServer.Program.Open(ConfigurationManager.AppSettings["VerServiceAddress"]))
            {
                try
                {
                    Directory.SetCurrentDirectory(folder);
                    // The local version equals the served one, so the check closes with OK and no
                    // update.
                    File.WriteAllText("ver.data", "{\"Ver\":\"" + served["Ver"] + "\"}");
                    Assert.Equal(DialogResult.OK, new frmCheckUpdate().ShowDialog());
                    Assert.Equal((string)served["ServerRA"], GlobleManger.serverRa);
                    Assert.Equal((string)served["ServerRAToken"], GlobleManger.serverRaToken);
                }
                finally
                {
                    Directory.SetCurrentDirectory(before);
                }
            }
        }

        [Fact]
        public void CheckThatCannotFinishSaysWhyAndKeepsTheLocalVersion()
        {
            string before = Directory.GetCurrentDirectory();
            try
            {
                // The new folder holds no ver.data.
                Directory.SetCurrentDirectory(TestAudio.NewFolder());
                // No version server answers.
                Assert.Equal(new[] { "提示" }, Check());
                // The server names a new version, and no updater stands in the folder to start.
                File.WriteAllText("ver.data", "{\"Ver\":\"0.9\"}");
                // The served version differs from the local 0.9, and no updater stands in the
                // folder to start.
                using (VerServer.Program.Open(ConfigurationManager.AppSettings["VerServiceAddress"]))
                    Assert.Equal(new[] { "提示" }, Check());
                // ver.data must still hold 0.9 after the failed update.
                Assert.Equal("0.9", (string)JObject.Parse(File.ReadAllText("ver.data"))["Ver"]);
            }
            finally
            {
                Directory.SetCurrentDirectory(before);
            }
        }

        /// <summary>Shows the check, closing it after 20 s at most, and returns its message boxes.</summary>
        static string[] Check()
        {
            // Dialogs is given the check form as its owner, so only the other forms, the message
            // boxes, are recorded and closed.
            var check = new frmCheckUpdate();
            using (var dialogs = new Dialogs(check))
            using (var limit = new Timer { Interval = 20000 })
            {
                // The timer closes the form if the check hangs, so ShowDialog always returns.
                limit.Tick += (sender, e) => check.Close();
                limit.Start();
                Assert.NotEqual(DialogResult.OK, check.ShowDialog());
                return dialogs.Messages.ToArray();
            }
        }
    }
}
