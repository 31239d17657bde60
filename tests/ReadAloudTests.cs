/*
 * Tests ReadAloud's text splitting, its SSML building, its chunked synthesis into one MP3 with
 * progress reports, and its HTTP request to a speech server. The tests set GlobleManger's static
 * template, server address and token, and those settings stay in place after a test ends. Dispose
 * clears the static CreateAudioState callback so a progress handler does not carry over into the
 * next test. The constructor loads the data/ssml.xml template, which the tests that need a real
 * SSML document rely on.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;
using CommUtils;
using Xunit;
using 语音合成助手;

namespace Tests
{
    public class ReadAloudTests : IDisposable
    {
        readonly string folder = TestAudio.NewFolder();

        public ReadAloudTests()
        {
            // The template that the main window loads at start.
            GlobleManger.ssmlmodle = File.ReadAllText(Path.Combine(ProgramFolder.Path, "data", "ssml.xml"));
        }

        public void Dispose()
        {
            ReadAloud.CreateAudioState = null;
        }

        [Fact]
        public void ChaifenByDuanluoPacksWholeLinesUntilAChunkReachesN()
        {
            // With this template each chunk shows its voice and its text. The blank line is
            // dropped and " ghijkl " is trimmed. abcdef, at 6 characters, is under 10, so ghijkl
            // joins it. The chunk then reaches 10, so mn starts a new one.
            GlobleManger.ssmlmodle = "$voice$:$content$";
            var chunks = ReadAloud.ChaifenByDuanluo("abcdef\n\n ghijkl \nmn", "v", 10, "+0%", "+0%");
            Assert.Equal(new[] { "v:abcdef" + Environment.NewLine + "ghijkl", "v:mn" }, chunks);
        }

        [Fact]
        public void ChaifenCutsSlicesOfNAndATail()
        {
            // With only $content$ in the template, the bare slices come back. The 25 characters
            // split by 10 give 10, 10 and a tail of 5.
            GlobleManger.ssmlmodle = "$content$";
            Assert.Equal(new[] { "0123456789", "abcdefghij", "ABCDE" },
                ReadAloud.Chaifen("0123456789abcdefghijABCDE", "v", 10, "+0%", "+0%"));
            Assert.Equal(new[] { "short" }, ReadAloud.Chaifen("short", "v", 10, "+0%", "+0%"));
            // Leading spaces are not counted, and the slices are cut from the trimmed text.
            Assert.Equal(new[] { "0123456789", "ab" }, ReadAloud.Chaifen("  0123456789ab", "v", 10, "+0%", "+0%"));
        }

        [Fact]
        public void MangerSpeaksEveryChunkIntoOneMp3WithProgress()
        {
            // The text stays text in the SSML, whatever markup characters it holds.
            Assert.Equal("A & B <C>", XDocument.Parse(ReadAloud.GetSSML("A & B <C>", "v", "+0%", "+0%")).Root.Value);
            // With nothing to speak the engine fails, and so does Manger.
            Assert.False(ReadAloud.Manger("", Path.Combine(folder, "none.mp3"), "zh-CN-XiaoxiaoNeural", 300, "+0%", "+0%"));
            string[] paragraphs = { "第一段文字，今天天气很好。", "第二段文字，我们去公园散步。", "第三段文字，然后回家吃饭。" };
            double separate = 0;
            // Each paragraph is spoken on its own, and the lengths are summed for comparison with
            // the joined result.
            for (int i = 0; i < paragraphs.Length; i++)
            {
                // A single short line is written straight to its file.
                string single = Path.Combine(folder, i + ".mp3");
                Assert.True(ReadAloud.Manger(paragraphs[i], single, "zh-CN-XiaoxiaoNeural", 300, "+0%", "+0%"));
                separate += AudioInfor.GetTotalTime(single).TotalSeconds;
            }

            // As on a new install, the chunks' temp folder does not exist yet.
            Directory.Delete(Path.Combine(ProgramFolder.Path, "temp"), true);
            // Each progress report is recorded as done/count.
            var progress = new List<string>();
            ReadAloud.CreateAudioState = (done, count) => progress.Add(done + "/" + count);
            string joined = Path.Combine(folder, "joined.mp3");
            // An older file twice as long stands at that name: the result replaces all of it.
            using (var older = File.Create(joined))
            {
                // Six single files are written, so the older file is twice the expected length.
                for (int i = 0; i < 2 * paragraphs.Length; i++)
                {
                    byte[] single = File.ReadAllBytes(Path.Combine(folder, i % paragraphs.Length + ".mp3"));
                    older.Write(single, 0, single.Length);
                }
            }
            // A limit of 5 is below each paragraph's length, and the progress reports show three
            // chunks, one per paragraph.
            Assert.True(ReadAloud.Manger(string.Join("\n", paragraphs), joined, "zh-CN-XiaoxiaoNeural", 5, "+0%", "+0%"));

            Assert.Equal(new[] { "1/3", "2/3", "3/3" }, progress);
            // The joined length matches the sum of the separate lengths within 0.1 s, so nothing
            // of the longer older file remains.
            Assert.Equal(separate, AudioInfor.GetTotalTime(joined).TotalSeconds, 0.1);
            // The temporary chunk files are removed from temp once joining is done.
            Assert.Empty(Directory.GetFiles(Path.Combine(ProgramFolder.Path, "temp")));
        }

        [Fact]
        public void CreatAudioGetsMp3FromTheServerAndFailsOnAWrongTokenOrNoServer()
        {
            // Binding to port 0 takes a free port. The listener is stopped so the server can bind
            // that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string server = Path.Combine(ProgramFolder.Path, "data", "runtime", "lib", "tts", "server.py");
            // The Python server accepts only the token "right".
            var process = Process.Start(new ProcessStartInfo("python3", "\"" + server + "\" --port " + port + " --token right")
            {
                UseShellExecute = false
            });
            try
            {
                GlobleManger.serverRa = "http://127.0.0.1:" + port + "/";
                string ssml = ReadAloud.GetSSML("你好，世界", "zh-CN-YunxiNeural", "+0%", "+0%");
                string outfile = Path.Combine(folder, "online.mp3");
                GlobleManger.serverRaToken = "right";
                // CreatAudio is retried while it throws WebException, up to 50 retries 200 ms
                // apart. The next failure propagates.
                for (int tries = 0; ; tries++)
                {
                    try
                    {
                        ReadAloud.CreatAudio(ssml, outfile);
                        break;
                    }
                    catch (WebException) when (tries < 50)
                    {
                        Thread.Sleep(200); // the server is still starting
                    }
                }
                Assert.True(AudioInfor.GetTotalTime(outfile).TotalSeconds > 0.5);

                GlobleManger.serverRaToken = "wrong";
                var refused = Assert.Throws<WebException>(() => ReadAloud.CreatAudio(ssml, outfile));
                // A wrong token is refused with 401 Unauthorized.
                Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)refused.Response).StatusCode);
            }
            finally
            {
                // The server is killed in finally so no process outlives the test.
                process.Kill();
                process.WaitForExit();
            }
            GlobleManger.serverRaToken = "right";
            // With the server gone, the request fails with a WebException.
            Assert.Throws<WebException>(() => ReadAloud.CreatAudio("<speak/>", Path.Combine(folder, "none.mp3")));
        }
    }
}
