using System.Windows.Forms;

namespace SalesShop.Report
{
    /// <summary>Sales bills still to be paid (SalesRound_tbl.remaining), of one customer or all; a double-click shows the bill.</summary>
    public class CustomerPayment : DateReport
    {
        public CustomerPayment()
            : base("Customer Payment Report",
                "select serialno as BillNo,dt as Date,cusname as Customer,contact as Contact,amount as Amount,paid as Paid,remaining as Balance from SalesRound_tbl where dt between @from and @to and status!='Cancel' and remaining>0 and (@filter='' or cusname=@filter) order by cusname,dt,serialno",
                "Customer", "Amount", "Paid", "Balance")
        {
        }

        protected override void Open(DataGridViewRow row)
        {
            new OldBillDetails(row.Cells["BillNo"].Value.ToString(), Day(row)).Show();
        }
    }
}
