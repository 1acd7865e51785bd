/*
 * Reuses the shared graph screen for PurchaseRound_tbl amounts, summed per day, starting a week
 * before today.
 */
using System;

namespace SalesShop.Graph
{
    /// <summary>Purchases per day (PurchaseRound_tbl).</summary>
    public class PurchaseGraph : SalesGraph
    {
        public PurchaseGraph()
            : base("Purchase Graph", "select dt,amount from PurchaseRound_tbl where dt between @from and @to", "dd/MM/yyyy", DateTime.Today.AddDays(-7))
        {
        }
    }
}
