/*
 * Lists the debit notes whose date falls between the two dates and whose supplier name contains
 * the filter text, ordered by date and then bill number.
 */
using SalesShop.Report;

namespace SalesShop.DebitNote
{
    /// <summary>Debit notes (PrePurchaseRound_tbl) between the dates, optionally of one supplier, with totals.</summary>
    public class DebitNoteReport : DateReport
    {
        /// <summary>
        /// An empty filter gives like '%%', which matches every supplier with a non-null name.
        /// </summary>
        public DebitNoteReport()
            : base("Debit Note Report",
                "select billno as BillNo,dt as Date,name as Supplier,refno as RefNo,billdt as BillDate,total as Total,taxamount as Tax,roundoff as RoundOff,finaltotal as FinalTotal from PrePurchaseRound_tbl where dt between @from and @to and name like '%'+@filter+'%' order by dt,billno",
                "Supplier", "Total", "Tax", "FinalTotal")
        {
        }
    }
}
