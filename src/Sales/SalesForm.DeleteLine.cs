/*
 * Removes the selected sale lines from the grid and from the temporary sale-details table, then
 * rebuilds the running totals on the form from the rows that remain. The delete handler reads each
 * selected row's id, drops the row, sends a parameterised delete over the shared DataBase.con
 * connection, and re-sums the amount, quantity, tax, taxable and final columns into their text
 * boxes. It ends by blanking the paid box. The paid-amount handler treats a blank box as a zero
 * balance, and otherwise subtracts the paid value from FinalAmount_txt. Column positions carry the
 * meaning: 3 MRP, 4 quantity, 5 amount, 10 to 13 the tax and final figures.
 */
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class SalesForm : Form
    {
        /// <summary>
        /// The whole recomputation runs inside the loop, once per selected row, so with several
        /// rows selected the totals are rebuilt after each removal and the last pass leaves the
        /// figures for the final grid.
        /// </summary>
        private void Delete_btn_Click(object sender, EventArgs e)
        {
            // An empty grid only warns, then still falls through to blanking the paid box and
            // focusing the grid below.
            if (dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("Kindly select gridcells to delete...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    foreach (DataGridViewRow selectedRow in dataGridView1.SelectedRows)
                    {
                        int rowIndex = selectedRow.Index;
                        // The id is copied into the form field getid0 before RemoveAt, because the
                        // row's cells are read through its index, which no longer exists after
                        // removal.
                        getid0 = dataGridView1.Rows[rowIndex].Cells["id"].Value.ToString();
                        dataGridView1.Rows.RemoveAt(selectedRow.Index);

                        // A row whose id cell holds the text "null" is dropped from the grid only,
                        // with no delete sent; any other id is deleted from TempSalesdetails_tbl.
                        if (getid0 != "null")
                        {
                            string sql0 = "delete from TempSalesdetails_tbl where id=@id";
                            // The command runs on the shared connection as it stands; nothing here
                            // opens or closes it.
                            SqlCommand cmd0 = new SqlCommand(sql0, DataBase.con);
                            cmd0.Parameters.AddWithValue("@id", getid0);
                            cmd0.ExecuteNonQuery();
                        }
                        decimal totalAmount = 0;

                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {
                            // Column 5 is summed as the sale amount: cells 100 and 150.5 give
                            // 250.5, shown as "250.50" in TotalAmount_txt and unformatted in the
                            // net, final and balance fields.
                            totalAmount += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }

                        string s = totalAmount.ToString();
                        decimal d = Convert.ToDecimal(s);
                        // db keeps the same total as a double for the MRP difference worked out
                        // further down.
                        double db = Convert.ToDouble(s);

                        TotalAmount_txt.Text = d.ToString("0.00");
                        NetAmount_txt.Text = d.ToString();
                        FinalAmount_txt.Text = d.ToString();
                        Balance_lbl.Text = d.ToString();
                        Total_lbl.Text = d.ToString();

                        int total = dataGridView1.Rows.Count;
                        NoOfItems_txt.Text = total.ToString();

                        decimal TotalQty = 0;

                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                        {
                            string val1 = dataGridView1[4, i].Value.ToString();
                            decimal b = Convert.ToDecimal(val1);
                            // Only non-negative quantities count: cells 2, -1 and 3 give 5, shown
                            // as "5".
                            if (b >= 0)
                            {
                                TotalQty += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                            }
                        }

                        string s1 = TotalQty.ToString();
                        decimal d1 = Convert.ToDecimal(s1);

                        TotQty_txt.Text = d1.ToString("0");
                        label33.Text = TotQty_txt.Text;

                        // Columns 10 to 13 follow the same pattern: each non-negative cell is
                        // added, and the sum is written with two decimals.
                        decimal sum_cgst = 0;

                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            string v = dataGridView1[10, i].Value.ToString();

                            decimal a = Convert.ToDecimal(v);
                            if (a >= 0)
                            {
                                sum_cgst += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                            }
                        }

                        Totcgst_txt.Text = sum_cgst.ToString("0.00");

                        decimal sum_sgst = 0;

                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            string v = dataGridView1[11, i].Value.ToString();

                            decimal a = Convert.ToDecimal(v);
                            if (a >= 0)
                            {
                                sum_sgst += Convert.ToDecimal(dataGridView1.Rows[i].Cells[11].Value);
                            }
                        }
                        Totsgst_txt.Text = sum_sgst.ToString("0.00");


                        decimal sum_txbl = 0;

                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            string v = dataGridView1[12, i].Value.ToString();

                            decimal a = Convert.ToDecimal(v);
                            if (a >= 0)
                            {
                                sum_txbl += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                            }
                        }
                        Tottaxable_txt.Text = sum_txbl.ToString("0.00");

                        decimal sum_tot = 0;

                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            string v = dataGridView1[13, i].Value.ToString();

                            decimal a = Convert.ToDecimal(v);
                            if (a >= 0)
                            {
                                sum_tot += Convert.ToDecimal(dataGridView1.Rows[i].Cells[13].Value);
                            }
                        }
                        TotFinal_txt.Text = sum_tot.ToString("0.00");

                        // Blank discount, final-discount and redeem boxes are filled with "0" so
                        // that later numeric reads of them find a value.
                        if (Discount_txt.Text == "")
                        {
                            Discount_txt.Text = "0";
                        }

                        if (FinalDis_txt.Text == "")
                        {
                            FinalDis_txt.Text = "0";
                        }

                        if (RedeemAmt_txt.Text == "")
                        {
                            RedeemAmt_txt.Text = "0";
                        }

                        // With no payment, the balance and paid boxes are set to "0". Otherwise
                        // the balance is the total minus paid: 250.00 minus 200 gives "50.00".
                        if (PaidAmount_txt.Text == "")
                        {
                            BalanceAmoount_txt.Text = "0";
                            PaidAmount_txt.Text = "0";
                        }
                        else
                        {
                            if (TotalAmount_txt.Text == "0")
                            {
                                BalanceAmoount_txt.Text = "0";
                            }
                            else
                            {
                                double amt1 = Convert.ToDouble(TotalAmount_txt.Text) - Convert.ToDouble(PaidAmount_txt.Text);
                                BalanceAmoount_txt.Text = amt1.ToString("0.00");


                                // Sums MRP times quantity over all rows, with a blank MRP read as
                                // 0, and stores in saveval how far that exceeds the billed total.
                                // Rows of 120×2 and 30×1 give 270, and against a total of 250
                                // saveval becomes "20.00".
                                double mrp1 = 0;
                                for (int ft = 0; ft < dataGridView1.Rows.Count; ++ft)
                                {
                                    string Mrp = dataGridView1.Rows[ft].Cells[3].Value.ToString();
                                    if (Mrp == "")
                                    {
                                        Mrp = "0";
                                    }
                                    double n = Convert.ToDouble(Mrp);
                                    double mrp = (n) * (Convert.ToDouble(dataGridView1.Rows[ft].Cells[4].Value));
                                    mrp1 += mrp;
                                }
                                double finadis = mrp1 - db;
                                saveval = finadis.ToString("0.00");
                            }
                        }

                        if (NoOfItems_txt.Text == "0" && TotalAmount_txt.Text == "0" && BalanceAmoount_txt.Text == "0")
                        {
                            PaidAmount_txt.Text = "0";
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the loop, such as a non-numeric cell, is shown as a message
                    // and stops processing of the remaining selected rows.
                    MessageBox.Show(ex.Message);
                }
            }
            // This runs on every path, including the empty-grid warning and after an error, so the
            // paid box is left blank after each delete.
            PaidAmount_txt.Text = "";
            dataGridView1.Focus();
        }

        private void PaidAmount_txt_TextChanged(object sender, EventArgs e)
        {
            // A blank paid box means nothing paid, so both balance displays read "0".
            if (PaidAmount_txt.Text == "")
            {
                BalanceAmoount_txt.Text = "0";
                Balance_lbl.Text = "0";
            }

            if (PaidAmount_txt.Text != "")
            {
                // Blank net and final boxes become "0", so the subtraction below has a number to
                // start from.
                if (NetAmount_txt.Text == "")
                {
                    NetAmount_txt.Text = "0";
                }

                if (FinalAmount_txt.Text == "")
                {
                    FinalAmount_txt.Text = "0";
                }

                if (PaidAmount_txt.Text == "")
                {
                    PaidAmount_txt.Text = "0";
                }
                else if (decimal.TryParse(PaidAmount_txt.Text, out decimal paid))
                {
                    // Text that is not numeric, such as a lone "." or "1.2.", leaves the balance
                    // as it was; Enter in the box then warns.
                    decimal k = Convert.ToDecimal(FinalAmount_txt.Text) - paid;
                    // The balance is FinalAmount_txt minus the parsed paid value: a final of 500
                    // and paid of 320.5 give "179.50", which is copied to both balance labels.
                    BalanceAmoount_txt.Text = k.ToString("0.00");
                    BalAmt_lbl.Text = BalanceAmoount_txt.Text;
                    Balance_lbl.Text = BalanceAmoount_txt.Text;
                }
            }
        }
    }
}
