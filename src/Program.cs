using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace SalesShop
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            // Windows 10 and 11 draw ActiveCaptionText black; Mono's colour table makes it white, so
            // the text the forms draw in it is white on white. Mono's Color reads its internal
            // KnownColorTable (KnownColors.Update feeds an older table it no longer reads); the first
            // ToArgb fills it. .NET Framework has no such field, so there nothing changes.
            SystemColors.ActiveCaptionText.ToArgb();
            if (typeof(Color).Assembly.GetType("System.Drawing.KnownColorTable")?.GetField("s_colorTable", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null) is int[] colors)
                colors[(int)KnownColor.ActiveCaptionText] = Color.Black.ToArgb();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LoginFrm());
        }
    }
}
