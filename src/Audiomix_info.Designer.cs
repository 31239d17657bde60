namespace 语音合成助手
{
    partial class Audiomix_info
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
            this.panelfoot = new Guna.UI2.WinForms.Guna2GradientPanel();
            this.SuspendLayout();
            // 
            // panelfoot
            // 
            this.panelfoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelfoot.Location = new System.Drawing.Point(0, 0);
            this.panelfoot.Name = "panelfoot";
            this.panelfoot.Size = new System.Drawing.Size(830, 42);
            this.panelfoot.TabIndex = 0;
            // 
            // Audiomix_info
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelfoot);
            this.Name = "Audiomix_info";
            this.Size = new System.Drawing.Size(830, 42);
            this.ResumeLayout(false);

        }

        #endregion

        private Guna.UI2.WinForms.Guna2GradientPanel panelfoot;
    }
}
