namespace 语音合成助手
{
    partial class AudioMixControl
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_hc = new Guna.UI2.WinForms.Guna2Button();
            this.guna2GroupBox1 = new Guna.UI2.WinForms.Guna2GroupBox();
            this.btn_cleanbg = new Guna.UI2.WinForms.Guna2Button();
            this.btn_add0 = new Guna.UI2.WinForms.Guna2Button();
            this.lab_bakpath = new System.Windows.Forms.Label();
            this.guna2GroupBox2 = new Guna.UI2.WinForms.Guna2GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_cleanmian = new Guna.UI2.WinForms.Guna2Button();
            this.btn_add1 = new Guna.UI2.WinForms.Guna2Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.bgvolue = new Guna.UI2.WinForms.Guna2TrackBar();
            this.mainvolue = new Guna.UI2.WinForms.Guna2TrackBar();
            this.check_autopj = new Guna.UI2.WinForms.Guna2CheckBox();
            this.check_autocut = new Guna.UI2.WinForms.Guna2CheckBox();
            this.btn_opendirectory = new Guna.UI2.WinForms.Guna2Button();
            this.guna2ContextMenuStrip1 = new Guna.UI2.WinForms.Guna2ContextMenuStrip();
            this.btnstate = new Guna.UI2.WinForms.Guna2ProgressIndicator();
            this.guna2GroupBox1.SuspendLayout();
            this.guna2GroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_hc
            // 
            this.btn_hc.BorderRadius = 10;
            this.btn_hc.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_hc.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_hc.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_hc.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.btn_hc.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btn_hc.ForeColor = System.Drawing.Color.White;
            this.btn_hc.Location = new System.Drawing.Point(955, 358);
            this.btn_hc.Name = "btn_hc";
            this.btn_hc.Size = new System.Drawing.Size(99, 32);
            this.btn_hc.TabIndex = 1;
            this.btn_hc.Text = "开始生成";
            this.btn_hc.Click += new System.EventHandler(this.btn_hc_Click);
            // 
            // guna2GroupBox1
            // 
            this.guna2GroupBox1.Controls.Add(this.btn_cleanbg);
            this.guna2GroupBox1.Controls.Add(this.btn_add0);
            this.guna2GroupBox1.Controls.Add(this.lab_bakpath);
            this.guna2GroupBox1.CustomBorderThickness = new System.Windows.Forms.Padding(0);
            this.guna2GroupBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.guna2GroupBox1.ForeColor = System.Drawing.Color.FromArgb(125, 137, 149);
            this.guna2GroupBox1.Location = new System.Drawing.Point(40, 37);
            this.guna2GroupBox1.Name = "guna2GroupBox1";
            this.guna2GroupBox1.Size = new System.Drawing.Size(1014, 100);
            this.guna2GroupBox1.TabIndex = 2;
            this.guna2GroupBox1.Text = "背景音乐";
            // 
            // btn_cleanbg
            // 
            this.btn_cleanbg.BorderRadius = 10;
            this.btn_cleanbg.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_cleanbg.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_cleanbg.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_cleanbg.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.btn_cleanbg.FillColor = System.Drawing.Color.Gray;
            this.btn_cleanbg.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btn_cleanbg.ForeColor = System.Drawing.Color.White;
            this.btn_cleanbg.Location = new System.Drawing.Point(950, 55);
            this.btn_cleanbg.Name = "btn_cleanbg";
            this.btn_cleanbg.Size = new System.Drawing.Size(54, 32);
            this.btn_cleanbg.TabIndex = 1;
            this.btn_cleanbg.Text = "清空";
            this.btn_cleanbg.Click += new System.EventHandler(this.btn_cleanbg_Click);
            // 
            // btn_add0
            // 
            this.btn_add0.BorderRadius = 10;
            this.btn_add0.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_add0.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_add0.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_add0.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.btn_add0.FillColor = System.Drawing.Color.Gray;
            this.btn_add0.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btn_add0.ForeColor = System.Drawing.Color.White;
            this.btn_add0.Location = new System.Drawing.Point(950, 15);
            this.btn_add0.Name = "btn_add0";
            this.btn_add0.Size = new System.Drawing.Size(54, 32);
            this.btn_add0.TabIndex = 1;
            this.btn_add0.Text = "添加";
            this.btn_add0.Click += new System.EventHandler(this.btn_add0_Click);
            // 
            // lab_bakpath
            // 
            this.lab_bakpath.AutoSize = true;
            this.lab_bakpath.Font = new System.Drawing.Font("宋体", 10F);
            this.lab_bakpath.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lab_bakpath.Location = new System.Drawing.Point(73, 34);
            this.lab_bakpath.Name = "lab_bakpath";
            this.lab_bakpath.Size = new System.Drawing.Size(77, 14);
            this.lab_bakpath.TabIndex = 5;
            this.lab_bakpath.Text = "语音文件：";
            // 
            // guna2GroupBox2
            // 
            this.guna2GroupBox2.Controls.Add(this.flowLayoutPanel1);
            this.guna2GroupBox2.Controls.Add(this.btn_cleanmian);
            this.guna2GroupBox2.Controls.Add(this.btn_add1);
            this.guna2GroupBox2.CustomBorderThickness = new System.Windows.Forms.Padding(0);
            this.guna2GroupBox2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.guna2GroupBox2.ForeColor = System.Drawing.Color.FromArgb(125, 137, 149);
            this.guna2GroupBox2.Location = new System.Drawing.Point(40, 149);
            this.guna2GroupBox2.Name = "guna2GroupBox2";
            this.guna2GroupBox2.Size = new System.Drawing.Size(1014, 182);
            this.guna2GroupBox2.TabIndex = 2;
            this.guna2GroupBox2.Text = "主文件";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AllowDrop = true;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(76, 30);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(857, 129);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // btn_cleanmian
            // 
            this.btn_cleanmian.BorderRadius = 10;
            this.btn_cleanmian.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_cleanmian.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_cleanmian.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_cleanmian.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.btn_cleanmian.FillColor = System.Drawing.Color.Gray;
            this.btn_cleanmian.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btn_cleanmian.ForeColor = System.Drawing.Color.White;
            this.btn_cleanmian.Location = new System.Drawing.Point(950, 51);
            this.btn_cleanmian.Name = "btn_cleanmian";
            this.btn_cleanmian.Size = new System.Drawing.Size(54, 32);
            this.btn_cleanmian.TabIndex = 1;
            this.btn_cleanmian.Text = "清空";
            this.btn_cleanmian.Click += new System.EventHandler(this.btn_cleanmian_Click);
            // 
            // btn_add1
            // 
            this.btn_add1.BorderRadius = 10;
            this.btn_add1.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_add1.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_add1.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_add1.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.btn_add1.FillColor = System.Drawing.Color.Gray;
            this.btn_add1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btn_add1.ForeColor = System.Drawing.Color.White;
            this.btn_add1.Location = new System.Drawing.Point(950, 13);
            this.btn_add1.Name = "btn_add1";
            this.btn_add1.Size = new System.Drawing.Size(54, 32);
            this.btn_add1.TabIndex = 1;
            this.btn_add1.Text = "添加";
            this.btn_add1.Click += new System.EventHandler(this.btn_add1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10F);
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label1.Location = new System.Drawing.Point(42, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(805, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "说明：该功能主要用于为主音频添加一个悦耳动听的背景音乐；你可以批量添加主音频文件，批量生成同一背景音乐的音频文件。\r\n";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10F);
            this.label2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label2.Location = new System.Drawing.Point(42, 343);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "背景音量：";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10F);
            this.label3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label3.Location = new System.Drawing.Point(42, 372);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "语音音量：";
            this.label3.Click += new System.EventHandler(this.label2_Click);
            // 
            // bgvolue
            // 
            this.bgvolue.LargeChange = 1;
            this.bgvolue.Location = new System.Drawing.Point(139, 337);
            this.bgvolue.Maximum = 10;
            this.bgvolue.Minimum = 1;
            this.bgvolue.Name = "bgvolue";
            this.bgvolue.Size = new System.Drawing.Size(191, 26);
            this.bgvolue.TabIndex = 9;
            this.bgvolue.ThumbColor = System.Drawing.Color.FromArgb(160, 113, 255);
            this.bgvolue.Value = 1;
            // 
            // mainvolue
            // 
            this.mainvolue.Location = new System.Drawing.Point(139, 366);
            this.mainvolue.Maximum = 10;
            this.mainvolue.Minimum = 1;
            this.mainvolue.Name = "mainvolue";
            this.mainvolue.Size = new System.Drawing.Size(191, 26);
            this.mainvolue.TabIndex = 9;
            this.mainvolue.ThumbColor = System.Drawing.Color.FromArgb(160, 113, 255);
            this.mainvolue.Value = 10;
            // 
            // check_autopj
            // 
            this.check_autopj.AutoSize = true;
            this.check_autopj.CheckedState.BorderColor = System.Drawing.Color.FromArgb(40, 48, 66);
            this.check_autopj.CheckedState.BorderRadius = 0;
            this.check_autopj.CheckedState.BorderThickness = 0;
            this.check_autopj.CheckedState.FillColor = System.Drawing.Color.FromArgb(40, 48, 66);
            this.check_autopj.Enabled = false;
            this.check_autopj.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.check_autopj.Location = new System.Drawing.Point(352, 343);
            this.check_autopj.Name = "check_autopj";
            this.check_autopj.Size = new System.Drawing.Size(120, 16);
            this.check_autopj.TabIndex = 8;
            this.check_autopj.Text = "自动拼接背景音乐";
            this.check_autopj.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(125, 137, 149);
            this.check_autopj.UncheckedState.BorderRadius = 0;
            this.check_autopj.UncheckedState.BorderThickness = 0;
            this.check_autopj.UncheckedState.FillColor = System.Drawing.Color.FromArgb(125, 137, 149);
            // 
            // check_autocut
            // 
            this.check_autocut.AutoSize = true;
            this.check_autocut.CheckedState.BorderColor = System.Drawing.Color.FromArgb(40, 48, 66);
            this.check_autocut.CheckedState.BorderRadius = 0;
            this.check_autocut.CheckedState.BorderThickness = 0;
            this.check_autocut.CheckedState.FillColor = System.Drawing.Color.FromArgb(40, 48, 66);
            this.check_autocut.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.check_autocut.Location = new System.Drawing.Point(352, 370);
            this.check_autocut.Name = "check_autocut";
            this.check_autocut.Size = new System.Drawing.Size(120, 16);
            this.check_autocut.TabIndex = 8;
            this.check_autocut.Text = "自动截断背景音乐";
            this.check_autocut.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(125, 137, 149);
            this.check_autocut.UncheckedState.BorderRadius = 0;
            this.check_autocut.UncheckedState.BorderThickness = 0;
            this.check_autocut.UncheckedState.FillColor = System.Drawing.Color.FromArgb(125, 137, 149);
            // 
            // btn_opendirectory
            // 
            this.btn_opendirectory.BorderRadius = 10;
            this.btn_opendirectory.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_opendirectory.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_opendirectory.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_opendirectory.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.btn_opendirectory.FillColor = System.Drawing.Color.HotPink;
            this.btn_opendirectory.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btn_opendirectory.ForeColor = System.Drawing.Color.White;
            this.btn_opendirectory.Location = new System.Drawing.Point(850, 358);
            this.btn_opendirectory.Name = "btn_opendirectory";
            this.btn_opendirectory.Size = new System.Drawing.Size(99, 32);
            this.btn_opendirectory.TabIndex = 1;
            this.btn_opendirectory.Text = "音频文件";
            this.btn_opendirectory.Click += new System.EventHandler(this.btn_opendirectory_Click);
            // 
            // guna2ContextMenuStrip1
            // 
            this.guna2ContextMenuStrip1.Name = "guna2ContextMenuStrip1";
            this.guna2ContextMenuStrip1.RenderStyle.ArrowColor = System.Drawing.Color.FromArgb(151, 143, 255);
            this.guna2ContextMenuStrip1.RenderStyle.BorderColor = System.Drawing.Color.Gainsboro;
            this.guna2ContextMenuStrip1.RenderStyle.ColorTable = null;
            this.guna2ContextMenuStrip1.RenderStyle.RoundedEdges = true;
            this.guna2ContextMenuStrip1.RenderStyle.SelectionArrowColor = System.Drawing.Color.White;
            this.guna2ContextMenuStrip1.RenderStyle.SelectionBackColor = System.Drawing.Color.FromArgb(100, 88, 255);
            this.guna2ContextMenuStrip1.RenderStyle.SelectionForeColor = System.Drawing.Color.White;
            this.guna2ContextMenuStrip1.RenderStyle.SeparatorColor = System.Drawing.Color.Gainsboro;
            this.guna2ContextMenuStrip1.RenderStyle.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.guna2ContextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // btnstate
            // 
            this.btnstate.Location = new System.Drawing.Point(795, 356);
            this.btnstate.Name = "btnstate";
            this.btnstate.ProgressColor = System.Drawing.Color.DodgerBlue;
            this.btnstate.Size = new System.Drawing.Size(36, 36);
            this.btnstate.TabIndex = 11;
            // 
            // AudioMixControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnstate);
            this.Controls.Add(this.mainvolue);
            this.Controls.Add(this.bgvolue);
            this.Controls.Add(this.check_autocut);
            this.Controls.Add(this.check_autopj);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.guna2GroupBox2);
            this.Controls.Add(this.guna2GroupBox1);
            this.Controls.Add(this.btn_opendirectory);
            this.Controls.Add(this.btn_hc);
            this.Name = "AudioMixControl";
            this.Size = new System.Drawing.Size(1098, 399);
            this.guna2GroupBox1.ResumeLayout(false);
            this.guna2GroupBox1.PerformLayout();
            this.guna2GroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Guna.UI2.WinForms.Guna2Button btn_hc;
        private Guna.UI2.WinForms.Guna2GroupBox guna2GroupBox1;
        private Guna.UI2.WinForms.Guna2Button btn_add0;
        private Guna.UI2.WinForms.Guna2GroupBox guna2GroupBox2;
        private Guna.UI2.WinForms.Guna2Button btn_add1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Guna.UI2.WinForms.Guna2Button btn_cleanbg;
        private Guna.UI2.WinForms.Guna2Button btn_cleanmian;
        private System.Windows.Forms.Label lab_bakpath;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Guna.UI2.WinForms.Guna2TrackBar bgvolue;
        private Guna.UI2.WinForms.Guna2TrackBar mainvolue;
        private Guna.UI2.WinForms.Guna2CheckBox check_autopj;
        private Guna.UI2.WinForms.Guna2CheckBox check_autocut;
        private Guna.UI2.WinForms.Guna2Button btn_opendirectory;
        private Guna.UI2.WinForms.Guna2ContextMenuStrip guna2ContextMenuStrip1;
        private Guna.UI2.WinForms.Guna2ProgressIndicator btnstate;
    }
}
