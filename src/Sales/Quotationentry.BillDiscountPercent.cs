/*
 * Draws a quotation receipt from the rows of dataGridView1 and the form's total boxes, and
 * recalculates the bill-level discount and the GST split when Enter is pressed in FinalDis_txt.
 * The key handler writes Discount_txt, NetAmount_txt and the tax boxes, and the print handler
 * later reads those same boxes. Printing after Enter therefore shows the updated discount and net
 * total. Both handlers depend on fixed grid column positions and on the gstmethod string, which
 * selects tax-inclusive or tax-exclusive arithmetic. The row index i and the serial counter o are
 * class members shared with other code.
 */
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
namespace SalesShop.Sales
{
    public partial class Quotationentry : Form
    {
       /// <summary>
       /// Lays out the whole receipt on one page with fixed pixel coordinates: a header, one block
       /// per grid row, then the totals. HasMorePages is never set, so no second page is requested.
       /// The y cursor j only moves downward as each line is drawn.
       /// </summary>
       private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {

            int a = 1;
            // The first item row is drawn at y = 205, just under the column-header rule drawn at y
            // = 190.
            int j = 205;
            
            e.Graphics.DrawString(shopname, new Font("Cambria", 18, FontStyle.Bold), Brushes.Black, new Point(25, 20));
            e.Graphics.DrawString(address, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(40, 50));
            e.Graphics.DrawString(shopcontact, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(25, 70));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 90));


