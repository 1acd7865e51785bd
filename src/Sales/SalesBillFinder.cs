using System.Windows.Forms;
using SalesShop.Report;

namespace SalesShop.Sales
{
    /// <summary>
    /// Finds sales bills between the dates whose number, customer, contact or amount holds the
    /// text typed; a double-click opens the bill.
    /// </summary>
    public class SalesBillFinder : DateReport
    {
        public SalesBillFinder()
            : base("Find Bill",
                "select serialno as BillNo,dt as Date,cusname as Customer,contact as Contact,amount as Amount,paytype as PayType,status as Status from SalesRound_tbl where dt between @from and @to " +
                "and (serialno like '%'+@filter+'%' or cusname like '%'+@filter+'%' or contact like '%'+@filter+'%' or convert(nvarchar,amount) like '%'+@filter+'%') order by dt,serialno",
                "Bill/Name/Amount", "Amount")
        {
        }

        protected override void Open(DataGridViewRow row)
        {
            new OldBillDetails(row.Cells["BillNo"].Value.ToString(), Day(row)).Show();
        }
    }
}
