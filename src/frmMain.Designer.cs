namespace 语音合成助手
{
    partial class frmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tab_tts = new System.Windows.Forms.TabPage();
            this.tab_mix = new System.Windows.Forms.TabPage();
            this.tab_pinjie = new System.Windows.Forms.TabPage();
            this.flow_voices = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_voice = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.num_speed = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.num_tone = new System.Windows.Forms.NumericUpDown();
            this.check_online = new System.Windows.Forms.CheckBox();
            this.txt_content = new System.Windows.Forms.TextBox();
            this.lab_state = new System.Windows.Forms.Label();
            this.btn_create = new System.Windows.Forms.Button();
            this.audioMixControl1 = new 语音合成助手.AudioMixControl();
            this.audioPinJie1 = new 语音合成助手.AudioPinJie();
            this.tabControl1.SuspendLayout();
            this.tab_tts.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tab_tts);
            this.tabControl1.Controls.Add(this.tab_mix);
            this.tabControl1.Controls.Add(this.tab_pinjie);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // 
            // tab_tts
            // 
            this.tab_tts.Controls.Add(this.flow_voices);
            this.tab_tts.Controls.Add(this.label1);
            this.tab_tts.Controls.Add(this.cmb_voice);
            this.tab_tts.Controls.Add(this.label2);
            this.tab_tts.Controls.Add(this.num_speed);
            this.tab_tts.Controls.Add(this.label3);
            this.tab_tts.Controls.Add(this.num_tone);
            this.tab_tts.Controls.Add(this.check_online);
            this.tab_tts.Controls.Add(this.txt_content);
            this.tab_tts.Controls.Add(this.lab_state);
            this.tab_tts.Controls.Add(this.btn_create);
            this.tab_tts.Name = "tab_tts";
            this.tab_tts.Text = "语音合成";
            // 
            // flow_voices
            // 
            this.flow_voices.AutoScroll = true;
            this.flow_voices.Location = new System.Drawing.Point(40, 10);
            this.flow_voices.Name = "flow_voices";
            this.flow_voices.Size = new System.Drawing.Size(1015, 110);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 133);
            this.label1.Text = "发音人：";
            // 
            // cmb_voice
            // 
            this.cmb_voice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_voice.Location = new System.Drawing.Point(100, 130);
            this.cmb_voice.Name = "cmb_voice";
            this.cmb_voice.Size = new System.Drawing.Size(150, 20);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(280, 133);
            this.label2.Text = "语速(%)：";
            // 
            // num_speed
            // 
            this.num_speed.Location = new System.Drawing.Point(345, 130);
            this.num_speed.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.num_speed.Minimum = new decimal(new int[] { 50, 0, 0, -2147483648 });
            this.num_speed.Name = "num_speed";
            this.num_speed.Size = new System.Drawing.Size(60, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(430, 133);
            this.label3.Text = "语调(%)：";
            // 
            // num_tone
            // 
            this.num_tone.Location = new System.Drawing.Point(495, 130);
            this.num_tone.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_tone.Minimum = new decimal(new int[] { 50, 0, 0, -2147483648 });
            this.num_tone.Name = "num_tone";
            this.num_tone.Size = new System.Drawing.Size(60, 21);
            // 
            // check_online
            // 
            this.check_online.AutoSize = true;
            this.check_online.Location = new System.Drawing.Point(590, 132);
            this.check_online.Name = "check_online";
            this.check_online.Text = "在线合成";
            // 
            // txt_content
            // 
            this.txt_content.Location = new System.Drawing.Point(40, 160);
            this.txt_content.Multiline = true;
            this.txt_content.Name = "txt_content";
            this.txt_content.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_content.Size = new System.Drawing.Size(1015, 190);
            // 
            // lab_state
            // 
            this.lab_state.AutoSize = true;
            this.lab_state.Location = new System.Drawing.Point(40, 370);
            this.lab_state.Name = "lab_state";
            // 
            // btn_create
            // 
            this.btn_create.Location = new System.Drawing.Point(955, 362);
            this.btn_create.Name = "btn_create";
            this.btn_create.Size = new System.Drawing.Size(99, 32);
            this.btn_create.Text = "生成音频";
            this.btn_create.Click += new System.EventHandler(this.btn_create_Click);
            // 
            // tab_mix
            // 
            this.tab_mix.Controls.Add(this.audioMixControl1);
            this.tab_mix.Name = "tab_mix";
            this.tab_mix.Text = "背景音乐";
            // 
            // audioMixControl1
            // 
            this.audioMixControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.audioMixControl1.Name = "audioMixControl1";
            // 
            // tab_pinjie
            // 
            this.tab_pinjie.Controls.Add(this.audioPinJie1);
            this.tab_pinjie.Name = "tab_pinjie";
            this.tab_pinjie.Text = "音频拼接";
            // 
            // audioPinJie1
            // 
            this.audioPinJie1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.audioPinJie1.Name = "audioPinJie1";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1110, 440);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "语音合成助手";
            this.tabControl1.ResumeLayout(false);
            this.tab_tts.ResumeLayout(false);
            this.tab_tts.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tab_tts;
        private System.Windows.Forms.TabPage tab_mix;
        private System.Windows.Forms.TabPage tab_pinjie;
        private System.Windows.Forms.FlowLayoutPanel flow_voices;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_voice;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown num_speed;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown num_tone;
        private System.Windows.Forms.CheckBox check_online;
        private System.Windows.Forms.TextBox txt_content;
        private System.Windows.Forms.Label lab_state;
        private System.Windows.Forms.Button btn_create;
        private AudioMixControl audioMixControl1;
        private AudioPinJie audioPinJie1;
    }
}
