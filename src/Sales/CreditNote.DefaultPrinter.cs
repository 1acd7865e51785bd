/*
 * Exposes the Windows spooler call that makes the named printer the system default to the
 * CreditNote form, through a nested static class.
 */
using Org.BouncyCastle.Utilities.Encoders;
using SalesShop.Sales;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using static SalesShop.Sales.CreditNote;

namespace SalesShop.Sales
{
    public partial class CreditNote : Form
    {
        public static class printer
        {
            /// <summary>
            /// Returns false when Windows rejects the printer name; the default ANSI character set
            /// binds the SetDefaultPrinterA export.
            /// </summary>
            [DllImport("Winspool.drv")]
            public static extern bool SetDefaultPrinter(string printer);

        }
    }
}
