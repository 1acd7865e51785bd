/*
 * Groups undeleted StockMng_tbl rows bought in the range by agentname. Sold is purqty less
 * curstock, so 50 bought with 12 left counts as 38 sold. An empty @filter lists every supplier.
 */
namespace SalesShop.Report
{
    /// <summary>Stock bought, sold and left per supplier.</summary>
    public class SupplierStock : DateReport
    {
        public SupplierStock()
            : base("Supplier Stock Report",
                "select agentname as Supplier,sum(purqty) as PurQty,sum(purqty-curstock) as Sold,sum(curstock) as Stock from StockMng_tbl where purdt between @from and @to and deletedstatus!='Deleted' and (@filter='' or agentname=@filter) group by agentname order by agentname",
                "Supplier", "PurQty", "Sold", "Stock")
        {
        }
    }
}
