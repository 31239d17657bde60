/*
 * The main window, one tab a page. 语音合成 shows a card for each voice in data\voices.txt and
 * turns the text into MP3, with the bundled engine through ReadAloud.Manger or, with 在线合成, with
 * the synthesis server that the update check set. 背景音乐 and 音频拼接 host their own controls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace 语音合成助手
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// 每段语音内容的切分长度
        /// </summary>
        const int ChunkLength = 300;

        /// <summary>
        /// The data files (ssml.xml, voices.txt and the header and media folders) are all looked up
        /// under this folder.
        /// </summary>
        string basepath = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// 每个发音人一行：SSML 名称、姓名、性别、语言
        /// </summary>
        List<string[]> voices = new List<string[]>();

        public frmMain()
        {
            InitializeComponent();
            GlobleManger.ssmlmodle = File.ReadAllText(Path.Combine(basepath, "data", "ssml.xml"));
            foreach (var line in File.ReadAllLines(Path.Combine(basepath, "data", "voices.txt")))
            {
                // Each line is SSML name|name|sex|language. A line with fewer than four fields is
                // skipped whole, so voices, the combo items and the cards stay index-aligned,
                // which the voices[cmb_voice.SelectedIndex] lookup in btn_create_Click depends on.
                var voice = line.Split('|');
                if (voice.Length < 4)
                    continue;
                voices.Add(voice);
                cmb_voice.Items.Add(voice[1]);
                flow_voices.Controls.Add(new UserInfor(this)
                {
                    Name = voice[1],
                    Sex = voice[2],
                    Laug = voice[3],
                    imageHead = Path.Combine(basepath, "data", "header", voice[0] + ".png"),
                    AudioPath = Path.Combine(basepath, "data", "media", voice[0] + ".mp3")
                });
            }
            // With no usable line in voices.txt the combo is empty, and setting index 0 throws
            // here.
            cmb_voice.SelectedIndex = 0;
            // The progress callback goes through BeginInvoke, so the label can be updated while
            // ReadAloud.Manger runs inside Task.Run.
            ReadAloud.CreateAudioState = (done, count) =>
                BeginInvoke(new Action(() => lab_state.Text = "正在生成：" + done + "/" + count));
        }

        private void btn_create_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "mp3文件|*.mp3";
            if (save.ShowDialog() != DialogResult.OK)
                return;
            // Every control value is read here on the UI thread, before the worker task starts,
            // because the task must not touch controls.
            string outfile = save.FileName;
            string text = txt_content.Text;
            string speaker = voices[cmb_voice.SelectedIndex][0];
            // With two format sections zero takes the first, so 20 gives "+20%", -10 gives "-10%"
            // and 0 gives "+0%".
            string speed = num_speed.Value.ToString("+0;-0") + "%";
            string tone = num_tone.Value.ToString("+0;-0") + "%";
            bool online = check_online.Checked;
            // The button stays disabled until the Invoke below re-enables it, so only one
            // generation runs at a time.
            btn_create.Enabled = false;
            lab_state.Text = "正在生成...";
            Task.Run(() =>
            {
                bool ok;
                if (online)
                {
                    // On the online path any exception counts as a failure and reaches the user
                    // only as "生成失败".
                    try
                    {
                        ReadAloud.CreatAudio(ReadAloud.GetSSML(text, speaker, speed, tone), outfile);
                        ok = true;
                    }
                    catch (Exception)
                    {
                        ok = false;
                    }
                }
                else
                {
                    ok = ReadAloud.Manger(text, outfile, speaker, ChunkLength, speed, tone);
                }
                // Invoke returns to the form's thread to restore the button and report the result.
                Invoke(new Action(() =>
                {
                    btn_create.Enabled = true;
                    lab_state.Text = ok ? "生成成功：" + outfile : "生成失败";
                    MessageBox.Show(this, ok ? "生成成功" : "生成失败", "提示");
                }));
            });
        }
    }
}
