/*
 * Supplies DateReport with a title, a query listing Redeem_tbl rows dated between @from and @to,
 * sorted by date then refno, and the Discount column name.
 */
namespace SalesShop.Report
{
    /// <summary>Points redeemed (Redeem_tbl).</summary>
    public class RedeemReport : DateReport
    {
        public RedeemReport(string login)
            : base("Redeem Report",
                "select refno as RefNo,dt as Date,cusname as Customer,contact as Contact,redeem as Redeem,discount as Discount,status as Status from Redeem_tbl where dt between @from and @to order by dt,refno",
                null, "Discount")
        {
        }
    }
}
