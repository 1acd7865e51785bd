using System;

namespace SalesShop.Graph
{
    /// <summary>Sales per day (SalesRound_tbl, cancelled bills left out).</summary>
    public class DaySalesGraph : SalesGraph
    {
        public DaySalesGraph()
            : base("Day Sales Graph", "select dt,amount from SalesRound_tbl where dt between @from and @to and status!='Cancel'", "dd/MM/yyyy", DateTime.Today.AddDays(-7))
        {
        }
    }
}
