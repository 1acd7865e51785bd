/*
 * Lists purchase rounds for a date range, filtered by invoice number, through the DateReport base.
 * Opening a row checks for sold stock, asks for confirmation, then runs one delete per table
 * through BillTools.Command with the bill's serial number and date before logging and searching
 * again.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using SalesShop.Report;
using SalesShop.Sales;

namespace SalesShop.Purchase
{
    /// <summary>
    /// Deletes a purchase bill none of whose items has been sold: a double-clicked bill (after
    /// Yes) loses its stock rows, label rows, lines, round and cash-purchase expense.
    /// </summary>
    public class PurchaseDelete : DateReport
    {
        /// <summary>
        /// The aliases SerialNo, Date and InvoiceNo are the cell names Open reads, so renaming them
        /// breaks Open.
        /// </summary>
        public PurchaseDelete()
            : base("Delete Purchase",
                "select serialno as SerialNo,dt as Date,agentname as Supplier,invoiceno as InvoiceNo,itemscount as Items,amount as Amount,paytype as PayType from PurchaseRound_tbl where dt between @from and @to and invoiceno like '%'+@filter+'%' order by dt,serialno",
                "Invoice No", "Amount")
        {
        }

        protected override void Open(DataGridViewRow row)
        {
            string no = row.Cells["SerialNo"].Value.ToString();
            DateTime dt = Convert.ToDateTime(row.Cells["Date"].Value);
            // Any purchase stock row whose current stock is below its purchased quantity blocks
            // the delete; for example, purqty 10 with curstock 8 gives a count of 1.
            if (Convert.ToInt32(BillTools.Command("select count(*) from StockMng_tbl where recno=@no and status='Purchase' and curstock<purqty", no, dt).ExecuteScalar()) > 0)
            {
                MessageBox.Show("Items of this bill are already sold..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Do you wish to delete the purchase " + no + "?", "Warning..!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            BillTools.Command("delete from StockMng_tbl where recno=@no and status='Purchase'", no, dt).ExecuteNonQuery();
            BillTools.Command("delete from FinalQty_tbl where serialno=@no", no, dt).ExecuteNonQuery();
            BillTools.Command("delete from PurchaseDetails_tbl where serialno=@no", no, dt).ExecuteNonQuery();
            // The expense row is matched by date, type and a description built from the invoice
            // number, so invoice A12 matches only "Invoice No : A12"; if no row matches, nothing
            // is deleted.
            SqlCommand cmd = BillTools.Command("delete from OutGo_tbl where dt=@dt and type='Purchase-Cash' and des='Invoice No : '+@invoice", no, dt);
            cmd.Parameters.AddWithValue("@invoice", row.Cells["InvoiceNo"].Value.ToString());
            cmd.ExecuteNonQuery();
            BillTools.Command("delete from PurchaseRound_tbl where serialno=@no", no, dt).ExecuteNonQuery();
            // If any earlier command throws, the log, the message and the search are all skipped.
            BillTools.Log("", "PurchaseBill:" + no + "_Delete");
            MessageBox.Show("Purchase " + no + " deleted..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            BillTools.Search(this);
        }
    }
}
