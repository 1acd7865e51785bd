/*
 * For each customer and contact, totals the non-cancelled bills in the range that still have a
 * remaining amount. It then subtracts that customer's recorded payments, except those referenced
 * from the sales forms, to give Balance.
 */
namespace SalesShop.Report
{
    /// <summary>Customers with unpaid bills: the bills' remaining amounts less the payments taken since (CustomerPayment_tbl).</summary>
    public class BalanceCustomerReport : DateReport
    {
        /// <summary>
        /// The payment subquery has no date limit. For example, 500 remaining over two bills with
        /// 200 in payments gives Balance 300. Coalesce counts a customer with no payments as 0.
        /// </summary>
        public BalanceCustomerReport(string login)
            : base("Customer Balance Report",
                "select r.cusname as Customer,r.contact as Contact,count(*) as Bills,sum(r.amount) as Amount,sum(r.paid) as Paid,sum(r.remaining) as Remaining,sum(r.remaining)-(select coalesce(sum(c.amount),0) from CustomerPayment_tbl c where c.agentname=r.cusname and c.reference!='DummySalesForm' and c.reference!='SalesForm') as Balance from SalesRound_tbl r where r.dt between @from and @to and r.status!='Cancel' and r.remaining>0 and (@filter='' or r.cusname=@filter) group by r.cusname,r.contact order by r.cusname",
                "Customer", "Amount", "Paid", "Remaining", "Balance")
        {
        }
    }
}
