/*
 * A user control holding one gradient panel that fills its whole area.
 */
using Guna.UI2.WinForms;
using System.Windows.Forms;

namespace 语音合成助手
{
    public partial class Audiomix_info : UserControl
    {
        

        public Audiomix_info()
        {
            InitializeComponent();
        }
    }
}
