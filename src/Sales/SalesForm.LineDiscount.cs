/*
 * Handles keyboard entry for one sales line and draws the printed bill. Pressing Enter in the
 * discount box does several things in order. It turns the typed discount amount into a
 * whole-number percentage, then rebuilds the discount from that percentage. It fills the amount,
 * tax, taxable and final fields according to the form's gstmethod value, then moves focus to
 * Add1_btn. The print-page handler reads grid rows and form fields and lays them out top to
 * bottom, using a running y position that only grows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SalesShop.Sales {
    public partial class SalesForm : Form {
        /// <summary>
        /// Only Return and F4 do anything here. The Return path reads Price_txt, Quantity_txt,
        /// DisAmt_txt and Vat_txt and writes back the discount, percent, amount, tax and total
        /// boxes, so price and quantity must already hold decimal text.
        /// </summary>
        private void DisAmt_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Return) {
                    // Any discount text longer than five characters, such as "123456" or "12.345",
                    // is refused with a warning and nothing is recalculated.
                    if (DisAmt_txt.Text.Length > 5) {
                        MessageBox.Show("Kindly Follow Proper Method", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // Blank VAT and discount boxes are written back as "0" so the later Convert
                    // calls on their text have something to parse.
                    if (Vat_txt.Text == "") { Vat_txt.Text = "0"; }
                    decimal dis;
                    if (DisAmt_txt.Text == "") { DisAmt_txt.Text = "0"; dis = 0; } else { dis = (Convert.ToDecimal(DisAmt_txt.Text)); }

                    // Everything in this handler sits inside a try whose catch shows the error. Input
                    // that fails to parse, or a zero price times quantity in the rate calculation,
                    // leaves the fields as far as they got, and a warning is then shown.
                    decimal amount = (Convert.ToDecimal(Price_txt.Text) * (Convert.ToDecimal(Quantity_txt.Text))) - (dis);
                    // Math.Round on a decimal rounds halves to even, so 274.5 shows as 274 and
                    // 275.5 as 276. Each of the three branches below overwrites Amount_txt again.
                    Amount_txt.Text = Math.Round(amount).ToString();
                    // The typed amount becomes a percent of price times quantity, stored with no
                    // decimals. For example, price 100, quantity 3 and discount 25 give 8.33,
                    // shown as "8". The branches below read this rounded text back, so the final
                    // discount comes from the whole percent rather than from the typed amount.
                    decimal dispersec = (Convert.ToDecimal(dis) * 100) / ((Convert.ToDecimal(Price_txt.Text) * (Convert.ToDecimal(Quantity_txt.Text))));
                    DisPerc_txt.Text = dispersec.ToString("0");
                    // Including Method
                    if (gstmethod == "Including") {
                        // Continuing the example, 300 × 8 / 100 = 24, floored to 24, so the amount
                        // becomes 276 and DisAmt_txt is rewritten from 25 to 24. Flooring drops
                        // any fractional part of the discount.
                        decimal disamt = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) * (Convert.ToDecimal(DisPerc_txt.Text));
                        decimal div = disamt / 100;
                        decimal disfloor = Math.Floor(div);
                        decimal amount1 = (Convert.ToDecimal(Price_txt.Text) * (Convert.ToDecimal(Quantity_txt.Text))) - (disfloor);
                        DisAmt_txt.Text = disfloor.ToString("0");

                        Amount_txt.Text = Math.Round(amount1).ToString();
                        Finalamt_txt.Text = Math.Round(amount1).ToString();
                        // The price is treated as tax-inclusive, so the tax share is taken out as
                        // amount × rate / (100 + rate). With 276 at rate 18 that is 4968 / 118 ≈
                        // 42.10, leaving 233.90 taxable and 21.05 for each half.
                        decimal vat = (Convert.ToDecimal(amount1) * (Convert.ToDecimal(Vat_txt.Text)));
                        decimal taxamount = vat / (100 + Convert.ToDecimal(Vat_txt.Text));
                        decimal financial = amount1 - taxamount;
                        decimal cgst = (Convert.ToDecimal(taxamount) / 2);
                        decimal sgst = (Convert.ToDecimal(taxamount) / 2);
                        Cgstamt_txt.Text = cgst.ToString("0.00");
                        Sgstamt_txt.Text = sgst.ToString("0.00");
                        Taxable_txt.Text = financial.ToString("0.00");
                    } else if (gstmethod == "Excluding") {
                        // This branch uses the same whole-percent, floored discount as the
                        // inclusive branch, but adds tax on top. For 276 at rate 18 that gives
                        // 49.68 tax, 24.84 per half, and 325.68 as both the final and the line
                        // amount.
                        decimal amt = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) * (Convert.ToDecimal(DisPerc_txt.Text));
                        decimal div = amt / 100;
                        decimal amtfloor = Math.Floor(div);
                        decimal famt = (Convert.ToDecimal(Price_txt.Text) * (Convert.ToDecimal(Quantity_txt.Text))) - (amtfloor);
                        DisAmt_txt.Text = amtfloor.ToString("0");
                        decimal gstcalc = Convert.ToDecimal(famt) * (Convert.ToDecimal(Vat_txt.Text));
                        decimal vat = gstcalc / 100;
                        decimal finalamt = famt + vat;
                        decimal cgst = (Convert.ToDecimal(vat) / 2);
                        decimal sgst = (Convert.ToDecimal(vat) / 2);
                        Cgstamt_txt.Text = cgst.ToString("0.00");
                        Sgstamt_txt.Text = sgst.ToString("0.00");
                        Finalamt_txt.Text = finalamt.ToString("0.00");
                        Taxable_txt.Text = famt.ToString("0.00");
                        Amount_txt.Text = finalamt.ToString("0.00");
                    }
                    // Exempt
                    else {
                        // Any gstmethod value other than the two names above lands here. The
                        // discount is not floored and is shown with two decimals, both tax halves
                        // are zero, and Amount_txt and Finalamt_txt get the discounted figure
                        // without a format string.
                        decimal amt = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) * (Convert.ToDecimal(DisPerc_txt.Text));
                        decimal div = amt / 100;
                        decimal amtfloor = (div);
                        decimal famt = (Convert.ToDecimal(Price_txt.Text) * (Convert.ToDecimal(Quantity_txt.Text))) - (amtfloor);
                        DisAmt_txt.Text = amtfloor.ToString("0.00");
                        Amount_txt.Text = famt.ToString();
                        Finalamt_txt.Text = famt.ToString();
                        Cgstamt_txt.Text = "0.00";
                        Sgstamt_txt.Text = "0.00";
                        // Taxable_txt is filled from price times quantity before the discount, for
                        // example 300.00 rather than 276.
                        decimal amt1 = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text));
                        Taxable_txt.Text = amt1.ToString("0.00");
                    }
                    // Focus moves to the add button, so the next key press goes there rather than
                    // staying in the discount box.
                    Add1_btn.Focus();
                }
                // F4 in the discount box calls the save handler directly, passing the key event
                // through as its event arguments.
                if (e.KeyCode == Keys.F4) {
                    Save_btn_Click(sender, e);
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Return in the price box moves on to the meter box, which in turn hands focus to
        /// quantity, giving the entry order price, meter, quantity.
        /// </summary>
        private void Price_txt_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                Meter_txt.Focus();
            }
        }

        private void Meter_txt_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                Quantity_txt.Focus();
            }
        }

        private void Amount_txt_TextChanged(object sender, EventArgs e) {
        }

        private void printPreviewDialog1_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// Draws the whole bill in one pass at fixed x positions. ilength is the running y
        /// position; it starts at 205 for the first item row and is raised by every later line.
        /// </summary>
        private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
            int billnoheight = 1;
            int ilength = 205;
            e.Graphics.DrawString(shopname, new Font("Cambria", 18, FontStyle.Bold), Brushes.Black, new Point(25, 20));
            e.Graphics.DrawString(address, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(40, 50));
            e.Graphics.DrawString(shopcontact, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(25, 70));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 90));
            e.Graphics.DrawString("BillNo :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, 100));
            e.Graphics.DrawString(serialno, new Font("Calibri", 14, FontStyle.Bold), Brushes.Black, new Point(50, 97));
            e.Graphics.DrawString("Time :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, 100));
            // The time shown is the moment of printing, while the date is parsed from the picker's
            // text, so printing the bill again keeps the date but shows a new time.
            DateTime now = DateTime.Now; string tm = now.ToLongTimeString();
            e.Graphics.DrawString(tm, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(205, 100));
            e.Graphics.DrawString("Date   :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, 125));
            DateTime da = Convert.ToDateTime(dateTimePicker1.Text);
            e.Graphics.DrawString(da.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(50, 125));
            e.Graphics.DrawString("Sales Man: " + login, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(12, 150));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 160));
            e.Graphics.DrawString("SNo", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, 175));
            e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(45, 175));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 190));
            e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(130, 175));
            e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(190, 175));
            e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(225, 175));
            // For each row, cells 3, 4 and 8 are drawn at x 160, 210 and 280 through the shared
            // format, and cell 2 is drawn at x 35. Cells 6 and 7 feed an optional discount line.
            // The loop starts from the field i rather than from a local counter.
            while (i < dataGridView1.Rows.Count) {
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 160, ilength, format);
                string paystring = dataGridView1[4, i].Value.ToString();
                decimal payint = Convert.ToDecimal(paystring);
                // A quantity value that is not above zero is printed from its raw text with the
                // first character removed and a trailing minus added, so "-2" prints as "2-".
                if (payint > 0) {
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, ilength, format);
                } else {
                    string vak = paystring.Remove(0, 1);
                    e.Graphics.DrawString(vak.ToString() + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, ilength, format);
                }
                // Cell 8 is shown with two decimals when positive. Otherwise the raw value text is
                // used with the sign moved to the end, so "-150.5" prints as "150.5-" without the
                // two-decimal padding.
                string disamt = dataGridView1.Rows[i].Cells[8].FormattedValue.ToString();
                double disamt1 = Convert.ToDouble(disamt);
                String aDoubleString = disamt1.ToString("0.00");
                string disamtpay = dataGridView1[8, i].Value.ToString();
                decimal disamtpayint = Convert.ToDecimal(disamtpay);
                if (disamtpayint > 0) {
                    e.Graphics.DrawString(aDoubleString, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, ilength, format);
                } else {
                    string vak = disamtpay.Remove(0, 1);
                    e.Graphics.DrawString(vak + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, ilength, format);
                }
                string s = dataGridView1.Rows[i].Cells[2].FormattedValue.ToString();
                // Item text is cut to 14 characters; Math.Min keeps Substring in range for shorter
                // names.
                e.Graphics.DrawString(s.Substring(0, Math.Min(14, s.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(35, ilength));
                e.Graphics.DrawString(o.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 25, ilength, format);
                string percentage1 = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                decimal percnt = Convert.ToDecimal(percentage1);
                if (percnt != 0) {
                    e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[7].FormattedValue.ToString() + "%", new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(5, ilength + 15));
                    string totdis = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                    double totdisamt = Convert.ToDouble(totdis);
                    String totaldis = totdisamt.ToString("0.00");
                    e.Graphics.DrawString(totaldis + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, ilength + 15, format);
                }

                i++;
                billnoheight++;
                o++;
                // A row with a discount line takes 30 units and a plain row 25. For example, one
                // of each starting at 205 leaves ilength at 260.
                if (percnt != 0) {
                    ilength += 30;
                } else {
                    ilength += 25;
                }
            }
            // The totals are summed over every grid row, whatever index the loop above started
            // from. Convert.ToDecimal turns a null cell value into 0, and the string round trip
            // leaves the sums unchanged.
            decimal a = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++) {
                a = a + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
            }
            string b = a.ToString(); decimal v = Convert.ToDecimal(b);
            decimal c = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++) {
                c = c + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
            }
            string d = c.ToString(); decimal y = Convert.ToDecimal(d);
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, ilength));
            // The assignment inside the argument moves ilength down 15 before drawing, and Total
            // Items is drawn at that same new y on the left. Continuing from 260, both sit at 275,
            // the item discount at 295, total quantity at 315 and the total amount at 325.
            e.Graphics.DrawString(v.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, (ilength = ilength + 15), format);
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, ilength + 15)); e.Graphics.DrawString("Total Items : " + NoOfItems_txt.Text, new Font("Calibri", 13, FontStyle.Bold), Brushes.Black, new Point(3, ilength));
            // The item discount line appears only when the summed cell 6 values are nonzero.
            if (y != 0) {
                e.Graphics.DrawString("Item Discount : -" + y.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(3, ilength + 20));
            }
            e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new Font("Calibri", 13, FontStyle.Bold), Brushes.Black, new Point(3, ilength = ilength + 40));
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, ilength + 20));
            e.Graphics.DrawString(TotalAmount_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, (ilength = ilength + 10), format);
            // The bill-level discount line is skipped when Discount_txt is blank or exactly "0";
            // text such as "0.00" still prints it.
            if (Discount_txt.Text != "" && Discount_txt.Text != "0") {
                if (Discount_txt.Text == "") { Discount_txt.Text = "0.00"; }
                double discamt = Convert.ToDouble(Discount_txt.Text);
                e.Graphics.DrawString("Discount Amount -: " + discamt.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(3, ilength = ilength + 25));
            }

            // Each later line advances ilength inside its own call, so skipping the discount or
            // redeem line closes the gap instead of leaving blank space.
            e.Graphics.DrawString("Total :" + NetAmount_txt.Text, new Font("Cambria", 20, FontStyle.Bold), Brushes.Black, new Point(70, ilength = ilength + 25));
            // Printing writes "0.00" back into an empty paid or balance box, so drawing a page
            // changes the form's fields.
            if (PaidAmount_txt.Text == "") { PaidAmount_txt.Text = "0.00"; }
            double paidamt = Convert.ToDouble(PaidAmount_txt.Text);
            e.Graphics.DrawString("Paid Amount : " + paidamt.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(8, ilength = ilength + 30));
            if (BalanceAmoount_txt.Text == "") { BalanceAmoount_txt.Text = "0.00"; }
            double balamt = Convert.ToDouble(BalanceAmoount_txt.Text);
            // The redeem line shows RedeemDis_txt exactly as typed, without number formatting, and
            // only when checkBox2 is ticked.
            if (checkBox2.Checked) {
                e.Graphics.DrawString("Redeem Amount-:" + RedeemDis_txt.Text, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(8, ilength = ilength + 25));
            }
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, ilength = ilength + 25));

            e.Graphics.DrawString("***THANK YOU - COME AGAIN ****", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(40, ilength = ilength + 10));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, ilength = ilength + 10));
            // Setting i back to 0 lets a later PrintPage call start again from the first grid row.
            i = 0; billnoheight = 1;
        }

        private void textBox1_TextChanged(object sender, EventArgs e) {
        }
    }
}
