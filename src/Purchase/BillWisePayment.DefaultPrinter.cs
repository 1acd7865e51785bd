/*
 * Exposes the Windows spooler call that changes the system's default printer to the
 * BillWisePayment form.
 */
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SalesShop.Purchase
{
    public partial class BillWisePayment : Form
    {
        public static class printer
        {
            /// <summary>
            /// The argument is a printer name, and the result is false when Windows does not make
            /// the change.
            /// </summary>
            [DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]
            public static extern bool SetDefaultPrinter(string printer);
        }
    }
}
