/*
 * A voice card showing a picture, a name, a sex and a language label, with a button that plays a
 * sample recording from AudioPath. The first click swaps in the pause image and starts an
 * AudioHelper, which is created once and then reused; a second click stops playback. Stop, raised
 * by the helper's PlayStoped event, restores the play image and clears isplay, so both ways of
 * ending return the card to its idle look. If the file is missing, a warning dialog opens with the
 * constructor's form as its parent.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CommUtils;
using Guna.UI2.WinForms;

namespace 语音合成助手
{
    public partial class UserInfor : UserControl
    {
        public UserInfor(Form form1)
        {
            InitializeComponent();
            // Kept only as the parent for the warning dialog.
            this.Form1 = form1;
        }
        Form Form1;
        public string AudioPath { get; set; } = "";

        string path = AppDomain.CurrentDomain.BaseDirectory;
        private void btn_paly_Click(object sender, EventArgs e)
        {
            if (isplay)
            {
                // The image and isplay are not reset here; Stop handles that.
                helper.StopAudio();
            }
            else
            {
                if (System.IO.File.Exists(AudioPath))
                {
                    Image[] old = { btn_paly.Image, btn_paly.PressedState.Image, btn_paly.HoverState.Image };
                    btn_paly.Image = Image.FromFile(Path.Combine(path, "data", "header", "pause.png"));
                    btn_paly.PressedState.Image = Image.FromFile(Path.Combine(path, "data", "header", "pause.png"));
                    btn_paly.HoverState.Image = Image.FromFile(Path.Combine(path, "data", "header", "pause.png"));
                    foreach (Image image in old)
                        image?.Dispose();
                    if (helper == null)
                    {
                        helper = new AudioHelper();
                        helper.PlayStoped += Stop;
                    }
                    isplay = true;
                    helper.PlayAudio(AudioPath);
                }
                else
                {
                    Guna2MessageDialog guna2MessageDialog = new Guna2MessageDialog();
                    guna2MessageDialog.Text = "未录制对应音频文件,你可以将录制好的音频存放到data\\media文件夹中";
                    guna2MessageDialog.Style = MessageDialogStyle.Light;
                    guna2MessageDialog.Icon = MessageDialogIcon.Warning;
                    guna2MessageDialog.Parent = Form1;
                    guna2MessageDialog.Show();
                }

            }
        }
        void Stop()
        {
            Image[] old = { btn_paly.Image, btn_paly.PressedState.Image, btn_paly.HoverState.Image };
            btn_paly.Image = Image.FromFile(Path.Combine(path, "data", "header", "play.png"));
            btn_paly.PressedState.Image = Image.FromFile(Path.Combine(path, "data", "header", "play.png"));
            btn_paly.HoverState.Image = Image.FromFile(Path.Combine(path, "data", "header", "play.png"));
            foreach (Image image in old)
                image?.Dispose();
            isplay = false;
        }

        private AudioHelper helper = null;

        private bool isplay = false;

        public string Name
        {
            get
            {
                // Drops the three-character prefix that the setter adds, so reading back returns
                // the bare value.
                return lab_name.Text.Substring(3);
            }
            set
            {
                lab_name.Text = "姓名：" + value;
            }
        }
        public string Sex
        {
            get
            {
                return lab_sex.Text.Substring(3);
            }
            set
            {
                lab_sex.Text = "性别：" + value;
            }
        }
        public string Laug { get
            {
                return lab_lau.Text;
            }
            set {
                lab_lau.Text = value ?? ""; } }
        public string imageHead
        {
            get { return ""; }
            set { pic.Image = Image.FromFile(value); }
        }
    }
}
