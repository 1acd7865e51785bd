/*
 * Lists the credit notes dated within the chosen range with their count and Amount total, and
 * opens a note's details on double-click.
 */
using System.Windows.Forms;

namespace SalesShop.Report
{
    /// <summary>Credit notes (CreditNoteRound_tbl); a double-click shows the note.</summary>
    public class CreditNoteReport : DateReport
    {
        /// <summary>
        /// The aliases BillNo and Date must stay, since Open and Day read those cells by name; the
        /// null filter hides the filter box.
        /// </summary>
        public CreditNoteReport()
            : base("Credit Note Report",
                "select serialno as BillNo,dt as Date,cusname as Customer,contact as Contact,itemcount as Items,amount as Amount from CreditNoteRound_tbl where dt between @from and @to order by dt,serialno",
                null, "Amount")
        {
        }

        protected override void Open(DataGridViewRow row)
        {
            new CreditNoteDetails(row.Cells["BillNo"].Value.ToString(), Day(row)).Show();
        }
    }
}
