/*
 * A list row for one audio file, showing its name, its duration, a selection checkbox and a play
 * toggle. Switching the toggle on plays AudioFilePath through an AudioHelper, and switching it off
 * stops playback. When the helper reports that playback ended, Stop only clears IsPlay, so every
 * way of stopping runs through btn_ispaly_CheckedChanged.
 */
using CommUtils;
using Guna.UI2.WinForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 语音合成助手
{
    public class pj_music : UserControl
    {
        private Guna2DragControl guna2DragControl1;
        private Guna2GradientPanel guna2GradientPanel1;
        private PictureBox pictureBox1;
        private Guna2CheckBox btn_check;
        private Label lab_sumtime;
        private Label lab_name;
        private Guna2ToggleSwitch btn_ispaly;
        private IContainer components = null;

        public pj_music()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Created on the first play and reused afterwards, so the PlayStoped handler is attached
        /// only once.
        /// </summary>
        AudioHelper helper = null;
        public bool IsCheck
        {
            get { return btn_check.Checked; }
            set
            {
                btn_check.Checked = value;
            }
        }
        public int Order { get; set; }
        public bool IsPlay
        {
            get { return btn_ispaly.Checked; }
            set { btn_ispaly.Checked = value;
            }
        }
        public string AudioName
        {
            get { return lab_name.Text; }
            set { lab_name.Text = value; }
        }
        public TimeSpan SumTime
        {
            get
            {
                // Parses the label text, so read it only after a TimeSpan has been assigned; the
                // designer's placeholder text does not parse.
                return TimeSpan.Parse(lab_sumtime.Text);
            }
            set
            { lab_sumtime.Text = value.ToString(); }
        }
        public string AudioFilePath { get; set; }

        private void btn_ispaly_CheckedChanged(object sender, EventArgs e)
        {
            // IsPlay reads the toggle's new state, so this branch runs when the toggle has just
            // been switched on.
            if (IsPlay)
            {
                if (System.IO.File.Exists(AudioFilePath))
                {
                    if (helper == null)
                    {
                        helper = new AudioHelper();
                        helper.PlayStoped += Stop;
                    }
                    helper.PlayAudio(AudioFilePath);
                }

            }
            else
            {
                helper?.StopAudio();
            }
        }

        void Stop()
        {
            // Setting the toggle raises CheckedChanged again, which takes the off branch and calls
            // StopAudio.
            IsPlay = false;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pj_music));
            this.guna2DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(this.components);
            this.guna2GradientPanel1 = new Guna.UI2.WinForms.Guna2GradientPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_check = new Guna.UI2.WinForms.Guna2CheckBox();
            this.lab_sumtime = new System.Windows.Forms.Label();
            this.lab_name = new System.Windows.Forms.Label();
            this.btn_ispaly = new Guna.UI2.WinForms.Guna2ToggleSwitch();
            this.guna2GradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // guna2DragControl1
            // 
            this.guna2DragControl1.DockIndicatorTransparencyValue = 0.6D;
            this.guna2DragControl1.DragMode = Guna.UI2.WinForms.Enums.DragMode.Control;
            this.guna2DragControl1.TargetControl = this;
            this.guna2DragControl1.UseTransparentDrag = true;
            // 
            // guna2GradientPanel1
            // 
            this.guna2GradientPanel1.Controls.Add(this.pictureBox1);
            this.guna2GradientPanel1.Controls.Add(this.btn_check);
            this.guna2GradientPanel1.Controls.Add(this.lab_sumtime);
            this.guna2GradientPanel1.Controls.Add(this.lab_name);
            this.guna2GradientPanel1.Controls.Add(this.btn_ispaly);
            this.guna2GradientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.guna2GradientPanel1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.guna2GradientPanel1.FillColor2 = System.Drawing.Color.White;
            this.guna2GradientPanel1.Location = new System.Drawing.Point(0, 0);
            this.guna2GradientPanel1.Name = "guna2GradientPanel1";
            this.guna2GradientPanel1.Size = new System.Drawing.Size(990, 42);
            this.guna2GradientPanel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(39, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(31, 29);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // btn_check
            // 
            this.btn_check.AutoSize = true;
            this.btn_check.CheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.btn_check.CheckedState.BorderRadius = 0;
            this.btn_check.CheckedState.BorderThickness = 0;
            this.btn_check.CheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.btn_check.Location = new System.Drawing.Point(17, 15);
            this.btn_check.Name = "btn_check";
            this.btn_check.Size = new System.Drawing.Size(15, 14);
            this.btn_check.TabIndex = 12;
            this.btn_check.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.btn_check.UncheckedState.BorderRadius = 0;
            this.btn_check.UncheckedState.BorderThickness = 0;
            this.btn_check.UncheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            // 
            // lab_sumtime
            // 
            this.lab_sumtime.AutoSize = true;
            this.lab_sumtime.BackColor = System.Drawing.Color.Transparent;
            this.lab_sumtime.Font = new System.Drawing.Font("宋体", 12F);
            this.lab_sumtime.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lab_sumtime.Location = new System.Drawing.Point(735, 13);
            this.lab_sumtime.Name = "lab_sumtime";
            this.lab_sumtime.Size = new System.Drawing.Size(55, 16);
            this.lab_sumtime.TabIndex = 10;
            this.lab_sumtime.Text = "label1";
            // 
            // lab_name
            // 
            this.lab_name.AutoSize = true;
            this.lab_name.BackColor = System.Drawing.Color.Transparent;
            this.lab_name.Font = new System.Drawing.Font("宋体", 12F);
            this.lab_name.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lab_name.Location = new System.Drawing.Point(88, 13);
            this.lab_name.Name = "lab_name";
            this.lab_name.Size = new System.Drawing.Size(55, 16);
            this.lab_name.TabIndex = 11;
            this.lab_name.Text = "label1";
            // 
            // btn_ispaly
            // 
            this.btn_ispaly.BackColor = System.Drawing.Color.Transparent;
            this.btn_ispaly.CheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.btn_ispaly.CheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.btn_ispaly.CheckedState.InnerBorderColor = System.Drawing.Color.White;
            this.btn_ispaly.CheckedState.InnerColor = System.Drawing.Color.White;
            this.btn_ispaly.Location = new System.Drawing.Point(929, 13);
            this.btn_ispaly.Name = "btn_ispaly";
            this.btn_ispaly.Size = new System.Drawing.Size(43, 19);
            this.btn_ispaly.TabIndex = 9;
            this.btn_ispaly.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.btn_ispaly.UncheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.btn_ispaly.UncheckedState.InnerBorderColor = System.Drawing.Color.White;
            this.btn_ispaly.UncheckedState.InnerColor = System.Drawing.Color.White;
            this.btn_ispaly.CheckedChanged += new System.EventHandler(this.btn_ispaly_CheckedChanged);
            // 
            // pj_music
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.guna2GradientPanel1);
            this.Name = "pj_music";
            this.Size = new System.Drawing.Size(990, 42);
            this.guna2GradientPanel1.ResumeLayout(false);
            this.guna2GradientPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
