using SalesShop.Report;

namespace SalesShop.Purchase
{
    /// <summary>
    /// Each supplier's credit (purchases not paid in cash) and debit (payments and purchase
    /// returns) between the dates, and the balance.
    /// </summary>
    public class PurchaseCreditDebit : DateReport
    {
        public PurchaseCreditDebit()
            : base("Supplier Credit / Debit",
                "select Supplier,Credit,Debit,Credit-Debit as Balance from (select a.agentname as Supplier," +
                "(select isnull(sum(amount),0) from PurchaseRound_tbl p where p.agentname=a.agentname and p.paytype!='Cash' and p.dt between @from and @to) as Credit," +
                "(select isnull(sum(amount),0) from PurchasePayment_tbl p where p.agentname=a.agentname and p.dt >= @from and p.dt < dateadd(day,1,@to))" +
                "+(select isnull(sum(finalamount),0) from PurchaseReturnRound_tbl r where r.name=a.agentname and r.dt between @from and @to) as Debit " +
                "from AgentInfo_tbl a) x where Supplier like '%'+@filter+'%' order by Supplier",
                "Supplier", "Credit", "Debit", "Balance")
        {
        }
    }
}
