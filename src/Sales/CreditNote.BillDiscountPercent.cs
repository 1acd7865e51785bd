/*
 * Handles the Return key in a credit note's bill discount box and draws a 3-inch receipt from the
 * same form. On Return the handler sorts grid rows into tax bands by half of their rate, takes the
 * discount percentage and the redeem amount off the bill, and works out one half of the tax for
 * each band, with RedeemShare spreading the redeem over the bands. The results go into the form's
 * total, net, taxable and tax boxes, and the print handler later reads those boxes and the grid.
 * Both handlers branch on or read shared form state (gstmethod, the text boxes and the row field
 * i), and the receipt shows current figures only after Return has run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class CreditNote : Form
    {
        private void FinalDis_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key does anything; every other key passes through with no change.
            if (e.KeyData == Keys.Return)
            {
                // An empty box counts as zero so the Convert calls below do not throw; any other
                // non-numeric text shows a warning and changes nothing.
                if (FinalDis_txt.Text == "")
                {
                    FinalDis_txt.Text = "0";
                }
                // newTotalVal is the discount percentage, used further down to discount each band.
                // Once TryParse succeeds, the later Convert calls on the same text parse it too.
                decimal newTotalVal;
                if (!decimal.TryParse(FinalDis_txt.Text, out newTotalVal))
                {
                    MessageBox.Show("Kindly check your discount percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                decimal Tot_lbl = 0;
                // The names do not match the bands they hold. between5 collects rows with a zero
                // rate, between12 half-rate 2.5, between18 half-rate 6, between28 half-rate 9, and
                // gsttotal12 half-rate 14.
                decimal between5 = 0; decimal between12 = 0; decimal between18 = 0; decimal between28 = 0;
                decimal initialcgst5 = 0; decimal initialcgst12 = 0; decimal initialcgst18 = 0;
                decimal initialcgst28 = 0; decimal gsttotal12 = 0;

                // An empty redeem box is written back as "0", so the Convert calls below and the
                // printed receipt both get a number.
                if (RedeemDis_txt.Text == "")
                {
                    RedeemDis_txt.Text = "0";
                }
               
                
                // With "Including" the band sums use column 5, whose amounts already hold tax. The
                // else branch runs for any other value, "Excluding" among them, and sums column 12
                // instead.
                if (gstmethod == "Including")
                {
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        // Column 9 holds the full tax rate and is halved into the central and
                        // state half-rate, so 12 becomes 6. The half-rate selects a band by string
                        // match after being formatted without trailing zeros and with a point as
                        // separator, so a rate stored as 12.00 still gives "6"; any other
                        // half-rate falls into the error branch.
                        string gst = dataGridView1.Rows[i].Cells[9].Value.ToString();
                        decimal divide = Convert.ToDecimal(gst) / 2;

                        string s = divide.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
                        if (s == "0")
                        {
                            between5 = between5 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }
                        else if (s == "2.5")
                        {
                            between12 = between12 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }
                        else if (s == "6")
                        {
                            between18 = between18 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }
                        else if (s == "9")
                        {
                            between28 = between28 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }
                        else if (s == "14")
                        {
                            gsttotal12 = gsttotal12 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }
                        else
                        {
                            MessageBox.Show("Invalid Vat Percentage..");
                        }
                    }
                    // AA adds up every row, including rows whose rate hit the error branch and so
                    // belong to no band.
                    decimal AA = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        AA = AA + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        
                    }
                    string AADD = AA.ToString();
                    Tot_lbl = Convert.ToDecimal(AADD);
                    // With a total of 1000 and 10 percent, mk is 10000 and op is 100, so
                    // Discount_txt reads "100.00". The net below subtracts that rounded text, so
                    // the shown discount and net agree to the cent: 1000 - 100 - 50 redeem = 850.
                    decimal mk = Convert.ToDecimal(Tot_lbl) * Convert.ToDecimal(FinalDis_txt.Text);
                    decimal op = mk / 100;
                    Discount_txt.Text = op.ToString("0.00");
                    decimal xzz = Tot_lbl - Convert.ToDecimal(Discount_txt.Text) - Convert.ToDecimal(RedeemDis_txt.Text);
                    
                    // The net, total, final and balance boxes all get the same figure, and the tax
                    // is later taken out of this net.
                    NetAmount_txt.Text = xzz.ToString("0.00");
                    Total_lbl.Text = xzz.ToString("0.00");
                    Subatotal_txt.Text=Tot_lbl.ToString("0.00");
                    FinalAmount_txt.Text = xzz.ToString("0.00");
                    Balance_lbl.Text = xzz.ToString("0.00");
                }
                else
                {
                    // The bands are sorted the same way as in the Including branch, but they sum
                    // column 12.
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        string gst = dataGridView1.Rows[i].Cells[9].Value.ToString();
                        decimal divide = Convert.ToDecimal(gst) / 2;

                        string s = divide.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
                        if (s == "0")
                        {
                            between5 = between5 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                        else if (s == "2.5")
                        {
                            between12 = between12 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                        else if (s == "6")
                        {
                            between18 = between18 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                        else if (s == "9")
                        {
                            between28 = between28 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                        else if (s == "14")
                        {
                            gsttotal12 = gsttotal12 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                        else
                        {
                            MessageBox.Show("Invalid Vat Percentage..");
                        }
                    }
                   
                    // The base here is the number already in Tottaxable_txt, not a sum of rows. If
                    // that box does not hold a number, Convert.ToDecimal throws a FormatException.
                    Tot_lbl = Convert.ToDecimal(Tottaxable_txt.Text); 
                    decimal mk = Convert.ToDecimal(Tot_lbl) * Convert.ToDecimal(FinalDis_txt.Text);
                    decimal op = mk / 100;
                    Discount_txt.Text = op.ToString("0.00");
                    decimal xzz = Tot_lbl - Convert.ToDecimal(Discount_txt.Text) - Convert.ToDecimal(RedeemDis_txt.Text);
                    // FinalTaxableAmt_txt holds the discounted taxable amount, and the two tax
                    // halves are added to it further down.
                    FinalTaxableAmt_txt.Text = xzz.ToString("0.00");
                   Subatotal_txt.Text=Tot_lbl.ToString("0.00");
                    // This value is overwritten by the amount with tax once the tax halves are
                    // known.
                    FinalAmount_txt.Text = xzz.ToString("0.00");

                    
                }
                decimal interredeem = Convert.ToDecimal(RedeemDis_txt.Text);
                decimal Intere6 = Convert.ToDecimal(between12);
                // Each band gets the same percentage taken off: a band of 1000 at 10 percent
                // leaves 900.
                decimal interInitialINT = (Intere6 * newTotalVal) / 100;
                decimal intermidiateINT = Intere6 - interInitialINT;
                decimal Intere7 = Convert.ToDecimal(between18);
                decimal interInitialDecimal = ( Intere7 * newTotalVal) / 100;
                decimal intermidiateDecimal = Intere7 - interInitialDecimal;
                decimal Intere8 = Convert.ToDecimal(between28);
                decimal interInitialFloat = (Intere8 * newTotalVal) / 100;
                decimal intermidiateFloat = Intere8 - interInitialFloat;

                decimal Intere9 = Convert.ToDecimal(gsttotal12);
                decimal interInitialgst12 = (Intere9 * newTotalVal) / 100;
                decimal intermidiateGST12 = Intere9 - interInitialgst12;
                // The zero-rate band is discounted too and counted in bandTotal, so it takes a
                // share of the redeem even though it carries no tax.
                decimal intermidiate0 = between5 - (between5 * newTotalVal) / 100;
                // bandTotal is the base for RedeemShare. Rows with an unrecognised rate are not in
                // it.
                decimal bandTotal = intermidiate0 + intermidiateINT + intermidiateDecimal + intermidiateFloat + intermidiateGST12;
                string gst1 = "2.5";
                string gst2 = "6";
                string gst3 = "9";
                string gst4 = "14";
                // Each band's half-tax is worked out from its discounted total minus its share of
                // the redeem amount, which is split between the bands in proportion to their
                // discounted totals.
                if (gstmethod == "Including")
                {
                    // Only a band with a positive amount gets tax. Including amounts hold tax, so
                    // the half-tax is amount × half-rate / (100 + full rate). For example, 1120 in
                    // the 12 percent band with no redeem gives 1120 × 2.5 / 105 only for the 5
                    // percent band; here 1050 × 2.5 / 105 = 25.
                    if (intermidiateINT > 0)
                    {
                        decimal igs = (Convert.ToDecimal(intermidiateINT) - RedeemShare(interredeem, intermidiateINT, bandTotal)) * Convert.ToDecimal(gst1);
                        initialcgst5 = igs / 105;
                    }
                 
                }
                else if (gstmethod == "Excluding")
                {
                    // Excluding amounts carry no tax, so the half-tax is amount × half-rate / 100.
                    // For example, 1000 × 2.5 / 100 = 25.
                    if (intermidiateINT > 0)
                    {
                        decimal igs = (Convert.ToDecimal(intermidiateINT) - RedeemShare(interredeem, intermidiateINT, bandTotal)) * Convert.ToDecimal(gst1);
                        initialcgst5 = igs / 100;
                    }

                }

                if (gstmethod == "Including")
                {
                    if (intermidiateDecimal > 0)
                    {
                        // This band's divisor is 112. For example, 1120 × 6 / 112 = 60, half of
                        // the 120 tax inside 1120.
                        decimal igs = (Convert.ToDecimal(intermidiateDecimal) - RedeemShare(interredeem, intermidiateDecimal, bandTotal)) * Convert.ToDecimal(gst2);
                        initialcgst12 = igs / 112;
                    }

                }
                else if (gstmethod == "Excluding")
                {
                    if (intermidiateDecimal > 0)
                    {
                        // For example, 1000 × 6 / 100 = 60.
                        decimal igs = (Convert.ToDecimal(intermidiateDecimal) - RedeemShare(interredeem, intermidiateDecimal, bandTotal)) * Convert.ToDecimal(gst2);
                        initialcgst12 = igs / 100;
                    }

                }
                if (gstmethod == "Including")
                {
                    if (intermidiateFloat > 0)
                    {
                        // This band's divisor is 118. For example, 1180 × 9 / 118 = 90.
                        decimal igs = (Convert.ToDecimal(intermidiateFloat) - RedeemShare(interredeem, intermidiateFloat, bandTotal)) * Convert.ToDecimal(gst3);
                        initialcgst18 = igs / 118;
                    }
                }
                else if (gstmethod == "Excluding")
                {
                    if (intermidiateFloat > 0)
                    {
                        decimal igs = (Convert.ToDecimal(intermidiateFloat) - RedeemShare(interredeem, intermidiateFloat, bandTotal)) * Convert.ToDecimal(gst3);
                        initialcgst18 = igs / 100;
                    }
                }

                if (gstmethod == "Including")
                {
                    if (intermidiateGST12 > 0)
                    {
                        // This band's divisor is 128. For example, 1280 × 14 / 128 = 140.
                        decimal igs = (Convert.ToDecimal(intermidiateGST12) - RedeemShare(interredeem, intermidiateGST12, bandTotal)) * Convert.ToDecimal(gst4);
                        initialcgst28 = igs / 128;
                    }
                }
                else if (gstmethod == "Excluding")
                {
                    if (intermidiateGST12 > 0)
                    {
                        decimal igs = (Convert.ToDecimal(intermidiateGST12) - RedeemShare(interredeem, intermidiateGST12, bandTotal)) * Convert.ToDecimal(gst4);
                        initialcgst28 = igs / 100;
                    }
                }


                // totalgst is one half of the tax, so the central and state boxes get the same
                // figure. If gstmethod is neither "Including" nor "Excluding", every band stays
                // zero.
                decimal totalgst = initialcgst5 + initialcgst12 + initialcgst18 + initialcgst28;
                Totsgst_txt.Text = totalgst.ToString("0.00");
                Totcgst_txt.Text = totalgst.ToString("0.00");
                if (gstmethod == "Including")
                {
                    // The taxable amount is the net minus both halves. For example, a net of 1120
                    // with halves of 60 and 60 gives 1000.
                    decimal sfgsg = Convert.ToDecimal(NetAmount_txt.Text) - (Convert.ToDecimal(Totsgst_txt.Text) + Convert.ToDecimal(Totcgst_txt.Text));
                    FinalTaxableAmt_txt.Text = sfgsg.ToString("0.00");

                    // Tottaxable_txt is then the taxable amount with Discount_txt taken off it.
                    decimal sfd = Convert.ToDecimal(FinalTaxableAmt_txt.Text) - Convert.ToDecimal(Discount_txt.Text);
                    Tottaxable_txt.Text = sfd.ToString("0.00");
                }
                else
                {
                    // For any method other than Including, the net is the taxable amount plus both
                    // halves, 1000 + 60 + 60 = 1120. The net, final, total and balance boxes all
                    // show it.
                    decimal sfgsg = Convert.ToDecimal(FinalTaxableAmt_txt.Text) + Convert.ToDecimal(Totsgst_txt.Text) + Convert.ToDecimal(Totcgst_txt.Text);
                    NetAmount_txt.Text = sfgsg.ToString("0.00");
                    FinalAmount_txt.Text = sfgsg.ToString("0.00");
                    Total_lbl.Text = sfgsg.ToString("0.00");
                    Balance_lbl.Text = sfgsg.ToString("0.00");


                }
                // Focus moves to the paid amount box, the next entry after the discount.
                PaidAmount_txt.Focus();
            }

        }
        // The share of a redeem amount that falls to one tax band, in proportion to the band's
        // discounted total. The sales and sales edit screens split the redeem the same way.
        internal static decimal RedeemShare(decimal redeem, decimal band, decimal bandTotal)
        {
            // A zero bandTotal returns 0 rather than dividing by zero. For example, a redeem of 50
            // with a band of 200 out of 500 gives 20, and the 300 band gets 30.
            return bandTotal == 0 ? 0 : redeem * band / bandTotal;
        }
        private void print3Inch_PrintPage(object sender, PrintPageEventArgs e)
        {
           // intIndex is the serial number printed on each row.
           int  intIndex = 1;
           int  PageNo = 1;
            // Item rows start at y 205, below the header, which is drawn at fixed positions from y
            // 15 to 190.
            int yPos = 205;
            Bitmap image1 = Properties.Resources.ixderiosilks;

            Image image4 = (Image)image1;
            // The shop name is fixed text, while the address, contact, tax number, bill number and
            // salesman come from form fields.
            e.Graphics.DrawString("Meadow Textiles", new Font("TimesNewRoman", 17, FontStyle.Bold), Brushes.Black, new Point(35, 15));
            e.Graphics.DrawString(address, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(10, 45));
            e.Graphics.DrawString( shopcontact, new Font("Calibri", 12,FontStyle.Bold),Brushes.Black,new Point(25,65));
            e.Graphics.DrawString(gstno, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(5, 85));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 100));
            e.Graphics.DrawString("BillNo :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, 115));
            e.Graphics.DrawString(serialno, new Font("Calibri", 14, FontStyle.Bold), Brushes.Black, new Point(50, 113));
			  e.Graphics.DrawString("Time :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, 140));
            string am = DateTime.Now.ToLongTimeString();
            e.Graphics.DrawString(am, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(205, 140));
            e.Graphics.DrawString("Date   :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, 140));
			  // The date is parsed from the picker's text, while the time is the clock when the
			  // page is printed.
			  DateTime da = Convert.ToDateTime(dateTimePicker1.Text);
            e.Graphics.DrawString(da.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(50, 140));
            e.Graphics.DrawString("Sales Man: " + login, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, 115));
			  e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 160));
            e.Graphics.DrawString("SNo", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, 175));
            e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(45, 175));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 190));
            e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(130, 175));
            e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(190, 175));
            e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(225, 175));

            // i is a class field, not a local. It keeps the row position and is set back to 0 at
            // the end, so the next print starts at the first row. Every row is drawn in this one
            // pass.
            while (i < dataGridView1.Rows.Count )
            {
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new System.Drawing.Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 160, yPos, format);
                // A quantity that is not positive is printed from its raw text with the first
                // character dropped and a minus after it. For example, "-2" prints as "2-", and
                // "0" prints as just "-".
                string uu = dataGridView1[4, i].Value.ToString();
                decimal hh = Convert.ToDecimal(uu);
                if (hh > 0)
                {
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new System.Drawing.Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, yPos, format);
                }
                else
                {
                    string s = uu.Remove(0, 1);
                    e.Graphics.DrawString(s.ToString() + "-", new System.Drawing.Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, yPos, format);
                }
                string s1 = dataGridView1.Rows[i].Cells[8].FormattedValue.ToString();
                
                // A positive amount is printed from column 8's formatted value with two decimals,
                // and the sign is decided from the raw value.
                double n2 = Convert.ToDouble(s1);
                string result = n2.ToString("0.00");
                string rt = dataGridView1[8, i].Value.ToString();
                decimal gr = Convert.ToDecimal(rt);
                if (gr > 0)
                {
                    e.Graphics.DrawString(result, new System.Drawing.Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, yPos, format);
                }
                else
                {
                    // A negative amount is printed from the raw text, not reformatted. For
                    // example, "-12.5" becomes "12.5-".
                    string str1 = rt.Remove(0, 1);
                    e.Graphics.DrawString(str1 + "-", new System.Drawing.Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, yPos, format);
                }
                string PrdName = dataGridView1.Rows[i].Cells[2].FormattedValue.ToString();
                // The product name is cut to its first 14 characters.
                e.Graphics.DrawString(PrdName.Substring(0, Math.Min(14, PrdName.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(35, yPos));




                e.Graphics.DrawString(intIndex.ToString(), new System.Drawing.Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 25, yPos, format);

                string b = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                decimal huu = Convert.ToDecimal(b);
                // When column 7 holds a nonzero discount percentage, a line under the row shows
                // it, with column 6's amount and a trailing minus. That row then moves down 30
                // instead of 25.
                if (huu != 0)
                {
                    e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[7].FormattedValue.ToString() + "%", new System.Drawing.Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(5, yPos + 15));
                    string dds = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                    double de1 = Convert.ToDouble(dds);
                    string nn = de1.ToString("0.00");
                    e.Graphics.DrawString(nn + "-", new System.Drawing.Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, yPos + 15, format);
                }
                i++;
                PageNo++;
                intIndex++;
                if (huu != 0)
                {
                    yPos = yPos + 30;
                }
                else
                {
                    yPos = yPos + 25;
                }
            }
            // These loops add up column 8's amounts and column 6's item discounts over all rows.
            // The trip through a string leaves each sum unchanged.
            decimal sde = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                sde = sde + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
            }
            string vdd = sde.ToString();
            decimal ddj = Convert.ToDecimal(vdd);
            decimal bbye = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                bbye = bbye + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
            }
            string yhu = bbye.ToString();
            decimal ddjn = Convert.ToDecimal(yhu);

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, yPos));

            // The yPos = yPos + n inside each call moves the cursor as it draws. The items count
            // uses the same y as this total.
            e.Graphics.DrawString(ddj.ToString("0.00"), new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, yPos = yPos + 15, format);
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, yPos + 15));
            e.Graphics.DrawString("Total Items : " + NoOfItems_txt.Text, new Font("Calibri", 13, FontStyle.Bold), Brushes.Black, new Point(3, yPos));
            // The item discount line appears only when the summed column 6 discounts are nonzero.
            if (ddjn != 0)
            {
                e.Graphics.DrawString("Item Discount : -" + ddjn.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(3, yPos + 20));
            }
            e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new Font("Calibri", 13, FontStyle.Bold), Brushes.Black, new Point(3, yPos = yPos + 40));
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, yPos + 20));
            e.Graphics.DrawString( TotalAmount_txt.Text, new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, yPos = yPos + 10, format);

            // Only the exact texts "" and "0" are skipped, so the "0.00" the key handler writes
            // for a zero percentage still prints a discount line.
            if (Discount_txt.Text != "" && Discount_txt.Text != "0")
            {
                if (Discount_txt.Text == "")
                {
                   Discount_txt.Text = "0.00";
                }
                double hff = Convert.ToDouble(Discount_txt.Text);
                e.Graphics.DrawString("Discount Amount -: " + hff.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(3, yPos = yPos + 25));
            }
            e.Graphics.DrawString("Total :" +NetAmount_txt.Text, new System.Drawing.Font("Cambria", 20, FontStyle.Bold), Brushes.Black, new Point(40, yPos = yPos + 25));
			 
            // An empty paid amount is written back into the box as "0.00" as well as being
            // printed.
            if (PaidAmount_txt.Text == "")
            {
                PaidAmount_txt.Text ="0.00";
            }
            double pi = Convert.ToDouble(PaidAmount_txt.Text);

            e.Graphics.DrawString("Paid Amount : " + pi.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(8, yPos = yPos + 30));
            if (BalanceAmoount_txt.Text == "")
            {
                BalanceAmoount_txt.Text = "0.00";
            }
            double bamt = Convert.ToDouble(BalanceAmoount_txt.Text);
            // The redeem line appears only when checkBox2 is ticked, and it prints the box's text
            // as typed.
            if(checkBox2.Checked)
            {
                e.Graphics.DrawString("Redeem Amount-:" + RedeemDis_txt.Text, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(8, yPos = yPos + 25));
            }
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, yPos = yPos + 25));
            e.Graphics.DrawString("***THANK YOU - COME AGAIN ***", new System.Drawing.Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(25, yPos = yPos + 10));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, yPos = yPos + 10));
            e.Graphics.DrawString("Technology Partner - Northwind Softworks- +91 0000000000", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(10, yPos = yPos + 15));
            // Setting the row field back to 0 lets the next print job draw the grid from the first
            // row again.
            i = 0;
            PageNo = 1;
        }
    }
}
