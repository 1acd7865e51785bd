/*
 * Handles key presses and receipt printing on the credit note form. When Enter is pressed in the
 * discount box, the line's price, quantity and discount amount become a discount percentage, a net
 * amount and a CGST/SGST split, and the results are written back into the form's text boxes. The
 * gstmethod field chooses whether tax sits inside the price, is added on top, or is left out.
 * Enter in the price and meter boxes moves focus on toward quantity, and F4 in the discount box
 * runs the save handler. The print-page handler draws a receipt from the grid rows and the form's
 * total boxes. It loops while i is below the row count and sets i back to 0 at the end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Management;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using Guna.UI2.WinForms.Suite;
using System.Data.SqlClient;
using FluentFTP;
using RFusionBackRes;

namespace SalesShop.Sales
{
    public partial class CreditNote : Form
    {

        /// <summary>
        /// Enter applies the typed discount amount to the current line, and F4, checked separately,
        /// saves. Any exception, such as non-numeric price or quantity text, is shown in a message
        /// box. Fields already written before the throw keep their new values.
        /// </summary>
        private void DisAmt_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                        // Entries longer than five characters, counting any decimal point, are
                        // refused and nothing is recalculated: "12.50" passes, but "100000" or
                        // "12.345" does not.
                        if (DisAmt_txt.Text.Length > 5)
                        {
                            MessageBox.Show("Kindly Follow Proper Method", "Warning..!!",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            // An empty VAT box becomes 0 so the tax steps below can parse it; with
                            // 0 every tax part comes out as 0.00.
                            if (Vat_txt.Text == "")
                            {
                                Vat_txt.Text = "0";
                            }

                            Decimal discostinperc;
                            // An empty discount is written back as 0, so the line is priced at
                            // full price times quantity.
                            if (DisAmt_txt.Text == "")
                            {
                                DisAmt_txt.Text = "0";
                                discostinperc = 0;
                            }
                            else
                            {
                                discostinperc = Convert.ToDecimal(DisAmt_txt.Text);
                            }

                        // First pass at the net amount from the typed discount; each GST branch
                        // below overwrites Amount_txt. Math.Round on a decimal rounds halves to
                        // even, so 248.5 shows 248 and 249.5 shows 250.
                        Decimal discostamt = ((Convert.ToDecimal(Price_txt.Text)) * (Convert.ToDecimal(Quantity_txt.Text))) - discostinperc;
                            Amount_txt.Text = Math.Round(discostamt).ToString();

                        // Discount amount as a percentage of price times quantity. Example: price
                        // 250, quantity 2, discount 50 gives 50*100/500 = 10. Price or quantity of
                        // zero throws here, and the catch below shows the error with later fields
                        // left unchanged.
                        Decimal percamount = (Convert.ToDecimal(discostinperc) * 100) / ((Convert.ToDecimal(Price_txt.Text)) * (Convert.ToDecimal(Quantity_txt.Text)));
                            // The percentage is stored rounded to a whole number. Every branch
                            // below rebuilds the discount amount from this rounded text, so the
                            // final discount can differ from what was typed.
                            DisPerc_txt.Text = percamount.ToString("0");

                            // Including means price times quantity already contains GST. The
                            // discount is redone as floor(gross*percent/100), and tax is taken out
                            // of the net as net*vat/(100+vat). Example: price 300, quantity 1 and
                            // discount 50 give 16.67% shown as 17, so the discount is 51 and the
                            // net 249. With VAT 12, tax is 249*12/112 = 26.68, taxable is 222.32,
                            // and CGST and SGST are 13.34 each.
                            if (gstmethod == "Including")
                            {
                                Decimal discampot = ((Convert.ToDecimal(Price_txt.Text)) * (Convert.ToDecimal(Quantity_txt.Text))) * (Convert.ToDecimal(DisPerc_txt.Text));
                                Decimal discampot2 = discampot / 100;
                                Decimal discampot3 = Math.Floor(discampot2);
                                Decimal discostamt1 = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) - discampot3;
                                DisAmt_txt.Text = discampot3.ToString("0");
                                Amount_txt.Text = Math.Round(discostamt1).ToString();
                                // Amount and final amount are both the rounded net, since the tax
                                // is already inside it.
                                Finalamt_txt.Text = Math.Round(discostamt1).ToString();
                                Decimal totaltaxvalue = Convert.ToDecimal(discostamt1) * Convert.ToDecimal(Vat_txt.Text);
                                Decimal totaltaxvalue2 = totaltaxvalue / (100 + (Convert.ToDecimal(Vat_txt.Text)));
                                Decimal taxvalueamt = discostamt1 - totaltaxvalue2;
                                // The tax is split evenly into CGST and SGST halves, each
                                // formatted to two decimals on its own.
                                Decimal taxvalue = Convert.ToDecimal(totaltaxvalue2) / 2;
                                Decimal rusr131 = Convert.ToDecimal(totaltaxvalue2) / 2;
                                Cgstamt_txt.Text = taxvalue.ToString("0.00");
                                Sgstamt_txt.Text = rusr131.ToString("0.00");
                                Taxable_txt.Text = taxvalueamt.ToString("0.00");
                            }
                            else if (gstmethod == "Excluding")
                            {
                                Decimal amt = ((Convert.ToDecimal(Price_txt.Text)) * (Convert.ToDecimal(Quantity_txt.Text))) * (Convert.ToDecimal(DisPerc_txt.Text));
                                Decimal amt2 = amt / 100;
                                Decimal amt3 = Math.Floor(amt2);
                                Decimal discostamt2 = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) - amt3;
                                DisAmt_txt.Text = amt3.ToString("0");

                                Decimal ror = Convert.ToDecimal(discostamt2) * Convert.ToDecimal(Vat_txt.Text);
                                Decimal ror2 = ror / 100;
                                Decimal txtvalue = discostamt2 + ror2;
                                Decimal cgstt = Convert.ToDecimal(ror2) / 2;
                                Decimal sgst = Convert.ToDecimal(ror2) / 2;
                                Cgstamt_txt.Text = cgstt.ToString("0.00");
                                Sgstamt_txt.Text = sgst.ToString("0.00");
                                Finalamt_txt.Text = txtvalue.ToString("0.00");
                                Taxable_txt.Text = discostamt2.ToString("0.00");
                                Amount_txt.Text = txtvalue.ToString("0.00");
                            }
                            else
                            {

                                Decimal rusr1311 = ((Convert.ToDecimal(Price_txt.Text)) * (Convert.ToDecimal(Quantity_txt.Text))) * (Convert.ToDecimal(DisPerc_txt.Text));
                                Decimal rusr1312 = rusr1311 / 100;
                                Decimal rusr1313 = rusr1312;
                                Decimal balalanceamount = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) - (rusr1313);
                                DisAmt_txt.Text = (rusr1313).ToString("0.00");
                                Amount_txt.Text = balalanceamount.ToString();
                                Finalamt_txt.Text = balalanceamount.ToString();
                                Cgstamt_txt.Text = "0.00";
                                Sgstamt_txt.Text = "0.00";
                                Decimal totalamount = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text);
                                Taxable_txt.Text = totalamount.ToString("0.00");

                            }
                            // After a calculation, focus moves to Add1_btn; after the length
                            // warning, focus stays in the discount box.
                            Add1_btn.Focus();
                        }
                }
                // Checked apart from Enter, so F4 saves whatever values the fields hold without
                // recalculating them.
                if (e.KeyCode == Keys.F4)
                {
                    Save_btn_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter moves data entry from price to meter, and Meter_txt_KeyDown then moves it on to
        /// quantity.
        /// </summary>
        private void Price_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Meter_txt.Focus();
            }
        }

        private void Meter_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Quantity_txt.Focus();   
            }
        }

        private void Amount_txt_TextChanged(object sender, EventArgs e)
        {

        }
        private void printPreviewDialog1_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Draws the whole receipt at fixed positions: shop header, bill number, time and date, one
        /// block per grid row, then totals. y is the vertical cursor, starting at 205 below the
        /// column headings. Later calls write y = y + n inside the argument, so one line both moves
        /// the cursor and draws at the new position.
        /// </summary>
        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            int p = 1;
            int y = 205;

            e.Graphics.DrawString(shopname, new Font("Cambria", 18, FontStyle.Bold), Brushes.Black, new Point(25, 20));

            e.Graphics.DrawString(address, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(40, 50));

            e.Graphics.DrawString(shopcontact, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(25, 70));

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 90));

            e.Graphics.DrawString("BillNo :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, 100));

            e.Graphics.DrawString(serialno, new Font("Calibri", 14, FontStyle.Bold), Brushes.Black, new Point(50, 97));

            e.Graphics.DrawString("Time :", new Font("Calibri",10, FontStyle.Bold), Brushes.Black, new Point(165, 100));


            // The time is the clock time at printing, while the date below comes from
            // dateTimePicker1, so the two can describe different days.
            DateTime xdps = DateTime.Now;
            string dateString12 = xdps.ToLongTimeString();
            e.Graphics.DrawString(dateString12, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(205, 100));

            e.Graphics.DrawString("Date   :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, 125));

            // Convert.ToDateTime parses the picker text with the current culture. Text it can't
            // read throws, and this handler has no catch.
            DateTime date1 = Convert.ToDateTime(dateTimePicker1.Text);
            e.Graphics.DrawString(date1.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(50, 125));

            e.Graphics.DrawString("Sales Man: " + login, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(12, 150));

           
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 160));

            e.Graphics.DrawString("SNo", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, 175));

            e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(45, 175));

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 190));

            e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(130, 175));

            e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(190, 175));

            e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(225, 175));


            // Starts from i's current value and runs to the last grid row, drawing every row on
            // this page. Cell 3 goes under the Price heading, cell 4 under Qty and cell 8 under
            // Amount. Cell 2 is the item text, and cells 7 and 6 fill the discount sub-line.
            while (i < dataGridView1.Rows.Count)
            {
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 160, y, format);
                string AmtVal = dataGridView1[4, i].Value.ToString();
                decimal cmrp = Convert.ToDecimal(AmtVal);
                // Values of zero or below are drawn with their first character removed and a
                // trailing minus, so -2 prints as 2- and a zero prints as just -.
                if (cmrp > 0)
                {
                   
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, y, format);
                }
                else
                {
                    string Splitval4 = AmtVal.Remove(0, 1);
                    e.Graphics.DrawString(Splitval4.ToString() + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, y, format);
                }

                string tvvv = dataGridView1.Rows[i].Cells[8].FormattedValue.ToString();
                Double tvvv1 = Convert.ToDouble(tvvv);
                string tvvv2 = tvvv1.ToString("0.00");
                string AmtVal1 = dataGridView1[8, i].Value.ToString();
                decimal cmrp1 = Convert.ToDecimal(AmtVal1);
                // Positive amounts are redrawn with two decimals. Others use the raw cell text
                // with its first character dropped and a trailing minus, so -150.5 prints as
                // 150.5- without padding to two decimals.
                if (cmrp1 > 0)
                {

                    e.Graphics.DrawString(tvvv2, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, y, format);
                }
                else
                {
                    string Splitval5 = AmtVal1.Remove(0, 1);
                    e.Graphics.DrawString(Splitval5 + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, y, format);
                }

                string Splitval2 = dataGridView1.Rows[i].Cells[2].FormattedValue.ToString();
                
                // The item text is cut to at most 14 characters; Math.Min keeps shorter names from
                // throwing in Substring.
                e.Graphics.DrawString(Splitval2.Substring(0, Math.Min(14, Splitval2.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(35, y));

                e.Graphics.DrawString(o.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 25, y, format);

                string Splitval12 = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                decimal Splitval13 = Convert.ToDecimal(Splitval12);
                if (Splitval13 != 0)
                {
                    e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[7].FormattedValue.ToString() + "%", new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(5, y + 15));

                    string Splitval17 = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                    Double Splitval18 = Convert.ToDouble(Splitval17);
                    string Splitval19 = Splitval18.ToString("0.00");

                    e.Graphics.DrawString(Splitval19 + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, y + 15, format);
                }


                i++;
                p++;
                o++;
                // Rows with the discount sub-line take 30 points of height and others take 25, so
                // the totals start just below the last row.
                if (Splitval13 != 0)
                {
                    y = y + 30;
                }
                else
                {
                    y = y + 25;
                }

            }
            // Totals are summed over every grid row from 0, whatever row the drawing loop began
            // at: cell 8 gives the amount total and cell 6 the discount total. A null cell counts
            // as 0 in Convert.ToDecimal.
            decimal resuulttt12 = 0;
            for (int z = 0; z < dataGridView1.Rows.Count; ++z)
            {
                resuulttt12 += Convert.ToDecimal(dataGridView1.Rows[z].Cells[8].Value);
            }

            string resultult13 = resuulttt12.ToString();

            decimal rusr13 = Convert.ToDecimal(resultult13);

            decimal resituu14 = 0;
            for (int z = 0; z < dataGridView1.Rows.Count; ++z)
            {
                resituu14 += Convert.ToDecimal(dataGridView1.Rows[z].Cells[6].Value);
            }

            string rti = resituu14.ToString();

            decimal grr = Convert.ToDecimal(rti);

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y));
            // The assignment inside the call moves the cursor down 15, so the Total Items text
            // below shares this line with the amount total.
            e.Graphics.DrawString(rusr13.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, y = y + 15, format);

            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, y + 15));

            e.Graphics.DrawString("Total Items : " + NoOfItems_txt.Text, new Font("Calibri", 13, FontStyle.Bold), Brushes.Black, new Point(3, y));

            // The item discount line appears only when the discounts add up to a nonzero value.
            // Total Qty is still placed 40 lower, so that space stays reserved either way.
            if (grr != 0)
            {
                e.Graphics.DrawString("Item Discount : -" + grr.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(3, y + 20));
            }

            e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new Font("Calibri", 13, FontStyle.Bold), Brushes.Black, new Point(3, y = y + 40));

            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, y + 20));

            e.Graphics.DrawString(TotalAmount_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, y = y + 10, format);

            if (Discount_txt.Text != "" && Discount_txt.Text != "0")
            {
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0.00";
                }
                Double discamt = Convert.ToDouble(Discount_txt.Text);

                e.Graphics.DrawString("Discount Amount -: " + discamt.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(3, y = y + 25));
            }



            e.Graphics.DrawString("Total :" + NetAmount_txt.Text, new Font("Cambria", 20, FontStyle.Bold), Brushes.Black, new Point(70, y = y + 25));
            // An empty paid box is written back as 0.00 on the form itself, not just on the
            // receipt.
            if (PaidAmount_txt.Text == "")
            {
                PaidAmount_txt.Text = "0.00";
            }
            Double paidamt = Convert.ToDouble(PaidAmount_txt.Text);
            e.Graphics.DrawString("Paid Amount : " + paidamt.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(8, y = y + 30));

            if (BalanceAmoount_txt.Text == "")
            {
                BalanceAmoount_txt.Text = "0.00";
            }
            Double balamt = Convert.ToDouble(BalanceAmoount_txt.Text);

            // When checkBox2 is ticked, the redeem line prints RedeemDis_txt as typed, without
            // number formatting.
            if (checkBox2.Checked == true)
            { 
                e.Graphics.DrawString("Redeem Amount-:" + RedeemDis_txt.Text, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(8, y = y + 25));
            }
            
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 25));
            e.Graphics.DrawString("***THANK YOU - COME AGAIN ****", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(40, y = y + 10));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 10));
            // i goes back to 0, so a later print walks the grid from its first row again; o is not
            // reset here.
            i = 0;
            p = 1;

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
