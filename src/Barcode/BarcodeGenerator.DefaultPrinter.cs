/*
 * Exposes the Windows spooler's SetDefaultPrinter function to managed code through P/Invoke,
 * nested in the barcode form.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SalesShop.Barcode
{
    public partial class BarcodeGenerator : Form
    {
        public static class printer
        {
            /// <summary>
            /// With no CharSet given, the string is marshaled as ANSI and the ANSI export is bound.
            /// </summary>
            [DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]
            public static extern bool SetDefaultPrinter(String printer);
        }
    }
}
