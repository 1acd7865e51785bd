/*
 * Lists quotations from QuotRound_tbl dated within the report's from/to range, and opens a
 * quotation's details window when a row is opened.
 */
using System.Windows.Forms;

namespace SalesShop.Report
{
    /// <summary>Quotations (QuotRound_tbl); a double-click shows the quotation.</summary>
    public class QuotationReport : DateReport
    {
        public QuotationReport(string login)
            : base("Quotation Report",
                "select serialno as BillNo,dt as Date,cusname as Customer,contact as Contact,itemcount as Items,discount as Discount,amount as Amount from QuotRound_tbl where dt between @from and @to order by dt,serialno",
                null, "Amount")
        {
        }

        protected override void Open(DataGridViewRow row)
        {
            // BillNo is the alias that the query gives serialno, so renaming that alias breaks
            // this cell lookup.
            new QuotationDetails(row.Cells["BillNo"].Value.ToString(), Day(row)).Show();
        }
    }
}
