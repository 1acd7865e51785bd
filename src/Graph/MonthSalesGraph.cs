using System;

namespace SalesShop.Graph
{
    /// <summary>Sales per month (SalesRound_tbl, cancelled bills left out).</summary>
    public class MonthSalesGraph : SalesGraph
    {
        public MonthSalesGraph()
            : base("Month Sales Graph", "select dt,amount from SalesRound_tbl where dt between @from and @to and status!='Cancel'", "MMM yyyy", new DateTime(DateTime.Today.Year, 1, 1))
        {
        }
    }
}
