using System;
using System.Windows.Forms;

namespace 语音合成助手
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Shows the update check dialog first and starts the main window only when it closes
            // with OK; any other result ends the program.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmCheckUpdate f=new frmCheckUpdate();
            if (f.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new frmMain());
            }
        }
    }
}
