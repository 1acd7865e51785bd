/*
 * Prints a quotation receipt and, on keyboard entry, recalculates one line's discount and GST
 * split on the quotation form. The print handler reads shop fields, header text boxes and the rows
 * of dataGridView1 from the shared index field i onward. It draws each item 25 units below the
 * last by advancing a running y-coordinate, then resets i when done. The two discount handlers run
 * on Enter: one takes a percentage and derives the amount; the other takes an amount, derives a
 * whole-number percentage and recomputes the amount from it. Both then fill the amount, taxable,
 * CGST and SGST boxes according to gstmethod. F4 in either discount box calls Save_btn_Click.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Timers;
using System.Windows.Forms;
using Microsoft.SqlServer.Server;

namespace SalesShop.Sales
{
    public partial class Quotationentry : Form
    {
        /// <summary>
        /// Draws the whole receipt on one page, because the method never sets HasMorePages and so
        /// rows past the bottom edge are not carried to another page. Every position is a fixed
        /// coordinate, with text kept within roughly 300 units of width.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
           // c is the running y-coordinate. Rows start at 205, just below the column headings at
           // 175 and the rule at 190.
           int k = 1, c = 205; 
        e.Graphics.DrawString("" + shopname + "", new Font("Cambria", 18, FontStyle.Regular), Brushes.Black, new Point(25, 20));
        
            e.Graphics.DrawString("" + address + "", new Font("Calibri", 12, FontStyle.Regular), Brushes.Black, new Point(20, 50));
            e.Graphics.DrawString("" + shopcontact + "", new Font("Calibri", 12, FontStyle.Regular), Brushes.Black, new Point(30, 70));

             e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(0, 90));
           
            e.Graphics.DrawString("BillNo :", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(5, 100));
            e.Graphics.DrawString("" + SerialNo_txt.Text + "", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(50, 100));
            e.Graphics.DrawString("Time :", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(165, 100));
            // The time comes from the clock when the page is printed, while the date below comes
            // from dateTimePicker1. A back-dated quotation therefore prints today's time beside
            // the picked date.
            var date =DateTime.Now;
            var time = date.ToLongTimeString();
            e.Graphics.DrawString("" + time + "", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(205, 100));
            e.Graphics.DrawString("Date   :", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(5, 115));
            // The picker text is parsed back with the current culture and reprinted in
            // day/month/year order, whatever format the picker displays.
            var date1 = Convert.ToDateTime(dateTimePicker1.Text);
            string dt = date1.ToString("dd/MM/yyyy");
            e.Graphics.DrawString("" + dt + "", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(50, 115));
            e.Graphics.DrawString("T.Pt  : " + final + "", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(165, 115));
            e.Graphics.DrawString("C.Pt  : " + count + "", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(165, 130));
            string str = "Name   :" + CustomerName_txt.Text + "";
            Graphics graphics = e.Graphics;
          // Measuring with a 260-unit maximum width gives a box whose height grows with the number
          // of wrapped lines. A long customer name therefore wraps inside the rectangle at (3,130)
          // instead of running off the right edge.
          SizeF layoutSize = graphics.MeasureString(str, new Font(new FontFamily("Calibri"), 9, FontStyle.Regular), 260);
            graphics.DrawString(" Name  : "+CustomerName_txt.Text+"", new Font(new FontFamily("Calibri"), 9, GraphicsUnit.Point), Brushes.Black, new RectangleF(new PointF(3f, 130f), layoutSize), StringFormat.GenericTypographic);

            e.Graphics.DrawString("Sales Man: " + login + "", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(12, 150));

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(0, 160));
            e.Graphics.DrawString("Emp", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(3, 175));
            e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(45, 175));

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(0, 190));
            e.Graphics.DrawString("Dis", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(170, 175));
            e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(130, 175));
            e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(197, 175));
            e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(225, 175));

            // The loop index is the shared field i, not a local counter.
            while (i < dataGridView1.Rows.Count)
            {

                // Each cell is drawn at its own x with format, placed near the headings drawn
                // above, so moving a heading means moving the matching cell as well.
                e.Graphics.DrawString("" + dataGridView1.Rows[i].Cells[3].FormattedValue.ToString() + "", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 160, c, format);
                e.Graphics.DrawString("" + dataGridView1.Rows[i].Cells[4].FormattedValue.ToString() + "", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 220, c, format);

                e.Graphics.DrawString("" + dataGridView1.Rows[i].Cells[6].FormattedValue.ToString() + "", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 195, c, format);

                string str1 = "" + dataGridView1.Rows[i].Cells[5].FormattedValue.ToString() + "";
                double db = Convert.ToDouble(str1);
                string str3 = db.ToString("0.00");

                e.Graphics.DrawString("" + str3 + "", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 280, c, format);

                string str2 = "" + dataGridView1.Rows[i].Cells[2].FormattedValue.ToString() + "";
                // The item name is cut to at most 14 characters so it stays clear of the Price
                // column at 130. Math.Min keeps Substring from throwing on shorter names.
                e.Graphics.DrawString(str2.Substring(0, Math.Min(14, str2.Length)), new Font("Calibri", 9,FontStyle.Regular),  Brushes.Black, new Point(35, c));


                e.Graphics.DrawString("" + dataGridView1.Rows[i].Cells[0].FormattedValue.ToString() + "", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 25, c, format);

                i++;
                k = k + 1;

                // Each row advances the cursor by 25 units.
                c = c + 25;

            }
          
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(0, c));

            // From here on, each line advances c inside the call itself (c = c + 15 and so on), so
            // the order of these statements fixes the vertical layout.
            e.Graphics.DrawString("" + TotalAmount_txt.Text + "", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, 280, c = c + 15, format);
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(230, c + 8));
            e.Graphics.DrawString("Total Items -: " + NoOfItems_txt.Text + "", new Font("Calibri", 14, FontStyle.Regular), Brushes.Black, new Point(3, c = c + 25));
            e.Graphics.DrawString("Total Qty   -: " + TotQty_txt.Text + "", new Font("Calibri", 14, FontStyle.Regular), Brushes.Black, new Point(3, c = c + 25));

          
            // The discount line prints only when Discount_txt is neither empty nor exactly "0". A
            // value such as "0.00" still prints, and when the line is skipped everything below it
            // moves up by 25.
            if (Discount_txt.Text != "" && Discount_txt.Text != "0")
            {
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0.00";
                }
                double dct = Convert.ToDouble(Discount_txt.Text);

                e.Graphics.DrawString("Discount Amount -: " + dct.ToString("0.00") + "", new Font("Calibri", 12, FontStyle.Regular), Brushes.Black, new Point(3, c = c + 25));
            }
            // The net total uses the largest body font and sits 30 units below the previous line.
            e.Graphics.DrawString("Total :" + NetAmount_txt.Text + "", new Font("Cambria", 17, FontStyle.Regular), Brushes.Black, new Point(70, c = c + 30));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, c = c + 25));
            e.Graphics.DrawString("***THANK YOU - COME AGAIN ****", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(40, c = c + 10));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, c = c + 10));
            e.Graphics.DrawString("Technology Partner - Nordvale- +91 9000000000", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(10, c = c + 15));

            // Resetting i lets a later print start from the first row. Without it, the loop would
            // find i already at the row count and draw no items.
            i = 0;
            k = 1;


        }


        /// <summary>
        /// On Enter, turns the typed discount percentage into a discount amount and fills the
        /// line's amount, taxable value, CGST and SGST boxes. Price_txt, Quantity_txt and Vat_txt
        /// must hold numbers, and any conversion error is shown in a message box.
        /// </summary>
        private void DisPerc_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // A percentage text longer than five characters, such as 100.005, is refused
                    // with a warning and nothing is recalculated.
                    if (DisPerc_txt.Text.Length <= 5)
                    {

                        if (DisAmt_txt.Text == "")
                        {
                            DisAmt_txt.Text = "0";
                        }
                        if (DisPerc_txt.Text != "")
                        {
                            if (DisAmt_txt.Text == "")
                            {
                                DisAmt_txt.Text = "0";
                            }
                            // Blank discount amount and VAT boxes are set to "0" so the
                            // conversions below do not fail on empty text.
                            if (Vat_txt.Text == "")
                            {
                                Vat_txt.Text = "0";
                            }


                            // Including means the VAT is already inside the price. Example: price
                            // 100, quantity 2 and 10 percent give a discount of 20 and an amount
                            // of 180. With VAT 18, tax = 180 × 18 / 118 ≈ 27.46, split into CGST
                            // and SGST of about 13.73 each, and the taxable value is ≈ 152.54.
                            if (gstmethod == "Including")

                            {
                                decimal pj = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) * Convert.ToDecimal(DisPerc_txt.Text));

                                decimal discountamt = pj / 100;

                                decimal disamt = discountamt;
                                decimal ch = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) - (disamt);
                                DisAmt_txt.Text = disamt.ToString("0.00");

                                // Amount and final amount use the decimal's default ToString
                                // rather than the 0.00 format, so their decimal places follow the
                                // scale of the typed inputs.
                                Amount_txt.Text = ch.ToString();

                                Finalamt_txt.Text = ch.ToString();
                                decimal qt = Convert.ToDecimal(ch) * Convert.ToDecimal(Vat_txt.Text);
                                decimal q = qt / (100 + Convert.ToDecimal(Vat_txt.Text));
                                decimal qw = ch - (q);
                                decimal w = Convert.ToDecimal(q) / 2;
                                decimal e1 = Convert.ToDecimal(q) / 2;



                                Cgstamt_txt.Text = w.ToString("0.00");
                                Sgstamt_txt.Text = e1.ToString("0.00");
                                Taxable_txt.Text = qw.ToString("0.00");

                            }
                            else if (gstmethod == "Excluding")
                            {
                                // Excluding means VAT is added on top of the discounted value.
                                // With the same inputs, taxable is 180, VAT is 180 × 18 / 100 =
                                // 32.40, CGST and SGST are 16.20 each, and amount and final amount
                                // are 212.40.
                                decimal pj = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) * Convert.ToDecimal(DisPerc_txt.Text));

                                decimal discountamt = pj / 100;

                                decimal amt = discountamt;
                                decimal cht = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) - (amt);
                                DisAmt_txt.Text = amt.ToString("0.00");
                                decimal ch = Convert.ToDecimal((cht)) * Convert.ToDecimal(Vat_txt.Text);
                                decimal vat = (ch) / 100;
                                decimal total = (cht) + (vat);
                                decimal w = Convert.ToDecimal(vat) / 2;
                                decimal e1 = Convert.ToDecimal(vat) / 2;

                                Cgstamt_txt.Text = w.ToString("0.00");
                                Sgstamt_txt.Text = e1.ToString("0.00");
                                Finalamt_txt.Text = total.ToString("0.00");
                                Taxable_txt.Text = (cht).ToString("0.00");
                                Amount_txt.Text = total.ToString("0.00");
                            }
                            else
                            {
                                // Any other gstmethod value means no tax: CGST and SGST are zero.
                                // Taxable value is price × quantity before the discount (200 in
                                // the example), while amount is the discounted 180.
                                decimal pj = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) * Convert.ToDecimal(DisPerc_txt.Text));

                                decimal discountamt = pj / 100;

                                decimal disamt = discountamt;
                                decimal ch = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) - (disamt);
                                DisAmt_txt.Text = disamt.ToString("0.00");

                                Amount_txt.Text = ch.ToString();

                                Finalamt_txt.Text = ch.ToString();

                                Cgstamt_txt.Text = 0.ToString("0.00");
                                Sgstamt_txt.Text = 0.ToString("0.00");
                                decimal gh = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text));
                                Taxable_txt.Text = gh.ToString("0.00");
                            }

                            // Focus moves to Add1_btn only after one of the three branches has
                            // filled the boxes.
                            Add1_btn.Focus();
                        }
                    else
                    {
                            // An empty percentage is set to 0 and focus goes to DisAmt_txt, so the
                            // discount can be entered as an amount instead.
                            DisPerc_txt.Text = "0";
                            DisAmt_txt.Focus();

                    }
                    }
                    else
                    {
                        MessageBox.Show("Kindly Follow Proper Method", "Warning..!!" , MessageBoxButtons.OK , MessageBoxIcon.Exclamation);
                    }
                 
                }

                // F4 is checked separately from Enter, so it saves straight from this box without
                // recalculating the discount first.
                if (e.KeyCode == Keys.F4)
                {
                    Save_btn_Click(sender, e);

                }
            }

            catch (Exception ex)
            {
                MessageBox.Show("" + ex.Message + "");
            }

        }

        

        /// <summary>
        /// On Enter, derives a whole-number percentage from the typed discount amount, then
        /// rebuilds the discount from that percentage, so the stored amount can differ from what
        /// was typed. Exceptions are caught and dropped without a message, so a bad entry leaves
        /// the boxes only partly updated.
        /// </summary>
        private void DisAmt_txt_KeyDown(object sender, KeyEventArgs e)
        {


            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The same five-character limit as the percentage box applies here.
                    if (DisAmt_txt.Text.Length <= 5)
                    {

                        if (Vat_txt.Text == "")
                        {
                            Vat_txt.Text = "0";
                        }

                        decimal qzj;
                        if (DisAmt_txt.Text == "")
                        {
                            DisAmt_txt.Text = "0";
                            qzj = 0;
                        }
                        else qzj = Convert.ToDecimal(DisAmt_txt.Text);
                        // This first pass rounds the amount to a whole number, and each branch
                        // below overwrites Amount_txt again.
                        decimal ll = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) - qzj;
                        Amount_txt.Text = Math.Round(ll).ToString();
                        // Percentage = discount × 100 / (price × quantity), stored with no
                        // decimals. Example: price 300, quantity 1 and amount 40 give 13.33,
                        // stored as 13. A zero price or quantity makes this divide by zero, which
                        // ends the handler through the empty catch.
                        decimal dfh = Convert.ToDecimal(qzj) * 100 / (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text));

                        DisPerc_txt.Text = dfh.ToString("0");
                        // Including: the discount is rebuilt from the whole percentage and
                        // floored. In the example, 300 × 13 / 100 = 39 replaces the typed 40, and
                        // the amount becomes 261. With VAT 5, tax = 261 × 5 / 105 ≈ 12.43, CGST
                        // and SGST are ≈ 6.21 each, and taxable is ≈ 248.57.
                        if (gstmethod == "Including")

                        {
                            decimal pj = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) * Convert.ToDecimal(DisPerc_txt.Text));

                            decimal discountamt = pj / 100;
                            decimal disamt = Math.Floor(discountamt);

                            decimal ch = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) - (disamt);
                            DisAmt_txt.Text = (disamt).ToString("0");

                            Amount_txt.Text = Math.Round((ch)).ToString();
                            Finalamt_txt.Text = Math.Round((ch)).ToString();
                            decimal bv = Convert.ToDecimal(ch)
                              * Convert.ToDecimal(Vat_txt.Text);
                            decimal gv = (bv) / (100 + Convert.ToDecimal(Vat_txt.Text));
                            decimal wt = (Convert.ToDecimal(ch) - Convert.ToDecimal(gv));
                            decimal w = Convert.ToDecimal(gv) / 2;
                            decimal e1 = Convert.ToDecimal(gv) / 2;




                            Cgstamt_txt.Text = w.ToString("0.00");
                            Sgstamt_txt.Text = e1.ToString("0.00");
                            Taxable_txt.Text = wt.ToString("0.00");
                        }

                        else if (gstmethod == "Excluding")
                        {
                            // Excluding: the discount gets the same floored rebuild, giving 39 and
                            // a taxable value of 261 in the example. VAT 5 then adds 13.05, split
                            // evenly between CGST and SGST, for a total of 274.05.
                            decimal pj = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) * Convert.ToDecimal(DisPerc_txt.Text));

                            decimal discountamt = pj / 100;
                            decimal amt = Math.Floor(discountamt);
                            decimal cht = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) - (amt);
                            DisAmt_txt.Text = (amt).ToString("0");
                            decimal ch = Convert.ToDecimal((cht)) * Convert.ToDecimal(Vat_txt.Text);
                            decimal vat = (ch) / 100;
                            decimal total = (cht) + (vat);
                            decimal w = Convert.ToDecimal(vat) / 2;
                            decimal e1 = Convert.ToDecimal(vat) / 2;



                            Cgstamt_txt.Text = w.ToString("0.00");
                            Sgstamt_txt.Text = e1.ToString("0.00");
                            Finalamt_txt.Text = total.ToString("0.00");
                            Taxable_txt.Text = (cht).ToString("0.00");
                            Amount_txt.Text = total.ToString("0.00");

                        }
                        else
                        {
                            // No-tax branch: the rebuilt discount is not floored and shows two
                            // decimals (39.00 in the example). Taxable value is the undiscounted
                            // price × quantity.
                            decimal pj = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) * Convert.ToDecimal(DisPerc_txt.Text));

                            decimal discountamt = pj / 100;
                            decimal disamt = discountamt;
                            decimal ch = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) - (disamt);
                            DisAmt_txt.Text = (disamt).ToString("0.00");

                            Amount_txt.Text = (ch).ToString();
                            Finalamt_txt.Text = (ch).ToString();

                            Cgstamt_txt.Text = 0.ToString("0.00");
                            Sgstamt_txt.Text = 0.ToString("0.00");

                            decimal gh = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text));
                            Taxable_txt.Text = gh.ToString("0.00");

                        }
                        Add1_btn.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Kindly Follow Proper Method", "Warning..!!" , MessageBoxButtons.OK , MessageBoxIcon.Exclamation);
                    }
                }

                if (e.KeyCode == Keys.F4)
                {
                    Save_btn_Click(sender, e);

                }

            }
            catch
            {

            }
        }

       

        /// <summary>
        /// Enter moves focus from the price box to Meter_txt, and Meter_txt_KeyDown then moves it
        /// on to Quantity_txt.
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
    }
}
