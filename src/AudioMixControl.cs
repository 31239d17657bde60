/*
 * Lets the user pick one background audio file and a batch of main audio files, then mixes the
 * background into each main file and writes the results under basepath's mix\music folder.
 * btn_add0 sets audio0, and btn_add1 fills mainMusicList and shows one link label per file. btn_hc
 * then runs the pipeline on a worker task: it converts every input to a temporary wav through
 * MixMusic, mixes each main file with the background at the trackbar volumes, optionally cuts each
 * result, and finally deletes the temporary files. The isPress flag blocks a second run and, in
 * the handlers that check it, list changes while a run is active. Two FormatMp3 helpers re-encode
 * audio through an external lame.exe process.
 */
using CommUtils;
using Guna.UI2.WinForms;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace 语音合成助手

{
    /// <summary>
    /// 音频搅拌器，为音频添加一个背景声音，批量生成
    /// </summary>
    public partial class AudioMixControl : UserControl
    {
        /// <summary>
        /// Every working path (mix\background, mix\main, mix\cut, mix\music) is built by appending
        /// to this value with plain string concatenation.
        /// </summary>
        private string basepath = AppDomain.CurrentDomain.BaseDirectory;

        public AudioMixControl()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Starts only when a background file and at least one main file are set. The work runs
        /// inside Task.Run, and isPress together with the progress indicator marks the run from
        /// start to finish.
        /// </summary>
        private void btn_hc_Click(object sender, EventArgs e)
        {
            // Ignores clicks while a run is still in progress.
            if (isPress)
                return;
            if (audio0 == "")
            {
                ShowMessage("未添加背景音乐");
                return;
            }
            if (mainMusicList.Count == 0)
            {
                ShowMessage("未添加主音频文件");
                return;
            }
            isPress = true;
            btnstate.Start();
            // A fresh GUID name for each run keeps the background temp file of one run from
            // overwriting another's.
            bgmusictemp = basepath + @"mix\background\" + Guid.NewGuid() + ".wav";
            MixMusic music = new MixMusic();
            Task.Run(async () =>
            {
                try
                {
                    // Every input is converted to wav before any mixing starts, so MixAudio only
                    // ever reads the wav temp files.
                    music.ConvertwavFormat(audio0, bgmusictemp);//先将背景音转换为wav格式
                    for (int i = 0; i < mainMusicList.Count; i++)
                    {
                        music.ConvertwavFormat(mainMusicList[i].FullPath, mainMusicList[i].TempFullName);//再这里将主音频转换为wav格式
                    }
                    //混合背景音和主音频
                    float bgvalue = bgvolue.Value / 10f;
                    // Both trackbars range from 1 to 10, so each factor lies between 0.1 and 1.0.
                    // With the designer defaults, background 1 gives 0.1 and main 10 gives 1.0.
                    float mainvalue = mainvolue.Value / 10f;//调整声音大小
                    for (int i = 0; i < mainMusicList.Count; i++)
                    {
                        // The same background temp file is mixed into every main file, and each
                        // mixed result is written to that entry's MuiscName.
                        music.MixAudio(bgmusictemp, mainMusicList[i].TempFullName, mainMusicList[i].MuiscName, bgvalue, mainvalue);
                    }
                    //截断混合音频，自动截断。
                    if (check_autocut.Checked)
                    {
                        // The cut output is written to mix\cut under FileName, which still carries
                        // its extension, so "a.mp3" becomes "a.mp3.wav".
                        for (int i = 0; i < mainMusicList.Count; i++)
                        {

                            music.CutMuisc(mainMusicList[i].TempFullName, mainMusicList[i].MuiscName, basepath + @"mix\cut\" + mainMusicList[i].FileName + ".wav", false, false);
                            //使用cut命名的音频替换原来的音频
                            File.Delete(mainMusicList[i].MuiscName); //先删除原来的
                            // The old mixed file is deleted first because File.Move throws when
                            // the destination already exists.
                            File.Move(basepath + @"mix\cut\" + mainMusicList[i].FileName + ".wav", mainMusicList[i].MuiscName); //再拷贝新文件,且同时执行重命名操作 
                        }
                    }
                    // Invoke moves the dialog onto the UI thread, since ShowMessage reads the
                    // control's Parent and TopLevelControl.
                    Invoke(new Action(() => ShowMessage("生成完成！")));
                }
                catch (Exception ex)
                {
                    // An exception at any step stops the rest of the batch, and its message is
                    // shown on the UI thread.
                    Invoke(new Action(() => System.Windows.Forms.MessageBox.Show(ex.Message)));
                }
                finally//不管发生异常还是正常执行，都删除临时文件
                {

                    //混音完成之后，删除临时文件
                    File.Delete(bgmusictemp);
                    // Deletes the temp file of every entry, even one that was never created;
                    // File.Delete does not throw when the file is missing.
                    foreach (var item in mainMusicList)
                    {
                        File.Delete(item.TempFullName);
                    }
                    // Clearing the flag allows the next run, even after a failure.
                    isPress = false;
                    btnstate.Stop();

                }
            });

        }

        /// <summary>
        /// The message goes into Caption and the fixed title into Text. The cast expects the
        /// control to be hosted inside a Form.
        /// </summary>
        private void ShowMessage(string msg)
        {
            Guna2MessageDialog guna2MessageDialog1 = new Guna2MessageDialog();
            guna2MessageDialog1.Icon = Guna.UI2.WinForms.MessageDialogIcon.Information;
            guna2MessageDialog1.Buttons = Guna.UI2.WinForms.MessageDialogButtons.OK;
            guna2MessageDialog1.Caption = msg ?? "";
            guna2MessageDialog1.Text = "提示";
            guna2MessageDialog1.Parent = (Form)this.Parent.TopLevelControl;
            guna2MessageDialog1.Style = MessageDialogStyle.Dark;
            guna2MessageDialog1.Show();
        }
        private int n = 0;

        /// <summary>
        /// Set by btn_hc and cleared in its finally block; the add-main and clear-main handlers
        /// check it.
        /// </summary>
        bool isPress = false;//记录是不是在处理中

        /// <summary>
        /// An empty string means no background has been chosen, and btn_hc checks for exactly that.
        /// </summary>
        string audio0 = "";//背景音乐

        string bgmusictemp = "";//背景音乐在转为wav格式后存储的临时地址。


        /// <summary>
        /// Each entry holds its source path, its temporary wav path and its final output path.
        /// </summary>
        List<MixModel> mainMusicList = new List<MixModel>();//主文件列表,就是存放原始数据的地方


        /// <summary>
        /// If the dialog is cancelled, the previous selection is kept.
        /// </summary>
        private void btn_add0_Click(object sender, EventArgs e)
        {

            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "mp3文件|*.mp3|wav文件|*.wav";
            if (open.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                lab_bakpath.Text = "语音文件：" + open.FileName;
                audio0 = open.FileName;
            }
        }

        /// <summary>
        /// A new selection replaces the whole list and its labels instead of adding to them.
        /// </summary>
        private void btn_add1_Click(object sender, EventArgs e)
        {
            if (isPress)
                return;
            OpenFileDialog open = new OpenFileDialog();
            open.Multiselect = true;
            open.Filter = "mp3文件|*.mp3|wav文件|*.wav";
            if (open.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                mainMusicList.Clear();//清空
                flowLayoutPanel1.Controls.Clear();
                for (int i = 0; i < open.FileNames.Length; i++)//添加
                {
                    // Output names are the source name without ".mp3" or ".wav", a dash, a 14-digit
                    // timestamp with its dashes and spaces removed, a dash and the file's place in
                    // the batch.
                    mainMusicList.Add(new MixModel()
                    {
                        Seq = i,
                        FileName = open.SafeFileNames[i],
                        FullPath = open.FileNames[i],
                        type = MusicType.Mainmusic,
                        TempFullName = basepath + @"mix\main\" + Guid.NewGuid() + ".wav",
                        MuiscName = basepath + @"mix\music\" + open.SafeFileNames[i].Replace(".mp3", "").Replace(".wav", "") + "-" + System.DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss").Replace("-", "").Replace(" ", "") + "-" + i + ".wav"
                    });
                }
                // Each label shows the file name with its extension, in selection order.
                foreach (var item in mainMusicList)
                {
                    LinkLabel linkLabel = new LinkLabel();
                    linkLabel.AllowDrop = true;
                    linkLabel.Text = item.FileName;
                    linkLabel.AutoSize = true;
                    flowLayoutPanel1.Controls.Add(linkLabel);
                }
            }
        }

        private void guna2Button1_Click(object sender, EventArgs e)
        {
            //测试mp3转wav
            audioTowav audioTowav = new audioTowav();
            audioTowav.AudioAnyFormatToWAV(audio0, "123.wav");
        }

        /// <summary>
        /// 声明转换音频格式时的回调函数
        /// </summary>
        public Action<int, int> FormatStateUpdate { get; set; }


        /// <summary>
        /// Runs lame.exe once per path, one after another, at bitrate bt. The output name is a
        /// relative timestamp-index.mp3, so it lands in the process's working directory. Reading
        /// stdout to the end waits for the encoder to finish. The callback then gets (index,
        /// total), for example (0,3), (1,3), (2,3) for three files.
        /// </summary>
        private async void FormatMp3(List<String> path, int bt = 128)
        {
            for (int i = 0; i < path.Count; i++)
            {
                Process pro = new Process();
                pro.StartInfo.FileName = "lame.exe";
                pro.StartInfo.UseShellExecute = false;
                pro.StartInfo.RedirectStandardInput = true;
                pro.StartInfo.RedirectStandardOutput = true;
                pro.StartInfo.CreateNoWindow = true;
                pro.StartInfo.Arguments = string.Format(" -b{0}  \"{1}\" \"{2}-{3}.mp3\" ", bt, path[i], System.DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss").Replace("-", "").Replace(" ", ""), i);
                pro.Start();
                string errorOutput = await pro.StandardOutput.ReadToEndAsync(); ;
                pro.Close();
                FormatStateUpdate?.Invoke(i, path.Count);
            }
        }
        string audiomain = String.Empty;
        /// <summary>
        /// Stores the output path in audiomain under mix\main, named to the second. Returns true
        /// once the encoder's output stream ends.
        /// </summary>
        private async Task<bool> FormatMp3(String path, int bt = 128)
        {
            audiomain = this.basepath + @"mix\main\" + System.DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss").Replace("-", "").Replace(" ", "") + ".mp3";
            Process pro = new Process();
            pro.StartInfo.FileName = "lame.exe";
            pro.StartInfo.UseShellExecute = false;
            pro.StartInfo.RedirectStandardInput = true;
            pro.StartInfo.RedirectStandardOutput = true;
            pro.StartInfo.CreateNoWindow = true;
            pro.StartInfo.Arguments = string.Format("  -b{0}  \"{1}\" \"{2}\" ", bt, path, audiomain);
            pro.Start();
            string errorOutput = await pro.StandardOutput.ReadToEndAsync(); ;
            pro.Close();
            return true;
        }

        private void guna2Button1_Click_1(object sender, EventArgs e)
        {
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

       

        /// <summary>
        /// 打开文件目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        

        private void btn_opendirectory_Click(object sender, EventArgs e)
        {
            try
            {
                 // Opens the folder that holds the mixed outputs.
                 System.Diagnostics.Process.Start("explorer.exe", Path.Combine(basepath, "mix", "music"));//打开这个目录
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Blocked during a run, because the worker task iterates mainMusicList.
        /// </summary>
        private void btn_cleanmian_Click(object sender, EventArgs e)
        {
            if (isPress)
                return;
            mainMusicList.Clear();
            flowLayoutPanel1.Controls.Clear();
        }

        /// <summary>
        /// After this reset, btn_hc refuses to start until a new background is added.
        /// </summary>
        private void btn_cleanbg_Click(object sender, EventArgs e)
        {
            audio0 = "";
            lab_bakpath.Text = "语音文件:";
        }

    }
}
