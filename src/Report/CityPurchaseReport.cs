/*
 * Counts and sums the purchase bills in the range for each supplier, grouped under the city
 * recorded for that supplier.
 */
namespace SalesShop.Report
{
    /// <summary>Purchases per supplier's city (AgentInfo_tbl.city).</summary>
    public class CityPurchaseReport : DateReport
    {
        public CityPurchaseReport()
            : base("City Purchase Report",
                "select a.city as City,p.agentname as Supplier,count(*) as Bills,sum(p.amount) as Amount from PurchaseRound_tbl p join AgentInfo_tbl a on a.agentname=p.agentname where p.dt between @from and @to and (@filter='' or a.city=@filter) group by a.city,p.agentname order by a.city,p.agentname",
                "City", "Amount")
        {
        }
    }
}
