/*
 * Totals quantity and amount per product name across non-cancelled sale lines dated between @from
 * and @to, sorted by product name.
 */
namespace SalesShop.Report
{
    /// <summary>Quantity and amount sold per item (SalesDetails_tbl).</summary>
    public class ItemCountReport : DateReport
    {
        public ItemCountReport()
            : base("Item Count Report",
                "select prodname as Product,sum(qty) as Qty,sum(amount) as Amount from SalesDetails_tbl where dt between @from and @to and status!='Cancel' group by prodname order by prodname",
                null, "Qty", "Amount")
        {
        }
    }
}
