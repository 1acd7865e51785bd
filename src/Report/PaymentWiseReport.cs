/*
 * Lists sale payments dated between @from and @to, either all of them or, when @filter is set,
 * only those of that pay type.
 */
namespace SalesShop.Report
{
    /// <summary>Sales payments (SalesPayment_tbl) of one pay type or all.</summary>
    public class PaymentWiseReport : DateReport
    {
        /// <summary>
        /// Sorting by Paytype first keeps each pay type's payments together.
        /// </summary>
        public PaymentWiseReport()
            : base("Payment Wise Report",
                "select Billno as BillNo,dt as Date,Paytype as PayType,Amount as Amount from SalesPayment_tbl where dt between @from and @to and (@filter='' or Paytype=@filter) order by Paytype,dt,Billno",
                "Pay Type", "Amount")
        {
        }
    }
}
