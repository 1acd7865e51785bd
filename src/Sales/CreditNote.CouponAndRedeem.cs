/*
 * Handles keyboard input and a timer on the credit note form. Enter in the redeem box recomputes
 * the net amount from the total, discount and redeem boxes. Enter in the coupon box checks the
 * coupon against CouponDetails_tbl before moving focus to Id_txt. A timer re-runs button4_Click on
 * each tick, and the KeyPress handlers limit the numeric boxes to digits, '.', backspace and
 * Enter. The net amount depends on TotalAmount_txt and Discount_txt already holding decimal text.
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

        private void RedeemAmt_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // If RedeemDis_txt is empty, the redeem amount is reset to "0" and
                    // NetAmount_txt is left unchanged. Otherwise the typed redeem value is copied
                    // into RedeemDis_txt before the net is recomputed.
                    if (RedeemDis_txt.Text == "")
                    {
                        RedeemAmt_txt.Text = "0";
                    }
                    else
                    {
                        RedeemDis_txt.Text = RedeemAmt_txt.Text;
                        // Net is total minus discount minus redeem, so 500, 50 and 20 give
                        // "430.00". An empty or non-numeric box makes Convert.ToDecimal throw, and
                        // the catch shows the message without updating the net.
                        var amt = Convert.ToDecimal(TotalAmount_txt.Text) - Convert.ToDecimal(Discount_txt.Text) - Convert.ToDecimal(RedeemAmt_txt.Text);
                        NetAmount_txt.Text = amt.ToString("0.00");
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
                    if (CouponNo_txt.Text == "")
                    {
                        Id_txt.Focus();
                    }
                    else
                    {

                        // A coupon matches only when its number and the customer's contact both
                        // match and its status is 'Process'. Both values are passed as parameters.
                        string cstr = "select * from CouponDetails_tbl where couponno=@couponno  and contact=@contact and status='Process' ";
                        // Runs on the shared DataBase.con, which must already be open for
                        // ExecuteReader to succeed. If it is not, the exception is shown by the
                        // catch.
                        SqlCommand command = new SqlCommand(cstr, DataBase.con);
                        command.Parameters.AddWithValue("@couponno", CouponNo_txt.Text);
                        command.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        bool found;
                        // The reader is disposed before focus moves or a message box appears, so
                        // the shared connection is free for other commands.
                        using (SqlDataReader sda = command.ExecuteReader())
                        {
                            // Finding one row is enough to accept the coupon; no column of that
                            // row is read.
                            found = sda.Read();
                        }
                        if (found)
                        {
                            Id_txt.Focus();
                        }
                        else
                        {

                            MessageBox.Show("Kindly check your couponno...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Clearing the box makes the user enter the coupon again.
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
                // Interval is in milliseconds, so ticks after this one come about every 3.6
                // seconds. The first tick uses whatever interval the timer started with.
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

        /// <summary>
        /// Allows digits, '.', backspace (8) and Enter (13). Setting Handled drops any other key
        /// before it reaches the box, and a warning returns focus to it. The other KeyPress
        /// handlers follow the same pattern.
        /// </summary>
        private void DisPerc_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your item discount percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DisPerc_txt.Focus();
            }
        }

        private void DisAmt_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your item discount amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DisAmt_txt.Focus();
            }
            // Only this box also drops a second decimal point, so typing '.' into "12.5" does
            // nothing.
            if (e.KeyChar == '.' && DisAmt_txt.Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Coupon numbers use the same numeric filter, so a '.' is accepted here too.
        /// </summary>
        private void CouponNo_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your couponno..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CouponNo_txt.Focus();
            }
        }

        private void Discount_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your discount amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Discount_txt.Focus();
            }
        }

        private void FinalDis_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your discount percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                FinalDis_txt.Focus();
            }
        }

        private void RedeemDis_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your redeem amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                RedeemDis_txt.Focus();
            }
        }
    }
}
