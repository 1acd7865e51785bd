/*
 * Lists dummy bills from the date range whose number contains the filter text, leaving out
 * cancelled ones. Opening a row asks for confirmation, marks the bill and its detail rows
 * 'Cancel', logs it under the login, then searches again so the bill drops off the list.
 */
using System;
using System.Windows.Forms;
using SalesShop.Report;

namespace SalesShop.Sales
{
    /// <summary>
    /// Cancels a dummy bill: a double-clicked bill (after Yes) gets status 'Cancel' on
    /// DummySalesRound_tbl and DummySalesDetails_tbl. Dummy bills move no stock and no day sheet.
    /// </summary>
    public class DummyBillCancel : DateReport
    {
        readonly string login;

        /// <summary>
        /// Open reads the column aliases BillNo and Date, so renaming them in this query breaks it.
        /// </summary>
        public DummyBillCancel(string login)
            : base("Cancel Dummy Bill",
                "select serialno as BillNo,dt as Date,cusname as Customer,contact as Contact,finalamount as Amount,paytype as PayType from DummySalesRound_tbl where dt between @from and @to and status!='Cancel' and serialno like '%'+@filter+'%' order by dt,serialno",
                "Bill No", "Amount")
        {
            this.login = login;
        }

        protected override void Open(DataGridViewRow row)
        {
            string no = row.Cells["BillNo"].Value.ToString();
            DateTime dt = Convert.ToDateTime(row.Cells["Date"].Value);
            if (MessageBox.Show("Do you wish to cancel the bill " + no + "?", "Warning..!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Both updates match number and date together, so a bill with the same number on
            // another day is left alone.
            BillTools.Command("update DummySalesRound_tbl set status='Cancel' where serialno=@no and dt=@dt", no, dt).ExecuteNonQuery();
            BillTools.Command("update DummySalesDetails_tbl set status='Cancel' where serialno=@no and dt=@dt", no, dt).ExecuteNonQuery();
            BillTools.Log(login, "DummyBill:" + no + "_Cancel");
            MessageBox.Show("Bill " + no + " cancelled..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            BillTools.Search(this);
        }
    }
}
