namespace SalesShop.Report
{
    /// <summary>Products sold between the dates, with all that was bought and what is left.</summary>
    public class ProductMovementReport : DateReport
    {
        private static ProductMovementReport instance;

        /// <summary>The one open window; a new one once it has been closed.</summary>
        public static ProductMovementReport getInstance()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new ProductMovementReport();
            }
            return instance;
        }

        public ProductMovementReport()
            : base("Product Movement Report",
                "select s.prodname as Product,sum(s.qty) as Sold,(select sum(m.purqty) from StockMng_tbl m where m.prodname=s.prodname and m.deletedstatus!='Deleted') as PurQty,(select sum(m.curstock) from StockMng_tbl m where m.prodname=s.prodname and m.deletedstatus!='Deleted') as Stock from SalesDetails_tbl s where s.dt between @from and @to and s.status!='Cancel' and (@filter='' or s.prodname=@filter) group by s.prodname order by s.prodname",
                "Product", "Sold", "PurQty", "Stock")
        {
        }
    }
}
