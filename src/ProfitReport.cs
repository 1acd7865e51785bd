/*
 * Groups non-cancelled sale lines by bill and date and joins each product to its stock row's
 * purchase price. Each row reports quantity, sales, purchase cost and profit, and double-clicking
 * opens that bill.
 */
using System.Windows.Forms;

namespace SalesShop
{
    /// <summary>Sale amount less purchase amount of what was sold, per bill; a double-click shows the bill.</summary>
    public class ProfitReport : Report.DateReport
    {
        /// <summary>
        /// Example line: qty 2, amount 500 and puramount 180 give purchase 360 and profit 140. The
        /// inner join drops lines whose product has no stock row that is not deleted.
        /// </summary>
        public ProfitReport(string login)
            : base("Profit Report",
                "select s.serialno as BillNo,s.dt as Date,sum(s.qty) as Qty,sum(s.amount) as Sales,sum(s.qty*m.puramount) as Purchase,sum(s.amount-s.qty*m.puramount) as Profit from SalesDetails_tbl s join StockMng_tbl m on m.prodid=s.prodno and m.deletedstatus!='Deleted' where s.dt between @from and @to and s.status!='Cancel' group by s.serialno,s.dt order by s.dt,s.serialno",
                null, "Qty", "Sales", "Purchase", "Profit")
        {
        }

        protected override void Open(DataGridViewRow row)
        {
            // Opened with Show, so the report stays usable while the bill is open.
            new Report.OldBillDetails(row.Cells["BillNo"].Value.ToString(), Day(row)).Show();
        }
    }
}
