/*
 * Handles keyboard input for the sales form's redeem, coupon and discount boxes. Enter in the
 * redeem box recomputes the net amount, and Enter in the coupon box looks the coupon up in the
 * database before moving focus on to Id_txt. The KeyPress handlers let through only digits, the
 * decimal point, backspace and Enter, and show a warning for any other key. A timer calls
 * button4_Click on every tick.
 */
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using SalesShop;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class SalesForm : Form
    {
        private void RedeemAmt_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Work happens only when Enter is pressed, so the net amount is not recalculated
                // on every keystroke.
                if (e.KeyCode == Keys.Return)
                {
                    if (RedeemDis_txt.Text == "")
                    {
                        RedeemAmt_txt.Text = "0";
                    }
                    else
                    {
                        // Copies the typed redeem amount into RedeemDis_txt, then derives net =
                        // total − discount − redeem; e.g. 500, 50 and 20 give "430.00".
                        RedeemDis_txt.Text = RedeemAmt_txt.Text;
                        // Any box holding text that Convert.ToDecimal cannot parse, including an
                        // empty one, throws a FormatException, which the catch below shows as a
                        // message box.
                        decimal bb = Convert.ToDecimal(TotalAmount_txt.Text) - Convert.ToDecimal(Discount_txt.Text) - Convert.ToDecimal(RedeemAmt_txt.Text);
                        NetAmount_txt.Text = bb.ToString("0.00");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void CouponNo_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    // An empty coupon number skips the lookup, so a sale can go ahead without a
                    // coupon.
                    if (CouponNo_txt.Text == "")
                    {
                        Id_txt.Focus();
                    }
                    else
                    {
                        // A coupon is accepted only if its number, the customer's contact and the
                        // status 'Process' all match one row.
                        string a = "select * from CouponDetails_tbl where couponno=@couponno  and contact=@contact and status='Process' ";
                        SqlCommand n = new SqlCommand(a, DataBase.con);
                        // Both values are passed as parameters rather than joined into the SQL
                        // text.
                        n.Parameters.AddWithValue("@couponno", CouponNo_txt.Text);
                        n.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        SqlDataReader dr = n.ExecuteReader();
                        // Only whether a matching row exists matters; no column of it is read.
                        if (dr.Read())
                        {
                            Id_txt.Focus();
                        }
                        else
                        {
                            MessageBox.Show("Kindly check your couponno...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // A coupon that is not found is cleared so that it cannot be carried
                            // into the sale.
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

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Sets the tick period to 3600 milliseconds on each tick, so every tick after the
                // first comes that far apart.
                timer1.Interval = 3600;
                button4_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void guna2CustomGradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void BalAmt_lbl_Click(object sender, EventArgs e)
        {

        }

        private void label49_Click(object sender, EventArgs e)
        {

        }

        private void label25_Click(object sender, EventArgs e)
        {

        }

        private void label53_Click(object sender, EventArgs e)
        {

        }

        private void label42_Click(object sender, EventArgs e)
        {

        }

        private void Close_btn_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void DisPerc_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char a = e.KeyChar;
            // Char code 8 is backspace and 13 is Enter; every other key except a digit or '.' is
            // blocked and triggers a warning.
            if (!Char.IsDigit(a) && a != 8 && a != 13 && !(e.KeyChar == '.'))
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your item discount percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DisPerc_txt.Focus();
            }
        }

        private void DisAmt_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char a = e.KeyChar;
            if (!Char.IsDigit(a) && a != 8 && a != 13 && !(e.KeyChar == '.'))
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your item discount amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DisAmt_txt.Focus();
            }
            // Blocks a second decimal point by checking the sending control's current text, so at
            // most one '.' can be typed into this box.
            if (e.KeyChar == '.' && sender is Control && (sender as Control).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void CouponNo_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char a = e.KeyChar;
            // Coupon numbers go through the same digits-and-point filter as the amount boxes.
            if (!Char.IsDigit(a) && a != 8 && a != 13 && !(e.KeyChar == '.'))
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your couponno..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CouponNo_txt.Focus();
            }
        }

        private void Discount_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char a = e.KeyChar;
            if (!Char.IsDigit(a) && a != 8 && a != 13 && !(e.KeyChar == '.'))
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your discount amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Discount_txt.Focus();
            }

        }

        private void FinalDis_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char a = e.KeyChar;
            if (!Char.IsDigit(a) && a != 8 && a != 13 && !(e.KeyChar == '.'))
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your discount percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                FinalDis_txt.Focus();
            }
        }

        private void RedeemDis_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char a = e.KeyChar;
            if (!Char.IsDigit(a) && a != 8 && a != 13 && !(e.KeyChar == '.'))
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your redeem amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                RedeemDis_txt.Focus();
            }
        }
    }
}
