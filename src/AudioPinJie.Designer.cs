namespace 语音合成助手
{
    partial class AudioPinJie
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AudioPinJie));
            this.btn_add = new Guna.UI2.WinForms.Guna2Button();
            this.fla_infiles = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_hc = new Guna.UI2.WinForms.Guna2Button();
            this.lab_name = new System.Windows.Forms.Label();
            this.btn_del = new Guna.UI2.WinForms.Guna2CirclePictureBox();
            this.btn_up = new Guna.UI2.WinForms.Guna2CirclePictureBox();
            this.btn_down = new Guna.UI2.WinForms.Guna2CirclePictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.btn_del)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_down)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_add
            // 
            this.btn_add.BorderRadius = 10;
            this.btn_add.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_add.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_add.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.btn_add.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            this.btn_add.FillColor = System.Drawing.Color.DimGray;
            this.btn_add.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btn_add.ForeColor = System.Drawing.Color.White;
            this.btn_add.Location = new System.Drawing.Point(845, 363);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(99, 32);
            this.btn_add.TabIndex = 0;
            this.btn_add.Text = "添加音频";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // fla_infiles
            // 
            this.fla_infiles.AllowDrop = true;
            this.fla_infiles.AutoScroll = true;
            this.fla_infiles.BackColor = System.Drawing.Color.White;
            this.fla_infiles.Location = new System.Drawing.Point(40, 43);
            this.fla_infiles.Name = "fla_infiles";
            this.fla_infiles.Size = new System.Drawing.Size(1015, 314);
            this.fla_infiles.TabIndex = 1;
            // 
            // btn_hc
            // 
            this.btn_hc.BorderRadius = 10;
            this.btn_hc.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_hc.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_hc.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.btn_hc.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            this.btn_hc.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btn_hc.ForeColor = System.Drawing.Color.White;
            this.btn_hc.Location = new System.Drawing.Point(955, 363);
            this.btn_hc.Name = "btn_hc";
            this.btn_hc.Size = new System.Drawing.Size(99, 32);
            this.btn_hc.TabIndex = 0;
            this.btn_hc.Text = "开始拼接";
            this.btn_hc.Click += new System.EventHandler(this.btn_hc_Click);
            // 
            // lab_name
            // 
            this.lab_name.AutoSize = true;
            this.lab_name.Font = new System.Drawing.Font("宋体", 12F);
            this.lab_name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.lab_name.Location = new System.Drawing.Point(41, 16);
            this.lab_name.Name = "lab_name";
            this.lab_name.Size = new System.Drawing.Size(271, 16);
            this.lab_name.TabIndex = 7;
            this.lab_name.Text = "仅支持MP3格式、同比特率的音频文件";
            // 
            // btn_del
            // 
            this.btn_del.Image = ((System.Drawing.Image)(resources.GetObject("btn_del.Image")));
            this.btn_del.ImageRotate = 0F;
            this.btn_del.Location = new System.Drawing.Point(1028, 10);
            this.btn_del.Name = "btn_del";
            this.btn_del.ShadowDecoration.BorderRadius = 2;
            this.btn_del.ShadowDecoration.Depth = 5;
            this.btn_del.ShadowDecoration.Mode = Guna.UI2.WinForms.Enums.ShadowMode.Circle;
            this.btn_del.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(2);
            this.btn_del.Size = new System.Drawing.Size(26, 26);
            this.btn_del.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_del.TabIndex = 8;
            this.btn_del.TabStop = false;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            this.btn_del.MouseEnter += new System.EventHandler(this.btn_up_MouseEnter);
            this.btn_del.MouseLeave += new System.EventHandler(this.btn_up_MouseLeave);
            // 
            // btn_up
            // 
            this.btn_up.BackColor = System.Drawing.Color.Transparent;
            this.btn_up.Image = ((System.Drawing.Image)(resources.GetObject("btn_up.Image")));
            this.btn_up.ImageRotate = 0F;
            this.btn_up.Location = new System.Drawing.Point(914, 9);
            this.btn_up.Name = "btn_up";
            this.btn_up.ShadowDecoration.BorderRadius = 2;
            this.btn_up.ShadowDecoration.Depth = 5;
            this.btn_up.ShadowDecoration.Mode = Guna.UI2.WinForms.Enums.ShadowMode.Circle;
            this.btn_up.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(2);
            this.btn_up.Size = new System.Drawing.Size(37, 28);
            this.btn_up.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_up.TabIndex = 8;
            this.btn_up.TabStop = false;
            this.btn_up.Click += new System.EventHandler(this.btn_up_Click);
            this.btn_up.MouseEnter += new System.EventHandler(this.btn_up_MouseEnter);
            this.btn_up.MouseLeave += new System.EventHandler(this.btn_up_MouseLeave);
            // 
            // btn_down
            // 
            this.btn_down.Image = ((System.Drawing.Image)(resources.GetObject("btn_down.Image")));
            this.btn_down.ImageRotate = 0F;
            this.btn_down.Location = new System.Drawing.Point(969, 9);
            this.btn_down.Name = "btn_down";
            this.btn_down.ShadowDecoration.BorderRadius = 2;
            this.btn_down.ShadowDecoration.Depth = 5;
            this.btn_down.ShadowDecoration.Mode = Guna.UI2.WinForms.Enums.ShadowMode.Circle;
            this.btn_down.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(2);
            this.btn_down.Size = new System.Drawing.Size(37, 28);
            this.btn_down.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_down.TabIndex = 8;
            this.btn_down.TabStop = false;
            this.btn_down.Click += new System.EventHandler(this.btn_down_Click);
            this.btn_down.MouseEnter += new System.EventHandler(this.btn_up_MouseEnter);
            this.btn_down.MouseLeave += new System.EventHandler(this.btn_up_MouseLeave);
            // 
            // AudioPinJie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btn_up);
            this.Controls.Add(this.btn_down);
            this.Controls.Add(this.btn_del);
            this.Controls.Add(this.lab_name);
            this.Controls.Add(this.fla_infiles);
            this.Controls.Add(this.btn_hc);
            this.Controls.Add(this.btn_add);
            this.Name = "AudioPinJie";
            this.Size = new System.Drawing.Size(1098, 412);
            this.Load += new System.EventHandler(this.AudioPinJie_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btn_del)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_down)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Guna.UI2.WinForms.Guna2Button btn_add;
        private System.Windows.Forms.FlowLayoutPanel fla_infiles;
        private Guna.UI2.WinForms.Guna2Button btn_hc;
        private System.Windows.Forms.Label lab_name;
        private Guna.UI2.WinForms.Guna2CirclePictureBox btn_del;
        private Guna.UI2.WinForms.Guna2CirclePictureBox btn_up;
        private Guna.UI2.WinForms.Guna2CirclePictureBox btn_down;
    }
}
