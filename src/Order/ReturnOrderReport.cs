using SalesShop.Report;

namespace SalesShop.Order
{
    /// <summary>Returned orders (the OutGo_tbl 'OrderReturn' rows OrderReturnForm writes) between the dates.</summary>
    public class ReturnOrderReport : DateReport
    {
        public ReturnOrderReport()
            : base("Order Return Report",
                "select dt as Date,des as Details,amount as Amount from OutGo_tbl where type='OrderReturn' and dt between @from and @to order by dt",
                null, "Amount")
        {
        }
    }
}
