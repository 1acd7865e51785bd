/*
 * Opens the printer settings window from this form and sends default-printer selection and
 * number-to-words conversion to the CreditNote and DummySales versions, so these forms share one
 * implementation of each.
 */
using System;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class SalesDelete : Form
    {
        private void guna2CustomGradientPanel3_Paint(object sender, PaintEventArgs e)
        {
        }

        private void PrintDetails_btn_Click(object sender, EventArgs e)
        {
            SalesShop.Setting.PrinterSetting ss = new Setting.PrinterSetting();
            // Show is modeless, so each click opens another settings window while this form stays
            // usable.
            ss.Show();
        }

        public static class printer
        {
            public static bool SetDefaultPrinter(string name) => CreditNote.printer.SetDefaultPrinter(name);
        }

        static string ConvertNumbertoWords(int number) => DummySales.ConvertNumbertoWords(number);
    }
}
