/*
 * Handles customer lookup, serial numbering and key filtering for the quotation form, using the
 * shared connection DataBase.con. Pressing Enter in the card or contact box fills the other
 * customer fields from CustomerDetails_tbl. Typing a partial contact fills dataGridView2 inside
 * guna2CustomGradientPanel2, and the Enter lookups hide that panel again. Other handlers add the
 * next quotation serial to QuotationSerial_tbl and check a coupon in CouponDetails_tbl against the
 * current contact. The KeyPress handlers let digits, backspace (8) and Enter (13) through, and
 * most of them also allow the dot.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using Guna.UI2.WinForms;
using System.Windows.Forms.DataVisualization.Charting;
using FontAwesome.Sharp;
using System.Net.NetworkInformation;

namespace SalesShop.Sales
{
    public partial class Quotationentry : Form
    {
        /// <summary>
        /// After a Yes, reads the highest serialno, stores that value plus one in opno2 and inserts
        /// it as a new row. For example, a highest value of 41 inserts 42. Number() is called after
        /// the reader is closed.
        /// </summary>
        private void BillSerial_btn_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = MessageBox.Show("Do you want to increase your billno..??", "Question..!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // Taking the top row in descending order gives the largest serial. If the
                    // table is empty, Read returns false and nothing is inserted, but the success
                    // message is still shown.
                    string number2 = "select top 1 serialno from QuotationSerial_tbl order by serialno desc";
                    SqlCommand dataCommand2 = new SqlCommand(number2, DataBase.con);
                    SqlDataReader reader2 = dataCommand2.ExecuteReader();
                    if (reader2.Read())
                    {
                        string increament = reader2["serialno"].ToString();
                        int q2 = Convert.ToInt32(increament);
                        // opno2 is a form field, so the new serial stays available to other
                        // members of the form after this click.
                        opno2 = q2 + 1;
                        string dis = "insert into QuotationSerial_tbl values(" + opno2.ToString() + ")";
                        SqlCommand command = new SqlCommand(dis, DataBase.con);
                        command.ExecuteNonQuery();
                    }
                    MessageBox.Show("Successfully increased your billno...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    reader2.Close();
                    reader2.Dispose();
                    Number();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// On Enter, looks up the customer by card number and fills the name and contact from the
        /// first matching row. If nothing matches, those boxes keep their current text.
        /// </summary>
        private void CustomerCard_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                try
                {
                    string cuscard = "select customername,contact from CustomerDetails_tbl where CusCard=@CusCard";
                    SqlCommand cmd = new SqlCommand(cuscard, DataBase.con);
                    // The card text is sent as the @CusCard parameter value rather than being
                    // built into the SQL.
                    cmd.Parameters.AddWithValue("@CusCard", CustomerCard_txt.Text);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        CustomerName_txt.Text = dr[0].ToString();
                        Contact_txt.Text = dr[1].ToString();
                        dr.Close();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                // This runs after the try/catch, so the panel is hidden and focus moves to Id_txt
                // even when the query threw.
                guna2CustomGradientPanel2.Visible = false;
                Id_txt.Focus();
            }
        }

        /// <summary>
        /// Clearing the card also clears the name and contact that the card lookup filled in.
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
        /// Reverse lookup: on Enter, finds the customer whose contact matches exactly and fills in
        /// the name and card number. The suggestion panel is hidden on every key, before Enter is
        /// checked.
        /// </summary>
        private void Contact_txt_KeyDown(object sender, KeyEventArgs e)
        {
            guna2CustomGradientPanel2.Visible = false;
            if (e.KeyData == Keys.Return)
            {
                try
                {
                    string asde = "select customername,CusCard from CustomerDetails_tbl where contact=@contact";
                    SqlCommand dataCommand5 = new SqlCommand(asde, DataBase.con);
                    dataCommand5.Parameters.AddWithValue("@contact", Contact_txt.Text);
                    SqlDataReader reader3 = dataCommand5.ExecuteReader();
                    if (reader3.Read())
                    {
                        CustomerName_txt.Text = reader3[0].ToString();
                        CustomerCard_txt.Text = reader3[1].ToString();
                    }
                    // The reader is closed whether or not a row was found.
                    reader3.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                guna2CustomGradientPanel2.Visible = false;
                Id_txt.Focus();
            }
        }

        /// <summary>
        /// Only digits, backspace (8) and Enter (13) get through. Any other key is swallowed, the
        /// box is cleared and focus jumps to Id_txt, so the card box holds only typed digits.
        /// </summary>
        private void CustomerCard_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            if (!char.IsDigit(keyChar) && keyChar != 8 && keyChar != 13)
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your customercard no.. ", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CustomerCard_txt.Text = "";
                Id_txt.Focus();
            }
        }

        /// <summary>
        /// Live search while no customer name is set. The first query only tests whether any
        /// contact starts with the text. If one does, a second query fills the grid with the name,
        /// contact, place and CusId of every match. For example, typing "98" lists all contacts
        /// beginning with 98, while no match hides the panel.
        /// </summary>
        private void Contact_txt_TextChanged(object sender, EventArgs e)
        {
            // Once a name is filled, for example by a card lookup, later edits to the contact skip
            // the search.
            if (CustomerName_txt.Text == "" && Contact_txt.Text != "")
            {
                try
                {
                    guna2CustomGradientPanel2.Visible = true;
                    // Appending '%' to the parameter makes this a prefix match on contact.
                    string sql = "select * from CustomerDetails_tbl where contact like @contact + '%'";
                    SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                    cmd.Parameters.AddWithValue("@contact", Contact_txt.Text);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        // The aliases CUSNAME, CONTACT and PLACE become the grid's column headers
                        // through the DataTable.
                        string query = "select customername as CUSNAME,contact as CONTACT,place as PLACE,CusId from CustomerDetails_tbl where contact like @contact + '%'";
                        SqlDataAdapter dataAdapter = new SqlDataAdapter(query, DataBase.con);
                        dataAdapter.SelectCommand.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        DataTable dTable = new DataTable();
                        dataAdapter.Fill(dTable);
                        dataGridView2.DataSource = dTable;
                    }
                    else
                    {
                        guna2CustomGradientPanel2.Visible = false;
                    }
                    if (Contact_txt.Text == "")
                    {
                        guna2CustomGradientPanel2.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    // Unlike the other handlers, this one shows the whole exception text, not just
                    // Message.
                    MessageBox.Show("Exception " + ex);
                }
            }
        }

        private void PayType_combo_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Opens Setting.ReducePoints as a non-modal window, passing the login field and the
        /// current name and contact text. Empty boxes are passed as empty strings.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                string name = CustomerName_txt.Text;
                string contact = Contact_txt.Text;
                Setting.ReducePoints reduce = new Setting.ReducePoints(login, name, contact);
                reduce.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void RedeemRef_txt_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void button4_Click(object sender, EventArgs e)
        {
         
        }

        private void RedeemAmt_txt_KeyDown(object sender, KeyEventArgs e)
        {
   
        }

        /// <summary>
        /// On Enter, an empty coupon box just moves focus to Id_txt. Otherwise the coupon must
        /// match the current contact with status Process, or a warning is shown and the box is
        /// cleared. A valid coupon only moves focus; nothing is read from the row.
        /// </summary>
        private void CouponNo_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    if (CouponNo_txt.Text == "")
                    {
                        Id_txt.Focus();
                    }
                    else
                    {
                   
                            // Both the coupon number and the contact must match, so the same
                            // coupon number under another contact is rejected.
                            string cp = "select * from CouponDetails_tbl where couponno=@couponno  and contact=@contact and status='" + "Process" + "' ";
                            SqlCommand cp1 = new SqlCommand(cp, DataBase.con);
                            cp1.Parameters.AddWithValue("@couponno", CouponNo_txt.Text);
                            cp1.Parameters.AddWithValue("@contact", Contact_txt.Text);
                            SqlDataReader dd = cp1.ExecuteReader();
                            if (dd.Read())
                            {
                            Id_txt.Focus();
                        }
                        else
                        {
                            MessageBox.Show("Kindly check your couponno...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            CouponNo_txt.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Each tick sets the interval to 3600 milliseconds and calls button4_Click with the tick's
        /// own sender and arguments.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                timer1.Interval = 3600;
                button4_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Allows digits, backspace, Enter and the dot. Any other key is blocked with a warning,
        /// and focus stays on the box. This handler does not limit how many dots are typed, whereas
        /// DisAmt_txt's handler does.
        /// </summary>
        private void DisPerc_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            if (!char.IsDigit(keyChar) && keyChar != 8 && keyChar != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your item discount percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DisPerc_txt.Focus();
            }
        }

        /// <summary>
        /// Same filter as the item discount percentage, applied to the overall discount amount.
        /// </summary>
        private void Discount_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            if (!char.IsDigit(keyChar) && keyChar != 8 && keyChar != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your discount amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Discount_txt.Focus();
            }
        }

        /// <summary>
        /// Coupon numbers go through the same filter, so a dot is accepted here too.
        /// </summary>
        private void CouponNo_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            if (!char.IsDigit(keyChar) && keyChar != 8 && keyChar != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your couponno..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CouponNo_txt.Focus();
            }
        }

        /// <summary>
        /// Same filter, plus a single-dot rule for the item discount amount.
        /// </summary>
        private void DisAmt_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            if (!char.IsDigit(keyChar) && keyChar != 8 && keyChar != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your item discount amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DisAmt_txt.Focus();
            }
            // A second dot is dropped without a warning. For example, with "12.5" already in the
            // box, another '.' is blocked because IndexOf finds the first one.
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-and-dot filter, applied to the final discount percentage.
        /// </summary>
        private void FinalDis_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            if (!char.IsDigit(keyChar) && keyChar != 8 && keyChar != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your discount percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                FinalDis_txt.Focus();
            }

        }

        /// <summary>
        /// Same filter for the redeem amount, but focus is not moved after the warning.
        /// </summary>
        private void RedeemDis_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            if (!char.IsDigit(keyChar) && keyChar != 8 && keyChar != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your redeem amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
