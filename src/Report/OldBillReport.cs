using System.Windows.Forms;

namespace SalesShop.Report
{
    /// <summary>Past sales bills, newest first, of one customer or all; a double-click reopens the bill.</summary>
    public class OldBillReport : DateReport
    {
        public OldBillReport(string login)
            : base("Old Bill Report",
                "select serialno as BillNo,dt as Date,cusname as Customer,contact as Contact,amount as Amount,paytype as PayType from SalesRound_tbl where dt between @from and @to and status!='Cancel' and (@filter='' or cusname=@filter) order by dt desc,serialno desc",
                "Customer", "Amount")
        {
        }

        protected override void Open(DataGridViewRow row)
        {
            new OldBillDetails(row.Cells["BillNo"].Value.ToString(), Day(row)).Show();
        }
    }
}
