/*
 * Delegates number-to-words conversion and default-printer selection to DummyBillDetails, and
 * closes the form when its close button is clicked.
 */
using System;
using System.Windows.Forms;

namespace SalesShop.Report
{
    public partial class OldBillDetails : Form
    {
        static string ConvertNumbertoWords(int number) => DummyBillDetails.ConvertNumbertoWords(number);

        public static class printer
        {
            /// <summary>
            /// Returns whatever DummyBillDetails.printer.SetDefaultPrinter reports, with no checks
            /// added here.
            /// </summary>
            public static bool SetDefaultPrinter(string printer) => DummyBillDetails.printer.SetDefaultPrinter(printer);
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