            e.Graphics.DrawString("BillNo :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, 100));
            e.Graphics.DrawString(serialno, new Font("Calibri", 14, FontStyle.Bold), Brushes.Black, new Point(50, 97));

            e.Graphics.DrawString("Time :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, 100));
            // The time shown is the moment of printing, not a value saved with the quotation.
            DateTime lTime = DateTime.Now;
            string CurretTime = lTime.ToLongTimeString();
            e.Graphics.DrawString(CurretTime, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(205, 100));

            e.Graphics.DrawString("Date   :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, 125));

            // The date comes from the picker's display text, which is parsed back into a DateTime
            // and reformatted as dd/MM/yyyy.
            DateTime lDate = Convert.ToDateTime(dateTimePicker1.Text);
            e.Graphics.DrawString(lDate.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(50, 125));




            e.Graphics.DrawString("Sales Man: "+login, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(12, 150));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 160));
            e.Graphics.DrawString("SNo", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, 175));
            e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(45, 175));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 190));
            e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(130, 175));
            e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(190, 175));
            e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(225, 175));

            // The loop starts from the member i instead of a local counter. i is reset to 0 only
            // at the end of this method, so a print that starts with i already advanced skips
            // those rows.
            while (i < dataGridView1.Rows.Count)
            {
                // Grid columns used per row: 2 is the item name, 3 the price, 4 the quantity, 6
                // the discount amount, 7 the discount percent and 8 the line amount.
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 160, j, format);

                string QtyAMT = dataGridView1[4, i].Value.ToString();
                decimal QTYAMT = Convert.ToDecimal(QtyAMT);

                // A quantity that is not positive is printed with its sign moved to the end. The
                // first character is dropped and "-" is appended, so "-2" prints as "2-".
                if (QTYAMT > 0)
                {
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, j, format);
                }
                else
                {
                    string SSS = QtyAMT.Remove(0, 1);
                    e.Graphics.DrawString(SSS.ToString() + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, j, format);

                }

                // The formatted line amount is parsed and re-rendered with exactly two decimals.
                // This text is used only on the positive branch below.
                string TT = dataGridView1.Rows[i].Cells[8].FormattedValue.ToString();
                double DecAmt1 = Convert.ToDouble(TT);
                string DecAmt = DecAmt1.ToString("0.00");



                // The raw cell value decides the sign. For a negative amount the raw text loses
                // its first character and gets a trailing "-", so "-150.5" prints as "150.5-"
                // without being padded to two decimals.
                string SV = dataGridView1[8, i].Value.ToString();
                decimal DECC = Convert.ToDecimal(SV);
                if (DECC > 0)
                {
                    e.Graphics.DrawString(DecAmt, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, j, format);
                }
                else
                {
                    string SIXTY = SV.Remove(0, 1);
                    e.Graphics.DrawString(SIXTY + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, j, format);
                }

                // Item names are cut to at most 14 characters so they do not run into the price
                // column at x = 130.
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[2].FormattedValue.ToString().Substring(0, Math.Min(14, dataGridView1.Rows[i].Cells[2].FormattedValue.ToString().Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(35, j));
                // o is incremented per row and is not reset in this method, so numbering continues
                // from whatever o holds on entry.
                e.Graphics.DrawString(o.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 25, j, format);

                string Amt = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                decimal Discdp = Convert.ToDecimal(Amt);

                if (Discdp != 0)
                {
                    e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[7].FormattedValue.ToString() + "%", new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(5, j + 15));

                    string DecSt = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                    double DecA = Convert.ToDouble(DecSt);
                    string DisAmt = DecA.ToString("0.00");
                    e.Graphics.DrawString(DisAmt + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, j + 15, format);

                }

                i++;
                a++;
                o++;
                // The row height is 30 px when the discount line was drawn and 25 px otherwise, so
                // the next row never overlaps it.
                if (Discdp != 0)
                {
                    j += 30;
                }
                else
                {
                    j += 25;
                }
            }

            // Re-sums column 8 over every row to print the gross of the line amounts. It does not
            // reuse a value from the form's text boxes.
            decimal fulol = 0;
            for (int x = 0; x < dataGridView1.Rows.Count; x++)
            {
                fulol += Convert.ToDecimal(dataGridView1.Rows[x].Cells[8].Value);
            }
            string Vreals = fulol.ToString();
            decimal withds = Convert.ToDecimal(Vreals);

            // Sums the per-line discount amounts in column 6. The "Item Discount" line is printed
            // only when this total is nonzero.
            decimal fulol1 = 0;
            for (int x = 0; x < dataGridView1.Rows.Count; x++)
            {
                fulol1 += Convert.ToDecimal(dataGridView1.Rows[x].Cells[6].Value);

            }
            string Vitems = fulol1.ToString();
            decimal dis = Convert.ToDecimal(Vitems);

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, j));

            // The assignment inside the call moves j down 15 px first. The total amount and the
            // "Total Items" text on the next lines share that new y.
            e.Graphics.DrawString(withds.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, j = j + 15, format);

            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, j + 15));
            e.Graphics.DrawString("Total Items : " + NoOfItems_txt.Text, new Font("Calibri", 13, FontStyle.Bold), Brushes.Black, new Point(3, j));

            if (dis != 0)
            {
                e.Graphics.DrawString("Item Discount : -" + dis.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(3, j + 20));

            }

            // Moves j down 40 px so the quantity line clears the optional item-discount line,
            // which sits at j + 20.
            e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new Font("Calibri", 13, FontStyle.Bold), Brushes.Black, new Point(3, j = j + 40));
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, j + 20));
          // TotalAmount_txt is printed as entered, without reformatting, 10 px below the quantity
          // line.
          e.Graphics.DrawString(TotalAmount_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, j = j + 10, format);

            
            // Only the literal texts "" and "0" suppress the bill-discount line. A value of
            // "0.00", as written by the key handler, still prints.
            if (Discount_txt.Text != "" && Discount_txt.Text!="0")
            {
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0.00";
                }
                double Discct = Convert.ToDouble(Discount_txt.Text);
                e.Graphics.DrawString("Discount Amount -: " + Discct.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(3, j = j + 25));
            }
            // The net total is printed in large type from NetAmount_txt. That box is filled by
            // FinalDis_txt_KeyDown or by other code on the form.
            e.Graphics.DrawString("Total :" + NetAmount_txt.Text, new Font("Cambria", 20, FontStyle.Bold), Brushes.Black, new Point(70, j = j + 25));

              e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, j = j + 25));
            e.Graphics.DrawString("***THANK YOU - COME AGAIN ****", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(40, j = j + 10));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, j = j + 10));
           
            // Resets the shared row index so the next print run starts again from the first grid
            // row.
            i = 0;
            a = 1;

        }
        /// <summary>
        /// Runs only on Enter. It applies FinalDis_txt as a bill discount percent, recomputes the
        /// net and final amounts, and splits the remaining tax into equal SGST and CGST halves.
        /// Focus then moves to the round-off box.
        /// </summary>
        private void FinalDis_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // An empty box is treated as a 0 % discount rather than failing the parse below.
                if (FinalDis_txt.Text == "")
                {
                    FinalDis_txt.Text = "0";
                }
                decimal FinalDisper;
                // Stops with a warning on any non-numeric percent, before any box is changed.
                if (!decimal.TryParse(FinalDis_txt.Text, out FinalDisper))
                {
                    MessageBox.Show("Kindly check your discount percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                decimal sum1 = 0;
                decimal TA = 0, TATotal2p5 = 0, TATotal6 = 0, TATotal9 = 0, TATotal14 = 0, TATotal = 0;
                decimal TA6 = 0, TA9 = 0, TA14 = 0;
                decimal FVTotal2p5 = 0, FVTotal6 = 0, FVTotal9 = 0, FVTotal14 = 0;
                decimal with = 0, wo = 0;
                decimal wi = 0;decimal at=0;decimal aq=0;
                // In inclusive mode, rows are grouped by the amount in column 5, which already
                // includes tax. Any other gstmethod value uses column 12 in the else branch.
                if (gstmethod == "Including")
                {
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        // Column 9 holds the full GST rate. Halving it gives the per-component
                        // rate used as the bucket key, so 5 becomes "2.5" and 18 becomes "9". The
                        // match is on the decimal's string form.
                        string vldCal = dataGridView1.Rows[i].Cells[9].Value.ToString();
                        decimal vldat = Convert.ToDecimal(vldCal) / 2;
                        string vldCa13 = vldat.ToString();
                        if (vldCa13 == "0")
                        {
                            TATotal += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }
                        else if (vldCa13 == "2.5")
                        {
                            TATotal2p5 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }
                        else if (vldCa13 == "6")
                        {
                            TATotal6 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }
                        else if (vldCa13 == "9")
                        {
                            TATotal9 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }
                        else if (vldCa13 == "14")
                        {
                            TATotal14 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }
                        else
                        {
                            // A rate that matches no bucket only shows a message. The loop goes
                            // on, and that row adds nothing to any tax bucket.
                            MessageBox.Show("Invalid Vat Percentage..");
                        }
                    }
                    // The subtotal is the sum of column 5 over all rows, including rows whose rate
                    // was rejected above.
                    decimal Tsum = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        Tsum = Tsum + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    string Tsum2 = Tsum.ToString();
                    sum1 = Convert.ToDecimal(Tsum2);

                    // The discount is percent × subtotal / 100, rounded to two decimals in
                    // Discount_txt. The net is subtotal minus that rounded value. Example:
                    // subtotal 1000 at 10 % gives a discount of 100.00 and a net of 900.00.
                    decimal fuldis = (Convert.ToDecimal(sum1) * Convert.ToDecimal(FinalDis_txt.Text));
                    decimal amtdis = fuldis / 100;
                    Discount_txt.Text = amtdis.ToString("0.00");
                    decimal defa = sum1 - Convert.ToDecimal(Discount_txt.Text);
                   
                    NetAmount_txt.Text = defa.ToString("0.00");
                    Total_lbl.Text = defa.ToString("0.00");
                    Totalamt_lbl.Text = defa.ToString("0.00");
                    Subatotal_txt.Text = sum1.ToString("0.00");
                    FinalAmount_txt.Text = defa.ToString("0.00");
                }
                else
                {
                    // Exclusive mode groups the column 12 amounts by the same rate buckets.
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        string vldCal = dataGridView1.Rows[i].Cells[9].Value.ToString();
                        decimal vldat = Convert.ToDecimal(vldCal) / 2;
                        string vldCa13 = vldat.ToString();
                        if (vldCa13 == "0")
                        {
                            TATotal += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                        else if (vldCa13 == "2.5")
                        {
                            TATotal2p5 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                        else if (vldCa13 == "6")
                        {
                            TATotal6 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                        else if (vldCa13 == "9")
                        {
                            TATotal9 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                        else if (vldCa13 == "14")
                        {
                            TATotal14 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                        else
                        {
                            MessageBox.Show("Invalid Vat Percentage..");
                        }
                    }
                      // The subtotal here is read from Tottaxable_txt, not summed from the grid.
                      // That box must already hold a number, or Convert.ToDecimal throws.
                      sum1 = Convert.ToDecimal(Tottaxable_txt.Text);
                    decimal fuldis = (Convert.ToDecimal(sum1) * Convert.ToDecimal(FinalDis_txt.Text));
                    decimal amtdis = fuldis / 100;
                    Discount_txt.Text = amtdis.ToString("0.00");
                    decimal defa = sum1 - Convert.ToDecimal(Discount_txt.Text);
                    // The taxable amount after discount goes into FinalTaxableAmt_txt. The net
                    // amount is computed further down by adding the tax to it.
                    FinalTaxableAmt_txt.Text = defa.ToString("0.00");
                    Subatotal_txt.Text = sum1.ToString("0.00");
                    FinalAmount_txt.Text = defa.ToString("0.00");
                    Total_lbl.Text = defa.ToString("0.00");
                    Totalamt_lbl.Text = defa.ToString("0.00");
                }
                // Each rate bucket is reduced by the same discount percent before its tax is
                // taken. Example: a 9 % bucket of 1000 at 10 % leaves 900.
                sum1 = Convert.ToDecimal(TATotal2p5);
               FVTotal2p5 = sum1 * (FinalDisper / 100);
               with = sum1 - (FVTotal2p5);

                sum1 = Convert.ToDecimal(TATotal6);
               FVTotal6 = sum1 * (FinalDisper / 100);
               wo = sum1 - FVTotal6;

                sum1 = Convert.ToDecimal(TATotal9);
                FVTotal9 = sum1 * (FinalDisper / 100);
                wi = sum1 - FVTotal9;

                 at = Convert.ToDecimal(TATotal14);
                 FVTotal14 = at * (FinalDisper / 100);
                aq = at - FVTotal14;
                string pv2p5 = "2.5";
                string pv6 = "6";
                string pv9 = "9";
                string pv14 = "14";
                // For one tax half, inclusive mode uses amount × half-rate / (100 + full rate),
                // and exclusive mode uses amount × half-rate / 100. Example: 1050 inclusive at 5 %
                // gives 1050 × 2.5 / 105 = 25 per half.
                if (gstmethod == "Including")
                {
                    if (with > 0)
                    {
                        decimal W12 = Convert.ToDecimal(with) * Convert.ToDecimal(pv2p5);
                        // A bucket that is zero or negative after the discount keeps its tax at 0.
                        TA = W12 / 105;
                    }
                }
                else if (gstmethod == "Excluding")
                {
                    if (with > 0)
                    {
                        decimal W12 = Convert.ToDecimal(with) * Convert.ToDecimal(pv2p5);
                        TA = W12 / 100;
                    }
                }
                if (gstmethod == "Including")
                {
                    if (wo > 0)
                    {
                        decimal W12 = Convert.ToDecimal(wo) * Convert.ToDecimal(pv6);
                        TA6 = W12 / 112;
                    }
                }
                else if (gstmethod == "Excluding")
                {
                    if (wo > 0)
                    {
                        decimal W12 = Convert.ToDecimal(wo) * Convert.ToDecimal(pv6);
                        TA6 = W12 / 100;
                    }
                }
                if (gstmethod == "Including")
                {
                    if (wi > 0)
                    {
                        decimal W12 = Convert.ToDecimal(wi) * Convert.ToDecimal(pv9);
                        TA9 = W12 / 118;
                    }
                }
                else if (gstmethod == "Excluding")
                {
                    if (wi > 0)
                    {
                        decimal W12 = Convert.ToDecimal(wi) * Convert.ToDecimal(pv9);
                        TA9 = W12 / 100;
                    }
                }
               if (gstmethod == "Including")
                {
                    if (aq > 0)
                    {
                        decimal W12 = Convert.ToDecimal(aq) * Convert.ToDecimal(pv14);
                        TA14 = W12 / 128;
                    }
                }
                else if (gstmethod == "Excluding")
                {
                    if (aq > 0)
                    {
                        decimal W12 = Convert.ToDecimal(aq) * Convert.ToDecimal(pv14);
                        TA14 = W12 / 100;
                    }
                }
                // The zero-rate bucket total is replaced here by the sum of the four per-half
                // taxes. This one figure fills both the SGST and the CGST box.
                TATotal = TA + TA6 + TA9 + TA14;
                Totsgst_txt.Text = TATotal.ToString("0.00");
                Totcgst_txt.Text = TATotal.ToString("0.00");

                //Calculate Including Taxble Amt,Total Tax,Grand Amt option Start

                if (gstmethod == "Including")
                {
                    // In inclusive mode, the taxable amount is the net minus both tax halves.
                    // Tottaxable_txt is then set to that figure minus the bill discount again.
                    decimal TAxbleAmt = Convert.ToDecimal(NetAmount_txt.Text) - (Convert.ToDecimal(Totsgst_txt.Text) + Convert.ToDecimal(Totcgst_txt.Text));
                    FinalTaxableAmt_txt.Text = TAxbleAmt.ToString("0.00");
                    decimal TTaxableAmt = Convert.ToDecimal(FinalTaxableAmt_txt.Text) - Convert.ToDecimal(Discount_txt.Text);
                    Tottaxable_txt.Text = TTaxableAmt.ToString("0.00");

                }
                else//Calculate Excluding Taxble Amt,Total Tax,Grand Amt option Start
                {
                    // In exclusive mode, the net and final amounts are the discounted taxable
                    // amount plus both halves. Example: 900 at 18 % gives 900 + 81 + 81 = 1062.00.
                    decimal TNetAmt = Convert.ToDecimal(FinalTaxableAmt_txt.Text) + Convert.ToDecimal(Totsgst_txt.Text) + Convert.ToDecimal(Totcgst_txt.Text);
                    NetAmount_txt.Text = TNetAmt.ToString("0.00");
                    FinalAmount_txt.Text = TNetAmt.ToString("0.00");

                }


                // Moves the cursor to the round-off box, the next field to fill after the discount
                // is applied.
                RountOf_txt.Focus();
            }

        }
        
    }
    
}
