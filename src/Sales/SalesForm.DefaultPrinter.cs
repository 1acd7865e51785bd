/*
 * Exposes the Windows spooler's SetDefaultPrinter function to the sales form through P/Invoke.
 */
using System.Data.SqlClient;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using T = System.Threading.Tasks;

namespace SalesShop.Sales
{
    public partial class SalesForm : Form
    {

        public static class printer
        {

            /// <summary>
            /// With no CharSet given, the name marshals as ANSI; the call returns true when the
            /// default printer was changed.
            /// </summary>
            [DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]
            public static extern bool SetDefaultPrinter(string printer);

        }
    }
}
