/*
 * Lists the cancelled bills dated within the range. Choosing a row opens that bill by its number.
 */
using System.Windows.Forms;

namespace SalesShop.Report
{
    /// <summary>Cancelled sales bills (status 'Cancel').</summary>
    public class CancelReports : DateReport
    {
        public CancelReports()
            : base("Cancelled Bills",
                "select serialno as BillNo,dt as Date,cusname as Customer,contact as Contact,amount as Amount,paytype as PayType from SalesRound_tbl where dt between @from and @to and status='Cancel' order by dt,serialno",
                null, "Amount")
        {
        }

        protected override void Open(DataGridViewRow row)
        {
            new OldBillDetails(row.Cells["BillNo"].Value.ToString(), Day(row)).Show();
        }
    }
}
