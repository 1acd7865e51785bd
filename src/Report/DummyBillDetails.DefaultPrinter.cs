/*
 * Gives the form a static helper that calls the Windows spooler to change the system-wide default
 * printer.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Report
{
    public partial class DummyBillDetails :Form
    {
        public static class printer
        {

            /// <summary>
            /// The argument is a printer name, and a false result means Windows did not change the
            /// default.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("Winspool.drv")]
            public static extern bool SetDefaultPrinter(string printer);
        }
    }
}
