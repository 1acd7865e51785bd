/*
 * Lists non-cancelled sale lines in range and costs each as qty times the matching stock row's
 * puramount, e.g. qty 2, amount 100, puramount 30 gives Purchase 60 and Profit 40; a double-click
 * opens OldBillDetails.
 */
using System.Windows.Forms;

namespace SalesShop.Report
{
    /// <summary>Sale amount less purchase amount per line sold; a double-click shows the bill.</summary>
    public class NewProfitReport : DateReport
    {
        /// <summary>
        /// A prodid with several non-deleted stock rows repeats its sale line once per row.
        /// </summary>
        public NewProfitReport(string login)
            : base("Profit Report",
                "select s.serialno as BillNo,s.dt as Date,s.prodno as Barcode,s.prodname as Product,s.qty as Qty,s.amount as Sales,s.qty*m.puramount as Purchase,s.amount-s.qty*m.puramount as Profit from SalesDetails_tbl s join StockMng_tbl m on m.prodid=s.prodno and m.deletedstatus!='Deleted' where s.dt between @from and @to and s.status!='Cancel' order by s.dt,s.serialno,s.prodname",
                null, "Qty", "Sales", "Purchase", "Profit")
        {
        }

        protected override void Open(DataGridViewRow row)
        {
            new OldBillDetails(row.Cells["BillNo"].Value.ToString(), Day(row)).Show();
        }
    }
}
