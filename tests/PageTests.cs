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

        static object Field(object control, string name) => control.GetType().GetField(name, Private).GetValue(control);

        static void Click(object control, string handler) =>
            control.GetType().GetMethod(handler, Private).Invoke(control, new object[] { null, EventArgs.Empty });

        static void WaitFor(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed.TotalSeconds < 10)
                Application.DoEvents();
        }

        [Fact]
        public void JoinRowsMoveWithTheArrowsAndAreDeleted()
        {
            var page = new AudioPinJie();
            var rows = (List<pj_music>)Field(page, "pj_s");
            var panel = (FlowLayoutPanel)Field(page, "fla_infiles");
            // The rows that 添加音频 makes for three files.
            for (int i = 0; i < 3; i++)
                rows.Add(new pj_music { Order = i, Name = "pj" + i, AudioName = i + ".mp3", SumTime = TimeSpan.FromSeconds(i) });
            panel.Controls.AddRange(rows.ToArray());
            Func<string> order = () => string.Join(",", panel.Controls.Cast<Control>().Select(c => c.Name));

            rows[0].IsCheck = true;
            Click(page, "btn_up_Click");
            Assert.Equal("pj1,pj0,pj2", order());
            Click(page, "btn_down_Click");
            Click(page, "btn_down_Click");
            Assert.Equal("pj0,pj1,pj2", order());

            rows[1].IsCheck = true;
            Click(page, "btn_del_Click");
            Assert.Equal("pj2", order());
            Assert.Equal(new[] { "pj2" }, rows.Select(r => r.Name));
        }

        [Fact]
        public void RowToggleAndVoiceCardPlayTheFileAndResetAtItsEnd()
        {
            string mp3 = TestAudio.Mp3(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mp3"), 0.5, 0.5f);
            var form = new Form();
            var card = new UserInfor(form) { AudioPath = mp3 };
            var row = new pj_music { AudioFilePath = mp3 };
            form.Controls.Add(card);
            form.Controls.Add(row);
            form.Show();
            try
            {
                // A second click on the card stops its sample at once.
                Click(card, "btn_paly_Click");
                Assert.True((bool)Field(card, "isplay"));
                Click(card, "btn_paly_Click");
                Assert.False((bool)Field(card, "isplay"));

                var clock = Stopwatch.StartNew();
                Click(card, "btn_paly_Click");
                row.IsPlay = true;
                WaitFor(() => !row.IsPlay && !(bool)Field(card, "isplay"));
                Assert.False(row.IsPlay);
                Assert.False((bool)Field(card, "isplay"));
                Assert.InRange(clock.Elapsed.TotalSeconds, 0.4, 5);
            }
            finally
            {
                form.Close();
            }
        }
    }
}
