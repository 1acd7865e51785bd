/*
 * Lists credit notes dated within a range. When one is opened and confirmed, it takes the note's
 * returned quantities back out of stock, removes the detail rows and then the round row, logs the
 * deletion and reruns the search.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SalesShop.Report;

namespace SalesShop.Sales
{
    /// <summary>
    /// Deletes a sales return (credit note): a double-clicked note (after Yes) takes its items
    /// out of stock again and its CreditNoteRound_tbl and CreditNoteDetails_tbl rows are deleted.
    /// </summary>
    public class ReturnDelete : DateReport
    {
        public ReturnDelete()
            : base("Delete Sales Return",
                "select serialno as ReturnNo,dt as Date,cusname as Customer,contact as Contact,billno as BillNo,amount as Amount from CreditNoteRound_tbl where dt between @from and @to and serialno like '%'+@filter+'%' order by dt,serialno",
                "Return No", "Amount")
        {
        }

        protected override void Open(DataGridViewRow row)
        {
            string no = row.Cells["ReturnNo"].Value.ToString();
            // Number and date together pick out the note in every query below, so a note with the
            // same number on another date is left alone.
            DateTime dt = Convert.ToDateTime(row.Cells["Date"].Value);
            if (MessageBox.Show("Do you wish to delete the return " + no + "?", "Warning..!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            DataTable lines = new DataTable();
            new SqlDataAdapter(BillTools.Command("select prodno,qty from CreditNoteDetails_tbl where serialno=@no and dt=@dt", no, dt)).Fill(lines);
            foreach (DataRow line in lines.Rows)
                BillTools.Stock(line["prodno"].ToString(), -Convert.ToDouble(line["qty"]));
            BillTools.Command("delete from CreditNoteDetails_tbl where serialno=@no and dt=@dt", no, dt).ExecuteNonQuery();
            BillTools.Command("delete from CreditNoteRound_tbl where serialno=@no and dt=@dt", no, dt).ExecuteNonQuery();
            BillTools.Log("", "SalesReturn:" + no + "_Delete");
            MessageBox.Show("Return " + no + " deleted..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            BillTools.Search(this);
        }
    }
}
