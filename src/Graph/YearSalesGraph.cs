using System;

namespace SalesShop.Graph
{
    /// <summary>Sales per year (SalesRound_tbl, cancelled bills left out).</summary>
    public class YearSalesGraph : SalesGraph
    {
        public YearSalesGraph()
            : base("Year Sales Graph", "select dt,amount from SalesRound_tbl where dt between @from and @to and status!='Cancel'", "yyyy", DateTime.Today.AddYears(-4))
        {
        }
    }
}
