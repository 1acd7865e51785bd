/*
 * Works out profit per product for sales lines in the date range that are not cancelled: sale
 * amount less quantity times the purchase price from the matching stock row.
 */
namespace SalesShop.Report
{
    /// <summary>Sale amount less purchase amount of what was sold, per product.</summary>
    public class ProductwiseProfitReport : DateReport
    {
        /// <summary>
        /// For example, 3 sold for 150 with puramount 40 give Purchase 120 and Profit 30.
        /// </summary>
        public ProductwiseProfitReport()
            : base("Product Wise Profit Report",
                "select s.prodname as Product,sum(s.qty) as Qty,sum(s.amount) as Sales,sum(s.qty*m.puramount) as Purchase,sum(s.amount-s.qty*m.puramount) as Profit from SalesDetails_tbl s join StockMng_tbl m on m.prodid=s.prodno and m.deletedstatus!='Deleted' where s.dt between @from and @to and s.status!='Cancel' and (@filter='' or s.prodname=@filter) group by s.prodname order by s.prodname",
                "Product", "Qty", "Sales", "Purchase", "Profit")
        {
        }
    }
}
