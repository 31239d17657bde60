namespace 语音合成助手
{
    partial class UserInfor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserInfor));
            this.guna2ShadowPanel1 = new Guna.UI2.WinForms.Guna2ShadowPanel();
            this.pic = new System.Windows.Forms.PictureBox();
            this.lab_name = new System.Windows.Forms.Label();
            this.guna2AnimateWindow1 = new Guna.UI2.WinForms.Guna2AnimateWindow(this.components);
            this.lab_lau = new System.Windows.Forms.Label();
            this.lab_sex = new System.Windows.Forms.Label();
            this.btn_paly = new Guna.UI2.WinForms.Guna2ImageButton();
            this.guna2ShadowPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.SuspendLayout();
            // 
            // guna2ShadowPanel1
            // 
            this.guna2ShadowPanel1.BackColor = System.Drawing.Color.Transparent;
            this.guna2ShadowPanel1.Controls.Add(this.btn_paly);
            this.guna2ShadowPanel1.Controls.Add(this.lab_lau);
            this.guna2ShadowPanel1.Controls.Add(this.lab_sex);
            this.guna2ShadowPanel1.Controls.Add(this.lab_name);
            this.guna2ShadowPanel1.Controls.Add(this.pic);
            this.guna2ShadowPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.guna2ShadowPanel1.FillColor = System.Drawing.Color.White;
            this.guna2ShadowPanel1.Location = new System.Drawing.Point(0, 0);
            this.guna2ShadowPanel1.Name = "guna2ShadowPanel1";
            this.guna2ShadowPanel1.ShadowColor = System.Drawing.Color.Gray;
            this.guna2ShadowPanel1.ShadowDepth = 50;
            this.guna2ShadowPanel1.ShadowShift = 3;
            this.guna2ShadowPanel1.Size = new System.Drawing.Size(175, 100);
            this.guna2ShadowPanel1.TabIndex = 1;
            // 
            // pic
            // 
            this.pic.Image = ((System.Drawing.Image)(resources.GetObject("pic.Image")));
            this.pic.Location = new System.Drawing.Point(10, 7);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(52, 50);
            this.pic.TabIndex = 0;
            this.pic.TabStop = false;
            // 
            // lab_name
            // 
            this.lab_name.AutoSize = true;
            this.lab_name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_name.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lab_name.Location = new System.Drawing.Point(82, 10);
            this.lab_name.Name = "lab_name";
            this.lab_name.Size = new System.Drawing.Size(68, 17);
            this.lab_name.TabIndex = 1;
            this.lab_name.Text = "姓名：云希";
            // 
            // lab_lau
            // 
            this.lab_lau.AutoSize = true;
            this.lab_lau.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_lau.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lab_lau.Location = new System.Drawing.Point(11, 68);
            this.lab_lau.Name = "lab_lau";
            this.lab_lau.Size = new System.Drawing.Size(44, 17);
            this.lab_lau.TabIndex = 1;
            this.lab_lau.Text = "普通话";
            // 
            // lab_sex
            // 
            this.lab_sex.AutoSize = true;
            this.lab_sex.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_sex.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lab_sex.Location = new System.Drawing.Point(82, 31);
            this.lab_sex.Name = "lab_sex";
            this.lab_sex.Size = new System.Drawing.Size(56, 17);
            this.lab_sex.TabIndex = 1;
            this.lab_sex.Text = "性别：男";
            // 
            // btn_paly
            // 
            this.btn_paly.CheckedState.ImageSize = new System.Drawing.Size(64, 64);
            this.btn_paly.HoverState.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.btn_paly.HoverState.ImageSize = new System.Drawing.Size(31, 31);
            this.btn_paly.Image = ((System.Drawing.Image)(resources.GetObject("btn_paly.Image")));
            this.btn_paly.ImageOffset = new System.Drawing.Point(0, 0);
            this.btn_paly.ImageRotate = 0F;
            this.btn_paly.ImageSize = new System.Drawing.Size(30, 30);
            this.btn_paly.Location = new System.Drawing.Point(129, 59);
            this.btn_paly.Name = "btn_paly";
            this.btn_paly.PressedState.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            this.btn_paly.PressedState.ImageSize = new System.Drawing.Size(31, 31);
            this.btn_paly.Size = new System.Drawing.Size(28, 28);
            this.btn_paly.TabIndex = 2;
            this.btn_paly.Click += new System.EventHandler(this.btn_paly_Click);
            // 
            // UserInfor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.guna2ShadowPanel1);
            base.Name = "UserInfor";
            this.Size = new System.Drawing.Size(175, 100);
            this.guna2ShadowPanel1.ResumeLayout(false);
            this.guna2ShadowPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.ResumeLayout(false);
        }

        private Guna.UI2.WinForms.Guna2ShadowPanel guna2ShadowPanel1;
        private System.Windows.Forms.PictureBox pic;
        private System.Windows.Forms.Label lab_name;
        private Guna.UI2.WinForms.Guna2AnimateWindow guna2AnimateWindow1;
        private System.Windows.Forms.Label lab_lau;
        private Guna.UI2.WinForms.Guna2ImageButton btn_paly;
        private System.Windows.Forms.Label lab_sex;
    }
}
