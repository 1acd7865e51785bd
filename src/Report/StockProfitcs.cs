/*
 * Sums sold quantity and amount per barcode and prices that quantity at StockMng_tbl.puramount.
 * For example, 4 sold for 400 at puramount 70 gives Purchase 280 and Profit 120. The inner join
 * drops lines that have no undeleted stock row.
 */
namespace SalesShop.Report
{
    /// <summary>Sale amount less purchase amount of what was sold, per stock item (barcode).</summary>
    public class StockProfitcs : DateReport
    {
        public StockProfitcs(string login)
            : base("Stock Profit",
                "select s.prodno as Barcode,s.prodname as Product,sum(s.qty) as Qty,sum(s.amount) as Sales,sum(s.qty*m.puramount) as Purchase,sum(s.amount-s.qty*m.puramount) as Profit from SalesDetails_tbl s join StockMng_tbl m on m.prodid=s.prodno and m.deletedstatus!='Deleted' where s.dt between @from and @to and s.status!='Cancel' group by s.prodno,s.prodname order by s.prodname,s.prodno",
                null, "Qty", "Sales", "Purchase", "Profit")
        {
        }
    }
}
