using iTextSharp.text.pdf;
using iTextSharp.text;
using Ms.Utility;
using SalesShop.BackOffice.Customer;
using SalesShop.NewSales;
using SalesShop.Report.NewReport;
using SalesShop.Sales;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static SalesShop.Sales.ItemAdded;
using DGVPrinterHelper;
using SalesShop.Entity;
using Newtonsoft.Json;

namespace SalesShop.Report
{
    public partial class CreditNoteDetails : Form
    {
        /// <summary>
        /// Holds the native call used to switch the default printer before printing.
        /// </summary>
        public static class printer
        {
            /// <summary>
            /// Changes the Windows default printer for the current user, which other applications
            /// also see; returns false on failure, with no error code captured.
            /// </summary>
            [DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]
            public static extern bool SetDefaultPrinter(string printer);
        }
    }
}
