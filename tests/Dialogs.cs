using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Answers the program's dialogs as a user would, from a timer on the UI thread: a file dialog
    /// gets the given files, each in quotes, and its Open or Save button; any other
    /// dialog, a message box, is counted and closed.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 100 };
        public readonly List<string> Messages = new List<string>();

        public Dialogs(Form owner, params string[] files)
        {
            string fileNames = string.Join(" ", files.Select(f => "\"" + f + "\""));
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != owner).ToList())
                {
                    var controls = All(dialog).ToList();
                    var accept = controls.OfType<Button>().FirstOrDefault(b => b.Text == "Open" || b.Text == "Save");
                    if (accept != null)
                    {
                        controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileNames;
                        accept.PerformClick();
                    }
                    else
                    {
                        Messages.Add(dialog.Text);
                        dialog.Close();
                    }
                }
            };
            timer.Start();
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var grandchild in All(child))
                    yield return grandchild;
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
