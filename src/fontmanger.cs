/*
 * Declares the GDI AddFontResourceW call, which adds the fonts in a font file to the system.
 */
using System.Drawing.Text;
using System.Runtime.InteropServices;

namespace 语音合成助手
{
    public class fontmanger
    {
        [DllImport("gdi32.dll", EntryPoint = "AddFontResourceW", SetLastError = true)]
        public static extern int AddFontResource([In][MarshalAs(UnmanagedType.LPWStr)] string lpFileName);
    }
}
