/*
 * Loads one debit note by bill number into an editable grid, then writes the edited lines and the
 * recalculated totals back. Load_btn_Click stores the number in billno, and Command binds billno
 * as @bill in every statement, so Save works on the bill last loaded even if the text box has
 * changed since. Save deletes all stored lines of that bill and reinserts the rows with a positive
 * quantity. It then rewrites the round row from their sum and reloads the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace SalesShop.DebitNote
{
    /// <summary>
    /// Edits a saved debit note: its lines (PrePurchaseDetails_tbl) are loaded by bill no, rate,
    /// quantity and discount are changed in the grid (quantity 0 drops a line), and Save writes the
    /// lines again (amount = rate x qty, total = amount - discount) and the note's total, tax at
    /// its stored GST rates, rounded final total and round-off (PrePurchaseRound_tbl).
    /// </summary>
    public class DebiteNoteEdit : Form
    {
        Guna2TextBox Bill_txt = new Guna2TextBox { Name = "Bill_txt", Location = new Point(70, 12), Size = new Size(150, 25) };
        Guna2GradientButton Load_btn = new Guna2GradientButton { Name = "Load_btn", Text = "Load", Location = new Point(230, 10), Size = new Size(90, 28) };
        Guna2GradientButton Save_btn = new Guna2GradientButton { Name = "Save_btn", Text = "Save", Location = new Point(330, 10), Size = new Size(90, 28) };
        Guna2HtmlLabel Total_lbl = new Guna2HtmlLabel { Name = "Total_lbl", AutoSize = true, Location = new Point(440, 15) };
        DataGridView dataGridView1 = new DataGridView { Name = "dataGridView1", Dock = DockStyle.Fill, AllowUserToAddRows = false };
        /// <summary>
        /// Set by Load_btn_Click before its lookup, even when the note is not found, and read by
        /// every later Command.
        /// </summary>
        string billno;

        public DebiteNoteEdit()
        {
            Name = "DebiteNoteEdit";
            Text = "Debit Note Edit";
            Size = new Size(900, 550);
            Panel top = new Panel { Dock = DockStyle.Top, Height = 50 };
            top.Controls.Add(new Guna2HtmlLabel { Text = "Bill No", AutoSize = true, Location = new Point(12, 15) });
            top.Controls.AddRange(new Control[] { Bill_txt, Load_btn, Save_btn, Total_lbl });
            Controls.Add(dataGridView1);
            Controls.Add(top);
            Load_btn.Click += Load_btn_Click;
            Save_btn.Click += Save_btn_Click;
        }

        SqlCommand Command(string sql)
        {
            SqlCommand cmd = new SqlCommand(sql, DataBase.con);
            cmd.Parameters.AddWithValue("@bill", billno);
            return cmd;
        }

        void Load_btn_Click(object sender, EventArgs e)
        {
            billno = Bill_txt.Text;
            // ExecuteScalar gives null when no round row matches, which is the only not-found
            // test; the grid then keeps whatever it showed before.
            object final = Command("select finaltotal from PrePurchaseRound_tbl where billno=@bill").ExecuteScalar();
            if (final == null)
            {
                MessageBox.Show("Debit note not found..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Total_lbl.Text = "Final Total: " + final;
            DataTable lines = new DataTable();
            new SqlDataAdapter(Command("select product,size,hsn,rate,qty,amount,discount,total from PrePurchaseDetails_tbl where billno=@bill")).Fill(lines);
            dataGridView1.DataSource = lines;
            foreach (DataGridViewColumn column in dataGridView1.Columns)
                column.ReadOnly = column.Name == "amount" || column.Name == "total";
        }

        void Save_btn_Click(object sender, EventArgs e)
        {
            // DataSource is a DataTable only after a load has filled the grid.
            DataTable lines = dataGridView1.DataSource as DataTable;
            if (lines == null)
            {
                MessageBox.Show("Kindly load the debit note..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Lines are replaced rather than updated, and no transaction is used, so a
                // statement that throws leaves the earlier ones done.
                Command("delete from PrePurchaseDetails_tbl where billno=@bill").ExecuteNonQuery();
                decimal total = 0;
                foreach (DataRow line in lines.Rows)
                {
                    // Example: rate 120, qty 3 gives amount 360; with discount 10 the stored total
                    // is 350, and 350 is added to the note total. A row with qty 0 or less is
                    // skipped, so it is not reinserted and leaves the note.
                    decimal qty = Convert.ToDecimal(line["qty"]), amount = Convert.ToDecimal(line["rate"]) * qty;
                    if (qty <= 0)
                        continue;
                    // The insert names no columns, so the values must follow the table's column
                    // order, with billno last.
                    SqlCommand cmd = Command("insert into PrePurchaseDetails_tbl values(@product,@size,@rate,@qty,@amount,@hsn,@discount,@total,@bill)");
                    cmd.Parameters.AddWithValue("@product", line["product"].ToString());
                    cmd.Parameters.AddWithValue("@size", line["size"].ToString());
                    cmd.Parameters.AddWithValue("@rate", Convert.ToDecimal(line["rate"]));
                    cmd.Parameters.AddWithValue("@qty", qty);
                    cmd.Parameters.AddWithValue("@amount", amount);
                    cmd.Parameters.AddWithValue("@hsn", line["hsn"].ToString());
                    cmd.Parameters.AddWithValue("@discount", Convert.ToDecimal(line["discount"]));
                    cmd.Parameters.AddWithValue("@total", amount - Convert.ToDecimal(line["discount"]));
                    cmd.ExecuteNonQuery();
                    total += amount - Convert.ToDecimal(line["discount"]);
                }
                DataTable round = new DataTable();
                new SqlDataAdapter(Command("select igst,sgst,cgst from PrePurchaseRound_tbl where billno=@bill")).Fill(round);
                // The three GST percentages are added into one rate; Rows[0] throws if the round
                // row is gone, and the catch below reports that.
                decimal rate = Convert.ToDecimal(round.Rows[0]["igst"]) + Convert.ToDecimal(round.Rows[0]["sgst"]) + Convert.ToDecimal(round.Rows[0]["cgst"]);
                // Example: total 333 at rate 5 gives tax 16.65 and final Math.Round(349.65) = 350.
                // Both roundings go to even at an exact half.
                decimal tax = Math.Round(total * rate / 100, 2), final = Math.Round(total + tax);
                SqlCommand upd = Command("update PrePurchaseRound_tbl set total=@total,taxamount=@tax,finaltotal=@final,roundoff=@roundoff where billno=@bill");
                upd.Parameters.AddWithValue("@total", total);
                upd.Parameters.AddWithValue("@tax", tax);
                upd.Parameters.AddWithValue("@final", final);
                // With the example above the round-off is 350 - 333 - 16.65 = 0.35; it is negative
                // when the rounding goes down.
                upd.Parameters.AddWithValue("@roundoff", final - total - tax);
                upd.ExecuteNonQuery();
                // Reloads from the database, so dropped zero-quantity lines disappear from the
                // grid.
                Load_btn_Click(null, null);
                MessageBox.Show("Successfully Updated...!", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
