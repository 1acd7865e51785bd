/*
 * Lists the non-cancelled SalesRound_tbl bills dated between @from and @to for DateReport, names
 * Amount, Paid and Balance among the query's columns, and opens a chosen bill.
 */
using System.Windows.Forms;

namespace SalesShop.Report
{
    /// <summary>Sales bills (SalesRound_tbl) between the dates, not cancelled; a double-click shows the bill.</summary>
    public class SalesReport : DateReport
    {
        public SalesReport(string login)
            : base("Sales Report",
                "select serialno as BillNo,dt as Date,cusname as Customer,itemcount as Items,discount as Discount,amount as Amount,paid as Paid,remaining as Balance,paytype as PayType from SalesRound_tbl where dt between @from and @to and status!='Cancel' order by dt,serialno",
                null, "Amount", "Paid", "Balance")
        {
        }

        protected override void Open(DataGridViewRow row)
        {
            // The BillNo cell must be non-null, because ToString is called on it. Its text and
            // Day(row) go to a new OldBillDetails window.
            new OldBillDetails(row.Cells["BillNo"].Value.ToString(), Day(row)).Show();
        }
    }
}
