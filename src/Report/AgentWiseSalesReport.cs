/*
 * Lists each sales line in a date range next to the supplier of its stock item, matched on the
 * product id. Choosing a row opens that sales bill.
 */
using System.Windows.Forms;

namespace SalesShop.Report
{
    /// <summary>Sales lines of the stock each supplier supplied (StockMng_tbl.agentname).</summary>
    public class AgentWiseSalesReport : DateReport
    {
        public AgentWiseSalesReport(string login)
            : base("Supplier Wise Sales Report",
                "select m.agentname as Supplier,s.serialno as BillNo,s.dt as Date,s.prodname as Product,s.qty as Qty,s.amount as Amount from SalesDetails_tbl s join StockMng_tbl m on m.prodid=s.prodno and m.deletedstatus!='Deleted' where s.dt between @from and @to and s.status!='Cancel' and (@filter='' or m.agentname=@filter) order by m.agentname,s.dt,s.serialno",
                "Supplier", "Qty", "Amount")
        {
        }

        protected override void Open(DataGridViewRow row)
        {
            new OldBillDetails(row.Cells["BillNo"].Value.ToString(), Day(row)).Show();
        }
    }
}
