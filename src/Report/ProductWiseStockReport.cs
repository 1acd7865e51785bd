/*
 * Totals stock per product over rows bought in the date range and not marked Deleted. The Sold
 * column is purchased quantity minus current stock.
 */
namespace SalesShop.Report
{
    /// <summary>Stock bought, sold and left per product.</summary>
    public class ProductWiseStockReport : DateReport
    {
        /// <summary>
        /// For example, lots of 10 and 5 with stock 4 and 5 give PurQty 15, Sold 6 and Stock 9.
        /// </summary>
        public ProductWiseStockReport(string login)
            : base("Product Wise Stock Report",
                "select prodname as Product,sum(purqty) as PurQty,sum(purqty-curstock) as Sold,sum(curstock) as Stock from StockMng_tbl where purdt between @from and @to and deletedstatus!='Deleted' and (@filter='' or prodname=@filter) group by prodname order by prodname",
                "Product", "PurQty", "Sold", "Stock")
        {
        }
    }
}
