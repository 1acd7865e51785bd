/*
 * Builds a date-range report over AddStockRound_tbl by handing DateReport a title, a parameterized
 * query and three column names; a row matches when its agentname contains @filter.
 */
using SalesShop.Report;

namespace SalesShop.Stock
{
    /// <summary>Stock added without a purchase (AddStockRound_tbl) between the dates, with totals.</summary>
    public class AddStockReport : DateReport
    {
        /// <summary>
        /// Rows sort by dt and then serialno, so entries from the same date stay in serial order.
        /// </summary>
        public AddStockReport(string login)
            : base("Add Stock Report",
                "select serialno as SerialNo,dt as Date,agentname as Supplier,invoiceno as InvoiceNo,itemscount as Items,amount as Amount,paytype as PayType from AddStockRound_tbl where dt between @from and @to and agentname like '%'+@filter+'%' order by dt,serialno",
                "Supplier", "Items", "Amount")
        {
        }
    }
}
