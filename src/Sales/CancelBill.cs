/*
 * Runs bill cancellation through DateReport's list. The query shows only bills not yet cancelled
 * whose serialno contains @filter, and Open cancels the chosen row. Each statement is built by
 * BillTools.Command from the bill number and date, and BillTools.Search is called on the form once
 * the bill has been cancelled.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SalesShop.Report;

namespace SalesShop.Sales
{
    /// <summary>
    /// Cancels a saved sales bill: a double-clicked bill (after Yes) gets status 'Cancel' on its
    /// round, lines and payments, its items go back into stock and its day-sheet income row is
    /// removed. The reports and the dashboard leave cancelled bills out.
    /// </summary>
    public class CancelBill : DateReport
    {
        /// <summary>
        /// Used only for the BillTools.Log entry written after a cancellation.
        /// </summary>
        readonly string login;

        public CancelBill(string login)
            : base("Cancel Bill",
                "select serialno as BillNo,dt as Date,cusname as Customer,contact as Contact,amount as Amount,paytype as PayType from SalesRound_tbl where dt between @from and @to and status!='Cancel' and serialno like '%'+@filter+'%' order by dt,serialno",
                "Bill No", "Amount")
        {
            this.login = login;
        }

        protected override void Open(DataGridViewRow row)
        {
            // BillNo and Date are aliases from the query above. Lines and round are matched on
            // both the bill number and this date.
            string no = row.Cells["BillNo"].Value.ToString();
            DateTime dt = Convert.ToDateTime(row.Cells["Date"].Value);
            if (MessageBox.Show("Do you wish to cancel the bill " + no + "?", "Warning..!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            DataTable lines = new DataTable();
            // The lines are read before any status changes, because this query skips rows already
            // marked Cancel. Setting the statuses first would leave nothing to pass to
            // BillTools.Stock.
            new SqlDataAdapter(BillTools.Command("select prodno,qty from SalesDetails_tbl where serialno=@no and dt=@dt and status!='Cancel'", no, dt)).Fill(lines);
            foreach (DataRow line in lines.Rows)
                BillTools.Stock(line["prodno"].ToString(), Convert.ToDouble(line["qty"]));
            BillTools.Command("update SalesRound_tbl set status='Cancel' where serialno=@no and dt=@dt", no, dt).ExecuteNonQuery();
            BillTools.Command("update SalesDetails_tbl set status='Cancel' where serialno=@no and dt=@dt", no, dt).ExecuteNonQuery();
            BillTools.Command("update SalesPayment_tbl set status='Cancel' where Billno=@no", no, dt).ExecuteNonQuery();
            // The pattern needs " -" right after the number. Bill 12 therefore matches an income
            // row described as "BillNo:12 -..." on that date, but not "BillNo:123 -...".
            BillTools.Command("delete from Income_tbl where dt=@dt and des like 'BillNo:'+@no+' -%'", no, dt).ExecuteNonQuery();
            BillTools.Log(login, "SalesBill:" + no + "_Cancel");
            MessageBox.Show("Bill " + no + " cancelled..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            BillTools.Search(this);
        }
    }
}
