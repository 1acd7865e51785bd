/*
 * Looks up non-deleted stock rows whose prodid equals @filter and that were purchased in range,
 * with Sold summing that product's non-cancelled sale quantities, or 0 through coalesce when there
 * are none.
 */
namespace SalesShop.Report
{
    /// <summary>One product id's purchase, stock left and quantity sold.</summary>
    public class FindBarcode : DateReport
    {
        public FindBarcode()
            : base("Find Barcode",
                "select m.prodid as Barcode,m.prodname as Product,m.agentname as Supplier,m.purdt as PurDate,m.purqty as PurQty,m.curstock as Stock,(select coalesce(sum(s.qty),0) from SalesDetails_tbl s where s.prodno=m.prodid and s.status!='Cancel') as Sold from StockMng_tbl m where m.prodid=@filter and m.purdt between @from and @to and m.deletedstatus!='Deleted'",
                "Barcode", "PurQty", "Stock", "Sold")
        {
        }
    }
}
