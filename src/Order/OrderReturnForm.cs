/*
 * Lists orders in the date range, filtered by shop, and returns the double-clicked order after a
 * Yes. The return reads the order's lines through BillTools.Command with the order number and
 * date, and hands each quantity to BillTools.Stock. It then records the amount as an expense,
 * deletes the lines and then the round row, and logs the action under the signed-in user. Finally
 * it searches again, so the order leaves the list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SalesShop.Report;
using SalesShop.Sales;

namespace SalesShop.Order
{
    /// <summary>
    /// Returns an order: a double-clicked order (after Yes) puts its items back into stock, pays
    /// its net amount back as a day-sheet expense (OutGo_tbl type 'OrderReturn', dated today) and
    /// its OrderRound_tbl and OrderDetails_tbl rows are deleted.
    /// </summary>
    public class OrderReturnForm : DateReport
    {
        /// <summary>
        /// User name given by the caller and written with the log entry.
        /// </summary>
        readonly string login;

        public OrderReturnForm(string login)
            : base("Order Return",
                "select serialno as OrderNo,dt as Date,ordershop as Shop,itemcount as Items,netamount as Amount,paytype as PayType from OrderRound_tbl where dt between @from and @to and ordershop like '%'+@filter+'%' order by dt,serialno",
                "Shop", "Amount")
        {
            this.login = login;
        }

        /// <summary>
        /// Nothing is changed unless the user answers Yes.
        /// </summary>
        protected override void Open(DataGridViewRow row)
        {
            string no = row.Cells["OrderNo"].Value.ToString();
            DateTime dt = Convert.ToDateTime(row.Cells["Date"].Value);
            if (MessageBox.Show("Do you wish to return the order " + no + "?", "Warning..!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            DataTable lines = new DataTable();
            new SqlDataAdapter(BillTools.Command("select prodno,qty from OrderDetails_tbl where serialno=@no", no, dt)).Fill(lines);
            foreach (DataRow line in lines.Rows)
                BillTools.Stock(line["prodno"].ToString(), Convert.ToDouble(line["qty"]));
            SqlCommand cmd = new SqlCommand("insert into OutGo_tbl values(@dt,'OrderReturn',@des,@amount)", DataBase.con);
            // The expense is dated today as yyyy-MM-dd text, not on the order's date. Its amount
            // is the grid's Amount cell, the order's net amount.
            cmd.Parameters.AddWithValue("@dt", DateTime.Today.ToString("yyyy-MM-dd"));
            cmd.Parameters.AddWithValue("@des", "OrderNo:" + no + " - " + row.Cells["Shop"].Value);
            cmd.Parameters.AddWithValue("@amount", Convert.ToDouble(row.Cells["Amount"].Value));
            cmd.ExecuteNonQuery();
            // No transaction or catch covers these steps, so an exception partway leaves the
            // earlier steps done.
            BillTools.Command("delete from OrderDetails_tbl where serialno=@no", no, dt).ExecuteNonQuery();
            BillTools.Command("delete from OrderRound_tbl where serialno=@no", no, dt).ExecuteNonQuery();
            BillTools.Log(login, "OrderSalesBill:" + no + "_Return");
            MessageBox.Show("Order " + no + " returned..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Searching again removes the returned order from the grid.
            BillTools.Search(this);
        }
    }
}
