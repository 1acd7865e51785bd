/*
 * Declares a P/Invoke binding to the Windows spooler's SetDefaultPrinter function, nested inside
 * the purchase details form.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SalesShop.Purchase
{
    public partial class PurchaseDetails : Form
    {
    public static class printer
        {
            /// <summary>
            /// No CharSet is given, so the printer name is marshaled as an ANSI string; the call
            /// returns false on failure.
            /// </summary>
            [DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]
            public static extern bool SetDefaultPrinter(string printer);
        }
    }
}
