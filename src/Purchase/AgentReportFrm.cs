/*
 * Merges a supplier's purchases, purchase returns and payments into one list in which each row
 * fills only the column of its type and puts zeros in the others, so the Purchase, Returned and
 * Paid totals stay separate. The supplier filter applies to all three parts.
 */
using SalesShop.Report;

namespace SalesShop.Purchase
{
    /// <summary>A supplier's purchases, purchase returns and payments between the dates, with their totals.</summary>
    public class AgentReportFrm : DateReport
    {
        public AgentReportFrm(string login)
            : base("Supplier Report",
                "select dt as Date,agentname as Supplier,'Purchase' as Type,invoiceno as Reference,amount as Purchase,0 as Returned,0 as Paid from PurchaseRound_tbl where dt between @from and @to and agentname like '%'+@filter+'%' " +
                "union all select dt,name,'Return',convert(nvarchar,serialno),0,finalamount,0 from PurchaseReturnRound_tbl where dt between @from and @to and name like '%'+@filter+'%' " +
                "union all select dt,agentname,'Payment',reference,0,0,amount from PurchasePayment_tbl where dt >= @from and dt < dateadd(day,1,@to) and agentname like '%'+@filter+'%' order by 1",
                "Supplier", "Purchase", "Returned", "Paid")
        {
        }
    }
}
