/*
 * Exposes the Windows spooler function that changes the current user's default printer, as a
 * static helper nested inside the barcode printing form.
 */
using SalesShop.Purchase;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Policy;
using System.Windows.Forms;

namespace SalesShop.Purchase
{
    public partial class BarCodePrint : Form
    {
        public static class printer
        {
            #region Default printer
            /// <summary>
            /// Takes the printer name as Windows lists it and returns false when the spooler
            /// refuses the change, so callers should check the result.
            /// </summary>
            [DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]
            public static extern bool SetDefaultPrinter(string printer);

            #endregion
        }
    }
}
