using System.Windows.Forms;
using SalesShop.Report;

namespace SalesShop.Sales
{
    /// <summary>
    /// The held bills (StoreTempSalesRound_tbl, status 'Process') between the dates; a
    /// double-click reopens the bill in the sales screen, which loads it ("Tempsales").
    /// </summary>
    public class TempSales : DateReport
    {
        readonly string login, role, username;

        public TempSales(string login, string role, string username)
            : base("Hold Bills",
                "select billno as BillNo,dt as Date,cusname as Customer,contact as Contact,itemcount as Items,amount as Amount from StoreTempSalesRound_tbl where dt between @from and @to and status='Process' order by dt,billno",
                null, "Amount")
        {
            this.login = login;
            this.role = role;
            this.username = username;
        }

        protected override void Open(DataGridViewRow row)
        {
            new SalesForm(login, row.Cells["BillNo"].Value.ToString(), row.Cells["Customer"].Value.ToString(), "Tempsales").Show();
        }
    }
}
