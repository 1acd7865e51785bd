/*
 * Lists DummySalesRound_tbl bills dated between @from and @to, ordered by date then serial number;
 * Open shows a chosen bill in DummyBillDetails.
 */
using System.Windows.Forms;

namespace SalesShop.Report
{
    /// <summary>Dummy sales bills (DummySalesRound_tbl); a double-click shows the bill.</summary>
    public class DummySalesReport : DateReport
    {
        public DummySalesReport()
            : base("Dummy Sales Report",
                "select serialno as BillNo,dt as Date,cusname as Customer,contact as Contact,amount as Amount,discount as Discount,finalamount as Final from DummySalesRound_tbl where dt between @from and @to order by dt,serialno",
                null, "Amount", "Discount", "Final")
        {
        }

        protected override void Open(DataGridViewRow row)
        {
            // Looks up the cell by the BillNo alias from the query, so the alias and this name
            // must match.
            new DummyBillDetails(row.Cells["BillNo"].Value.ToString(), Day(row)).Show();
        }
    }
}
