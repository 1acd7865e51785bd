namespace SalesShop.Report
{
    /// <summary>Stock bought between the dates (StockMng_tbl) and what is left of it.</summary>
    public class StockReport : DateReport
    {
        public StockReport(string login)
            : base("Stock Report",
                "select prodid as Barcode,prodname as Product,agentname as Supplier,purdt as PurDate,purqty as PurQty,curstock as Stock,puramount as PurPrice,saleamount as SalePrice from StockMng_tbl where purdt between @from and @to and deletedstatus!='Deleted' order by prodname,prodid",
                null, "PurQty", "Stock")
        {
        }
    }
}
