/*
 * Draws a quotation receipt for a narrow roll printer, moving down the page through a running
 * vertical position. The order is: logo or shop name, address and contact lines, bill number with
 * time and date, the customer, one or two lines per item row of dataGridView1, totals, optional
 * GST lines, a rounded grand total, optional terms text, an optional UPI QR code and closing
 * lines. Before reading form fields such as shopname and doorno, the page handler calls shopinfo
 * and BankDetails. The row index i is a form field that the handler resets when it finishes or
 * fails. Two key handlers limit what can be typed into text boxes, and a timer refreshes GST
 * status once a settings form has closed.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace SalesShop.Sales
{
    public partial class Quotationentry : Form
    {
        /// <summary>
        /// Everything is drawn on one page, because e.HasMorePages is never set and keeps its
        /// default of false. A long grid therefore runs past the bottom of the paper rather than
        /// continuing on another page. Any exception, whether from a database read, a non-numeric
        /// text box or a null cell, jumps to the catch and stops drawing for the rest of the page.
        /// </summary>
        private void print4inch_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // sno is the serial number printed beside each item, counting from 1 in grid
                // order, whatever i started at.
                int sno = 1;
                int c = 1;

                // ypos tracks the header section. From the item rows onward, printypos takes over.
                int ypos = 10;

                shopinfo();
                BankDetails();
                int countrow = 0;

                string Shopnamewithlogo = "";
                string imgwidth = "";
                string imgheight = "";
                string printheightlogono = "0";

                // Only the first row of SalesPrintLogo_tbl is used. If the table has no rows, the
                // text-only header is used instead.
                string data1 = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmd1 = new SqlCommand(data1, DataBase.con);
                SqlDataReader dr1 = cmd1.ExecuteReader();
                if (dr1.Read())
                {
                    // The Logo column is cast straight to byte[]. A NULL column value makes the
                    // cast throw, and the catch then ends the page.
                    byte[] img = (byte[])dr1["Logo"];
                    Shopnamewithlogo = dr1["Shopnamewithlogo"].ToString();
                    imgwidth = dr1["ImgWidth"].ToString();
                    imgheight = dr1["ImgHeight"].ToString();
                    printheightlogono = dr1["Printheightlogoadjustno"].ToString();

                    // The decoded image is copied into logoimg before the stream is disposed, and
                    // the copy is drawn afterwards.
                    using (var ms = new MemoryStream(img))
                    using (var src = Image.FromStream(ms))
                    {
                        logoimg = new Bitmap(src);
                    }
                    // The logo is centred horizontally using the width stored in ImgWidth, not the
                    // bitmap's own width. For example, a 300-wide printable area and ImgWidth 200
                    // give (300 - 200) / 2 = 50. Convert.ToInt16 rounds a .5 result to the nearest
                    // even number. Text in ImgWidth that is not a number throws.
                    float x = float.Parse(imgwidth);
                    float pageWidth = e.PageSettings.PrintableArea.Width;
                    float center = (pageWidth - x) / 2;
                    int pCenter = Convert.ToInt16(center);
                    Image toprint = logoimg;
                    e.Graphics.DrawImage(toprint, pCenter, 10);

                    // Header text starts below the logo. ImgHeight 120 puts ypos at 130 before the
                    // first address line adds its own step.
                    ypos = 10 + Convert.ToInt16(imgheight);

                }
                else
                {
                    // With no logo row, Shopnamewithlogo "No" forces the shop name to be printed
                    // as text at ypos 10.
                    imgwidth = "0";
                    imgheight = "0";
                    Shopnamewithlogo = "No";
                    ypos = 10;
                }

                // "Yes" means the logo image already carries the shop name.
                // Printheightlogoadjustno then pulls the address up over blank space in the image.
                // For example, ImgHeight 120 and an adjustment of 30 give 10 + 120 - 30 = 100, so
                // the address lands at 127.
                if (Shopnamewithlogo == "Yes")
                {
                    ypos = ypos - Convert.ToInt16(printheightlogono);
                }
                else
                {
                    // The shop name is drawn at the current ypos without advancing it. The address
                    // line's step of 27 is what clears the 16-point font.
                    if (shopname != "")
                    {
                        Font font = new Font("Cambria", 16, FontStyle.Bold);
                        float fontWidth = e.Graphics.MeasureString(shopname, font).Width;
                        float pageWidth = e.PageSettings.PrintableArea.Width;
                        float center = (pageWidth - fontWidth) / 2;
                        int pCenter = Convert.ToInt16(center);
                        e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(pCenter, ypos));
                    }
                }
                // These three door-number and address branches exclude each other. When both are
                // empty, no line is drawn and ypos does not move, so the next line steps only 17
                // from the shop name.
                if (doorno != "" && address != "")
                {
                    Font font = new Font("Calibri", 11, FontStyle.Bold);
                    float fontWidth = e.Graphics.MeasureString(doorno + ", " + address, font).Width;
                    float pageWidth = e.PageSettings.PrintableArea.Width;
                    float center = (pageWidth - fontWidth) / 2;
                    int pCenter = Convert.ToInt16(center);
                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(pCenter, ypos += 27));
                }
                if (doorno != "" && address == "")
                {
                    Font font = new Font("Calibri", 11, FontStyle.Bold);
                    float fontWidth = e.Graphics.MeasureString(doorno, font).Width;
                    float pageWidth = e.PageSettings.PrintableArea.Width;
                    float center = (pageWidth - fontWidth) / 2;
                    int pCenter = Convert.ToInt16(center);
                    e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(pCenter, ypos += 27));
                }
                if (doorno == "" && address != "")
                {
                    Font font = new Font("Calibri", 11, FontStyle.Bold);
                    float fontWidth = e.Graphics.MeasureString(address, font).Width;
                    float pageWidth = e.PageSettings.PrintableArea.Width;
                    float center = (pageWidth - fontWidth) / 2;
                    int pCenter = Convert.ToInt16(center);
                    e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(pCenter, ypos += 27));
                }
                // Later header lines step by 17, which suits the 11-point font.
                if (area2 != "")
                {
                    Font font = new Font("Calibri", 11, FontStyle.Bold);
                    float fontWidth = e.Graphics.MeasureString(area2, font).Width;
                    float pageWidth = e.PageSettings.PrintableArea.Width;
                    float center = (pageWidth - fontWidth) / 2;
                    int pCenter = Convert.ToInt16(center);
                    e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(pCenter, ypos += 17));
                }

                // Either field being non-empty prints both with the separator. A blank place with
                // pincode 600001 prints " - 600001".
                if (place != "" || pincode != "")
                {
                    Font font = new Font("Calibri", 11, FontStyle.Bold);
                    float fontWidth = e.Graphics.MeasureString(place + " - " + pincode, font).Width;
                    float pageWidth = e.PageSettings.PrintableArea.Width;
                    float center = (pageWidth - fontWidth) / 2;
                    int pCenter = Convert.ToInt16(center);
                    e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(pCenter, ypos += 17));
                }

                if (shopcontact != "")
                {
                    Font font = new Font("Calibri", 11, FontStyle.Bold);
                    float fontWidth = e.Graphics.MeasureString("Contact :" + shopcontact, font).Width;
                    float pageWidth = e.PageSettings.PrintableArea.Width;
                    float center = (pageWidth - fontWidth) / 2;
                    int pCenter = Convert.ToInt16(center);
                    e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(pCenter, ypos += 17));
                }
                // An empty GST number and "0" both mean none, so no GSTIN line is printed.
                if (gstno == "" || gstno == "0")
                { }
                else
                {
                    Font font = new Font("Calibri", 11, FontStyle.Bold);
                    float fontWidth = e.Graphics.MeasureString("GSTIN : " + gstno, font).Width;
                    float pageWidth = e.PageSettings.PrintableArea.Width;
                    float center = (pageWidth - fontWidth) / 2;
                    int pCenter = Convert.ToInt16(center);
                    e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(pCenter, ypos += 17));
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, ypos += 15));

                // The label and the 20-point bill number each step 13. The large number overlaps
                // downward into space that the next step accounts for.
                e.Graphics.DrawString("BillNo :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, ypos += 13));

                e.Graphics.DrawString(serialno, new Font("Calibri", 20, FontStyle.Bold), Brushes.Black, new Point(5, ypos += 13));

                DateTime startTime = DateTime.Now;
                string billtime = startTime.ToLongTimeString();

                // The time goes in the right-hand column, 10 units above the bill number's top, so
                // it sits beside the number rather than below it. It is the clock time when the
                // page is drawn.
                e.Graphics.DrawString("Time : " + billtime, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, ypos - 10));

                // The date is parsed from the picker's display text using the current culture,
                // then reprinted as day/month/year. Text that cannot be parsed throws.
                DateTime billingdate = Convert.ToDateTime(dateTimePicker1.Text);

                e.Graphics.DrawString("Date : " + billingdate.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, ypos += 15));


                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, ypos += 12));
                // The customer block and its closing rule appear only when a name is entered. A
                // contact number without a name is not printed.
                if (CustomerName_txt.Text != "")
                {
                    e.Graphics.DrawString("Customer : " + CustomerName_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, ypos += 13));
                    if (Contact_txt.Text != "")
                    {
                        e.Graphics.DrawString("Contact    : " + Contact_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, ypos += 17));
                    }
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, ypos += 10));
                }

                // Heading x positions (3, 45, 200, 250, 290) line up with the row values drawn
                // below at 25, 35, 230, 270 and 345.
                e.Graphics.DrawString("SNo", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, ypos += 12));
                e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(45, ypos));

                e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(200, ypos));
                e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(250, ypos));
                e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(290, ypos));

                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, ypos += 12));

                // Rows begin 14 below the heading rule. Everything after this uses printypos, and
                // ypos is no longer read.
                int printypos = ypos + 14;

                // The loop index i is a form field, not a local, so it keeps its value between
                // calls and is set back to 0 at the end of this handler or in its catch. Any new early exit
                // before that reset would make the next print start partway through the grid or
                // print no rows.
                while (i < dataGridView1.Rows.Count)
                {
                    // Cell 3 sits under the Price heading, and the total below multiplies it by
                    // cell 4.
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 230, printypos, format);

                    // The raw value of cell 4 decides the sign layout. A positive value prints its
                    // formatted text. Otherwise the first character is removed and "-" appended:
                    // "-2" prints as "2-", and "0" becomes "" and prints as just "-". A null cell
                    // makes ToString throw.
                    string DiscountAmount = dataGridView1[4, i].Value.ToString();
                    decimal Dvalue = Convert.ToDecimal(DiscountAmount);
                    if (Dvalue > 0)
                    {
                        e.Graphics.DrawString(dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 270, printypos, format);
                    }
                    else
                    {
                        string Removefirst = DiscountAmount.Remove(0, 1);
                        e.Graphics.DrawString(Removefirst.ToString() + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 270, printypos, format);
                    }

                    // The amount in cell 8 is reformatted to two decimals, so 125.5 prints as
                    // 125.50. The non-positive branch instead uses the raw Value string, so
                    // "-12.5" prints as "12.5-" without padding.
                    string aftertaxableamt = dataGridView1.Rows[i].Cells[8].FormattedValue.ToString();
                    double aftertaxableamt1 = Convert.ToDouble(aftertaxableamt);
                    string aftertaxableamtdoubletostringfor2decimal = aftertaxableamt1.ToString("0.00");
                    string DiscountAmount2 = dataGridView1[8, i].Value.ToString();
                    decimal Dvalue2 = Convert.ToDecimal(DiscountAmount2);
                    if (Dvalue2 > 0)
                    {
                        e.Graphics.DrawString(aftertaxableamtdoubletostringfor2decimal, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 345, printypos, format);
                    }
                    else
                    {
                        string Removefirst = DiscountAmount2.Remove(0, 1);
                        e.Graphics.DrawString(Removefirst + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 345, printypos, format);
                    }
                    // The item name is cut to its first 14 characters to fit between the serial
                    // and price columns. Shorter names print whole.
                    string a1 = dataGridView1.Rows[i].Cells[2].FormattedValue.ToString();
                    e.Graphics.DrawString(a1.Substring(0, Math.Min(14, a1.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(35, printypos));

                    e.Graphics.DrawString(sno.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 25, printypos, format);


                    string discountamt1 = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                    decimal discount1 = Convert.ToDecimal(discountamt1);
                    if (discount1 != 0)
                    {
                        e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[7].FormattedValue.ToString() + "%", new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(5, printypos + 15));
                        string discountamt = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                        double discountvalue = Convert.ToDouble(discountamt);
                        string discountamt2 = discountvalue.ToString("0.00");
                        e.Graphics.DrawString(discountamt2 + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 340, printypos + 15, format);
                    }

                    // The form-level i advances here. The for loops below declare their own local
                    // i, which hides the field only inside those loops.
                    i = i + 1;
                    c = c + 1;
                    sno = sno + 1;
                    // Rows with a discount line take 30 units and plain rows take 25. Three rows
                    // with one discount therefore use 30 + 25 + 25 = 80.
                    if (discount1 != 0)
                    {
                        printypos = printypos + 30;
                    }
                    else
                    {
                        printypos = printypos + 25;
                    }
                }

                // The gross total sums cell 3 × cell 4 over all rows. Rows (50, 2) and (30, 1)
                // give 130. A DBNull cell makes Convert.ToDecimal throw.
                decimal val = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    val = val + ((Convert.ToDecimal(dataGridView1.Rows[i].Cells[3].Value)) * (Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value)));
                }
                string total = val.ToString();
                decimal totalamt = Convert.ToDecimal(total);

                // Cell 6 holds each row's discount amount. The sum is taken from the net total, so
                // with 10 of discounts 130 becomes 120.
                decimal val1 = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    val1 = val1 + (Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value));
                }
                string total1 = val1.ToString();
                decimal discount = Convert.ToDecimal(total1);

                decimal totalAfterDiscount = totalamt - discount;

                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, printypos));

                // This net figure goes under the Amount column at the same height as "Total
                // Items", since the next line does not advance printypos. The short rule is drawn
                // 15 below it.
                e.Graphics.DrawString(totalAfterDiscount.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 345, printypos += 15, format);
                e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(290, printypos + 15));

                e.Graphics.DrawString("Total Items : " + NoOfItems_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, printypos));

                e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, printypos += 19));

                // The sum of cell 8, the per-row amounts printed in the Amount column, is shown as
                // "Total Amount" only when there is an item discount or a bill discount.
                decimal discountAmtval1 = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    discountAmtval1 = discountAmtval1 + (Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value));
                }
                string discountamtstr = discountAmtval1.ToString();
                decimal discountafter2s = Convert.ToDecimal(discountamtstr);
                decimal discs = Discount_txt.Text == "" ? 0 : Convert.ToDecimal(Discount_txt.Text);

                // An empty Discount_txt counts as zero here. Any other text must be a number, or
                // Convert.ToDecimal throws and the catch then ends the page.
                if (discount != 0 || discs != 0)
                {
                    e.Graphics.DrawString("Total Amount : " + discountafter2s.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, printypos += 19));
                    if (discount != 0)
                    {
                        e.Graphics.DrawString("Item Discount : -" + discount.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, printypos += 25));
                    }
                }
                string gststatus = "";
                // The GST print flag is read from the GstDetails_tbl row named Quotation. With no
                // row, gststatus stays empty and the tax lines are skipped.
                string data23 = "select * from GstDetails_tbl where name = 'Quotation'";
                SqlCommand cmd23 = new SqlCommand(data23, DataBase.con);
                SqlDataReader dr23 = cmd23.ExecuteReader();

                if (dr23.Read())
                {
                    gststatus = dr23["gstprint"].ToString();
                }

                // Only the exact text "0" suppresses this line. "0.00" still prints "Discount
                // Amount : -0.00".
                if (Discount_txt.Text != "" & Discount_txt.Text != "0")
                {
                    if (Discount_txt.Text == "")
                    {
                        Discount_txt.Text = "0.00";
                    }
                    double discountamt = Convert.ToDouble(Discount_txt.Text);
                    e.Graphics.DrawString("Discount Amount : -" + discountamt.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, printypos += 20));
                }
                // The flag is compared as text, so the gstprint value must read exactly "True".
                // Tax lines appear only when the CGST box parses to more than zero. They are drawn
                // in the right column, starting just 7 below the previous line.
                if (gststatus == "True")
                {
                    decimal cgs = Convert.ToDecimal(Totcgst_txt.Text);
                    if (cgs > 0)
                    {
                        e.Graphics.DrawString("Taxable   : " + Convert.ToDecimal(FinalTaxableAmt_txt.Text).ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 345, printypos += 7, format);
                        e.Graphics.DrawString("CGST   : " + Totcgst_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 345, printypos += 15, format);
                        e.Graphics.DrawString("SGST   : " + Totsgst_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 345, printypos = printypos + 15, format);
                    }
                }
                // The grand total is FinalAmount_txt rounded to a whole number by Math.Round,
                // which rounds halves to even: 120.5 becomes 120 and 121.5 becomes 122. It is
                // printed with .00 and centred on the page.
                decimal stramt = Convert.ToDecimal(FinalAmount_txt.Text);

                Font font1 = new Font("Cambria", 17, FontStyle.Bold);
                float fontWidth1 = e.Graphics.MeasureString("Total :" + Math.Round(stramt).ToString("0.00"), font1).Width;
                float pageWidth1 = e.PageSettings.PrintableArea.Width;
                float center1 = (pageWidth1 - fontWidth1) / 2;
                int pCenter1 = Convert.ToInt16(center1);
                e.Graphics.DrawString("Total : ₹" + Math.Round(stramt).ToString("0.00"), new Font("Cambria", 17, FontStyle.Bold), Brushes.Black, new Point(pCenter1, printypos += 25));

                // The terms block, with its rule and heading, appears only when Description1 has
                // text.
                if (Description1 != "")
                {
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, printypos += 26));

                    e.Graphics.DrawString("Terms & Conditions  ", new Font("Cambria", 11, FontStyle.Bold), Brushes.Black, new Point(5, printypos += 22));

                    if (Description1 != "")
                    {
                        Graphics g = e.Graphics;
                        // Measuring with a width of 345 wraps the text to the right edge of the
                        // Amount column. The same size is used as the drawing rectangle, so every
                        // wrapped line is shown.
                        SizeF sizef = g.MeasureString(Description1, new Font(new System.Drawing.FontFamily("Cambria"), 9, System.Drawing.FontStyle.Bold), 345);

                        g.DrawString(Description1, new Font(new System.Drawing.FontFamily("Cambria"), 9, System.Drawing.FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(5, printypos += 22), sizef), StringFormat.GenericTypographic);
                        int Desc = Description1.Length;
                        // Text longer than 100 characters gets 15 extra units below it before the
                        // next rule. Each wrapped line past the first also adds its height.
                        if (Desc > 100)
                        {
                            printypos = printypos + 15;
                        }
                        printypos = printypos + (int)(sizef.Height - g.MeasureString("A", new Font(new System.Drawing.FontFamily("Cambria"), 9, System.Drawing.FontStyle.Bold), 345).Height);
                    }
                }

                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, printypos += 26));
                // qrstatus takes priority. When both flags are "True", only the QR code without an
                // amount is printed.
                if (qrstatus == "True")
                {
                    // The UPI link carries only the payee address and name, so the payer types the
                    // amount. GetGraphic(2) makes each QR module 2 pixels, and the image is
                    // centred using its bitmap width.
                    QRCoder.QRCodeGenerator maing = new QRCoder.QRCodeGenerator();

                    QRCoder.QRCodeData mydatainfoimage = maing.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.Q);

                    QRCoder.QRCode imageout = new QRCoder.QRCode(mydatainfoimage);

                    Bitmap bitmapoutimageout = imageout.GetGraphic(2);
                    float pageWidth11 = e.PageSettings.PrintableArea.Width;

                    float centerimg = bitmapoutimageout.Width;
                    float center11 = (pageWidth11 - centerimg) / 2;
                    e.Graphics.DrawImage(bitmapoutimageout, center11, printypos += 10);
                    // The 60-unit advance after the image, plus the 20 to the rule, reserves room
                    // for the QR picture, which DrawImage does not report back.
                    printypos = printypos + 60;
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, printypos += 20));
                }
                else if (qramtstatus == "True")
                {
                    // This QR code also encodes the amount and currency INR. The amount is
                    // FinalAmount_txt unrounded, so 120.60 puts 120.60 in the code while the
                    // printed total reads 121.00.
                    decimal totalval = Convert.ToDecimal(FinalAmount_txt.Text);
                    QRCoder.QRCodeGenerator mainr = new QRCoder.QRCodeGenerator();

                    QRCoder.QRCodeData mydatainfoimage1 = mainr.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + totalval.ToString() + "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.Q);

                    QRCoder.QRCode imageout1 = new QRCoder.QRCode(mydatainfoimage1);

                    Bitmap bitmapoutimageout1 = imageout1.GetGraphic(2);
                    float pageWidth11 = e.PageSettings.PrintableArea.Width;

                    float centerimg = bitmapoutimageout1.Width;
                    float center11 = (pageWidth11 - centerimg) / 2;
                    e.Graphics.DrawImage(bitmapoutimageout1, center11, printypos += 10);
                    // 70 units are reserved here rather than 60, because the longer link can
                    // produce a larger code.
                    printypos = printypos + 70;
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, printypos += 20));
                }
                Font font11 = new Font("Calibri", 10, FontStyle.Bold);
                float fontWidth11 = e.Graphics.MeasureString("***THANK YOU COME AGAIN ***", font11).Width;
                float pageWidth111 = e.PageSettings.PrintableArea.Width;
                float center111 = (pageWidth111 - fontWidth11) / 2;
                int pCenter111 = Convert.ToInt16(center111);

                // The closing line is centred the same way as the header lines: half the free
                // width after measuring.
                e.Graphics.DrawString("***THANK YOU COME AGAIN ***", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(pCenter111, printypos += 12));

                // The technology-partner footer prints in 7-point type only when techpartner is
                // the text "True".
                if (techpartner == "True")
                {
                    Font font111 = new Font("Calibri", 7, FontStyle.Bold);
                    float fontWidth111 = e.Graphics.MeasureString("Technology Partner - SampleTech - 1800 0000 000", font111).Width;
                    float pageWidth1111 = e.PageSettings.PrintableArea.Width;
                    float center111111 = (pageWidth1111 - fontWidth111) / 2;
                    int pCenter1111 = Convert.ToInt16(center111111);
                    e.Graphics.DrawString("Technology Partner - SampleTech - 1800 0000 000", new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(pCenter1111, printypos += 15));
                }

                // Resetting the shared index lets the next print start again from the first grid
                // row.
                i = 0;
                c = 1;

            }
            catch (Exception ex)
            {
                // The index is also reset on failure, so a retry starts at row 0. Anything already
                // drawn before the exception stays on the page.
                i = 0;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only digits, backspace (8), Enter (13) and '.' are accepted. Any other key is swallowed,
        /// then a warning is shown and focus returns to the box. The check looks at one key at a
        /// time, so a second '.' is accepted too.
        /// </summary>
        private void Meter_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your information..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Meter_txt.Focus();
            }
        }

        /// <summary>
        /// Same filter as the meter box but without '.', so only whole numbers can be typed.
        /// </summary>
        private void Id_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!Char.IsDigit(ch) && ch != 8 && ch != 13)
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your information..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Id_txt.Focus();
            }
        }

        /// <summary>
        /// While a form named "gstsetting" is open, each tick does nothing. After it closes, the
        /// next tick reloads GST status once and stops the timer, so a later refresh needs the
        /// timer started again.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            Form fc = Application.OpenForms["gstsetting"];
            if (fc != null)
            { }
            else
            {
                gststatus();
                timer2.Stop();
            }
        }
    }
}
