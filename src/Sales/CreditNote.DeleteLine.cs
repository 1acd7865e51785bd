/*
 * Handles deleting selected lines from the credit note grid and keeping the form's totals and
 * balance fields in step with the rows that remain. After each removed row, the delete handler
 * sums grid columns by index (5 for the amount, 4 for quantity, 10 to 13 for the tax and final
 * columns) into text boxes and labels. It then derives the balance from those totals and
 * PaidAmount_txt and stores a figure in saveval. The paid-amount handler recomputes the balance
 * from FinalAmount_txt whenever the paid text is not empty.
 */
namespace SalesShop.Sales
{
    using System;
    using System.Windows.Forms;

    public partial class CreditNote : Form
    {

        /// <summary>
        /// Deletes every selected grid row, recalculating all totals from scratch after each
        /// removal rather than subtracting the removed row's values.
        /// </summary>
        private void Delete_btn_Click(object sender, EventArgs e)
        {
            // An empty grid only shows a warning; the paid box is still cleared and the grid
            // focused below.
            if (this.dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("Kindly select gridcells to delete...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    foreach (DataGridViewRow dataGridViewRow in this.dataGridView1.SelectedRows)
                    {
                        int SR_NO = dataGridViewRow.Index;
                        // getid0 is overwritten for each removed row, so after a multi-row delete
                        // it holds the id of the last one processed.
                        this.getid0 = this.dataGridView1.Rows[SR_NO].Cells["id"].Value.ToString();
                        this.dataGridView1.Rows.RemoveAt(dataGridViewRow.Index);
                        // d1 is the sum of column 5 over the remaining rows. For example, rows
                        // with 100 and 50.5 give 150.5.
                        decimal d1 = 0m;
                        for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                        {
                            d1 += Convert.ToDecimal(this.dataGridView1.Rows[i].Cells[5].Value);
                        }

                        string s2 = d1.ToString();
                        decimal d2 = Convert.ToDecimal(s2);
                        // d keeps the same total as a double for the saveval subtraction further
                        // down.
                        double d = Convert.ToDouble(s2);
                        // Only TotalAmount_txt is forced to two decimals. The other fields get the
                        // decimal's own scale, so 150.5 shows as "150.50" here and "150.5"
                        // elsewhere.
                        this.TotalAmount_txt.Text = d2.ToString("0.00");
                        this.NetAmount_txt.Text = d2.ToString();
                        this.FinalAmount_txt.Text = d2.ToString();
                        this.Balance_lbl.Text = d2.ToString();
                        this.Total_lbl.Text = d2.ToString();
                        int no = this.dataGridView1.Rows.Count;
                        this.NoOfItems_txt.Text = no.ToString();
                        // The quantity total skips negative cells, unlike the column 5 total,
                        // which includes them. An empty (null) cell makes ToString throw, which
                        // the catch below reports.
                        decimal d3 = default(decimal);
                        for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                        {
                            string s3 = this.dataGridView1[4, i].Value.ToString();
                            decimal d4 = Convert.ToDecimal(s3);
                            if (d4 >= 0)
                            {
                                d3 += Convert.ToDecimal(this.dataGridView1.Rows[i].Cells[4].Value);
                            }
                        }

                        string s5 = d3.ToString();
                        decimal d5 = Convert.ToDecimal(s5);
                        this.TotQty_txt.Text = d5.ToString("0");
                        this.label33.Text = this.TotQty_txt.Text;
                        // Columns 10, 11, 12 and 13 are summed the same way, skipping negatives,
                        // into the CGST, SGST, taxable and final totals with two decimals.
                        decimal d6 = default(decimal);
                        for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                        {
                            string s7 = this.dataGridView1[10, i].Value.ToString();
                            decimal d8 = Convert.ToDecimal(s7);
                            if (d8 >= 0)
                            {
                                d6 += Convert.ToDecimal(this.dataGridView1.Rows[i].Cells[10].Value);
                            }
                        }

                        this.Totcgst_txt.Text = d6.ToString("0.00");
                        decimal d9 = default(decimal);
                        for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                        {
                            string s10 = this.dataGridView1[11, i].Value.ToString();
                            decimal d11 = Convert.ToDecimal(s10);
                            if (d11 >= 0)
                            {
                                d9 += Convert.ToDecimal(this.dataGridView1.Rows[i].Cells[11].Value);
                            }
                        }

                        this.Totsgst_txt.Text = d9.ToString("0.00");
                        decimal d12 = default(decimal);
                        for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                        {
                            string s11 = this.dataGridView1[12, i].Value.ToString();
                            decimal d10 = Convert.ToDecimal(s11);
                            if (d10 >= 0)
                            {
                                d12 += Convert.ToDecimal(this.dataGridView1.Rows[i].Cells[12].Value);
                            }
                        }

                        this.Tottaxable_txt.Text = d12.ToString("0.00");
                        decimal d13 = default(decimal);
                        for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                        {
                            string s1 = this.dataGridView1[13, i].Value.ToString();
                            decimal d7 = Convert.ToDecimal(s1);
                            if (d7 >= 0)
                            {
                                d13 += Convert.ToDecimal(this.dataGridView1.Rows[i].Cells[13].Value);
                            }
                        }

                        this.TotFinal_txt.Text = d13.ToString("0.00");
                        // Blank discount, final discount and redeem boxes are set to "0" so that
                        // later numeric reads of them do not fail on empty text.
                        if (this.Discount_txt.Text == "")
                        {
                            this.Discount_txt.Text = "0";
                        }

                        if (this.FinalDis_txt.Text == "")
                        {
                            this.FinalDis_txt.Text = "0";
                        }

                        if (this.RedeemAmt_txt.Text == "")
                        {
                            this.RedeemAmt_txt.Text = "0";
                        }

                        // A blank paid amount zeroes both paid and balance. Otherwise the balance
                        // is the total minus the paid amount.
                        if (this.PaidAmount_txt.Text == "")
                        {
                            this.BalanceAmoount_txt.Text = "0";
                            this.PaidAmount_txt.Text = "0";
                        }
                        else if (this.TotalAmount_txt.Text == "0")
                        {
                            this.BalanceAmoount_txt.Text = "0";
                        }
                        else
                        {
                            // With TotalAmount_txt "150.50" and PaidAmount_txt "100", the balance
                            // becomes "50.50".
                            double d14 = Convert.ToDouble(this.TotalAmount_txt.Text) - Convert.ToDouble(this.PaidAmount_txt.Text);
                            this.BalanceAmoount_txt.Text = d14.ToString("0.00");
                            double d15 = 0.0;
                            // d15 adds column 3 times column 4 for each row, treating a blank
                            // column 3 as 0. For example, 20×3 plus 10×5 gives 110.
                            for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                            {
                                string s1 = this.dataGridView1.Rows[i].Cells[3].Value.ToString();
                                if (s1 == "")
                                {
                                    s1 = "0";
                                }

                                double d16 = Convert.ToDouble(s1);
                                double d17 = d16 * Convert.ToDouble(this.dataGridView1.Rows[i].Cells[4].Value);
                                d15 += d17;
                            }

                            // saveval is that product sum minus the column 5 total. With 110 and
                            // 150.5 it is "-40.50".
                            double d18 = d15 - d;
                            this.saveval = d18.ToString("0.00");
                        }

                        // Once nothing is left and every total reads "0", the paid amount is reset
                        // to "0".
                        if (this.NoOfItems_txt.Text == "0" && this.TotalAmount_txt.Text == "0" && this.BalanceAmoount_txt.Text == "0")
                        {
                            this.PaidAmount_txt.Text = "0";
                        }
                    }
                }
                catch (Exception exception1)
                {
                    // Any conversion or cell error stops the remaining deletions and only shows
                    // the exception message; rows already removed stay removed.
                    MessageBox.Show(exception1.Message);
                }
            }

            // The paid box is cleared after every click, including the warning case, so any
            // balance based on it must be re-entered by the user.
            this.PaidAmount_txt.Text = "";
            this.dataGridView1.Focus();
        }

