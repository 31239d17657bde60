/*
 * Lets the user build an ordered list of MP3 rows and join them into one file. The add button
 * opens files, wraps each in a pj_music row kept in pj_s and appends it to the flow panel. The up,
 * down and delete icons act on the checked rows, moving them by changing their child index in the
 * panel. The combine button reads paths in the panel's current child order and hands them, with
 * the chosen output stream, to a lazily created AudioCombine2 whose finish event shows a message.
 * pj_s and the panel's controls must stay in step, since reordering uses both.
 */
using CommUtils;
using Guna.UI2.WinForms;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Schema;

namespace 语音合成助手
{
    public partial class AudioPinJie : UserControl
    {
        /// <summary>
        /// Holds every row still shown; the panel's child order, not this list's order, decides the
        /// join order.
        /// </summary>
        List<pj_music> pj_s = new List<pj_music>();

        public AudioPinJie()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Created on the first join and then reused, so FinishCombine is subscribed once.
        /// </summary>
        CommUtils.AudioCombine2 combine2 = null;
        private void btn_add_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "mp3音频文件|*.mp3";
            fileDialog.Multiselect = true;
            
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                var filenames = fileDialog.FileNames;
                // Numbering continues after the largest existing Order: with orders 0, 1 and 2
                // present, two new files get 3 and 4; an empty list starts at 0.
                int first = pj_s.Count == 0 ? 0 : pj_s.Max(a => a.Order) + 1;

                for (int i = 0; i < filenames.Count(); i++)
                {
                    FileInfo file = new System.IO.FileInfo(filenames[i]);
                    // Each file's total time is read before its row is built.
                    var time = CommUtils.AudioInfor.GetTotalTime(file.FullName);
                    pj_music music = new pj_music();
                    music.Order = first + i;
                    music.SumTime = time;
                    music.AudioName = file.Name;
                    music.Name = "pj" + (first + i);
                    music.AudioFilePath = file.FullName;
                    pj_s.Add(music);
                }

                // Only the rows just created have no parent yet, so rows already in the panel are
                // not added again.
                this.fla_infiles.Controls.AddRange(pj_s.Where(a => a.Parent == null).ToArray());
            }
        }

        private void AudioPinJie_Load(object sender, EventArgs e)
    
        {


        }

        private void btn_sy_Click(object sender, EventArgs e)
        {

        }

        private void btn_hc_Click(object sender, EventArgs e)
        {
            List<string> files = new List<string>();
            // Enumerates the panel in child-index order, which is the order the up and down icons
            // change.
            foreach (var item in fla_infiles.Controls)
            {
                if (item is pj_music)
                {
                    var itemx = item as pj_music;
                    files.Add(itemx.AudioFilePath);
                }
            }
            // With no rows, no save dialog is shown.
            if (files.Count == 0) return;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "音频文件|*.mp3";
            saveFileDialog.RestoreDirectory = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // FileMode.Create overwrites an existing file; the open stream is handed to
                // CombineMp3ToMp3.
                var fileStream = new FileStream(saveFileDialog.FileName, FileMode.Create);
                if (combine2 == null)
                {
                    combine2 = new AudioCombine2();
                    combine2.CombineMp3ToMp3Finish += FinishCombine;
                }
                combine2.CombineMp3ToMp3(files.ToArray(), fileStream);
            }
        }

        /// <summary>
        /// Runs when CombineMp3ToMp3Finish fires.
        /// </summary>
        private void FinishCombine()
        {
            MessageBox.Show("合成成功");
        }
        private void btn_xy_Click(object sender, EventArgs e)
        {

        }

        private void guna2Button1_Click(object sender, EventArgs e)
        {
        }

        private void btn_up_Click(object sender, EventArgs e)
        {
            List<pj_music> checkControls = pj_s.Where(a => a.IsCheck).OrderBy(a => this.fla_infiles.Controls.GetChildIndex(a)).ToList();
            if (checkControls.Count() == 0) return;
            for (int i = 0; i < checkControls.Count(); i++)
            {
                // Rows are handled top first. With checked rows at 0, 1 and 4: index 0 is not
                // above 0 and index 1 is not above 1, so both stay; index 4 is above 2 and moves
                // to 3.
                var index = this.fla_infiles.Controls.GetChildIndex(checkControls[i]);

                // Checked rows already packed at the top stay, so they keep their order.
                if (index > i)
                    this.fla_infiles.Controls.SetChildIndex(checkControls[i],
                        index - 1);
            }
        }

        private void btn_down_Click(object sender, EventArgs e)
        {
            // Bottom row first, so a row moved down never skips past a checked row not yet
            // handled.
            List<pj_music> checkControls = pj_s.Where(a => a.IsCheck).OrderByDescending(a => this.fla_infiles.Controls.GetChildIndex(a)).ToList();
            if (checkControls.Count() == 0) return;
            for (int i = 0; i < checkControls.Count; i++)
            {
                var index = this.fla_infiles.Controls.GetChildIndex(checkControls[i]);
                // With five rows and checked rows at 4 and 2: i=0, 4 is not below 4, so it stays;
                // i=1, 2 is below 3, so it moves to 3.
                if (index < pj_s.Count - 1 - i)
                    this.fla_infiles.Controls.SetChildIndex(checkControls[i],
                        index + 1);
            }
        }

        /// <summary>
        /// Shared by all three icons: the shadow shows while the pointer is over one.
        /// </summary>
        private void btn_up_MouseEnter(object sender, EventArgs e)
        {
            Guna2CirclePictureBox guna2 = sender as Guna2CirclePictureBox;
            guna2.ShadowDecoration.Enabled = true;
        }

        private void btn_up_MouseLeave(object sender, EventArgs e)
        {
            Guna2CirclePictureBox guna2 = sender as Guna2CirclePictureBox;
            guna2.ShadowDecoration.Enabled = false;
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            // Each checked row leaves the panel and pj_s before it is disposed.
            List<pj_music> checkControls = pj_s.Where(a => a.IsCheck).ToList();
            if (checkControls.Count() == 0) return;
            foreach (var item in checkControls)
            {
                this.fla_infiles.Controls.Remove(item);
                pj_s.Remove(item);
                item.Dispose();
            }

        }
    }
}
