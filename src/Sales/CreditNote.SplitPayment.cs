/*
 * Handles the split-payment panel and the product lookup grid of the credit note form. Choosing
 * the "Other" pay type opens a panel prefilled with the bill's serial number and final amount.
 * There the user adds mode and amount pairs to a second grid, and after each add or remove the
 * grid is re-summed into BillTotal_txt and PaidAmount_txt. Pressing Enter on a lookup row reads
 * that product from StockMng_tbl over the shared DataBase.con connection and fills the item
 * fields. It then runs the quantity, discount and add handlers as if keys had been pressed, and
 * hides the lookup panel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Guna.UI2.WinForms;

namespace SalesShop.Sales
{
    public partial class CreditNote : Form
    {
        private void PayType_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the exact text "Other" shows the split panel; any other pay type hides it
            // again.
            if (PayType_combo.Text == "Other")
            {
                Panel2.Visible = true;
                guna2TextBox1.Text = SerialNo_txt.Text;
                // This copy sets the cap that the add button checks the running split total
                // against.
                BillAmount_txt.Text = FinalAmount_txt.Text;
                guna2ComboBox1.Focus();
                

            }

            else
            {
                Panel2.Visible = false;
            }
        }

        private void guna2GradientButton4_Click(object sender, EventArgs e)
        {
            Panel9.Visible = false;
            
        }

        private void guna2DataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            {
                if (e.KeyData == Keys.Return)
                {
                    foreach (DataGridViewRow dr in guna2DataGridView1.SelectedRows)
                    {
                        {
                            // Column 0 of the lookup grid holds the product id, and a row is used
                            // only when that cell itself is selected.
                            if (dr.Cells[0].Selected)
                            {
                                string coreecod = dr.Cells[0].Value.ToString();
                                string cmd1 = "select * from StockMng_tbl where prodid =@prodid ";
                                SqlCommand cmd = new SqlCommand(cmd1, DataBase.con);
                                cmd.Parameters.AddWithValue("@prodid", coreecod);
                                SqlDataReader rr = cmd.ExecuteReader();
                                // Only the first matching stock row is read; if none matches, no
                                // field changes and the lookup panel stays open.
                                if (rr.Read())
                                {
                                    string readval = rr["curstock"].ToString();
                                    decimal readval11 = Convert.ToDecimal(readval);


                                    Id_txt.Text = rr["prodid"].ToString();
                                    // These fields are kept on the form for the other handlers of
                                    // the partial class.
                                    strid = rr["prodid"].ToString();
                                    Product_txt.Text = rr["prodname"].ToString();
                                    Hsn_txt.Text = rr["hsn"].ToString();
                                    brand_combo.Text = rr["brand"].ToString();
                                    cat = rr["cat"].ToString();
                                    Size1 = rr["type"].ToString();
                                    Gender_txt.Text = rr["gender"].ToString();
                                    label23.Text = rr["curstock"].ToString();
                                    Vat_txt.Text = rr["vat"].ToString();
                                    mrpamount = rr["mrpamount"].ToString();

                                    // Price comes from wsalesamount for "Wholesale" and from
                                    // saleamount for "Retail". For any other sales type, Price_txt
                                    // and gettot keep their earlier values.
                                    if (Salestype_txt.Text == "Wholesale")
                                    {
                                        Price_txt.Text = rr["wsalesamount"].ToString();
                                        gettot = Convert.ToDecimal(Price_txt.Text);
                                    }

                                    if (Salestype_txt.Text == "Retail")
                                    {
                                        Price_txt.Text = rr["saleamount"].ToString();
                                        gettot = Convert.ToDecimal(Price_txt.Text);
                                    }

                                    Quantity_txt.Focus();

                                    // Reusing the same Enter key event runs each handler's Enter
                                    // path in turn: quantity, discount percent, discount amount,
                                    // then the line is added.
                                    Quantity_txt_KeyDown(sender, e);
                                    DisPerc_txt_KeyDown(sender, e);
                                    DisAmt_txt_KeyDown(sender, e);
                                    Add_btn_Click(sender, e);
                                    Panel9.Visible = false;
                                }

                            }
                        }
                    }

                }
            }
        }

        private void Product_txt_TextChanged(object sender, EventArgs e)
        {

        }

        private void guna2TextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void guna2GradientButton2_Click(object sender, EventArgs e)
        {
            // Both a payment mode and an amount are required before anything is added.
            if (guna2ComboBox1.Text != "" && guna2TextBox2.Text != "")
            {
                // An empty total counts as zero so the sum below can be converted.
                if (BillTotal_txt.Text == "")
                {
                    BillTotal_txt.Text = "0";
                }

                decimal enteredamount;
                if (!decimal.TryParse(guna2TextBox2.Text, out enteredamount))
                {
                    MessageBox.Show("Kindly check your informations..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    guna2TextBox2.Focus();
                    return;
                }
                // The new amount is added to the total before the cap check. For example, with a
                // bill of 500 and a total of 300, entering 150 gives 450, so the row is added.
                // Entering 250 instead gives 550, which is rejected, and the else branch rewrites
                // the total from the grid, undoing the 550.
                decimal finamount = Convert.ToDecimal(BillTotal_txt.Text) + enteredamount;
                BillTotal_txt.Text = finamount.ToString("0.00");
                decimal totalamount = Convert.ToDecimal(BillAmount_txt.Text);

                // Equality is allowed, so the split can exactly match the bill amount.
                if (totalamount >= finamount)
                {
                    int ii = guna2DataGridView2.Rows.Add();
                    guna2DataGridView2.Rows[ii].Cells[0].Value = guna2ComboBox1.Text;
                    guna2DataGridView2.Rows[ii].Cells[1].Value = guna2TextBox2.Text;

                    Decimal total1 = 0;

                    // The total is re-summed from every grid row rather than taken from finamount,
                    // so the grid stays the source of the paid figure.
                    for (int k = 0; k < guna2DataGridView2.Rows.Count; k++)
                    {

                        total1 += Convert.ToDecimal(guna2DataGridView2.Rows[k].Cells[1].Value);

                    }
                    string total2 = total1.ToString();
                    Decimal total = Convert.ToDecimal(total2);

                    BillTotal_txt.Text = total.ToString("0.00");
                    // The paid amount always mirrors the split total shown in the panel.
                    PaidAmount_txt.Text = total.ToString("0.00");
                    // Clearing the inputs and refocusing the mode box readies the next split
                    // entry.
                    guna2ComboBox1.Text = "";
                    guna2TextBox2.Text = "";
                    guna2ComboBox1.Focus();
                }

                else
                {
                    // On a rejected entry the grid is unchanged, so this sum restores the total
                    // that was in place before the entry.
                    Decimal total1 = 0;

                    for (int k = 0; k < guna2DataGridView2.Rows.Count; k++)
                    {

                        total1 += Convert.ToDecimal(guna2DataGridView2.Rows[k].Cells[1].Value);

                    }
                    string total2 = total1.ToString();
                    Decimal total = Convert.ToDecimal(total2);

                    BillTotal_txt.Text = total.ToString("0.00");
                    PaidAmount_txt.Text = total.ToString("0.00");

                    MessageBox.Show("Kindly check your informations..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            else
            {
                MessageBox.Show("Kindly check your informations..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                guna2ComboBox1.Focus();
            }


        }

        private void guna2GradientButton1_Click_1(object sender, EventArgs e)
        {
            // At least one split row must be selected before removal.
            if (guna2DataGridView2.SelectedRows.Count == 0)
            {
                MessageBox.Show("Please Follow Proper Method");
            }
            else
            {
                foreach (DataGridViewRow dr in guna2DataGridView2.SelectedRows)
                {
                    int v1 = dr.Index;
                    // Each selected row is removed by its current index, and the total is
                    // recomputed once afterwards.
                    guna2DataGridView2.Rows.RemoveAt(dr.Index);
                }
                Decimal total1 = 0;

                for (int k = 0; k < guna2DataGridView2.Rows.Count; k++)
                {

                    total1 += Convert.ToDecimal(guna2DataGridView2.Rows[k].Cells[1].Value);
                }
                string total2 = total1.ToString();
                Decimal total = Convert.ToDecimal(total2);

                // An empty grid sums to zero, giving "0.00" for both totals.
                BillTotal_txt.Text = total.ToString("0.00");
                PaidAmount_txt.Text = total.ToString("0.00");
            }

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void guna2ComboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the mode box to the amount box.
            if (e.KeyData == Keys.Return)
            {
                guna2TextBox2.Focus();
            }
        }

        private void guna2TextBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter only focuses the add button and does not click it, so a further key press
                // is needed to add the split.
                guna2GradientButton2.Focus();
            }
        }

        private void Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void guna2GradientButton3_Click(object sender, EventArgs e)
        {

        }

        private void label54_Click(object sender, EventArgs e)
        {

        }

        private void FinalAmount_txt_TextChanged(object sender, EventArgs e)
        {

        }

        private void guna2TextBox2_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
