/*
 * Lets Quotationentry code reach SetDefaultPrinter and ConvertNumbertoWords by passing each call
 * straight on to CreditNote and DummySales.
 */
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class Quotationentry : Form
    {
        public static class printer
        {
            public static bool SetDefaultPrinter(string name) => CreditNote.printer.SetDefaultPrinter(name);
        }

        static string ConvertNumbertoWords(int number) => DummySales.ConvertNumbertoWords(number);
    }
}
