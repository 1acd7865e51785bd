/*
 * Lists credit-note rows dated between @from and @to whose customer name contains @filter, ordered
 * by date then return number, through the query and labels handed to DateReport.
 */
using SalesShop.Report;

namespace SalesShop.Sales
{
    /// <summary>Sales returns (credit notes, CreditNoteRound_tbl) between the dates, with their total.</summary>
    public class ReturnBillReport : DateReport
    {
        public ReturnBillReport()
            : base("Sales Return Report",
                "select serialno as ReturnNo,dt as Date,cusname as Customer,contact as Contact,billno as BillNo,itemcount as Items,amount as Amount from CreditNoteRound_tbl where dt between @from and @to and cusname like '%'+@filter+'%' order by dt,serialno",
                "Customer", "Amount")
        {
        }
    }
}
