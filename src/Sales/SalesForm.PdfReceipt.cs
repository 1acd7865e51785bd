/*
 * Renders a sales receipt onto a PdfSharp XGraphics page. It draws an optional logo from
 * SalesPrintLogo_tbl, then centred shop header lines, bill number, date and time, and the
 * customer, then one block per dataGridView1 row, then totals, an optional GST breakdown, the net
 * total, loyalty points and a footer. A single running Y position (printheight for the header,
 * then height from the item table on) is advanced as each line is drawn, often inside the XPoint
 * argument, so the statement order is the page layout. Both queries run on DataBase.con, which
 * ExecuteReader requires to be open. Empty paid and balance boxes on the form are overwritten with
 * "0.00" as a side effect.
 */
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using XFontStyle = PdfSharp.Drawing.XFontStyleEx;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class SalesForm : Form
    {
        /// <summary>
        /// Draws the whole receipt in one pass onto the given graphics, reading values from form
        /// controls, form fields and two database tables.
        /// </summary>
        private void printDocument1_PrintPage(XGraphics gfx)
        {
            int SNo = 1, serialcount = 1, rn = 0;
            // shopinfo runs before any header text is drawn; the header below reads the shopname,
            // doorno, address, area2, place, pincode, shopcontact and gstno fields.
            shopinfo();
            int printheight = 0;
            String PrintShopNameWithLogo = "", Printwidth = "", PrintHeight = "", adjustment = "0";
            // Only the first row of the logo table is read, so a single settings row drives the
            // logo and its offsets.
            string qr = "select * from SalesPrintLogo_tbl ";
            SqlCommand checkUser = new SqlCommand(qr, DataBase.con);
            SqlDataReader sqlite_datareader1 = checkUser.ExecuteReader();

            if (sqlite_datareader1.Read())
            {
                // The direct cast requires the Logo column to hold bytes for that row; the other
                // columns are read as strings and parsed later.
                byte[] logoBytes = (byte[])sqlite_datareader1["Logo"];
                PrintShopNameWithLogo = (sqlite_datareader1["Shopnamewithlogo"].ToString());
                Printwidth = (sqlite_datareader1["ImgWidth"].ToString());
                PrintHeight = (sqlite_datareader1["ImgHeight"].ToString());
                adjustment = (sqlite_datareader1["Printheightlogoadjustno"].ToString());
                ImageConverter converter = new ImageConverter();
                logoimg = (Image)converter.ConvertFrom(logoBytes);

                // The stored ImgWidth is used only to centre the image horizontally, and ImgHeight
                // only to push the text down; the logo itself is placed without a size. Example:
                // page width 226 and ImgWidth 150 give (226 - 150) / 2 = 38, plus 18 = 56 as the X
                // position.
                double newimgwidth1 = Convert.ToDouble(Printwidth);
                double pagewidth = gfx.PageSize.Width;
                double cwidth1 = (pagewidth - newimgwidth1) / 2;
                int cwidth11 = Convert.ToInt16(cwidth1) + 18;

                //Center Image
                XImage logoXImage;
                // The GDI+ image is re-encoded as PNG into memory so that XImage can load it from
                // a stream.
                using (MemoryStream logoStream = new MemoryStream())
                {
                    logoimg.Save(logoStream, ImageFormat.Png);
                    // Rewinds the stream; without this, XImage.FromStream would start reading at
                    // the end of the written data.
                    logoStream.Seek(0, SeekOrigin.Begin);
                    logoXImage = XImage.FromStream(logoStream);
                }
                gfx.DrawImage(logoXImage, cwidth11, 10);
                // Text starts below the logo: its top at 10 plus the stored image height, e.g. 10
                // + 80 = 90.
                printheight = 10 + Convert.ToInt16(PrintHeight);
            }
            else
            {
                // With no logo row, text starts at Y = 10, and the flag is set to "No" so the
                // adjustment below is skipped.
                Printwidth = "0";
                PrintHeight = "0";
                PrintShopNameWithLogo = "No";
                printheight = 10;
            }
            // When the shop name is meant to sit alongside the logo, the text is pulled up by the
            // stored adjustment. Example: printheight 90 with adjustment 20 gives 70.
            if (PrintShopNameWithLogo == "Yes")
            {
                printheight = printheight - Convert.ToInt16(adjustment);
            }
            // yourFormat right-aligns numbers at a given X so that columns line up on their right
            // edge; format1 anchors labels at their top-left.
            XStringFormat yourFormat = XStringFormats.TopRight;
            XStringFormat format1 = XStringFormats.TopLeft;
            //Header Text
            if (!string.IsNullOrEmpty(shopname))
            {
                XFont font = new XFont("Cambria", 15, XFontStyle.Bold);
                var width = gfx.MeasureString(shopname, font).Width;
                var hallWidth = gfx.PageSize.Width;
                var centerWidth = (hallWidth - width) / 2;
                gfx.DrawString(shopname, font, XBrushes.Black, new XPoint(centerWidth, printheight));
            }
            // These three mutually exclusive branches print the door number and address joined
            // with ", ", or whichever one is present, or neither.
            if (doorno != "" && address != "")
            {
                XFont font = new XFont("Cambria", 11, XFontStyle.Bold);
                var width = gfx.MeasureString(doorno + ", " + address, font).Width;
                var hallWidth = gfx.PageSize.Width;
                var centerWidth = (hallWidth - width) / 2;
                gfx.DrawString(doorno + ", " + address, font, XBrushes.Black, new XPoint(centerWidth, printheight = printheight + 17));
            }
            if (doorno != "" && address == "")
            {
                XFont font = new XFont("Cambria", 11, XFontStyle.Bold);
                var width = gfx.MeasureString(doorno, font).Width;
                var hallWidth = gfx.PageSize.Width;
                var centerWidth = (hallWidth - width) / 2;
                gfx.DrawString(doorno, font, XBrushes.Black, new XPoint(centerWidth, printheight = printheight + 17));
            }
            if (doorno == "" && address != "")
            {
                XFont font = new XFont("Cambria", 11, XFontStyle.Bold);
                var width = gfx.MeasureString(address, font).Width;
                var hallWidth = gfx.PageSize.Width;
                var centerWidth = (hallWidth - width) / 2;
                gfx.DrawString(address, font, XBrushes.Black, new XPoint(centerWidth, printheight = printheight + 17));
            }
            if (area2 != "")
            {
                XFont font = new XFont("Cambria", 11, XFontStyle.Bold);
                var width = gfx.MeasureString(area2, font).Width;
                var hallWidth = gfx.PageSize.Width;
                var centerWidth = (hallWidth - width) / 2;
                gfx.DrawString(area2, font, XBrushes.Black, new XPoint(centerWidth, printheight = printheight + 16));
            }
            // Runs when either value is present, so the " - " separator still appears when only
            // one of the two is filled.
            if (place != "" || pincode != "")
            {
                XFont font = new XFont("Cambria", 11, XFontStyle.Bold);
                var width = gfx.MeasureString(place + " - " + pincode, font).Width;
                var hallWidth = gfx.PageSize.Width;
                var centerWidth = (hallWidth - width) / 2;
                gfx.DrawString(place + " - " + pincode, font, XBrushes.Black, new XPoint(centerWidth, printheight = printheight + 16));
            }
            if (shopcontact != "")
            {
                XFont font = new XFont("Cambria", 11, XFontStyle.Bold);
                var width = gfx.MeasureString("Contact :" + shopcontact, font).Width;
                var hallWidth = gfx.PageSize.Width;
                var centerWidth = (hallWidth - width) / 2;
                gfx.DrawString("Contact :" + shopcontact, font, XBrushes.Black, new XPoint(centerWidth, printheight = printheight + 16));
            }
            // A GST number of "0" is treated the same as an empty one and prints nothing.
            if (gstno != "" && gstno != "0")
            {
                XFont font = new XFont("Cambria", 11, XFontStyle.Bold);
                var width = gfx.MeasureString("GSTIN : " + gstno, font).Width;
                var hallWidth = gfx.PageSize.Width;
                var centerWidth = (hallWidth - width) / 2;
                gfx.DrawString("GSTIN : " + gstno, font, XBrushes.Black, new XPoint(centerWidth, printheight = printheight + 17));
            }
            // The dashed rule starts at X = 0 and is wider than a narrow page, so it simply runs
            // off the right edge.
            gfx.DrawString("------------------------------------------------------------------------------------", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(0, printheight = printheight + 15));
            gfx.DrawString("BillNo :" + serialno, new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(5, printheight = printheight + 13));
            // The bill date comes from the date picker's text, while the time printed next to it
            // is the current clock time.
            DateTime today = Convert.ToDateTime(dateTimePicker1.Text);
            gfx.DrawString("Date : " + today.ToString("dd/MM/yyyy"), new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(5, printheight = printheight + 17));
            DateTime date = DateTime.Now;
            string time = date.ToLongTimeString();
            // Time shares the date's row (no Y advance), placed at X = 140.
            gfx.DrawString("Time : " + time, new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(140, printheight));
            gfx.DrawString("------------------------------------------------------------------------------------", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(0, printheight = printheight + 10));
            // The customer block, including its closing rule, is printed only when a customer name
            // was entered; a contact number alone is not printed.
            if (CustomerName_txt.Text != "")
            {
                gfx.DrawString("Customer : " + CustomerName_txt.Text + "", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(5, printheight = printheight + 13));
                if (Contact_txt.Text != "")
                {
                    gfx.DrawString("Contact    : " + Contact_txt.Text + "", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(5, printheight = printheight + 17));
                }
                gfx.DrawString("------------------------------------------------------------------------------------", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(0, printheight = printheight + 10));
            }
            // Column headings share one row. The item values below are right-aligned at 145, 165
            // and 205, so each ends near the start of the next heading.
            gfx.DrawString("SNo", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(3, printheight = printheight + 12));
            gfx.DrawString("Item", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(45, printheight));
            gfx.DrawString("Price", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(115, printheight));
            gfx.DrawString("Qty", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(145, printheight));
            gfx.DrawString("Amount", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(170, printheight));
            gfx.DrawString("------------------------------------------------------------------------------------", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(0, printheight = printheight + 12));
            // From here on, height tracks the row position; printheight is no longer used.
            int height = printheight + 7;
            while (rn < dataGridView1.Rows.Count)
            {
                // Cell 3 is printed right-aligned at 145, ending where the Qty heading begins.
                gfx.DrawString(dataGridView1.Rows[rn].Cells[3].FormattedValue.ToString(), new XFont("Calibri", 9, XFontStyle.Bold), XBrushes.Black, 145, height, yourFormat);
                var cellValue = dataGridView1[4, rn].Value.ToString();
                decimal cellValue1 = Convert.ToDecimal(cellValue);
                // A positive cell 4 is printed in its formatted form. Otherwise the first
                // character is cut from the raw value and a trailing minus is appended, so "-2"
                // prints as "2-".
                if (cellValue1 > 0)
                {
                    gfx.DrawString(dataGridView1.Rows[rn].Cells[4].FormattedValue.ToString(), new XFont("Calibri", 9, XFontStyle.Bold), XBrushes.Black, 165, height, yourFormat);
                }
                else
                {
                    string cellValue2 = cellValue.Remove(0, 1);
                    gfx.DrawString(cellValue2.ToString() + "-", new XFont("Calibri", 9, XFontStyle.Bold), XBrushes.Black, 165, height, yourFormat);

                }
                // Cell 8 is printed as the row amount, rounded to two places via "0.00", e.g. 12.5
                // prints as "12.50".
                String hh = dataGridView1.Rows[rn].Cells[8].FormattedValue.ToString();
                double dtls = Convert.ToDouble(hh);
                string checkvalue = dtls.ToString("0.00");

                var cellValue4 = dataGridView1[8, rn].Value.ToString();
                decimal cellValue5 = Convert.ToDecimal(cellValue4);
                // The sign test uses the raw cell value. A negative amount is printed from the raw
                // text with its leading minus moved to the end, e.g. "-12.5" prints as "12.5-",
                // without the two-decimal formatting.
                if (cellValue5 > 0)
                {
                    gfx.DrawString(checkvalue, new XFont("Calibri", 9, XFontStyle.Bold), XBrushes.Black, 205, height, yourFormat);
                }
                else
                {
                    string cellValue2 = cellValue4.Remove(0, 1);
                    gfx.DrawString(cellValue2 + "-", new XFont("Calibri", 9, XFontStyle.Bold), XBrushes.Black, 205, height, yourFormat);
                }
                String hh1 = dataGridView1.Rows[rn].Cells[2].FormattedValue.ToString();
                XFont fontS = new XFont("Calibri", 9, XFontStyle.Bold);
                // XTextFormatter wraps the item name from cell 2 inside a 100-point-wide box
                // starting at X = 35. The box is 500 tall, so the wrapped text is not clipped, and
                // its real height is not measured.
                XTextFormatter textFormatter = new XTextFormatter(gfx);

                double width = 100;
                XPoint location = new XPoint(35, height);

                textFormatter.DrawString(hh1, fontS, XBrushes.Black, new XRect(location, new XSize(width, 500)), XStringFormats.TopLeft);
                // The serial number is right-aligned at 25, just left of the wrapped name.
                gfx.DrawString(SNo.ToString(), new XFont("Calibri", 9, XFontStyle.Bold), XBrushes.Black, 25, height, yourFormat);
                String discount = dataGridView1.Rows[rn].Cells[7].FormattedValue.ToString();
                var discountcheck = Convert.ToDecimal(discount);
                if (discountcheck != 0)
                {
                    gfx.DrawString("DISCOUNT :" + dataGridView1.Rows[rn].Cells[7].FormattedValue.ToString() + "%", new XFont("Calibri", 8, XFontStyle.Bold), XBrushes.Black, 5, height + 15, format1);

                    String hh2 = dataGridView1.Rows[rn].Cells[6].FormattedValue.ToString();
                    double dtls1 = Convert.ToDouble(hh2);
                    string checkvalue1 = dtls1.ToString("0.00");
                    gfx.DrawString("-" + checkvalue1, new XFont("Calibri", 9, XFontStyle.Bold), XBrushes.Black, 205, height + 15, yourFormat);
                }
                // Row height is estimated from the name length rather than measured: names of 24
                // characters or more are assumed to wrap and get 15 extra points.
                int length = hh1.Length;
                if (length >= 24)
                {
                    height = height + 15;
                }
                rn++;
                SNo++;
                serialcount++;
                // The base step is 25 points, or 30 when a discount line was drawn. Example: a
                // discounted item with a 30-character name moves height down 15 + 30 = 45.
                if (discountcheck != 0)
                {
                    height = height + 30;
                }
                else
                {
                    height = height + 25;
                }

            }
            // The grand total is recomputed here by summing cell 8 of every row, not read from a
            // form box. Convert.ToDecimal turns a null cell value into 0.
            decimal t = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                t += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);

            }
            String tot = t.ToString();
            var tt1 = Convert.ToDecimal(tot);
            decimal gh = 0;
            // The sum of the per-row discount amounts in cell 6 decides whether the Item Discount
            // line appears and what it shows.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                gh += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
            }
            String dis1 = gh.ToString();
            var goh1 = Convert.ToDecimal(dis1);
            //Print body
            gfx.DrawString("------------------------------------------------------------------------------------", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(0, height));
            // The total sits right-aligned under the amount column after a 15-point advance. Total
            // Items shares its row, and the short rule 15 points below underlines the total.
            gfx.DrawString(tt1.ToString("0.00"), new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, 205, (height = height + 15), yourFormat);
            gfx.DrawString("-------------", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(165, (height + 15)));
            gfx.DrawString("Total Items : " + NoOfItems_txt.Text + "", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, 5, height, format1);
            if (goh1 != 0)
            {
                // Item Discount is drawn 20 points below without moving height; the Total Qty line
                // that follows jumps 40 points past it either way, so the gap stays whether or not
                // this line exists.
                gfx.DrawString("Item Discount : -" + goh1.ToString("0.00") + "", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, 5, height + 20, format1);

            }
            gfx.DrawString("Total Qty   : " + TotQty_txt.Text + "", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, 5, (height = height + 40), format1);
            string TaxCalculationPrint = "";
            // The GST breakdown prints only when the 'Sales' row of GstDetails_tbl has gstprint
            // equal to "True", the string form of a true boolean column. A missing row leaves the
            // text empty, so nothing prints.
            string qr1 = "select * from GstDetails_tbl where name = 'Sales'";
            SqlCommand checkUser1 = new SqlCommand(qr1, DataBase.con);
            SqlDataReader sqlite_datareader2 = checkUser1.ExecuteReader();
            if (sqlite_datareader2.Read())
            {
                TaxCalculationPrint = sqlite_datareader2["gstprint"].ToString();
            }
            if (TaxCalculationPrint == "True")
            {
                // Taxable is placed 10 points above the Total Qty row in the right-hand column,
                // and the CGST and SGST lines then step down 5 and 10 points beneath it.
                gfx.DrawString("Taxable   : " + Tottaxable_txt.Text + "", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, 205, (height - 10), yourFormat);
                gfx.DrawString("CGST   : " + Totcgst_txt.Text + "", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, 205, (height = height + 5), yourFormat);
                gfx.DrawString("SGST   : " + Totsgst_txt.Text + "", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, 205, (height = height + 10), yourFormat);
            }
            // The order-level discount line prints only when the discount box is neither empty nor
            // "0"; its value is reprinted with two decimals.
            if (Discount_txt.Text != "" & Discount_txt.Text != "0")
            {
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0.00";
                }
                double discount = Convert.ToDouble(Discount_txt.Text);
                gfx.DrawString("Discount Amount -: " + discount.ToString("0.00") + "", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, 5, (height = height + 25), format1);
            }
            XFont font8 = new XFont("Cambria", 17, XFontStyle.Bold);
            // The net total is centred by measuring its text in the 17-point font. The drawn
            // string adds the rupee sign (U+20B9) in front of the amount.
            var width7 = gfx.MeasureString("Total :" + Convert.ToDecimal(NetAmount_txt.Text).ToString("0.00"), font8).Width;
            var hallWidth7 = gfx.PageSize.Width;
            var centerWidth7 = (hallWidth7 - width7) / 2;
            gfx.DrawString("Total : " + "\u20B9" + Convert.ToDecimal(NetAmount_txt.Text).ToString("0.00"), new XFont("Cambria", 17, XFontStyle.Bold), XBrushes.Black, new XPoint(centerWidth7, (height = height + 27)));
            //Print Footer
            if (PaidAmount_txt.Text == "")
            {
                PaidAmount_txt.Text = "0.00";
            }
            double paidamt = Convert.ToDouble(PaidAmount_txt.Text);
            if (BalanceAmoount_txt.Text == "")
            {
                BalanceAmoount_txt.Text = "0.00";
            }
            // Loyalty lines appear only for a named customer who has a redeem reference. They show
            // the redeemed amount, the points for this bill and the running total from the count
            // and final fields.
            if ((CustomerName_txt.Text != "") && (RedeemRef_txt.Text != ""))
            {
                gfx.DrawString("Redeem Amount   : " + RedeemDis_txt.Text + "", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, 8, (height = height + 33), format1);
                gfx.DrawString("Current Bill Point  : " + count.ToString(), new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, 8, (height = height + 17), format1);
                gfx.DrawString("Total Earn Point    : " + final.ToString(), new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, 8, (height = height + 17), format1);
            }
            // The closing rule is pushed 35 points down from the last line drawn, which leaves a
            // fixed gap whichever optional blocks printed above it.
            gfx.DrawString("------------------------------------------------------------------------------------", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(0, (height = height + 35)));
            XFont font3 = new XFont("Calibri", 10, XFontStyle.Bold);
            var width3 = gfx.MeasureString("***THANK YOU COME AGAIN ***", font3).Width;
            var canterwith2 = gfx.PageSize.Width;
            var cwidth5 = (canterwith2 - width3) / 2;
            // The centred X is converted to a whole number with Convert.ToInt16, which rounds half
            // to even, before the thank-you line is drawn.
            int cwidth6 = Convert.ToInt16(cwidth5);
            gfx.DrawString("***THANK YOU COME AGAIN ***", new XFont("Calibri", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(cwidth6, (height = height + 12)));
            XFont font4 = new XFont("Calibri", 7, XFontStyle.Bold);
            var width5 = gfx.MeasureString("Technology Partner - Example Tech - 000 0000 000", font4).Width;
            var canterwith4 = gfx.PageSize.Width;
            var cwidth7 = (canterwith4 - width5) / 2;
            int cwidth8 = Convert.ToInt16(cwidth7);
            // The partner line uses a 7-point font and is centred the same way, 15 points below
            // the thank-you line, as the last text on the page.
            gfx.DrawString("Technology Partner - Example Tech - 000 0000 000", new XFont("Calibri", 7, XFontStyle.Bold), XBrushes.Black, new XPoint(cwidth8, (height = height + 15)));
            // The row index and serial counter are set back to their starting values once the page
            // is finished.
            rn = 0;
            serialcount = 1;
        }
    }
}
