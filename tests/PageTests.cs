/*
 * Drives the program's user controls on a real shown form. It calls their private click handlers
 * and reads their private fields through reflection, while a Dialogs instance answers the file
 * dialogs and message boxes those handlers open. Each test makes its own audio files with
 * TestAudio, shows a new form holding the control, and closes that form in finally. WaitFor pumps
 * the message loop, so the Dialogs timer and other UI-thread callbacks can run while a test waits
 * for a result.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using 语音合成助手;

namespace Tests
{
    public class PageTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// The field is looked up by its exact private name. GetField returns null for a name that
        /// does not match, so a renamed field fails here with a NullReferenceException.
        /// </summary>
        static object Field(object control, string name) => control.GetType().GetField(name, Private).GetValue(control);

        /// <summary>
        /// The handler is invoked with a null sender and empty EventArgs, which matches the
        /// (object, EventArgs) shape it is looked up by.
        /// </summary>
        static void Click(object control, string handler) =>
            control.GetType().GetMethod(handler, Private).Invoke(control, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Application.DoEvents is called in a loop so queued UI work can run. The loop returns
        /// after 10 s even if done never becomes true, and the asserts that follow then report the
        /// failure.
        /// </summary>
        static void WaitFor(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed.TotalSeconds < 10)
                Application.DoEvents();
        }

        [Fact]
        public void AddedRowsMoveAndAreJoinedInTheShownOrder()
        {
            string folder = TestAudio.NewFolder();
            // The three files are 0.mp3 at 1.0 s, 1.mp3 at 0.5 s and 2.mp3 at 1.5 s, so
            // rows[2].SumTime must read about 1.5 s.
            string[] files = new[] { 1.0, 0.5, 1.5 }.Select((s, i) => TestAudio.Mp3(Path.Combine(folder, i + ".mp3"), s, 0.5f)).ToArray();
            string joined = Path.Combine(folder, "joined.mp3");
            var form = new Form();
            var page = new AudioPinJie();
            form.Controls.Add(page);
            form.Show();
            try
            {
                // pj_s is the page's own list of rows. The test holds that reference, so later
                // adds and deletes show up in rows.
                var rows = (List<pj_music>)Field(page, "pj_s");
                var panel = (FlowLayoutPanel)Field(page, "fla_infiles");
                // order lists the rows' names in panel order, and the moves are checked against
                // it.
                Func<string> order = () => string.Join(",", panel.Controls.Cast<Control>().Select(c => c.Name));
                // Dialogs is created before the click because the handler's file dialog blocks
                // until the timer fills in the files and clicks Open.
                using (new Dialogs(form, files))
                    Click(page, "btn_add_Click");
                Assert.Equal("pj0,pj1,pj2", order());
                Assert.Equal(new[] { "0.mp3", "1.mp3", "2.mp3" }, rows.Select(r => r.AudioName));
                Assert.Equal(1.5, rows[2].SumTime.TotalSeconds, 0.1);

                // btn_up moves a checked row one place towards the top, btn_down one place
                // towards the end.
                rows[2].IsCheck = true;
                // pj2 starts last, and two up clicks take it from the third place to the first.
                Click(page, "btn_up_Click");
                Click(page, "btn_up_Click");
                Assert.Equal("pj2,pj0,pj1", order());
                Click(page, "btn_down_Click");
                Assert.Equal("pj0,pj2,pj1", order());
                // Checked rows packed at the top stay where they are, in their order.
                rows[0].IsCheck = true;
                // pj0 and pj2 are both checked and already fill the top two places, so this click
                // leaves the order unchanged.
                Click(page, "btn_up_Click");
                Assert.Equal("pj0,pj2,pj1", order());
                // Files added later go after the rows, which keep their order.
                using (new Dialogs(form, files[1]))
                    Click(page, "btn_add_Click");
                // The added file takes the next name, pj3, even though it is the same file as
                // 1.mp3.
                Assert.Equal("pj0,pj2,pj1,pj3", order());

                using (var dialogs = new Dialogs(form, joined))
                {
                    // The save dialog gets joined.mp3, and the single message box that follows is
                    // counted in dialogs.Messages.
                    Click(page, "btn_hc_Click");
                    Assert.Single(dialogs.Messages);
                }
                // The joined file must be the plain byte concatenation of the inputs in shown
                // order: pj0 is 0.mp3, pj2 is 2.mp3, pj1 is 1.mp3 and pj3 is 1.mp3 again.
                var expected = new[] { files[0], files[2], files[1], files[1] }.SelectMany(File.ReadAllBytes);
                Assert.Equal(expected, File.ReadAllBytes(joined));

                // pj0 and pj2 are still checked, so both are removed from the panel and from pj_s.
                Click(page, "btn_del_Click");
                Assert.Equal("pj1,pj3", order());
                Assert.Equal(new[] { "pj1", "pj3" }, rows.Select(r => r.Name));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void MixPageSaysWhatIsMissingThenMixesEachVoiceCutToItsLength()
        {
            string folder = TestAudio.NewFolder();
            string background = TestAudio.Mp3(Path.Combine(folder, "bg.mp3"), 3, 0.5f);
            string[] voices = { TestAudio.Mp3(Path.Combine(folder, "a.mp3"), 1, 0.5f), TestAudio.Wav(Path.Combine(folder, "b.wav"), 1.5, 16000, 0.5f) };
            // The mix page writes its results into mix/music under the program folder. That folder
            // is emptied first so only this run's outputs are counted.
            string music = Path.Combine(ProgramFolder.Path, "mix", "music");
            foreach (var old in Directory.GetFiles(music))
                File.Delete(old);
            var form = new Form();
            var page = new AudioMixControl();
            form.Controls.Add(page);
            form.Show();
            try
            {
                // A Dialogs given no files only records and closes message boxes.
                using (var dialogs = new Dialogs(form))
                {
                    // The first join has neither file. After the background is added, the second
                    // join still lacks the main audio. That gives the two messages asserted below,
                    // in that order.
                    Click(page, "btn_hc_Click");
                    using (new Dialogs(form, background))
                        Click(page, "btn_add0_Click");
                    Click(page, "btn_hc_Click");
                    Assert.Equal(new[] { "未添加背景音乐", "未添加主音频文件" }, dialogs.Messages);
                }

                using (new Dialogs(form, voices))
                    Click(page, "btn_add1_Click");
                ((CheckBox)Field(page, "check_autocut")).Checked = true;
                using (var dialogs = new Dialogs(form))
                {
                    Click(page, "btn_hc_Click");
                    // Clearing the list while it is being mixed does nothing.
                    Click(page, "btn_cleanmian_Click");
                    // The run is finished once a message has appeared and isPress is back to
                    // false.
                    WaitFor(() => dialogs.Messages.Count > 0 && !(bool)Field(page, "isPress"));
                    Assert.Equal(new[] { "生成完成！" }, dialogs.Messages);
                }

                var results = Directory.GetFiles(music).OrderBy(f => f).ToArray();
                // Each result's name starts with its voice file's name, so sorting puts a before
                // b.
                Assert.Equal(new[] { "a-", "b-" }, results.Select(f => Path.GetFileName(f).Substring(0, 2)));
                // The lengths 1.0 and 1.5 s match the voices, not the 3 s background.
                Assert.Equal(1.0, TestAudio.Length(results[0]), 0.1);
                Assert.Equal(1.5, TestAudio.Length(results[1]), 0.1);
                // The working folders background, main and cut must be left empty after mixing.
                foreach (var temp in new[] { "background", "main", "cut" })
                    Assert.Empty(Directory.GetFiles(Path.Combine(ProgramFolder.Path, "mix", temp)));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void RowToggleAndVoiceCardPlayTheFileAndResetAtItsEnd()
        {
            string mp3 = TestAudio.Mp3(Path.Combine(TestAudio.NewFolder(), "sample.mp3"), 0.5, 0.5f);
            var form = new Form();
            // The card plays a 0.5 s sample.
            var card = new UserInfor(form) { AudioPath = mp3 };
            var row = new pj_music { AudioFilePath = mp3 };
            form.Controls.Add(card);
            form.Controls.Add(row);
            form.Show();
            try
            {
                // A second click on the card stops its sample at once.
                Click(card, "btn_paly_Click");
                // isplay goes true on the first click and false on the second.
                Assert.True((bool)Field(card, "isplay"));
                Click(card, "btn_paly_Click");
                Assert.False((bool)Field(card, "isplay"));

                // The clock times the third play until both the card and the row reset on their
                // own.
                var clock = Stopwatch.StartNew();
                Click(card, "btn_paly_Click");
                row.IsPlay = true;
                WaitFor(() => !row.IsPlay && !(bool)Field(card, "isplay"));
                Assert.False(row.IsPlay);
                Assert.False((bool)Field(card, "isplay"));
                // A time of at least 0.4 s shows the flags waited for the 0.5 s file to end. The 5
                // s bound allows for slow startup.
                Assert.InRange(clock.Elapsed.TotalSeconds, 0.4, 5);
            }
            finally
            {
                form.Close();
            }
        }
    }
}
