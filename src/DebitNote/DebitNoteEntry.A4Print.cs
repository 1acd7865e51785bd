/*
 * Prints a debit note page by drawing a form image and then placing text on it: a centred shop
 * header, buyer and consignee details, totals and tax cells at fixed coordinates, the item rows
 * from dataGridView2, and the rounded final total in words. The row index i is kept across
 * PrintPage calls. When the next row would start below y 780, the handler sets HasMorePages and
 * returns, and the next call resumes at i; only the call that finishes the rows resets i to zero.
 * ConvertNumbertoWords spells the total with crore and lakh groups. The other handlers filter
 * keystrokes in the numeric boxes, open settings forms, close the form and copy CGST into SGST.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SalesShop.DebitNote
{
    public partial class DebitNoteEntry : Form
    {
        /// <summary>
        /// Renders one page. Every call redraws the image, header, addresses and totals before the
        /// rows, so continuation pages repeat all of them. Any exception thrown while drawing or
        /// converting values is shown in a message box and ends the page.
        /// </summary>
        void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // This is the y position of the first item row. Rows step by 25 and stop once
                // start exceeds 780, so a page holds rows at 585, 610, … 760, which is eight rows.
                int start = 585;
                // The header below reads shopname, doorno, address, area2, place, pincode,
                // shopcontact and gstno right after this call.
                shopinfo();
                // Running y for the centred header. Each line that is drawn adds 40, 30 or 20 to
                // it before drawing, so empty fields leave no blank gap.
                int baseTop = 10;

                Bitmap myBitmap = Properties.Resources.Zaltaren_Silks_Debit_Note;
                Image newImage = myBitmap;
                Rectangle area = new Rectangle(0, 0, newImage.Width, newImage.Height);
                e.Graphics.DrawImage(newImage, area);
                e.Graphics.DrawImage(newImage, 0, 15);

                #region TopHeader,ShopAddress
                if (shopname != "")
                {
                    Font myFont2 = new Font("Cambria", 18, FontStyle.Bold);
                    // The text is centred as (printable width − text width) / 2. For example, a
                    // printable width of 800 and text 300 wide gives x = 250. Convert.ToInt16
                    // rounds the float to a whole pixel.
                    float fontWidth7 = e.Graphics.MeasureString(shopname, myFont2).Width;
                    float leftMargin7 = (e.PageSettings.PrintableArea.Width - fontWidth7) / 2;
                    int X7 = Convert.ToInt16(leftMargin7);
                    e.Graphics.DrawString(shopname, new Font("Cambria", 18, FontStyle.Bold), Brushes.Black, new Point(X7, baseTop += 40));
                }

                // Picks one address line: door number and address joined by ", ", or whichever one
                // is non-empty. If both are empty, nothing is drawn and baseTop does not move.
                if (doorno != "" && address != "")
                {
                    Font myFont3 = new Font("Calibri", 12, FontStyle.Bold);
                    float fontWidth7 = e.Graphics.MeasureString(doorno + ", " + address, myFont3).Width;
                    float leftMargin7 = (e.PageSettings.PrintableArea.Width - fontWidth7) / 2;
                    int X7 = Convert.ToInt16(leftMargin7);
                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(X7, baseTop += 30));
                }
                else if (doorno != "" && address == "")
                {
                    Font myFont4 = new Font("Calibri", 12, FontStyle.Bold);
                    float fontWidth7 = e.Graphics.MeasureString(doorno, myFont4).Width;
                    float leftMargin7 = (e.PageSettings.PrintableArea.Width - fontWidth7) / 2;
                    int X7 = Convert.ToInt16(leftMargin7);
                    e.Graphics.DrawString(doorno, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(X7, baseTop += 30));
                }
                else if (doorno == "" && address != "")
                {
                    Font myFont4 = new Font("Calibri", 12, FontStyle.Bold);
                    float fontWidth7 = e.Graphics.MeasureString(address, myFont4).Width;
                    float leftMargin7 = (e.PageSettings.PrintableArea.Width - fontWidth7) / 2;
                    int X7 = Convert.ToInt16(leftMargin7);
                    e.Graphics.DrawString(address, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(X7, baseTop += 30));
                }
                if (area2 != "")
                {

                    Font myFont4 = new Font("Calibri", 12, FontStyle.Bold);
                    float fontWidth7 = e.Graphics.MeasureString(area2, myFont4).Width;
                    float leftMargin7 = (e.PageSettings.PrintableArea.Width - fontWidth7) / 2;
                    int X7 = Convert.ToInt16(leftMargin7);
                    e.Graphics.DrawString(area2, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(X7, baseTop += 20));
                }
                // Drawn when either part is non-empty, so a lone place still carries the
                // separator, for example "Town - ".
                if (place != "" || pincode != "")
                {
                    Font myFont5 = new Font("Calibri", 12, FontStyle.Bold);
                    float fontWidth7 = e.Graphics.MeasureString(place + " - " + pincode, myFont5).Width;
                    float leftMargin7 = (e.PageSettings.PrintableArea.Width - fontWidth7) / 2;
                    int X7 = Convert.ToInt16(leftMargin7);
                    e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(X7, baseTop += 20));
                }
                if (shopcontact != "")
                {
                    Font myFont4 = new Font("Calibri", 12, FontStyle.Bold);
                    float fontWidth7 = e.Graphics.MeasureString("Contact :" + shopcontact, myFont4).Width;
                    float leftMargin7 = (e.PageSettings.PrintableArea.Width - fontWidth7) / 2;
                    int X7 = Convert.ToInt16(leftMargin7);
                    e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(X7, baseTop += 20));
                }
                // A GST number of "0" is treated like an empty one and skipped.
                if (gstno != "" && gstno != "0")
                {
                    Font myFont5 = new Font("Calibri", 12, FontStyle.Bold);
                    float fontWidth7 = e.Graphics.MeasureString("GSTIN : " + gstno, myFont5).Width;
                    float leftMargin7 = (e.PageSettings.PrintableArea.Width - fontWidth7) / 2;
                    int X7 = Convert.ToInt16(leftMargin7);
                    e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(X7, baseTop += 20));
                }
                #endregion

                #region BuerAddress
                // From here on the positions are fixed, not flowing, and match boxes on the form
                // image. Changing the image means moving these coordinates too.
                e.Graphics.DrawString(Bill_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(142, 233));
                // Convert.ToDateTime parses the picker text with the current culture; a parse
                // failure lands in the catch block.
                e.Graphics.DrawString(Convert.ToDateTime(dateTimePicker2.Text).ToString("dd/MM/yyyy"), new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(142, 260));
                e.Graphics.DrawString("33", new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(335, 296));

                e.Graphics.DrawString(No_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(545, 240));
                e.Graphics.DrawString(Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"), new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(540, 266));

                e.Graphics.DrawString(Name_combo.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(85, 372));

                // The street, area and city are joined with ", ", so empty parts still leave their
                // commas, for example ", , City".
                string a1 = DStreet_txt.Text + ", " + DArea_txt.Text + ", " + DCity_txt.Text;
                Graphics g = e.Graphics;
                // Measuring with a 290 width gives the wrapped height, so the rectangle below
                // wraps the address inside a 290-wide block at (95, 400).
                SizeF pagesize = g.MeasureString(a1, new Font(new FontFamily("Cambria"), 12, FontStyle.Regular), 290);
                g.DrawString(a1, new Font(new FontFamily("Cambria"), 12, FontStyle.Regular), Brushes.Black, new RectangleF(new PointF(95, 400), pagesize), StringFormat.GenericTypographic);

                e.Graphics.DrawString("PIN-" + DPincode_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(260, 440));
                e.Graphics.DrawString(Mobile_txt.Text, new Font("Cambria", 11, FontStyle.Regular), Brushes.Black, new Point(80, 450));
                e.Graphics.DrawString(gstno_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(83, 471));
                e.Graphics.DrawString(State_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(80, 498));
                e.Graphics.DrawString(DCode_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(330, 495));

                // The right-hand column repeats the same name, address, PIN, mobile, GSTIN, state
                // and code about 385 to 390 units further right.
                e.Graphics.DrawString(Name_combo.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(470, 372));
                Graphics g1 = e.Graphics;
                SizeF pagesize1 = g1.MeasureString(a1, new Font(new FontFamily("Cambria"), 12, FontStyle.Regular), 290);
                g1.DrawString(a1, new Font(new FontFamily("Cambria"), 12, FontStyle.Regular), Brushes.Black, new RectangleF(new PointF(485, 400), pagesize1), StringFormat.GenericTypographic);

                e.Graphics.DrawString("PIN-" + DPincode_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(640, 440));
                e.Graphics.DrawString(Mobile_txt.Text, new Font("Cambria", 11, FontStyle.Regular), Brushes.Black, new Point(468, 450));
                e.Graphics.DrawString(gstno_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(469, 472));
                e.Graphics.DrawString(State_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(465, 498));
                e.Graphics.DrawString(DCode_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(708, 497));
                #endregion

                #region TaxAmount, Final amount, words
                // The same total is placed in two cells, at y 838 and y 868.
                e.Graphics.DrawString(txt_total1.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(711, 838));
                e.Graphics.DrawString(txt_total1.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(711, 868));
                e.Graphics.DrawString(taxamount_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(720, 960));
                e.Graphics.DrawString(Roundoff_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(720, 986));
                e.Graphics.DrawString(TotalQty_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(350, 838));
                // One character is drawn in a separate symbol font just left of the final total at
                // (709, 1009).
                e.Graphics.DrawString("`", new Font("Rupee", 12, FontStyle.Bold), Brushes.Black, new Point(697, 1012));
                e.Graphics.DrawString(finaltot_txt.Text, new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(709, 1009));

                // Only the captions are printed; no account values follow them.
                e.Graphics.DrawString("Bank A/C:", new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(32, 1000));
                e.Graphics.DrawString("Bank IFSC:", new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(32, 1024));

                // Exactly one of these two blocks runs. When checked, fixed texts go into the tax
                // cells. When unchecked, the SGST and CGST box values are printed at 10 pt with
                // "Nill" at (725, 901).
                if (Interest_check.Checked == true)
                {
                    e.Graphics.DrawString("5%", new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(740, 901));
                    e.Graphics.DrawString("Nill", new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(740, 931));
                    e.Graphics.DrawString("Nill", new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(540, 931));
                }
                if (Interest_check.Checked == false)
                {
                    e.Graphics.DrawString("Nill", new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(725, 901));
                    e.Graphics.DrawString(Sgst_txt.Text, new Font("Cambria", 10, FontStyle.Regular), Brushes.Black, new Point(540, 932));
                    e.Graphics.DrawString(cgst_txt.Text, new Font("Cambria", 10, FontStyle.Regular), Brushes.Black, new Point(725, 932));
                }
                #endregion

                #region Invoice product list
                // The overflow test comes before drawing, so a row that would start past 780 moves
                // whole to the next page. The early return also skips the amount in words and the
                // reset of i, so the words appear only on the last page.
                while (i < dataGridView2.Rows.Count)
                {
                    if (start > 780)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    // Columns 0, 2, 3 and 6 start at their x. Columns 4, 5 and 7 use a
                    // right-to-left format so their text ends at the given x, lining up the
                    // numbers on the right.
                    e.Graphics.DrawString(dataGridView2.Rows[i].Cells[0].FormattedValue.ToString(), new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(40, start));
                    e.Graphics.DrawString(dataGridView2.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(285, start));
                    e.Graphics.DrawString(dataGridView2.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(358, start));
                    StringFormat format1 = new StringFormat(StringFormatFlags.DirectionRightToLeft);
                    e.Graphics.DrawString(dataGridView2.Rows[i].Cells[4].FormattedValue.ToString(), new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(470, start), format1);
                    StringFormat format2 = new StringFormat(StringFormatFlags.DirectionRightToLeft);
                    e.Graphics.DrawString(dataGridView2.Rows[i].Cells[5].FormattedValue.ToString(), new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(570, start), format2);
                    e.Graphics.DrawString(dataGridView2.Rows[i].Cells[6].FormattedValue.ToString(), new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(625, start));
                    StringFormat format3 = new StringFormat(StringFormatFlags.DirectionRightToLeft);
                    e.Graphics.DrawString(dataGridView2.Rows[i].Cells[7].FormattedValue.ToString(), new Font("Cambria", 12, FontStyle.Regular), Brushes.Black, new Point(770, start), format3);

                    Graphics g2 = e.Graphics;
                    // The description in cell 1 wraps within 350 units at x 110. start still
                    // advances by a fixed 25, whatever height the wrapped text takes.
                    SizeF pagesize2 = g2.MeasureString(dataGridView2.Rows[i].Cells[1].FormattedValue.ToString(), new Font(new FontFamily("Cambria"), 12, FontStyle.Regular), 350);
                    g2.DrawString(dataGridView2.Rows[i].Cells[1].FormattedValue.ToString(), new Font(new FontFamily("Cambria"), 12, FontStyle.Regular), Brushes.Black, new RectangleF(new PointF(110, start), pagesize2), StringFormat.GenericTypographic);

                    i++;
                    // serialno is counted up once per printed row alongside i.
                    serialno++;
                    start = start + 25;
                }
                #endregion



                #region Amount in words

                // An empty total is written back into the text box itself, so the on-screen field
                // shows 0 after printing.
                if (finaltot_txt.Text == "")
                {
                    finaltot_txt.Text = "0";
                }
                // The "0" format rounds the decimal to a whole number. For example, 1234.50
                // becomes "1235", which prints as "One Thousand Two Hundred and Thirty Five Rupees
                // Only". A non-numeric total, or one beyond Int32, throws and is reported by the
                // catch.
                decimal convamt = Convert.ToDecimal(finaltot_txt.Text);
                string f = convamt.ToString("0");
                String ConvertedWords = ConvertNumbertoWords(Convert.ToInt32(f));
                Graphics g3 = e.Graphics;
                // The words wrap inside a 370-wide block at (30, 903) in bold.
                SizeF pagesize3 = g3.MeasureString(ConvertedWords + "Rupees Only".ToString(), new Font(new FontFamily("Cambria"), 12, FontStyle.Bold), 370);
                g3.DrawString(ConvertedWords + " Rupees Only", new Font(new FontFamily("Cambria"), 12, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(30, 903), pagesize3), StringFormat.GenericTypographic);

                #endregion
                // Reached only after all rows are drawn, so the next print job starts again from
                // the first row.
                i = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Spells a whole number. Billions come first, then crores, a million group for 1,000,000
        /// to 9,999,999, then lakhs, thousands and hundreds; each group count is spelled by
        /// recursion. For example, 2,500,000 gives "Two" for the million group and "Five Lakh" with
        /// nothing left over. Zero returns "ZERO" in capitals. Negatives get a "minus" prefix via
        /// Math.Abs, which throws for Int32.MinValue.
        /// </summary>
        public static String ConvertNumbertoWords(int number)
        {
            if (number == 0)
                return "ZERO";

            else if (number < 0)
                return "minus " + ConvertNumbertoWords(Math.Abs(number));
            String words = "";

            // Each group divides out its count, recurses on it, then keeps only the remainder.
            // Every later group therefore sees a value below the previous divisor.
            if ((number / 1000000000) > 0)
            {
                words = words + ConvertNumbertoWords(number / 1000000000) + " Billion ";
                number %= 1000000000;
            }
            if ((number / 10000000) > 0)
            {
                words = words + ConvertNumbertoWords(number / 10000000) + " Crore ";
                number %= 10000000;
            }
            if ((number / 1000000) > 0)
            {
                words = words + ConvertNumbertoWords(number / 1000000) + " Millon ";
                number %= 1000000;
            }

            if ((number / 100000) > 0)
            {
                words = words + ConvertNumbertoWords(number / 100000) + " Lakh ";
                number %= 100000;
            }
            if ((number / 1000) > 0)
            {
                words = words + ConvertNumbertoWords(number / 1000) + " Thousand ";
                number %= 1000;
            }
            if ((number / 100) > 0)
            {
                words = words + ConvertNumbertoWords(number / 100) + " Hundred ";
                number %= 100;
            }
            // After the hundreds, only 1 to 99 is left. "and " is inserted only when a larger
            // group already produced words, so 35 alone is "Thirty Five" while 135 is "One Hundred
            // and Thirty Five".
            if (number > 0)
            {
                if (words != "")
                    words += "and ";
                var unitsMap = new[] { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
                var tensMap = new[] { "Zero", "Ten", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

                // Values under 20 come straight from unitsMap. Larger ones take the tens word and,
                // when the last digit is non-zero, the units word, for example 47 becoming "Forty
                // Seven".
                if (number < 20)
                    words += unitsMap[number];
                else
                {
                    words += tensMap[number / 10];
                    if ((number % 10) > 0)
                        words = words + " " + unitsMap[number % 10];
                }
            }
            return words;
        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void Roundoff_txt_TextChanged(object sender, EventArgs e)
        {

        }

        private void Product_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
          
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void label23_Click(object sender, EventArgs e)
        {

        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Hsn_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            // Accepts digits, backspace (8), Enter (13) and '.'. Any other key is cancelled
            // through Handled, a warning is shown and focus stays on the box. A '.' is accepted at
            // any position and any number of times.
            if (!Char.IsDigit(keyChar) && keyChar != 8 && keyChar != 13 && e.KeyChar != '.') 
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your HSN..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Hsn_txt.Focus();
            }
        }

        private void qty_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            // Same key filter as the HSN box, with its own warning text.
            if (!Char.IsDigit(keyChar) && keyChar != 8 && keyChar != 13 && e.KeyChar != '.') 
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your qty..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                qty_txt.Focus();
            }
        }

        private void Rate_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            // Same key filter, applied to the rate box.
            if (!Char.IsDigit(keyChar) && keyChar != 8 && keyChar != 13 && e.KeyChar != '.') 
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your rate..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Rate_txt.Focus();
            }
        }

        private void discount1_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            // Same key filter, applied to the discount box.
            if (!Char.IsDigit(keyChar) && keyChar != 8 && keyChar != 13 && e.KeyChar != '.') 
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your discount amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                discount1_txt.Focus();
            }
        }
        private void Roundoff_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            // Same key filter, applied to the round-off box.
            if (!Char.IsDigit(keyChar) && keyChar != 8 && keyChar != 13 && e.KeyChar != '.') 
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your roundoff..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Roundoff_txt.Focus();
            }
        }
       

        private void PrintDetails_btn_Click(object sender, EventArgs e)
        {
            // Show opens the window without blocking, so this form stays usable while it is open.
            Setting.PrinterSetting a = new Setting.PrinterSetting();
            a.Show();
        }

        private void PrintAdjustment_btn_Click(object sender, EventArgs e)
        {
            // Also opened without blocking, like the printer settings window.
            Setting.PrintInformation a = new Setting.PrintInformation();
            a.Show();
        }

        private void Gst_txt_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void Sgst_txt_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void cgst_txt_TextChanged(object sender, EventArgs e)
        {
            // SGST mirrors CGST on every change. Sgst_txt_TextChanged does nothing, so setting the
            // text here triggers no further updates.
            Sgst_txt.Text = cgst_txt.Text;
        }
    }
}
