/*
 * Turns text into MP3 audio. Manger is the entry point: it splits the text into SSML chunks with
 * ChaifenByDuanluo or Chaifen, and both wrap each piece through GetSSML and the shared template.
 * It renders every chunk with the bundled Python engine and, when there are several, joins them
 * into one output file. CreatAudio is a separate path that posts one SSML document to the remote
 * server set in GlobleManger. Progress goes out through the static CreateAudioState callback.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;

namespace 语音合成助手
{
    class ReadAloud
    {

        public static void CreatAudio(string ssml, string outfile)
        {

            // Sets TLS 1.2 for the whole process before any request is made.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            String SpeechRequest = ssml;
            byte[] bytes = Encoding.UTF8.GetBytes(SpeechRequest);
            var httpWReq = (HttpWebRequest)WebRequest.Create(GlobleManger.serverRa);
            // Asks the service for 24 kHz, 48 kbit/s mono MP3, which is what ends up in outfile.
            httpWReq.Headers.Add("format", "audio-24khz-48kbitrate-mono-mp3");

            // An empty token sends the request with no authorization header.
            if (GlobleManger.serverRaToken != "")
            {
                httpWReq.Headers.Add("authorization", "Bearer " + GlobleManger.serverRaToken);
            }
            httpWReq.Accept = "*/*";
            httpWReq.ContentLength = bytes.Length;
            httpWReq.ContentType = "text/plain";
            // A null proxy sends the request directly, bypassing the system proxy.
            httpWReq.Proxy = null;


            // 发起查询
            httpWReq.Method = "POST";
            using (var requestStream = httpWReq.GetRequestStream())
            {
                requestStream.Write(bytes, 0, bytes.Length);
                requestStream.Close();
            }
            using (var response = (HttpWebResponse)httpWReq.GetResponse())
            {
                using (var outputFileStream = new FileStream(outfile, FileMode.Create))
                {
                    int bufferSize = 1024;
                    byte[] buffer = new byte[bufferSize];
                    Stream binaryReader = response.GetResponseStream();
                    int bytesRead = 0;
                    // Copies the response in 1 KB blocks; the last Read returns 0, so the final
                    // Write writes nothing and the loop ends.
                    do
                    {
                        bytesRead = binaryReader.Read(buffer, 0, bufferSize);
                        {
                            outputFileStream.Write(buffer, 0, bytesRead);
                        }
                    }
                    while (bytesRead > 0);

                    binaryReader.Close();
                    outputFileStream.Close();

                    response.Close();
                }
            }



        }

        /// <summary>
        /// 使用本地引擎创建音频
        /// </summary>
        /// <param name="ssml"></param>
        /// <param name="outfile"></param>
        public static void CreatAudioByLocaltts(string ssml, string outfile)
        {
            if (!Directory.Exists(basepath + "data\\temp"))
            {
                Directory.CreateDirectory(basepath + "data\\temp");
            }
            // A new GUID for each call keeps the temp names unique, so calls never overwrite each
            // other's input.
            string tempfile= basepath + string.Format("data\\temp\\{0}.txt",Guid.NewGuid());
            try
            {
                File.WriteAllText(tempfile, ssml);
                string pyfile = basepath + @"data\runtime\python.exe";
                string ttsfile= basepath + @"data\runtime\lib\tts\tts.py";
                Process p = new Process();
                // Every path is quoted so that spaces in the base directory or the output path
                // survive argument parsing.
                ProcessStartInfo info=new ProcessStartInfo(pyfile, "\"" + ttsfile + "\" --input \"" + tempfile + "\" --out \"" + outfile + "\"");
                info.CreateNoWindow = true;
                info.UseShellExecute = false;
                info.RedirectStandardOutput = true;                
                p.StartInfo = info;
                p.Start();
                // Reading standard output to the end before WaitForExit keeps the child process
                // from blocking on a full pipe; the text itself is not used.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                int exitCode = p.ExitCode;
                p.Close();
                // A non-zero exit code means the engine wrote no audio.
                if (exitCode != 0)
                    throw new Exception("本地引擎合成失败，退出码：" + exitCode);
            }catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and on failure, so the temporary SSML file is always removed.
                File.Delete(tempfile);
            }
        }

        /// <summary>
        /// Packs whole lines into chunks and drops blank lines. A new chunk starts when the buffer
        /// already holds n or more characters before the next line is added, so a chunk can exceed
        /// n by one line. With n = 10 and the lines abcdef, ghijkl, mn: after abcdef the buffer is
        /// 8 long, counting the line break, so ghijkl joins it. At mn the buffer is 16 long, so
        /// abcdef and ghijkl go out as one chunk and mn starts the next.
        /// </summary>
        public static List<string> ChaifenByDuanluo(string strs, string speaker, int n, string speed, string tone)
        {
            List<string> vs = new List<string>();
            var list = strs.Split('\n');
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < list.Length; i++)
            {
                if (sb.Length < n)
                {
                    if(list[i].Trim().Length!=0)
                        sb.AppendLine(list[i].Trim());
                }
                else
                {

                    vs.Add(GetSSML(sb.ToString().Trim(), speaker, speed, tone));
                    sb.Clear();
                    if (list[i].Trim().Length != 0)
                        sb.AppendLine(list[i].Trim());
                }
            }
            if (sb.Length != 0)
                vs.Add(GetSSML(sb.ToString().Trim(), speaker, speed, tone));
            return vs;
        }
            /// <summary>
            /// Cuts the trimmed text into fixed slices of n characters, ignoring line and word boundaries.
            /// With 25 characters and n = 10, c is 2, which gives slices at 0 and 10 plus a
            /// 5-character tail at 20. Text shorter than n becomes a single chunk, and an n of 0
            /// throws on the division.
            /// </summary>
            public static List<string> Chaifen(string strs, string speaker, int n,string speed,string tone)
        {

            List<string> list = new List<string>();

            strs = strs.Trim();
            int zishu = strs.Length;
            int c = zishu / n;

            if (c == 0)
            {
                list.Add(GetSSML(strs, speaker,speed,tone));
                return list;
            }
            else
            {
                for (int i = 0; i < c; i++)
                {
                    list.Add(GetSSML(strs.Substring(i * n, n), speaker, speed, tone));
                }
                if (zishu != c * n)
                {
                    var ss = strs.Substring(c * n, zishu - c * n);
                    list.Add(GetSSML(ss, speaker, speed, tone));
                }
                return list;
            }
        }

       
        /// <summary>
        /// Fills the four placeholders of the shared template, which must already be loaded into
        /// GlobleManger.ssmlmodle.
        /// </summary>
        public static string GetSSML(string str, string speaker, string speed, string tone)
        {
            return GlobleManger.ssmlmodle.Replace("$voice$", speaker).Replace("$content$", System.Security.SecurityElement.Escape(str))
                .Replace("$rate$", speed).Replace("$pitch$", tone);
        }

        /// <summary>
        /// 文件生成状态
        /// </summary>
        public static Action<int,int> CreateAudioState { get; set; } = null;
        /// <summary>
        /// 生成音频，并存储指定文件夹
        /// </summary>
        /// <param name="strs">要生成音频的内容</param>
        /// <param name="outfile">音频存储路径</param>
        /// <param name="speaker">发音人</param>
        /// <param name="n">语音内容切分长度</param>
        /// <param name="speed">播放音速</param>
        /// <param name="tone">语速语调</param>
        /// <returns>返回音频创建成功状态</returns>
        public static bool Manger(string strs, string outfile, string speaker, int n,string speed,string tone)
        {
            try
            {
                List<string> list = new List<string>();
                // Text with line breaks is split by paragraph; anything else is split by fixed
                // length.
                if (strs.Contains("\n"))
                {
                    list = ChaifenByDuanluo(strs, speaker, n, speed, tone);
                }
                else
                {
                    list = Chaifen(strs, speaker, n, speed, tone);
                }
                // A single chunk is written straight to outfile, with no combining step.
                if (list.Count == 1)
                {
                    CreatAudioByLocaltts(list[0], outfile);
                    return true;
                }
                else
                {
                    List<string> pathlist = new List<string>();
                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    Directory.CreateDirectory(path + "temp");
                    for (int i = 0; i < list.Count; i++)
                    {
                        CreatAudioByLocaltts(list[i], path + @"temp\" + i + ".data");
                        pathlist.Add(path + @"temp\" + i + ".data");
                        // Reports how many chunks are finished and the total, for example 3 of 5.
                        CreateAudioState?.Invoke(i + 1, list.Count);
                    }

                    var fileStream = new System.IO.FileStream(outfile, System.IO.FileMode.Create);
                    // Once the MP3s are combined, the per-chunk files are deleted.
                    Action finish = () =>
                    {
                        for (int i = 0; i < pathlist.Count; i++)
                        {
                            if (File.Exists(pathlist[i]))
                            {
                                File.Delete(pathlist[i]);
                            }
                        }
                    };
                    CommUtils.AudioMixHelper.CombineMp3ToMp3Finish += finish;
                    CommUtils.AudioMixHelper.CombineMp3ToMp3(pathlist.ToArray(), fileStream);
                    CommUtils.AudioMixHelper.CombineMp3ToMp3Finish -= finish;
                }
                return true;
            }
            catch (Exception)
            {
                // A failure in splitting, rendering or combining shows up only as false.
                return false;
            }
        }

        public static int n = 0;

        /// <summary>
        /// The base directory ends with a separator, so paths are built by plain concatenation.
        /// </summary>
        static string basepath = AppDomain.CurrentDomain.BaseDirectory;
    }
}
