/*
 * Gives the credit note form a shared number-to-words helper and a Windows call that switches the
 * default printer.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace SalesShop.Report
{
    public partial class CreditNoteDetails : Form
    {
        static string ConvertNumbertoWords(int number) => DummyBillDetails.ConvertNumbertoWords(number);

        public static class printer
        {
            /// <summary>
            /// Returns false when Windows cannot make the named printer the user's default.
            /// </summary>
            [DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]
            public static extern bool SetDefaultPrinter(string printer);
        }
    }
}
