/*
 * Lists non-cancelled bills in the range ordered by the system column, optionally limited to the
 * one PC that @filter equals, and shows a double-clicked bill in OldBillDetails.
 */
using System.Windows.Forms;

namespace SalesShop.Report
{
    /// <summary>Sales bills by the PC (SalesRound_tbl.system) that saved them.</summary>
    public class SystemSalesReport : DateReport
    {
        public SystemSalesReport()
            : base("System Sales Report",
                "select system as PC,serialno as BillNo,dt as Date,cusname as Customer,amount as Amount,paytype as PayType from SalesRound_tbl where dt between @from and @to and status!='Cancel' and (@filter='' or system=@filter) order by system,dt,serialno",
                "PC", "Amount")
        {
        }

        protected override void Open(DataGridViewRow row)
        {
            // Opens the bill the same way SalesReport does, from the BillNo cell and Day(row).
            new OldBillDetails(row.Cells["BillNo"].Value.ToString(), Day(row)).Show();
        }
    }
}
