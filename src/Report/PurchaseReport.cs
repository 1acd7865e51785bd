/*
 * Lists purchase bills in the date range, optionally for one supplier, in date and serial order;
 * Open shows the chosen bill in its own window.
 */
using System.Windows.Forms;

namespace SalesShop.Report
{
    /// <summary>Purchase bills (PurchaseRound_tbl); a double-click shows the bill.</summary>
    public class PurchaseReport : DateReport
    {
        public PurchaseReport(string login)
            : base("Purchase Report",
                "select serialno as BillNo,dt as Date,agentname as Supplier,invoiceno as InvoiceNo,paytype as PayType,discount as Discount,amount as Amount,status as Status from PurchaseRound_tbl where dt between @from and @to and (@filter='' or agentname=@filter) order by dt,serialno",
                "Supplier", "Amount")
        {
        }

        /// <summary>
        /// Reads the BillNo alias from the query, so renaming that alias in the SQL breaks this
        /// lookup.
        /// </summary>
        protected override void Open(DataGridViewRow row)
        {
            // Show is modeless, so the report stays usable while the bill is open.
            new Purchase.PurchaseDetails(row.Cells["BillNo"].Value.ToString(), Day(row), "Purchase").Show();
        }
    }
}