        /// <summary>
        /// Recomputes the balance as FinalAmount_txt minus PaidAmount_txt and mirrors it into
        /// BalAmt_lbl and Balance_lbl. A blank paid box sets the balance and Balance_lbl to "0".
        /// </summary>
        private void PaidAmount_txt_TextChanged(object sender, EventArgs e)
        {
            if (this.PaidAmount_txt.Text == "")
            {
                this.BalanceAmoount_txt.Text = "0";
                this.Balance_lbl.Text = "0";
            }

            if (this.PaidAmount_txt.Text != "")
            {
                // Blank net and final amounts become "0" so the subtraction below can convert
                // them.
                if (this.NetAmount_txt.Text == "")
                {
                    this.NetAmount_txt.Text = "0";
                }

                if (this.FinalAmount_txt.Text == "")
                {
                    this.FinalAmount_txt.Text = "0";
                }

                if (this.PaidAmount_txt.Text == "")
                {
                    this.PaidAmount_txt.Text = "0";
                }
                else
                {
                    // For example, a final amount of "150.5" and a paid amount of "200" give
                    // "-49.50". Paid text that is not a number makes Convert.ToDecimal throw, and
                    // this handler does not catch it.
                    decimal d1 = Convert.ToDecimal(this.FinalAmount_txt.Text) - Convert.ToDecimal(this.PaidAmount_txt.Text);
                    this.BalanceAmoount_txt.Text = d1.ToString("0.00");
                    this.BalAmt_lbl.Text = this.BalanceAmoount_txt.Text;
                    this.Balance_lbl.Text = this.BalanceAmoount_txt.Text;
                }
            }
        }
    }
}
