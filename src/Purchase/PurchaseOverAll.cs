using SalesShop.Report;

namespace SalesShop.Purchase
{
    /// <summary>
    /// Each supplier's balance as of the To date: opening balance plus purchases not paid in cash,
    /// less purchase returns and payments (the From date is not used).
    /// </summary>
    public class PurchaseOverAll : DateReport
    {
        public PurchaseOverAll()
            : base("Supplier Overall Balance",
                "select Supplier,Opening,Purchase,Returned,Paid,Opening+Purchase-Returned-Paid as Balance from (select a.agentname as Supplier,isnull(a.openingbalance,0) as Opening," +
                "(select isnull(sum(amount),0) from PurchaseRound_tbl p where p.agentname=a.agentname and p.paytype!='Cash' and p.dt <= @to) as Purchase," +
                "(select isnull(sum(finalamount),0) from PurchaseReturnRound_tbl r where r.name=a.agentname and r.dt <= @to) as Returned," +
                "(select isnull(sum(amount),0) from PurchasePayment_tbl p where p.agentname=a.agentname and p.dt < dateadd(day,1,@to)) as Paid " +
                "from AgentInfo_tbl a) x where Supplier like '%'+@filter+'%' order by Supplier",
                "Supplier", "Opening", "Purchase", "Returned", "Paid", "Balance")
        {
        }
    }
}
