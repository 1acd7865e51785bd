/*
 * Removes bill lines on the sales-delete form and recomputes the bill's discount, tax and balance.
 * Delete_btn_Click asks for confirmation and then makes two passes over the selected grid rows.
 * The first pass returns each row's stored quantity to stock and copies the row into
 * Salesdelete_tbl. The second pass deletes each row from SalesDetails_tbl and the grid, logs it,
 * and rebuilds the totals with discounts reset. DiscountAmt runs when Return is pressed in
 * Discount_txt; it groups row amounts by tax slab, applies the discount, and writes the tax and
 * net boxes, branching on the gstmethod field.
 */
using FontAwesome.Sharp;
using System;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;
using System.Data.SqlClient;
using System.Drawing.Printing;

namespace SalesShop.Sales
{
    public partial class SalesDelete : Form
    {
        /// <summary>
        /// Clicking a cell does nothing here; deletion works only on dataGridView1.SelectedRows.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void Delete_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // With no whole row selected, only a warning is shown and nothing is changed.
                if (dataGridView1.SelectedRows.Count == 0)
                {
                    DialogResult uu = MessageBox.Show("Kindly select gridcells to delete..", "Warning..!!", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                }
                else
                {

                    // Button2 is the default, so pressing Enter on this dialog answers No and
                    // nothing is deleted.
                    DialogResult result1 = MessageBox.Show("Are you sure want to Delete the selected Document? ", "Warning..!!", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (result1 == DialogResult.Yes)
                    {

                        // Stock is restored and every selected row is archived first; no row is
                        // removed until the second loop below.
                        foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                        {
                            // Each cell value is read with ToString, so an empty cell throws; the
                            // catch at the end shows the message, and writes already made for
                            // earlier rows stay in the database.
                            string itemname = row.Cells["Prodname"].Value.ToString();
                            string qty = row.Cells["Qty"].Value.ToString();
                            // The "prodno" cell holds the product id that is used as prodid in
                            // every query below.
                            string amount = row.Cells["prodno"].Value.ToString();
                            string am = row.Cells["amount"].Value.ToString();
                            string id = row.Cells["id"].Value.ToString();


                            string price = row.Cells["price"].Value.ToString();
                            string prevamount = row.Cells["prevamount"].Value.ToString();

                            String prodname = "";
                            // Keeps the text two characters after the last '-', so "Soap - Blue"
                            // gives "Blue". With no '-' the first character is simply dropped, and
                            // a trailing '-' makes Substring throw.
                            string prodnam = itemname.Substring(itemname.LastIndexOf('-') + 2);
                            string prodigg = amount;
                            string discount = row.Cells["dis"].Value.ToString();
                            string discperc = row.Cells["disperc"].Value.ToString();
                           
                           
                            string qu = "select * from SalesDetails_tbl where id=@id";
                            SqlCommand cmds = new SqlCommand(qu, DataBase.con);
                            cmds.Parameters.AddWithValue("@id", id);
                            SqlDataReader sr = cmds.ExecuteReader();
                            if (sr.Read())
                            {
                                // The quantity returned to stock is the one stored in
                                // SalesDetails_tbl for this id, not the grid's Qty cell; it is
                                // held in prodname.
                                prodname = sr["qty"].ToString();
                                // Only a stock row not marked Deleted is read. If there is none,
                                // stock is left unchanged but the line is still archived below.
                                string qu4 = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted'";
                                SqlCommand cm4 = new SqlCommand(qu4, DataBase.con);
                                cm4.Parameters.AddWithValue("@prodid", prodigg);
                                SqlDataReader lt = cm4.ExecuteReader();
                                if (lt.Read())
                                {
                                    string curstock = lt["curstock"].ToString();
                                    // The stored sale quantity is added back, e.g. curstock 40 and
                                    // a stored qty of 3 give 43.
                                    decimal subtract = Convert.ToDecimal(curstock) + Convert.ToDecimal(prodname);
                                    // The update must match both the full grid item name and the
                                    // product id, so a stock row whose prodname differs from the
                                    // grid text is not changed.
                                    string stock = "update StockMng_tbl set curstock=@curstock where prodname=@prodname and prodid=@prodid";
                                    SqlCommand addstk = new SqlCommand(stock, DataBase.con);
                                    addstk.Parameters.AddWithValue("@curstock", subtract);
                                    addstk.Parameters.AddWithValue("@prodname", itemname);
                                    addstk.Parameters.AddWithValue("@prodid", prodigg);
                                    addstk.ExecuteNonQuery();
                                }
                            }
                            // The insert names no columns, so the parameter order must follow
                            // Salesdelete_tbl's column order.
                            string selq = "insert into Salesdelete_tbl values(@billno,@billdate,@prodid,@prodname,@price,@qty,@amount,@deldate,@dis,@disperc,@prevamount)";
                            SqlCommand cmd4 = new SqlCommand(selq, DataBase.con);
                            cmd4.Parameters.AddWithValue("@billno", BillNo_txt.Text);
                            // The bill date is parsed from the picker's text and stored as
                            // yyyy-MM-dd text, as is the deletion date.
                            cmd4.Parameters.AddWithValue("@billdate", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                            cmd4.Parameters.AddWithValue("@prodid", prodigg);
                            cmd4.Parameters.AddWithValue("@prodname", itemname);
                            cmd4.Parameters.AddWithValue("@price", price);
                            cmd4.Parameters.AddWithValue("@qty", qty);
                            cmd4.Parameters.AddWithValue("@amount", am);
                            cmd4.Parameters.AddWithValue("@deldate", System.DateTime.Now.ToString("yyyy-MM-dd"));
                            cmd4.Parameters.AddWithValue("@dis", discount);
                            cmd4.Parameters.AddWithValue("@disperc", discperc);
                            cmd4.Parameters.AddWithValue("@prevamount", prevamount);

                            cmd4.ExecuteNonQuery();

                        }


                        // Second pass: each selected row is deleted from the database, removed
                        // from the grid and logged, and the totals are rebuilt after each removal.
                        foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                        {
                            int rowId = row.Index;
                            // Takes column 4 of the row off the running total. Later in the same
                            // iteration, TotalAmount_txt is overwritten by the recomputed sum of
                            // the amount column.
                            TotalAmount_txt.Text = (double.Parse(TotalAmount_txt.Text.ToString()) - double.Parse(dataGridView1.Rows[rowId].Cells[4].Value.ToString())).ToString();
                            string s = dataGridView1.Rows[rowId].Cells["id"].Value.ToString();

                            string selq = "delete from SalesDetails_tbl where id=@id";
                            SqlCommand cmd = new SqlCommand(selq, DataBase.con);
                            cmd.Parameters.AddWithValue("@id", s);
                            cmd.ExecuteNonQuery();

                            // Once the row is removed, the row count gives the remaining number of
                            // items.
                            dataGridView1.Rows.RemoveAt(row.Index);
                            int total = dataGridView1.Rows.Count;
                            NoOfItems_txt.Text = total.ToString();

                            // One log row is written per deleted line, with the user taken from
                            // label13 and the current date and time as text.
                            String add = "insert into LogReport_tbl values(@user,@date,@action)";
                            SqlCommand cmdd = new SqlCommand(add, DataBase.con);
                            cmdd.Parameters.AddWithValue("@user", label13.Text);
                            cmdd.Parameters.AddWithValue("@date", System.DateTime.Now.ToString());
                            cmdd.Parameters.AddWithValue("@action", "SalesBill:" + BillNo_txt.Text + "-" + prodno + "_Delete");
                            cmdd.ExecuteNonQuery();



                            decimal s11, su1 = 0;

                            // Column 4 is summed over the rows that remain, counting only
                            // non-negative values; e.g. 2, 3 and -1 give a total quantity of 5.
                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                string stin = dataGridView1[4, i].Value.ToString();
                                decimal idds = Convert.ToDecimal(stin);
                                if (idds >= 0)
                                {
                                    su1 = su1 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                                }
                            }
                            string sum1 = su1.ToString();
                            s11 = Convert.ToDecimal(sum1);

                            TotQty_txt.Text = s11.ToString("0");



                            decimal s1, su = 0;

                            // The amount column of the remaining rows is summed, and that one
                            // figure fills the total, subtotal, final, net and taxable boxes.
                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                su = su + Convert.ToDecimal(dataGridView1.Rows[i].Cells["amount"].Value);

                            }
                            string sum = su.ToString();
                            s1 = Convert.ToDecimal(sum);

                            TotalAmount_txt.Text = s1.ToString("0.00");

                            Subatotal_txt.Text = s1.ToString("0.00");

                            TotFinal_txt.Text = s1.ToString("0.00");

                            NetAmount_txt.Text = s1.ToString("0.00");

                            FinalTaxableAmt_txt.Text = s1.ToString("0.00");

                            // Discounts are reset, so these totals stand without discount until a
                            // discount is entered again in Discount_txt, whose Return key runs
                            // DiscountAmt.
                            Discount_txt.Text = "0";
                            RedeemDis_txt.Text = "0";
                            FinalDis_txt.Text = "0";

                           

                            Discount_txt.Focus();
                         
                            // This message sits inside the loop, so it appears once for each
                            // deleted row.
                            MessageBox.Show("Successfully deleted your sales details..", "Information..!!", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure only shows its message; database writes already made for earlier
                // rows are not undone.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Recomputes the discount percentage, slab totals, tax and net amounts from the grid and
        /// the discount boxes. Empty discount boxes are first set to "0" so the conversions below
        /// succeed.
        /// </summary>
        private void DiscountAmt()
        {
            if (Discount_txt.Text == "")
            {
                Discount_txt.Text = "0";
            }
            if (RedeemDis_txt.Text == "")
            {
                RedeemDis_txt.Text = "0";
            }

            // In Including mode the percentage is taken against the sum of the amount column;
            // otherwise it is taken against Tottaxable_txt.
            if (gstmethod == "Including")
            {
                decimal se, su = 0;

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    su = su + Convert.ToDecimal(dataGridView1.Rows[i].Cells["amount"].Value);
                }
                string sum = su.ToString();
                se = Convert.ToDecimal(sum);


                decimal a5 = Convert.ToDecimal(Discount_txt.Text) * 100;
                // For example, a discount of 50 on amounts totalling 1000 gives 5.00 percent. An
                // empty grid makes se zero, and the percentage is then 0.
                decimal a4 = se == 0 ? 0 : a5 / Convert.ToDecimal(se);

                FinalDis_txt.Text = a4.ToString("0.00");
            }

            else
            {

                decimal e5 = Convert.ToDecimal(Discount_txt.Text) * 100;
                // For example, a discount of 50 on a taxable total of 2000 gives 2.50. A zero in
                // Tottaxable_txt makes this division throw, and that exception is not caught in
                // this method.
                decimal e4 = e5 / Convert.ToDecimal(Tottaxable_txt.Text);

                FinalDis_txt.Text = e4.ToString("0.00");
            }

            if (FinalDis_txt.Text == "")
            {
                FinalDis_txt.Text = "0";
            }
            // d is the discount percentage applied to every tax slab below.
            decimal d = Convert.ToDecimal(FinalDis_txt.Text);

            decimal cc = 0 , bb = 0, aa = 0, totperc = 0;
            decimal twopoint = 0;
            decimal s = 0;
            decimal six = 0;

            decimal eighteen = 0;

            decimal five = 0;
            if (gstmethod == "Including")
            {
                // Column 9 is halved, and the text of that half-rate picks the slab: 0, 2.5, 6, 9
                // or 14. The row's column 5 amount is added to that slab. Any other rate shows a
                // message for that row and its amount joins no slab.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    String stin = dataGridView1.Rows[i].Cells[9].Value.ToString();
                    decimal idds = Convert.ToDecimal(stin) / 2;
                    string valuess = idds.ToString();
                    if (valuess == "0")
                    {
                        totperc = totperc + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    else if (valuess == "2.5")
                    {
                        twopoint = twopoint + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    else if (valuess == "6")
                    {
                        aa = aa + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    else if (valuess == "9")
                    {
                        bb = bb + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    else if (valuess == "14")
                    {
                        cc = cc + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }


                decimal a, su = 0;

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    su = su + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                }
                string sum = su.ToString();
                a = Convert.ToDecimal(sum);
                decimal tq = Convert.ToDecimal(a) * Convert.ToDecimal(FinalDis_txt.Text);
                decimal rr = tq / 100;

                // Net in Including mode is the column 5 total minus the discount and redeem
                // amounts, e.g. 1000 - 50 - 20 = 930.00.
                decimal tta = a - Convert.ToDecimal(Discount_txt.Text) - Convert.ToDecimal(RedeemDis_txt.Text) ;

                NetAmount_txt.Text = tta.ToString("0.00");

                TotFinal_txt.Text = tta.ToString("0.00");

                Subatotal_txt.Text = a.ToString("0.00");

            }
            else
            {
                // In Excluding mode the same slab grouping uses the column 12 amounts.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    String stin = dataGridView1.Rows[i].Cells[9].Value.ToString();
                    decimal idds = Convert.ToDecimal(stin) / 2;
                    string valuess = idds.ToString();
                    if (valuess == "0")
                    {
                        totperc = totperc + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                    }
                    else if (valuess == "2.5")
                    {
                        twopoint = twopoint + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                    }
                    else if (valuess == "6")
                    {
                        aa = aa + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                    }
                    else if (valuess == "9")
                    {
                        bb = bb + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                    }
                    else if (valuess == "14")
                    {
                        cc = cc + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }

                // In Excluding mode the subtotal is taken from Tottaxable_txt, and the discounted
                // result goes to the taxable and final boxes.
                decimal a = Convert.ToDecimal(Tottaxable_txt.Text);
                decimal tq = Convert.ToDecimal(a) * Convert.ToDecimal(FinalDis_txt.Text);
                decimal rr = tq / 100;

                decimal tta = a - Convert.ToDecimal(Discount_txt.Text) - Convert.ToDecimal(RedeemDis_txt.Text);
                FinalTaxableAmt_txt.Text = tta.ToString("0.00");

                TotFinal_txt.Text = tta.ToString("0.00");
                Subatotal_txt.Text = a.ToString("0.00");

            }

            // Each slab is reduced by d percent; e.g. 400 in the 2.5 slab with d = 5 loses 20 and
            // leaves 380.
            decimal op = Convert.ToDecimal(RedeemDis_txt.Text);
            decimal bbb = Convert.ToDecimal(twopoint);
            decimal cccc = bbb * d / 100;
            decimal ddd = bbb - cccc;

            decimal aaa = Convert.ToDecimal(aa);
            decimal aaaa = aaa * d / 100;
            decimal bbbb = aaa - aaaa;

            decimal eee = Convert.ToDecimal(bb);
            decimal eeee = eee * d / 100;
            decimal ffff = eee - eeee;

            decimal ggg = Convert.ToDecimal(cc);
            decimal gggg = ggg * d / 100;
            decimal hhhh = ggg - gggg;
            // The sum of all discounted slabs, the zero-rate slab included, is the base on which
            // the redeem amount is shared out.
            decimal bandTotal = totperc - totperc * d / 100 + ddd + bbbb + ffff + hhhh;

            string sept = "2.5";
            string sx = "6";
            string eigh = "9";
            string twel = "14";
            if (gstmethod == "Including")
            {
                if (ddd > 0)
                {
                    // Each taxed slab with a positive amount has its share of the redeem
                    // discount taken off, in proportion to its discounted total.
                    decimal sg = Convert.ToDecimal(ddd) - CreditNote.RedeemShare(op, ddd, bandTotal);
                    // In Including mode the half-tax is extracted from a tax-inclusive amount;
                    // e.g. 380 × 2.5 / 105 ≈ 9.05.
                    decimal sgst = sg * Convert.ToDecimal(sept);
                    s = sgst / 105;

                }
            }

            else if (gstmethod == "Excluding")
            {
                if (ddd > 0)
                {
                    decimal sg = Convert.ToDecimal(ddd) - CreditNote.RedeemShare(op, ddd, bandTotal);
                    decimal sgst = sg * Convert.ToDecimal(sept);
                    // In Excluding mode the half-tax is added on top of the amount; e.g. 380 × 2.5
                    // / 100 = 9.50.
                    s = sgst / 100;

                }
            }
            if (gstmethod == "Including")
            {

                if (bbbb > 0)
                {
                    decimal sg = Convert.ToDecimal(bbbb) - CreditNote.RedeemShare(op, bbbb, bandTotal);
                    decimal sgst = sg * Convert.ToDecimal(sx);
                    // The half-rate of 6 uses 112 as the inclusive divisor, matching a combined 12
                    // percent.
                    six = sgst / 112;
                }

            }
            else if (gstmethod == "Excluding")
            {
                if (bbbb > 0)
                {
                    decimal sg = Convert.ToDecimal(bbbb) - CreditNote.RedeemShare(op, bbbb, bandTotal);
                    decimal sgst = sg * Convert.ToDecimal(sx);
                    six = sgst / 100;
                }

            }

            if (gstmethod == "Including")
            {

                if (ffff > 0)
                {
                    decimal sg = Convert.ToDecimal(ffff) - CreditNote.RedeemShare(op, ffff, bandTotal);
                    decimal sgst = sg * Convert.ToDecimal(eigh);
                    // The half-rate of 9 uses 118 as the inclusive divisor, matching a combined 18
                    // percent.
                    eighteen = sgst / 118;
                }

            }
            else if (gstmethod == "Excluding")
            {
                if (ffff > 0)
                {
                    decimal sg = Convert.ToDecimal(ffff) - CreditNote.RedeemShare(op, ffff, bandTotal);
                    decimal sgst = sg * Convert.ToDecimal(eigh);
                    eighteen = sgst / 100;
                }

            }
            if (gstmethod == "Including")
            {

                if (hhhh > 0)
                {
                    decimal sg = Convert.ToDecimal(hhhh) - CreditNote.RedeemShare(op, hhhh, bandTotal);
                    decimal sgst = sg * Convert.ToDecimal(twel);
                    // The half-rate of 14 is stored in five and uses 128 as the inclusive divisor.
                    five = sgst / 128;

                }
            }
            else if (gstmethod == "Excluding")
            {
                if (hhhh > 0)
                {
                    decimal sg = Convert.ToDecimal(hhhh) - CreditNote.RedeemShare(op, hhhh, bandTotal);
                    decimal sgst = sg * Convert.ToDecimal(twel);
                    five = sgst / 100;

                }
            }


            // The sum of the slab half-taxes goes into both tax boxes, so each box shows half of
            // the full tax.
            decimal t = s + six + eighteen + five;
           
                Totsgst_txt.Text = t.ToString("0.00");
                Totcgst_txt.Text = t.ToString("0.00");
            
            if (gstmethod == "Including")
            {
                // In Including mode the taxable amount is the net minus both tax boxes, and
                // Tottaxable_txt then has the discount taken off once more.
                decimal ss = (Convert.ToDecimal(NetAmount_txt.Text)) - (Convert.ToDecimal(Totsgst_txt.Text) + Convert.ToDecimal(Totcgst_txt.Text));
                FinalTaxableAmt_txt.Text = ss.ToString("0.00");

                decimal at = Convert.ToDecimal(FinalTaxableAmt_txt.Text) - Convert.ToDecimal(Discount_txt.Text);
                Tottaxable_txt.Text = at.ToString("0.00");
            }
            else
            {
                // In Excluding mode the net and final amounts are the taxable amount plus both tax
                // boxes.
                decimal ssa = (Convert.ToDecimal(FinalTaxableAmt_txt.Text)) + Convert.ToDecimal(Totsgst_txt.Text) + Convert.ToDecimal(Totcgst_txt.Text);
                NetAmount_txt.Text = ssa.ToString("0.00");
                TotFinal_txt.Text = ssa.ToString("0.00");

            }
            RountOf_txt.Focus();
        }

        private void Discount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so Shift+Enter or Ctrl+Enter does not run the
            // recalculation.
            if (e.KeyData == Keys.Return)
            {
                DiscountAmt();

            }
        }

        private void PaidAmount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An empty paid box is set to "0", and on that key press no balance is computed.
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

                        // The balance uses TotFinal_txt, though only NetAmount_txt is checked for
                        // empty text; e.g. 930 - 1000 gives -70.00.
                        double gg = Convert.ToDouble(TotFinal_txt.Text) - Convert.ToDouble(PaidAmount_txt.Text);
                        BalanceAmoount_txt.Text = gg.ToString("0.00");
                    }
                }

                PayType_combo.Focus();
            }
        }
    }
}
