/*
 * Two button handlers share the loaded bill and the grid's DataTable, so Load must run before
 * Save. Load fills bill with the newest non-cancelled SalesRound_tbl row for the typed number, and
 * fills the grid with that bill's lines plus an editable Return column. Save first checks every
 * line against what earlier credit notes already took back, and stops on the first over-return
 * before writing anything. Only then does it insert the detail rows, restock each line, insert the
 * round row and finally record the new number. A line's refund is its sold amount scaled by the
 * share of its quantity that comes back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace SalesShop.Sales
{
    /// <summary>
    /// Sales return against a saved bill: the bill's lines are listed, the quantity coming back is
    /// typed in the Return column, and Save writes a credit note (CreditNoteRound_tbl and one
    /// CreditNoteDetails_tbl row per returned line, numbered by CreditNoteSno_tbl, as CreditNote
    /// writes them) and puts the items back into stock.
    /// </summary>
    public class ReturnForm : Form
    {
        /// <summary>
        /// login is kept as given and later written to the round row's role column and to the log.
        /// A null login becomes an empty role.
        /// </summary>
        readonly string login;
        /// <summary>
        /// bill holds the SalesRound_tbl row found by the last Load. Save reads the customer name
        /// and contact from it, so Save needs a successful Load first.
        /// </summary>
        DataRow bill;
        Guna2TextBox BillNo_txt = new Guna2TextBox { Name = "BillNo_txt", Location = new Point(70, 12), Size = new Size(150, 25) };
        Guna2GradientButton Load_btn = new Guna2GradientButton { Name = "Load_btn", Text = "Load", Location = new Point(230, 10), Size = new Size(90, 28) };
        Guna2GradientButton Save_btn = new Guna2GradientButton { Name = "Save_btn", Text = "Save", Location = new Point(330, 10), Size = new Size(90, 28) };
        Guna2HtmlLabel Customer_lbl = new Guna2HtmlLabel { Name = "Customer_lbl", AutoSize = true, Location = new Point(440, 15) };
        DataGridView dataGridView1 = new DataGridView { Name = "dataGridView1", Dock = DockStyle.Fill, AllowUserToAddRows = false };

        public ReturnForm(string login)
        {
            this.login = login;
            Name = "ReturnForm";
            Text = "Sales Return";
            Size = new Size(900, 550);
            Panel top = new Panel { Dock = DockStyle.Top, Height = 50 };
            top.Controls.Add(new Guna2HtmlLabel { Text = "Bill No", AutoSize = true, Location = new Point(12, 15) });
            top.Controls.AddRange(new Control[] { BillNo_txt, Load_btn, Save_btn, Customer_lbl });
            // Docking is laid out from the last-added control back. Adding the grid before the top
            // panel lets the panel take its strip first, and the filled grid gets the space below
            // it.
            Controls.Add(dataGridView1);
            Controls.Add(top);
            Load_btn.Click += Load_btn_Click;
            Save_btn.Click += Save_btn_Click;
        }

        void Load_btn_Click(object sender, EventArgs e)
        {
            DataTable round = new DataTable();
            SqlCommand cmd = new SqlCommand("select top 1 * from SalesRound_tbl where serialno=@no and status!='Cancel' order by dt desc", DataBase.con);
            cmd.Parameters.AddWithValue("@no", BillNo_txt.Text);
            new SqlDataAdapter(cmd).Fill(round);
            if (round.Rows.Count == 0)
            {
                MessageBox.Show("Bill not found..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            bill = round.Rows[0];
            Customer_lbl.Text = bill["cusname"] + "  " + bill["contact"] + "  " + Convert.ToDateTime(bill["dt"]).ToString("dd/MM/yyyy");
            DataTable lines = new DataTable();
            // Lines are fetched by the typed number and the chosen bill's date, so lines of an
            // older bill with the same number are not mixed in.
            new SqlDataAdapter(BillTools.Command("select prodno,prodname,unitprc,qty,amount from SalesDetails_tbl where serialno=@no and dt=@dt", BillNo_txt.Text, Convert.ToDateTime(bill["dt"]))).Fill(lines);
            lines.Columns.Add("Return", typeof(double)).DefaultValue = 0.0;
            foreach (DataRow line in lines.Rows)
                line["Return"] = 0.0;
            dataGridView1.DataSource = lines;
            foreach (DataGridViewColumn column in dataGridView1.Columns)
                column.ReadOnly = column.Name != "Return";
        }

        void Save_btn_Click(object sender, EventArgs e)
        {
            // lines is null when Save is clicked before any Load or after a save has cleared the
            // grid. count then stays 0, and the warning below ends the click.
            DataTable lines = dataGridView1.DataSource as DataTable;
            double total = 0;
            int count = 0;
            if (lines != null)
            {
                // Every line is checked before anything is written, so one over-return stops the
                // whole save with no row inserted.
                foreach (DataRow line in lines.Rows)
                {
                    // What earlier returns of this bill already took back counts against the sold quantity.
                    SqlCommand back = new SqlCommand("select coalesce(sum(qty),0) from CreditNoteDetails_tbl where billno=@billno and prodno=@prodno", DataBase.con);
                    back.Parameters.AddWithValue("@billno", BillNo_txt.Text);
                    back.Parameters.AddWithValue("@prodno", Convert.ToDouble(line["prodno"]));
                    // Example: 5 sold, 3 already returned on earlier notes and 3 typed now give 6,
                    // which is over 5, so the save stops; typing 2 passes.
                    if (Convert.ToDouble(line["Return"]) + Convert.ToDouble(back.ExecuteScalar()) > Convert.ToDouble(line["qty"]))
                    {
                        MessageBox.Show("Return quantity exceeds the sold quantity..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (Convert.ToDouble(line["Return"]) > 0)
                    {
                        // Example: a line sold as 4 units for 1000, with 1 unit coming back, adds
                        // 250 to the refund total.
                        total += Convert.ToDouble(line["Return"]) * Convert.ToDouble(line["amount"]) / Convert.ToDouble(line["qty"]);
                        count++;
                    }
                }
            }
            if (count == 0)
            {
                MessageBox.Show("Kindly enter the return quantity..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            object last = new SqlCommand("select top 1 serialno from CreditNoteSno_tbl order by serialno desc", DataBase.con).ExecuteScalar();
            // The new number is one above the highest one recorded in CreditNoteSno_tbl.
            long serialno = (last == null ? 0 : Convert.ToInt64(last)) + 1;
            string dt = DateTime.Today.ToString("yyyy-MM-dd");
            foreach (DataRow line in lines.Rows)
            {
                double qty = Convert.ToDouble(line["Return"]);
                if (qty <= 0)
                    continue;
                SqlCommand cmd = new SqlCommand("insert into CreditNoteDetails_tbl(serialno,cusname,dt,prodname,unitprc,qty,amount,prodno,status,billno) values(@serialno,@cusname,@dt,@prodname,@unitprc,@qty,@amount,@prodno,'Process',@billno)", DataBase.con);
                cmd.Parameters.AddWithValue("@serialno", serialno.ToString());
                cmd.Parameters.AddWithValue("@cusname", bill["cusname"].ToString());
                cmd.Parameters.AddWithValue("@dt", dt);
                cmd.Parameters.AddWithValue("@prodname", line["prodname"].ToString());
                cmd.Parameters.AddWithValue("@unitprc", Convert.ToDouble(line["unitprc"]));
                cmd.Parameters.AddWithValue("@qty", qty);
                // The refund is what the bill sold the line for per unit, after its discounts and tax.
                cmd.Parameters.AddWithValue("@amount", qty * Convert.ToDouble(line["amount"]) / Convert.ToDouble(line["qty"]));
                cmd.Parameters.AddWithValue("@prodno", Convert.ToDouble(line["prodno"]));
                cmd.Parameters.AddWithValue("@billno", BillNo_txt.Text);
                cmd.ExecuteNonQuery();
                // Stock is raised by the returned quantity right after each detail row is written.
                // ReturnDelete later passes the same quantity negated.
                BillTools.Stock(line["prodno"].ToString(), qty);
            }
            // paid is set to the full amount and remaining to 0, as a cash refund. itemcount is
            // the number of lines returned, not the number of pieces.
            SqlCommand round = new SqlCommand("insert into CreditNoteRound_tbl(serialno,dt,cusname,contact,itemcount,amount,paid,remaining,paytype,role,status,billno) values(@serialno,@dt,@cusname,@contact,@count,@amount,@amount,0,'Cash',@role,'Process',@billno)", DataBase.con);
            round.Parameters.AddWithValue("@serialno", serialno.ToString());
            round.Parameters.AddWithValue("@dt", dt);
            round.Parameters.AddWithValue("@cusname", bill["cusname"].ToString());
            round.Parameters.AddWithValue("@contact", bill["contact"].ToString());
            round.Parameters.AddWithValue("@count", count);
            round.Parameters.AddWithValue("@amount", total);
            round.Parameters.AddWithValue("@role", login ?? "");
            round.Parameters.AddWithValue("@billno", BillNo_txt.Text);
            round.ExecuteNonQuery();
            SqlCommand sno = new SqlCommand("insert into CreditNoteSno_tbl values(@serialno)", DataBase.con);
            sno.Parameters.AddWithValue("@serialno", serialno);
            sno.ExecuteNonQuery();
            BillTools.Log(login, "SalesReturn:" + serialno + "_Insert");
            MessageBox.Show("Return " + serialno + " saved: " + total.ToString("0.00"), "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            dataGridView1.DataSource = null;
            BillNo_txt.Text = Customer_lbl.Text = "";
        }
    }
}
