/*
 * Customer lookup and payment entry for the sales form, backed by the CustomerDetails_tbl table on
 * the shared DataBase.con connection. Typing a name or contact prefix fills dataGridView2 with
 * matching customers, and pressing Enter in the grid copies the chosen row into the customer text
 * boxes. Enter in the contact or card box runs an exact-match lookup instead. Text changes
 * cascade: setting one box fires the other boxes' TextChanged handlers, so the order of
 * assignments decides whether the grid stays visible. The paid-amount handlers keep
 * BalanceAmoount_txt equal to net minus paid, formatted to two decimals.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using SalesShop;


namespace SalesShop.Sales
{
    public partial class DummySales : Form
    {
        /// <summary>
        /// Prefix search on the name box, or on contact when checkBox1 is ticked. The reader only
        /// tests whether any row matches; the adapter then loads all matches into the grid, with
        /// the fourth column (CusId) hidden. No match, or an empty box, hides the grid.
        /// </summary>
        private void CustomerName_txt_TextChanged(object sender, EventArgs e)
        {
            dataGridView2.Visible = true;
            if (CustomerName_txt.Text != "")
            {
                // The checkbox switches the match column only; both branches load the same four
                // columns, so Columns[3] is always CusId.
                if (checkBox1.Checked == true)
                {
                    String Query2 = "select customername as CUSNAME,contact as CONTACT,place as PLACE,CusId  from CustomerDetails_tbl where contact like @search + '%'";
                    SqlCommand cmd = new SqlCommand(Query2, DataBase.con);
                    cmd.Parameters.AddWithValue("@search", CustomerName_txt.Text);
                    SqlDataReader sdr;
                    sdr = cmd.ExecuteReader();
                    if (sdr.Read())
                    {
                        String Query = "select customername as CUSNAME,contact as CONTACT,place as PLACE,CusId  from CustomerDetails_tbl where contact like @search + '%'";
                        SqlDataAdapter da = new SqlDataAdapter(Query, DataBase.con);
                        da.SelectCommand.Parameters.AddWithValue("@search", CustomerName_txt.Text);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        dataGridView2.DataSource = dt;
                        dataGridView2.Columns[3].Visible = false;
                        dataGridView2.Visible = true;
                    }
                    else
                    {
                        dataGridView2.Visible = false;
                    }
                }
                else
                {
                    String Query2 = "select customername as CUSNAME,contact as CONTACT,place as PLACE,CusId from CustomerDetails_tbl where customername like @search + '%'";
                    SqlCommand cmd = new SqlCommand(Query2, DataBase.con);
                    cmd.Parameters.AddWithValue("@search", CustomerName_txt.Text);
                    SqlDataReader sdr;
                    sdr = cmd.ExecuteReader();
                    if (sdr.Read())
                    {
                        String Query = "select customername as CUSNAME,contact as CONTACT,place as PLACE,CusId from CustomerDetails_tbl where customername like @search + '%'";
                        SqlDataAdapter da = new SqlDataAdapter(Query, DataBase.con);
                        da.SelectCommand.Parameters.AddWithValue("@search", CustomerName_txt.Text);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        dataGridView2.DataSource = dt;
                        dataGridView2.Columns[3].Visible = false;
                        dataGridView2.Visible = true;
                    }
                    else
                    {
                        dataGridView2.Visible = false;
                    }
                }
            }
            else
            {
                // Clearing the name also clears the contact; Contact_txt_TextChanged then does
                // nothing because its contact text is empty.
                dataGridView2.Visible = false;
                Contact_txt.Text = "";
            }

        }

        /// <summary>
        /// Enter copies the row whose first cell is selected into the name, contact and card boxes,
        /// then moves focus to the product box.
        /// </summary>
        private void dataGridView2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                foreach (DataGridViewRow row in dataGridView2.Rows)
                {
                    if (row.Cells[0].Selected == true)
                    {
                        string cusname = row.Cells[0].Value.ToString();
                        string contact = row.Cells[1].Value.ToString();
                        // The card box receives the hidden CusId column, not a CusCard value.
                        string cusCard = row.Cells[3].Value.ToString();
                        // Setting the name fires CustomerName_txt_TextChanged, which reruns the
                        // search and shows the grid again, so hiding the grid must come after
                        // these assignments.
                        CustomerName_txt.Text = cusname;
                        // The contact change does not search, because Contact_txt_TextChanged only
                        // acts while the name box is empty.
                        Contact_txt.Text = contact;
                        CustomerCard_txt.Text = cusCard;
                        dataGridView2.Visible = false;
                    }
                }
                Product_txt.Focus();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Opens the customer information window without blocking this form, passing this
            // form's login value.
            Setting.CustomerInfo customerInfo = new Setting.CustomerInfo(login);
            customerInfo.Show();
        }

        /// <summary>
        /// Down or Enter moves focus into the suggestion grid so the arrow keys and
        /// dataGridView2_KeyDown can pick a row.
        /// </summary>
        private void CustomerName_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Down)
            {
                dataGridView2.Focus();
            }
            if (e.KeyData == Keys.Return)
            {
                dataGridView2.Focus();
            }
        }

        /// <summary>
        /// Fallback phone search that runs only while no name is typed, so it never competes with
        /// the name search. Unlike that search, it leaves the CusId column visible.
        /// </summary>
        private void Contact_txt_TextChanged(object sender, EventArgs e)
        {
            if (CustomerName_txt.Text == "" && Contact_txt.Text != "")
            {
                try
                {

                    dataGridView2.Visible = true;
                    String myquery = "select * from CustomerDetails_tbl where contact like @contact + '%'";
                    SqlCommand cmd = new SqlCommand(myquery, DataBase.con);
                    cmd.Parameters.AddWithValue("@contact", Contact_txt.Text);
                    SqlDataReader sdr;
                    sdr = cmd.ExecuteReader();
                    if (sdr.Read())
                    {
                        String myquery2 = "select customername as CUSNAME,contact as CONTACT,place as PLACE,CusId from CustomerDetails_tbl where contact like @contact + '%'";
                        SqlDataAdapter myda = new SqlDataAdapter(myquery2, DataBase.con);
                        myda.SelectCommand.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        DataTable mydt = new DataTable();
                        myda.Fill(mydt);
                        dataGridView2.DataSource = mydt;

                    }
                    else
                    {
                        dataGridView2.Visible = false;
                    }
                    if (Contact_txt.Text == "")
                    {
                        dataGridView2.Visible = false;
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show("Exception " + ex);
                }
            }
        }

        /// <summary>
        /// Any key in the contact box hides the grid. Enter looks up the exact contact and fills in
        /// only the customer name; with no match the name is left as it was.
        /// </summary>
        private void Contact_txt_KeyDown(object sender, KeyEventArgs e)
        {
            dataGridView2.Visible = false;
            if (e.KeyData == Keys.Return)
            {
                try
                {
                    String myquery = "select customername,CusCard from CustomerDetails_tbl where contact=@contact";
                    SqlCommand cmd = new SqlCommand(myquery, DataBase.con);
                    cmd.Parameters.AddWithValue("@contact", Contact_txt.Text);
                    SqlDataReader sdr;
                    sdr = cmd.ExecuteReader();
                    if (sdr.Read())
                    {
                        CustomerName_txt.Text = sdr[0].ToString();
                    }
                    sdr.Close();
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }
                dataGridView2.Visible = false;
            }
        }

        /// <summary>
        /// Enter looks up the exact card value and fills name and contact. Focus moves to the
        /// product box whether or not a row was found.
        /// </summary>
        private void CustomerCard_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                try
                {
                    String myquery = "select customername,contact from CustomerDetails_tbl where CusCard=@card";
                    SqlCommand cmd = new SqlCommand(myquery, DataBase.con);
                    cmd.Parameters.AddWithValue("@card", CustomerCard_txt.Text);
                    SqlDataReader sdr;
                    sdr = cmd.ExecuteReader();
                    if (sdr.Read())
                    {
                        CustomerName_txt.Text = sdr[0].ToString();
                        Contact_txt.Text = sdr[1].ToString();
                        sdr.Close();
                    }
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }
                dataGridView2.Visible = false;
                Product_txt.Focus();
            }
        }

        /// <summary>
        /// Emptying the card clears name and contact. Clearing the name in turn hides the grid
        /// through the name handler.
        /// </summary>
        private void CustomerCard_txt_TextChanged(object sender, EventArgs e)
        {
            if (CustomerCard_txt.Text == "")
            {
                CustomerName_txt.Text = "";
                Contact_txt.Text = "";
            }
            
        }

        /// <summary>
        /// On Enter an empty paid box becomes "0" and an empty net box becomes "0" without
        /// computing a balance. Otherwise balance = net - paid; for example net 150.5 and paid 100
        /// give "50.50", and paid 120 against net 100 gives "-20.00".
        /// </summary>
        private void PaidAmount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (PaidAmount_txt.Text == "")
                {
                    PaidAmount_txt.Text = "0";
                }
                else
                {
                    if (NetAmount_txt.Text == "")
                    {
                        NetAmount_txt.Text = "0";
                    }
                    else
                    {

                        double balance = Convert.ToDouble(NetAmount_txt.Text) - Convert.ToDouble(PaidAmount_txt.Text);
                        this.BalanceAmoount_txt.Text = balance.ToString("0.00");
                    }

                }
                Save_btn.Focus();
            }
        }

        /// <summary>
        /// Recomputes the balance on every edit. TryParse leaves the previous balance in place
        /// while the text is not yet a valid number.
        /// </summary>
        private void PaidAmount_txt_TextChanged(object sender, EventArgs e)
        {
            if (PaidAmount_txt.Text != "")
            {
                // An empty net amount is treated as zero, so paying 40 against it shows "-40.00".
                if (NetAmount_txt.Text == "")
                {
                    NetAmount_txt.Text = "0";
                }
                if (PaidAmount_txt.Text == "")
                {
                    PaidAmount_txt.Text = "0";
                }
                else
                {

                    decimal net, paid;
                    if (decimal.TryParse(NetAmount_txt.Text, out net) && decimal.TryParse(PaidAmount_txt.Text, out paid))
                    {
                        decimal balance = net - paid;
                        this.BalanceAmoount_txt.Text = balance.ToString("0.00");
                    }
                }
            }
        }

        /// <summary>
        /// Lets through only digits, backspace (8), Enter (13) and '.'. Any other key is swallowed,
        /// a warning is shown and focus jumps to the final discount box.
        /// </summary>
        private void PaidAmount_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                char ch = e.KeyChar;
                if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != '.')
                {
                    e.Handled = true;
                    MessageBox.Show("Kindly check your paid amount...!!", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    FinalDis_txt.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
