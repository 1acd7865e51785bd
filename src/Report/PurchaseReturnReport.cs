/*
 * Lists purchase returns in the date range, optionally for one supplier; Open builds a details
 * window from the chosen row's cells.
 */
using System.Windows.Forms;

namespace SalesShop.Report
{
    /// <summary>Purchase returns (PurchaseReturnRound_tbl); a double-click shows the return.</summary>
    public class PurchaseReturnReport : DateReport
    {
        /// <summary>
        /// The base receives Gst and Final by their query aliases, and Open reads Final by that
        /// same alias.
        /// </summary>
        public PurchaseReturnReport()
            : base("Purchase Return Report",
                "select serialno as BillNo,dt as Date,name as Supplier,gstamount as Gst,discount as Discount,finalamount as Final from PurchaseReturnRound_tbl where dt between @from and @to and (@filter='' or name=@filter) order by dt,serialno",
                "Supplier", "Gst", "Final")
        {
        }

        protected override void Open(DataGridViewRow row)
        {
            // BillNo, Supplier and Final must match the query's aliases; a renamed alias fails
            // here only at runtime.
            new PurchaseReturnDetails(row.Cells["BillNo"].Value.ToString(), row.Cells["Supplier"].Value.ToString(), Day(row), "", "", "", row.Cells["Final"].Value.ToString()).Show();
        }
    }
}
