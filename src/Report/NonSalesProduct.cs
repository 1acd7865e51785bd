/*
 * Lists non-deleted stock rows purchased in range whose prodid has no non-cancelled sale line,
 * checked with a correlated not exists, sorted by product name then id.
 */
namespace SalesShop.Report
{
    /// <summary>Stock bought between the dates that has never been sold.</summary>
    public class NonSalesProduct : DateReport
    {
        public NonSalesProduct()
            : base("Non Sales Product",
                "select prodid as Barcode,prodname as Product,agentname as Supplier,purdt as PurDate,purqty as PurQty,curstock as Stock from StockMng_tbl m where purdt between @from and @to and deletedstatus!='Deleted' and not exists (select 1 from SalesDetails_tbl s where s.prodno=m.prodid and s.status!='Cancel') order by prodname,prodid",
                null, "PurQty", "Stock")
        {
        }
    }
}
