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
            var served = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ver.json")));
            string folder = TestAudio.NewFolder();
            string before = Directory.GetCurrentDirectory();
            using (VerServer.Program.Open(ConfigurationManager.AppSettings["VerServiceAddress"]))
            {
                try
                {
                    Directory.SetCurrentDirectory(folder);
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
    }
}
