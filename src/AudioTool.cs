/*
 * A user control holding one rounded, gray-bordered panel that fills it.
 */
using CommUtils;
using Guna.UI2.WinForms;
using System.Windows.Forms;

namespace 语音合成助手
{
    public partial class AudioTool : UserControl
    {
        

        public AudioTool()
        {
            InitializeComponent();
        }
    }
}
