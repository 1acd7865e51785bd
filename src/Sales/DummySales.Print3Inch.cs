/*
 * Handles the final discount, receipt printing and key checks of the sale form. Pressing Enter in
 * FinalDis_txt turns the typed percentage into a discount amount, then writes the net, paid and
 * balance figures from TotalAmount_txt. The print-page handler draws a narrow receipt from top to
 * bottom on one page, moving a running vertical position past the shop header, the logo, the bill
 * number and date, the grid rows, the totals, the terms text, an optional payment QR code and the
 * closing lines. It uses the class field i as the grid row index, so printing starts from whatever
 * row i holds, and the handler sets i back to zero when the page ends or fails. The key-press
 * handlers let only digits, dots, Backspace and Enter into the price, quantity and discount boxes.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Linq;
using Guna.UI2.WinForms;
using System.IO;
using QRCoder;
using System.IO.Compression;
using System.Management;

namespace SalesShop.Sales
{
    public partial class DummySales : Form
    {
        /// <summary>
        /// Works out the bill-level discount from the percentage in FinalDis_txt: discount = total
        /// × percent / 100 and net = total − discount. For example, a total of 1250 at 10% gives t
        /// = 12500, a discount of 125 and a net of 1125. An empty percentage only zeroes the
        /// percent and discount boxes; it does not recompute the net.
        /// </summary>
        private void FinalDiscountPerc()
        {
            if (FinalDis_txt.Text != "")
            {
                if (FinalDis_txt.Text == "")
                {
                    FinalDis_txt.Text = "0";
                }
                if (TotalAmount_txt.Text == "")
                {
                    TotalAmount_txt.Text = "0";
                }
                decimal typed;
                // Only the percentage is checked here, and a bad value stops the method before any
                // box is changed. TotalAmount_txt is converted below without its own check.
                if (!decimal.TryParse(FinalDis_txt.Text, out typed))
                {
                    MessageBox.Show("Kindly check your discount %..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string s = FinalDis_txt.Text;
                decimal t = Convert.ToDecimal(TotalAmount_txt.Text) * Convert.ToDecimal(FinalDis_txt.Text);
                decimal discountamt = t / 100;
                decimal net = Convert.ToDecimal(TotalAmount_txt.Text) - discountamt;
                // The discount amount is shown rounded to a whole number, so 12.5 shows as "12" or
                // "13" depending on the format rounding. The net is rounded with Math.Round on a
                // decimal, which rounds halves to the even neighbour.
                Discount_txt.Text = discountamt.ToString("0");
                NetAmount_txt.Text = Math.Round(net).ToString();
                // Paid and balance both start equal to the rounded net, so a full payment leaves
                // them matching NetAmount_txt.
                PaidAmount_txt.Text = Math.Round(net).ToString();
                FinalDis_txt.Text = s;
                Balance_lbl.Text = Math.Round(net).ToString();
            }
            else
            {
                FinalDis_txt.Text = "0";
                Discount_txt.Text = "0";
                // Focus set here does not last, because the line after the if/else always moves
                // focus to PayType_combo.
                Discount_txt.Focus();

            }

            PayType_combo.Focus();
        }

        private void FinalDis_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Only Enter triggers the calculation; other keys are left to the text box.
                FinalDiscountPerc();
            }
        }

        private void printDocument3_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // z is the serial number printed on each item line and starts at 1. pagestatus is
                // counted up for each row but is not read when drawing.
                int z, pagestatus;

                z = 1;
                pagestatus = 1;

                // y is the running vertical position of the header in page units. The header below
                // reads class fields such as shopname, doorno, address, gstno, qrstatus and UPI,
                // and these three calls come before any of them is read.
                int y = 10; shopinfo();
                gststatus1();
                BankDetails();

                //Display Print Logo
                string logostatus = "0", ImgW = "0", ImgH = "0", Seventyimgheightadjust = "0";

                // Only the first row of the logo table is used. When there is no row, the header
                // starts at y = 10 with no logo, and logostatus "No" skips the height adjustment.
                string lg = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmd = new SqlCommand(lg, DataBase.con);
                SqlDataReader logodtable = cmd.ExecuteReader();
                if (logodtable.Read())
                {
                    byte[] img = (byte[])logodtable["Logo"];
                    logostatus = logodtable["Shopnamewithlogo"].ToString();
                    ImgW = logodtable["ImgWidth"].ToString();
                    ImgH = logodtable["ImgHeight"].ToString();
                    Seventyimgheightadjust = logodtable["Printheightlogoadjustno"].ToString();
                    using (var ms = new MemoryStream(img))
                    {
                        using (var src = Image.FromStream(ms))
                        {
                            // The bitmap is copied out of the decoded image so that it does not
                            // depend on the memory stream, which is disposed when the using blocks
                            // end.
                            logoimg = new Bitmap(src);
                        }
                    }

                    // Centring uses the stored ImgWidth, not the bitmap's own width. With a
                    // printable width of 280 and an ImgWidth of 180, x = 50. The next line then
                    // starts 10 plus ImgHeight below the top.
                    float imgwidth = float.Parse(ImgW);
                    float x = (e.PageSettings.PrintableArea.Width - imgwidth) / 2;

                    int x1 = Convert.ToInt16(x);
                    Image printlogo1 = logoimg;
                    e.Graphics.DrawImage(printlogo1, x1, 10);
                    y = 10 + Convert.ToInt16(ImgH);
                }
                else
                {
                    ImgW = "0";
                    ImgH = "0";
                    logostatus = "No";
                    y = 10;
                }

                // When the row marks the shop name as printed with the logo, the name is pulled up
                // by the stored adjustment, so it can sit inside or close to the logo's height.
                if (logostatus == "Yes")
                {
                    y = y - Convert.ToInt16(Seventyimgheightadjust);
                }

                //shopName
                string sp;
                // The name's character count chooses the layout. Names of 16 or more characters
                // use 11pt and a 23-unit step to the address line; shorter names use 16pt and a
                // 27-unit step, because the larger font is taller.
                sp = shopname.Length.ToString();
                decimal d = Convert.ToDecimal(sp);
                if (shopname != "")
                {
                    if (d >= 16)
                    {
                        Font fi = new Font("Cambria", 11, FontStyle.Bold);
                        float fi1 = e.Graphics.MeasureString(shopname, fi).Width;
                        // Each centred line uses the same pattern: measure the text in its font,
                        // then start at (printable width − text width) / 2. Text wider than the
                        // page gives a negative start.
                        float fi2 = (e.PageSettings.PrintableArea.Width - fi1) / 2;
                        int fi3 = Convert.ToInt16(fi2);
                        e.Graphics.DrawString(shopname, new Font("Cambria", 11, FontStyle.Bold), Brushes.Black, new Point(fi3, y));
                    }
                    else
                    {
                        Font g = new Font("Cambria", 16, FontStyle.Bold);
                        float g1 = e.Graphics.MeasureString(shopname, g).Width;
                        float g2 = (e.PageSettings.PrintableArea.Width - g1) / 2;
                        int g3 = Convert.ToInt16(g2);
                        e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(g3, y));
                    }
                }

                //Address
                if (doorno != "" && address != "")
                {
                    if (d >= 16)
                    {
                        Font h = new Font("Calibri", 11, FontStyle.Bold);
                        float h1 = e.Graphics.MeasureString(doorno + ", " + address, h).Width;
                        float h2 = (e.PageSettings.PrintableArea.Width - h1) / 2;
                        int h3 = Convert.ToInt16(h2);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(h3, y = y + 23));
                    }
                    else
                    {
                        Font i = new Font("Calibri", 11, FontStyle.Bold);
                        float i1 = e.Graphics.MeasureString(doorno + ", " + address, i).Width;
                        float i2 = (e.PageSettings.PrintableArea.Width - i1) / 2;
                        int i3 = Convert.ToInt16(i2);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(i3, y = y + 27));
                    }
                }
                if (doorno != "" && address == "")
                {
                    if (d >= 16)
                    {
                        Font j = new Font("Calibri", 11, FontStyle.Bold);
                        float j1 = e.Graphics.MeasureString(doorno + ", " + address, j).Width;
                        float j2 = (e.PageSettings.PrintableArea.Width - j1) / 2;
                        int j3 = Convert.ToInt16(j2);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(j3, y = y + 23));
                    }
                    else
                    {
                        Font j = new Font("Calibri", 11, FontStyle.Bold);
                        float j1 = e.Graphics.MeasureString(doorno, j).Width;
                        float j2 = (e.PageSettings.PrintableArea.Width - j1) / 2;
                        int j3 = Convert.ToInt16(j2);
                        e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(j3, y = y + 27));
                    }
                }
                // With a short shop name, only the address is drawn here, without the leading
                // comma.
                if (doorno == "" && address != "")
                {
                    if (d >= 16)
                    {
                        Font k = new Font("Calibri", 11, FontStyle.Bold);
                        float k1 = e.Graphics.MeasureString(doorno + ", " + address, k).Width;
                        float k2 = (e.PageSettings.PrintableArea.Width - k1) / 2;
                        int k3 = Convert.ToInt16(k2);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(k3, y = y + 23));
                    }
                    else
                    {
                        Font k = new Font("Calibri", 11, FontStyle.Bold);
                        float k1 = e.Graphics.MeasureString(address, k).Width;
                        float k2 = (e.PageSettings.PrintableArea.Width - k1) / 2;
                        int k3 = Convert.ToInt16(k2);
                        e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(k3, y = y + 27));
                    }
                }
                // Each of the following optional lines advances y by 17 only when it is drawn, so
                // missing details leave no blank gaps.
                if (area2 != "")
                {
                    Font l = new Font("Calibri", 11, FontStyle.Bold);
                    float l1 = e.Graphics.MeasureString(area2, l).Width;
                    float l2 = (e.PageSettings.PrintableArea.Width - l1) / 2;
                    int l3 = Convert.ToInt16(l2);
                    e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(l3, y = y + 17));
                }
                if (place != "" || pincode != "")
                {
                    Font m = new Font("Calibri", 11, FontStyle.Bold);
                    float m1 = e.Graphics.MeasureString(place + " - " + pincode, m).Width;
                    float m2 = (e.PageSettings.PrintableArea.Width - m1) / 2;
                    int m3 = Convert.ToInt16(m2);
                    e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(m3, y = y + 17));
                }
                if (shopcontact != "")
                {
                    Font na = new Font("Calibri", 11, FontStyle.Bold);
                    float na1 = e.Graphics.MeasureString("Contact :" + shopcontact, na).Width;
                    float na2 = (e.PageSettings.PrintableArea.Width - na1) / 2;
                    int na3 = Convert.ToInt16(na2);
                    e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(na3, y = y + 17));
                }
                // A GST number that is empty or "0" means none, and its line is left out.
                if (gstno == "" || gstno == "0")
                {
                }
                else
                {
                    Font o = new Font("Calibri", 11, FontStyle.Bold);
                    float o1 = e.Graphics.MeasureString("GSTIN : " + gstno, o).Width;
                    float o2 = (e.PageSettings.PrintableArea.Width - o1) / 2;
                    int o3 = Convert.ToInt16(o2);
                    e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(o3, y = y + 17));
                }

                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 15));
                e.Graphics.DrawString("BillNo :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));
                // The bill number is drawn large at 20pt. The time is drawn 10 units above the new
                // y and to the right at x = 165, so it sits beside the bill number instead of
                // under it.
                e.Graphics.DrawString(serialno, new Font("Calibri", 20, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));
                // The time is the clock time at printing, while the date on the next line is read
                // from dateTimePicker1. A reprint therefore shows the sale's date but the current
                // time.
                e.Graphics.DrawString("Time : " + DateTime.Now.ToLongTimeString(), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, y - 10));
                DateTime dateTime = Convert.ToDateTime(dateTimePicker1.Text);
                e.Graphics.DrawString("Date : " + dateTime.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, y = y + 15));
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 12));
                // The customer block, and the contact line inside it, only appear when a customer
                // name was entered.
                if (CustomerName_txt.Text != "")
                {
                    e.Graphics.DrawString("Customer : " + CustomerName_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));
                    if (Contact_txt.Text != "")
                    {
                        e.Graphics.DrawString("Contact  : " + Contact_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 17));
                    }
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 10));
                }

                // Column header x positions (3, 45, 130, 190, 225) line up with the x values used
                // for each row below.
                e.Graphics.DrawString("SNo", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, y = y + 12));
                e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(45, y));
                e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(130, y));
                e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(190, y));
                e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(225, y));
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 12));
                // dummytablerowcount becomes the running vertical position from here on, starting
                // 14 units below the header rule. y is not used again.
                int dummytablerowcount = y + 14;

                // The loop starts from the class field i, not from zero, and has no page-break
                // check, so every row is drawn on this one page however long the list is.
                while (i < dataGridView1.Rows.Count)
                {
                    // Column 2 is drawn at x = 160 and column 3 at x = 210 using the class's
                    // shared format field, under the Price and Qty headers.
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 160, dummytablerowcount, format);

                    string amt = dataGridView1[3, i].Value.ToString();
                    decimal amt1 = Convert.ToDecimal(amt);
                    // A value that is not positive is printed with its first character moved to
                    // the end as a trailing minus, so "-2" prints as "2-". Zero also takes this
                    // branch, and "0" minus its only character prints as "-".
                    if (amt1 > 0)
                    {
                        e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, dummytablerowcount, format);
                    }
                    else
                    {
                        string amtf = amt.Remove(0, 1);
                        e.Graphics.DrawString(amtf.ToString() + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, dummytablerowcount, format);
                    }

                    // Column 7 is shown with two decimals, and the same trailing-minus handling as
                    // quantity applies to its raw value.
                    string flots = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                    double fs1 = Convert.ToDouble(flots);
                    string fs = fs1.ToString("0.00");

                    string netatt = dataGridView1[7, i].Value.ToString();
                    decimal netab = Convert.ToDecimal(netatt);
                    if (netab > 0)
                    {
                        e.Graphics.DrawString(fs, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, dummytablerowcount, format);
                    }
                    else
                    {
                        string amtf1 = netatt.Remove(0, 1);
                        e.Graphics.DrawString(amtf1 + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, dummytablerowcount, format);
                    }

                    string na = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                    // Item names are cut to their first 14 characters so they fit between the
                    // serial and price columns.
                    e.Graphics.DrawString(na.Substring(0, Math.Min(14, na.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(35, dummytablerowcount));
                    e.Graphics.DrawString(z.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 25, dummytablerowcount, format);

                    string dsa = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                    decimal dsa1 = Convert.ToDecimal(dsa);
                    if (dsa1 != 0)
                    {
                        e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[6].FormattedValue.ToString() + "%",
                            new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(5, dummytablerowcount + 15));

                        string flots1 = dataGridView1.Rows[i].Cells[5].FormattedValue.ToString();
                        double ds1 = Convert.ToDouble(flots1);
                        string ds = ds1.ToString("0.00");

                        e.Graphics.DrawString(ds + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, dummytablerowcount + 15, format);
                    }
                    // The row step is 30 when the discount line was drawn and 25 otherwise, so the
                    // next row clears it.
                    i++; z++; pagestatus++;
                    if (dsa1 != 0)
                    {
                        dummytablerowcount = dummytablerowcount + 30;
                    }
                    else
                    {
                        dummytablerowcount = dummytablerowcount + 25;
                    }
                }
                #region TAmount Discount
                string t = null;
                decimal tdis = 0;
                // Column 4 (line amount after item discount) is summed for the column total and
                // column 5 as the item discount total. Column 7 (price times quantity), summed
                // later, gives the gross Total Amount.
                for (int a = 0; a < dataGridView1.Rows.Count; ++a)
                {
                    tdis += Convert.ToDecimal(dataGridView1.Rows[a].Cells[4].Value);
                }
                t = tdis.ToString();
                decimal Totamt = Convert.ToDecimal(t);
                string p = null;
                decimal discnt = 0;
                for (int a = 0; a < dataGridView1.Rows.Count; ++a)
                {
                    discnt += Convert.ToDecimal(dataGridView1.Rows[a].Cells[5].Value);
                }
                p = discnt.ToString();
                decimal Discount = Convert.ToDecimal(p);
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, dummytablerowcount));
                // The column total is drawn 15 below the rule and under the amount column. The
                // short rule under it uses the following 15 units, and Total Items is drawn on the
                // same baseline as the column total.
                e.Graphics.DrawString(Totamt.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, dummytablerowcount = dummytablerowcount + 15, format);
                e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, dummytablerowcount + 15));

                #endregion NoOfItem Display
                e.Graphics.DrawString("Total Items : " + NoOfItems_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, dummytablerowcount));
                e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, dummytablerowcount = dummytablerowcount + 19));

                #region Total Amount Display
                string a1 = null;
                decimal netl = 0;
                for (int a = 0; a < dataGridView1.Rows.Count; ++a)
                {
                    netl += Convert.ToDecimal(dataGridView1.Rows[a].Cells[7].Value);
                }
                a1 = netl.ToString();
                decimal Amount = Convert.ToDecimal(a1);

                // An empty discount box counts as zero, so the Total Amount line below depends
                // only on the item discounts.
                decimal Discount_txt1 = Discount_txt.Text == "" ? 0 : Convert.ToDecimal(Discount_txt.Text);

                // The gross Total Amount line only appears when some discount applies, because
                // without one it would equal the net total.
                if ((Discount != 0) || (Discount_txt1 != 0.0M))
                {
                    e.Graphics.DrawString("Total Amount : " + Amount.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, dummytablerowcount = dummytablerowcount + 19));
                }
                if (Discount != 0)
                {
                    e.Graphics.DrawString("Item Discount : -" + Discount.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, dummytablerowcount = dummytablerowcount + 18));
                }
                if (Discount_txt.Text != "" & Discount_txt.Text != "0")
                {
                    if (Discount_txt.Text == "")
                    {
                        Discount_txt.Text = "0.00";
                    }
                    // The bill-level discount shown is the value in Discount_txt, which
                    // FinalDiscountPerc has already rounded to a whole number.
                    double discnt1 = Convert.ToDouble(Discount_txt.Text);
                    e.Graphics.DrawString("Discount Amount : -" + discnt1.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, dummytablerowcount = dummytablerowcount + 20));

                }
                #endregion
                #region Net Total            
                // The printed total comes from NetAmount_txt, not from the grid sums. It is
                // rounded to a whole number but shown with ".00", so 245.60 prints as 246.00.
                decimal aa = Convert.ToDecimal(NetAmount_txt.Text);
                e.Graphics.DrawString("Total :₹" + Math.Round(aa).ToString("0.00"), new Font("Cambria", 17, FontStyle.Bold), Brushes.Black, new Point(40, dummytablerowcount = dummytablerowcount + 25));
                #endregion
                //    ----------------------------------------------------------------
                //                        Terms And Condition
                //    -----------------------------------------------------------------
                if (Description1 != "")
                {
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, dummytablerowcount = dummytablerowcount + 26));
                    e.Graphics.DrawString("Terms & Conditions  ", new Font("Cambria", 11, FontStyle.Bold), Brushes.Black, new Point(5, dummytablerowcount = dummytablerowcount + 22));
                    // The terms text is wrapped within a 280-unit width. Any character in the
                    // Tamil Unicode block, 0x0B80 to 0x0BFF, drops the font from 9pt to 7pt.
                    if (Description1 != "")
                    {
                        const string FONT_FAMILT_TAMIL = "Cambria";

                        float fontsize = (Description1.Any(c => c >= 0x0B80 && c <= 0x0BFF)) ? 7 : 9;

                        Graphics g = e.Graphics;
                        SizeF stringSize = g.MeasureString(Description1,
                            new Font(new FontFamily(FONT_FAMILT_TAMIL), fontsize, FontStyle.Bold), 280);

                        // The text is drawn into a rectangle of exactly the measured size,
                        // starting at x = 5. The measure and the draw both use the same font and
                        // width so the wrapping matches.
                        g.DrawString(Description1,
                            new Font(new FontFamily(FONT_FAMILT_TAMIL), fontsize, FontStyle.Bold),
                            Brushes.Black, new RectangleF(new PointF(5f, dummytablerowcount = dummytablerowcount + 22), stringSize), StringFormat.GenericTypographic);

                        // The space left after the terms does not follow the measured height.
                        // There is a fixed 30 before the next rule, plus 15 when the text is
                        // longer than 100 characters, so very long terms can run into what
                        // follows.
                        int streth = Description1.Length;
                        if (streth > 100)
                        {
                            dummytablerowcount = dummytablerowcount + 15;
                        }
                    }
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, dummytablerowcount = dummytablerowcount + 30));
                // qrstatus takes priority over qramtstatus, so at most one QR code is printed. The
                // first holds only the payee address and name; the second also carries the net
                // amount and INR as the currency.
                if (qrstatus == "True")
                {
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q);
                    QRCode qrCode = new QRCode(qrCodeData);

                    // GetGraphic(2) draws each QR module as 2 pixels. The image is centred from
                    // its own pixel width, and after it y moves by a fixed 60, or 70 for the code
                    // with the amount.
                    Bitmap bitmap = qrCode.GetGraphic(2);
                    float PageWidth = e.PageSettings.PrintableArea.Width;
                    float ImageWidth = bitmap.Width;
                    float x4 = (PageWidth - ImageWidth) / 2;

                    e.Graphics.DrawImage(bitmap, x4, dummytablerowcount = dummytablerowcount + 10);
                    dummytablerowcount = dummytablerowcount + 60;
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, dummytablerowcount = dummytablerowcount + 20));

                }
                else if (qramtstatus == "True")
                {
                    decimal NetAmount_txt1 = Convert.ToDecimal(NetAmount_txt.Text);
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + NetAmount_txt1.ToString() + "&cu=INR", QRCodeGenerator.ECCLevel.Q);
                    QRCode qrCode = new QRCode(qrCodeData);

                    Bitmap bitmap = qrCode.GetGraphic(2);
                    float PageWidth = e.PageSettings.PrintableArea.Width;
                    float ImageWidth = bitmap.Width;
                    float x4 = (PageWidth - ImageWidth) / 2;

                    e.Graphics.DrawImage(bitmap, x4, dummytablerowcount = dummytablerowcount + 10);
                    dummytablerowcount = dummytablerowcount + 70;
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, dummytablerowcount = dummytablerowcount + 20));
                }

                Font f = new Font("Calibri", 10, FontStyle.Bold);
                float f1 = e.Graphics.MeasureString("***THANK YOU COME AGAIN ***", f).Width;
                float f2 = (e.PageSettings.PrintableArea.Width - f1) / 2;
                int f3 = Convert.ToInt16(f2);
                e.Graphics.DrawString("***THANK YOU COME AGAIN ***", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(f3, dummytablerowcount = dummytablerowcount + 12));

                // The partner line is printed in 7pt only when the setting reads "True".
                if (techpartner == "True")
                {
                    Font tf = new Font("Calibri", 7, FontStyle.Bold);
                    float p1 = e.Graphics.MeasureString("Technology Partner - Contoso - 1800 0000 000", tf).Width;
                    float p2 = (e.PageSettings.PrintableArea.Width - p1) / 2;
                    int p3 = Convert.ToInt16(p2);
                    e.Graphics.DrawString("Technology Partner - Contoso - 1800 0000 000", new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(p3, dummytablerowcount = dummytablerowcount + 15));
                }
                // Counters are reset when the page finishes, and also when drawing fails.
                i = 0;
                // i is reset so the next print starts from the first grid row again.
                pagestatus = 1;
            }
            catch (Exception ee)
            {
                // Any failure while drawing, such as a bad number, a missing logo row or a
                // database error, is shown as a message, and the print job is cancelled.
                i = 0;
                // Setting Cancel stops the print job, so a half-drawn page is not sent to the
                // printer.
                e.Cancel = true;
                MessageBox.Show(ee.Message);
            }
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Price_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            // Only digits, Backspace (0x8), Enter (0xD) and '.' get through. Any other key is
            // swallowed by Handled, and a warning is shown before focus returns to the box.
            if (!(char.IsDigit(ch)) && ch != 0X8 && ch != 0XD && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your price..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Price_txt.Focus();
            }
        }

        private void Quantity_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            // Same key filter as the price box, with its own warning.
            if (!(char.IsDigit(ch)) && ch != 0X8 && ch != 0XD && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your qty..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Quantity_txt.Focus();
            }
        }

        private void DisPerc_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            // Same key filter for the item discount percentage.
            if (!(char.IsDigit(ch)) && ch != 0X8 && ch != 0XD && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your Discount %..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DisPerc_txt.Focus();
            }
        }

        private void DisAmt_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            // Same key filter for the item discount amount.
            if (!(char.IsDigit(ch)) && ch != 0X8 && ch != 0XD && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your discount amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DisAmt_txt.Focus();
            }
        }
    }
}
