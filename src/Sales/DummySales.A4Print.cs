/*
 * Draws one page of an A4 sales invoice during printing, from shop fields, an optional logo row in
 * SalesPrintLogo_tbl, the customer's stored address, the form's text boxes and the rows of
 * dataGridView1. Every page repeats the same frame, header, column grid, totals, bank details and
 * optional UPI QR code; only the item rows change from page to page. The fields m (next grid row),
 * snoo (printed serial number) and pg (page label) carry state between calls. When the rows
 * overflow, the handler sets HasMorePages and returns, and it is called again to continue from row
 * m. Only the last page gets the amount in words, and after it the three fields are reset for the
 * next print.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class DummySales : Form
    {
        /// <summary>
        /// Coordinates are in the printer Graphics default unit of hundredths of an inch, so the
        /// frame from x 20 to 800 and y 20 to 1130 fits inside an A4 page of about 827 by 1169.
        /// </summary>
        private void A4Print_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // y is the top of the first item row on every page and is set fresh on each call,
                // so rows always start just below the column heading band that ends at 300.
                int y = 315;
                // Called before any shop field (shopname, doorno, address, area2, place,
                // shopcontact, gstno) is tested below.
                shopinfo();
                // logoy is the running position of the shop header lines. Each draw adds its gap
                // before drawing, so with a logo and every field present the lines land at 40, 65,
                // 78, 91, 104 and 117.
                int logoy = 10;

                {
                    {
                        // The top edge and the two side edges of the outer frame; the bottom edge
                        // is drawn later at y 1130.
                        e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(20, 20), new PointF(800, 20));
                    }
                    {

                        e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(20, 20), new PointF(20, 1130));
                    }
                    {
                        e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(800, 20), new PointF(800, 1130));
                    }
                }

                e.Graphics.DrawString(" Sales Invoice ", new Font("cambria", 12, FontStyle.Underline), Brushes.Black, new Point(700, 25));

                string Did = "";
                string DImgWidth = "";
                string DImgHeight = "";
                int x = 50;
                // Only the first row returned is used. When the table has a row, the header is
                // laid out beside the logo; otherwise the shop lines are centred across the page.
                string logoqry = "select * from SalesPrintLogo_tbl ";
                // Both queries in this handler run on the shared DataBase.con connection, which
                // ExecuteReader needs to be open already.
                SqlCommand logocmd = new SqlCommand(logoqry, DataBase.con);
                var logocmd1 = logocmd.ExecuteReader();
                if (logocmd1.Read())
                {
                    // A DBNull Logo value fails this cast and sends control to the catch block,
                    // which ends the page.
                    byte[] img = (byte[])logocmd1["Logo"];
                    Did = logocmd1["Shopnamewithlogo"].ToString();
                    DImgWidth = logocmd1["ImgWidth"].ToString();
                    DImgHeight = logocmd1["ImgHeight"].ToString();

                    // Shop text starts 50 units plus the stored image width from the left, so it
                    // sits to the right of the logo drawn at x 30; a stored width of 120 puts the
                    // text at x 170.
                    x += Convert.ToInt32(DImgWidth);
                    using (MemoryStream ms = new MemoryStream(img))
                    {
                        // The image is copied into a bitmap that does not depend on the stream,
                        // which is disposed when this block ends.
                        using (Image tmpimg = Image.FromStream(ms))
                        {
                            logoimg = new Bitmap(tmpimg);
                        }
                    }
                    float c;
                    c = float.Parse(DImgHeight);
                    // Centres the logo vertically in the band above the line at y 156. A stored
                    // height of 100 gives (156 - 100) / 2 = 28, so the logo top is at y 28. A
                    // height of 101 gives 27.5, which Convert.ToInt16 rounds to 28, since ties go
                    // to the even number.
                    float z = (156 - c) / 2;
                    int s = Convert.ToInt16(z);
                    Image returnImage = logoimg;
                    // DrawImage with only a position uses the bitmap's own physical size; ImgWidth
                    // and ImgHeight only decide where the logo and the text go.
                    e.Graphics.DrawImage(returnImage, 30, s);
                    if (shopname != "")
                    {
                        // Beside a logo the shop name is 16-point and left-aligned at x instead of
                        // centred.
                        e.Graphics.DrawString(shopname, new Font("Cambria", 16F, FontStyle.Bold), Brushes.Black, new Point(x, logoy = logoy + 30));

                    }
                    // These three branches decide which of door number and address print on one
                    // line. Both present gives "doorno, address", and either alone prints just
                    // that value. Neither prints nothing and leaves logoy unchanged, so the
                    // following lines move up.
                    if (doorno != "" && address != "")
                    {
                        Font font = new Font("Cambria", 9F, FontStyle.Bold);
                        float textsize = e.Graphics.MeasureString(doorno + ", " + address, font).Width;
                        float width = (e.PageBounds.Width - textsize) / 2;
                        int intWidth = Convert.ToInt16(width);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9F, FontStyle.Bold), Brushes.Black, new Point(x, logoy = logoy + 25));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font font = new Font("Cambria", 9F, FontStyle.Bold);
                        float textsize = e.Graphics.MeasureString(doorno, font).Width;
                        float width = (e.PageBounds.Width - textsize) / 2;
                        int intWidth = Convert.ToInt16(width);
                        e.Graphics.DrawString(doorno, new Font("Cambria", 9F, FontStyle.Bold), Brushes.Black, new Point(x, logoy = logoy + 25));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font font = new Font("Cambria", 9F, FontStyle.Bold);
                        float textsize = e.Graphics.MeasureString(address, font).Width;
                        float width = (e.PageBounds.Width - textsize) / 2;
                        int intWidth = Convert.ToInt16(width);
                        e.Graphics.DrawString(address, new Font("Cambria", 9F, FontStyle.Bold), Brushes.Black, new Point(x, logoy = logoy + 25));
                    }
                    // area2, place and the contact line each sit 13 units below the previous line,
                    // closer than the 25-unit gap after the shop name.
                    if (area2 != "")
                    {
                        Font font = new Font("Cambria", 9F, FontStyle.Bold);
                        float textsize = e.Graphics.MeasureString(area2, font).Width;
                        float width = (e.PageBounds.Width - textsize) / 2;
                        int intWidth = Convert.ToInt16(width);
                        e.Graphics.DrawString(area2, new Font("Cambria", 9F, FontStyle.Bold), Brushes.Black, new Point(x, logoy = logoy + 13));
                    }
                    if (place != "")
                    {
                        Font font = new Font("Cambria", 9F, FontStyle.Bold);
                        float textsize = e.Graphics.MeasureString(place, font).Width;
                        float width = (e.PageBounds.Width - textsize) / 2;
                        int intWidth = Convert.ToInt16(width);
                        e.Graphics.DrawString(place, new Font("Cambria", 9F, FontStyle.Bold), Brushes.Black, new Point(x, logoy = logoy + 13));
                    }
                    if (shopcontact != "")
                    {
                        {
                            Font font = new Font("Cambria", 9F, FontStyle.Bold);
                            float textsize = e.Graphics.MeasureString("Contact :" + shopcontact, font).Width;
                            float width = (e.PageBounds.Width - textsize) / 2;
                            int intWidth = Convert.ToInt16(width);
                            e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9F, FontStyle.Bold), Brushes.Black, new Point(x, logoy = logoy + 13));
                        }
                    }
                    // A GSTIN that is empty or "0" counts as absent and prints nothing; any other
                    // value prints with a "GSTIN : " prefix.
                    if (gstno == "" || gstno == "0")
                    {
                    }
                    else
                    {
                        {
                            Font font = new Font("Cambria", 9F, FontStyle.Bold);
                            float textsize = e.Graphics.MeasureString("GSTIN : " + gstno, font).Width;
                            float width = (e.PageBounds.Width - textsize) / 2;
                            int intWidth = Convert.ToInt16(width);
                            e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9F, FontStyle.Bold), Brushes.Black, new Point(x, logoy = logoy + 13));
                        }
                    }
                }
                else
                {
                    // Without a logo row every header line is centred at (page width - text width)
                    // / 2. On an 827-wide page a 300-wide line starts at 263.5, which
                    // Convert.ToInt16 rounds to 264.
                    if (shopname != "")
                    {
                        Font font = new Font("Cambria", 14F, FontStyle.Bold);
                        float textsize = e.Graphics.MeasureString(shopname, font).Width;
                        float width = (e.PageBounds.Width - textsize) / 2;
                        int intWidth = Convert.ToInt16(width);
                        e.Graphics.DrawString(shopname, new Font("Cambria", 14F, FontStyle.Bold), Brushes.Black, new Point(intWidth, logoy = logoy + 30));

                    }
                    if (doorno != "" && address != "")
                    {
                        Font font = new Font("Cambria", 9F, FontStyle.Bold);
                        float textsize = e.Graphics.MeasureString(doorno + ", " + address, font).Width;
                        float width = (e.PageBounds.Width - textsize) / 2;
                        int intWidth = Convert.ToInt16(width);
                        // Here the address line follows the 14-point name by 20 units, against 25
                        // beside a logo; area2, place, contact and GSTIN still step by 13.
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9F, FontStyle.Bold), Brushes.Black, new Point(intWidth, logoy = logoy + 20));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font font = new Font("Cambria", 9F, FontStyle.Bold);
                        float textsize = e.Graphics.MeasureString(doorno, font).Width;
                        float width = (e.PageBounds.Width - textsize) / 2;
                        int intWidth = Convert.ToInt16(width);
                        e.Graphics.DrawString(doorno, new Font("Cambria", 9F, FontStyle.Bold), Brushes.Black, new Point(intWidth, logoy = logoy + 20));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font font = new Font("Cambria", 9F, FontStyle.Bold);
                        float textsize = e.Graphics.MeasureString(address, font).Width;
                        float width = (e.PageBounds.Width - textsize) / 2;
                        int intWidth = Convert.ToInt16(width);
                        e.Graphics.DrawString(address, new Font("Cambria", 9F, FontStyle.Bold), Brushes.Black, new Point(intWidth, logoy = logoy + 20));
                    }
                    if (area2 != "")
                    {
                        Font font = new Font("Cambria", 9F, FontStyle.Bold);
                        float textsize = e.Graphics.MeasureString(area2, font).Width;
                        float width = (e.PageBounds.Width - textsize) / 2;
                        int intWidth = Convert.ToInt16(width);
                        e.Graphics.DrawString(area2, new Font("Cambria", 9F, FontStyle.Bold), Brushes.Black, new Point(intWidth, logoy = logoy + 13));
                    }
                    if (place != "")
                    {
                        Font font = new Font("Cambria", 9F, FontStyle.Bold);
                        float textsize = e.Graphics.MeasureString(place, font).Width;
                        float width = (e.PageBounds.Width - textsize) / 2;
                        int intWidth = Convert.ToInt16(width);
                        e.Graphics.DrawString(place, new Font("Cambria", 9F, FontStyle.Bold), Brushes.Black, new Point(intWidth, logoy = logoy + 13));
                    }
                    if (shopcontact != "")
                    {
                        {
                            Font font = new Font("Cambria", 9F, FontStyle.Bold);
                            float textsize = e.Graphics.MeasureString("Contact :" + shopcontact, font).Width;
                            float width = (e.PageBounds.Width - textsize) / 2;
                            int intWidth = Convert.ToInt16(width);
                            e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9F, FontStyle.Bold), Brushes.Black, new Point(intWidth, logoy = logoy + 13));
                        }
                    }
                    if (gstno == "" || gstno == "0")
                    {
                    }
                    else
                    {
                        {
                            Font font = new Font("Cambria", 9F, FontStyle.Bold);
                            float textsize = e.Graphics.MeasureString("GSTIN : " + gstno, font).Width;
                            float width = (e.PageBounds.Width - textsize) / 2;
                            int intWidth = Convert.ToInt16(width);
                            e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9F, FontStyle.Bold), Brushes.Black, new Point(intWidth, logoy = logoy + 13));
                        }
                    }
                }
                {
                    // Box for the party and invoice details between y 156 and 270. It is split at
                    // x 550 into the customer area on the left and the date and invoice number on
                    // the right.
                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(20, 156), new PointF(20, 270));
                }
                {
                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(20, 156), new PointF(800, 156));
                }
                {
                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(800, 156), new PointF(800, 270));
                }
                {
                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(20, 270), new PointF(800, 270));
                }
                {
                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(550, 156), new PointF(550, 270));
                }
                e.Graphics.DrawString("Party Details:", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(30, 163));

                string custaddress = "";
                string custpincode = "";
                string custgstin = "";
                // Matches the customer by the exact name in CustomerName_txt. If no row matches,
                // address and pincode stay empty and only the name prints.
                string custqry = "select * from CustomerDetails_tbl where customername=@customername";
                SqlCommand custcmd = new SqlCommand(custqry, DataBase.con);
                custcmd.Parameters.AddWithValue("@customername", CustomerName_txt.Text);
                var custcmd1 = custcmd.ExecuteReader();
                if (custcmd1.Read())
                {
                    // Columns are read by position, 3 for the address and 2 for the pincode, so a
                    // change in the table's column order changes what prints here.
                    custaddress = custcmd1[3].ToString();
                    custpincode = custcmd1[2].ToString();
                }
                int cz = 163;
                // cz tracks the next line of the party block. The name goes at 183 and each later
                // line adds its gap to cz before drawing.
                e.Graphics.DrawString(CustomerName_txt.Text, new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(30, cz = cz + 20));
                // An address that is empty or "0" is skipped and cz is not advanced, so the
                // pincode moves up to 198.
                if (custaddress != "" && custaddress != "0")
                {
                    Graphics graphics = e.Graphics;
                    // MeasureString with a width limit of 440 returns the wrapped height. Drawing
                    // into that rectangle lets a long address take as many lines as it needs
                    // between x 30 and 470.
                    SizeF textSize = graphics.MeasureString(custaddress,
                                                               new Font(new FontFamily("cambria"), 8F, FontStyle.Regular), 440);

                    graphics.DrawString(custaddress,
                                           new Font(new FontFamily("cambria"), 8F,
                                                    FontStyle.Regular), Brushes.Black,
                                           new RectangleF(new PointF(30, cz = cz + 15),
                                                          textSize),

                                           System.Drawing.StringFormat.GenericTypographic);
                }
                // Address length stands in for wrapping. More than 50 characters leaves a 25-unit
                // gap before the pincode for a second line; otherwise the gap is 15. A
                // 51-character address puts the pincode at 183 + 15 + 25 = 223.
                int adnln = custaddress.Length;
                if (adnln > 50)
                {
                    e.Graphics.DrawString(custpincode, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(30, cz = cz + 25));
                }
                else
                {
                    e.Graphics.DrawString(custpincode, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(30, cz = cz + 15));
                }

                {
                    // Splits the right-hand box into the date row above y 183 and the invoice
                    // number below it.
                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(550, 183), new PointF(800, 183));
                }
                e.Graphics.DrawString("Invoice Date ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(560, 163));
                // dateTimePicker1.Text is parsed back with the current culture before being
                // reformatted. Text that does not parse throws and ends the page through the catch
                // block.
                e.Graphics.DrawString(Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"), new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(650, 163));
                e.Graphics.DrawString("Invoice No ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(560, 200));
                e.Graphics.DrawString(SerialNo_txt.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new PointF(650, 200));

                // Column headings sit at y 280, between the box edge at 270 and the line at 300.
                // Each vertical divider runs from 270 down to 800, where the item area ends.
                e.Graphics.DrawString("Sno", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(30, 280));
                {
                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(60, 270), new PointF(60, 800));
                }
                e.Graphics.DrawString("Item Name", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(70, 280));
                {

                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(330, 270), new PointF(330, 800));
                }
                e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(355, 280));
                {

                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(410, 270), new PointF(410, 800));
                }
                e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(435, 280));
                {

                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(505, 270), new PointF(505, 800));
                }
                e.Graphics.DrawString("Dis%", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(530, 280));
                {

                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(600, 270), new PointF(600, 800));
                }
                e.Graphics.DrawString("Discount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(615, 280));
                {

                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(700, 270), new PointF(700, 800));
                }
                e.Graphics.DrawString("Total", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(740, 280));
                {
                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(20, 300), new PointF(800, 300));
                }
                {
                    Pen bothpen = new Pen(Color.Black, 1);
                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(20, 845), new PointF(800, 845));
                }
                {
                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(20, 800), new PointF(800, 800));
                }
                // Footer row between the lines at y 800 and 845, holding the item count, the total
                // quantity and the column-4 sum.
                e.Graphics.DrawString("No.Of.Items : ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(40, 820));
                e.Graphics.DrawString(NoOfItems_txt.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(160, 820), format);
                e.Graphics.DrawString("Total Qty : " + TotQty_txt.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(250, 820));
                // Sums column index 4 over every grid row. Convert.ToDecimal turns a null cell
                // into 0, while text that is not a number throws into the catch block. This sum
                // prints on the item-count row, not among the labelled totals.
                decimal sum = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    sum = sum + Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                }
                string subt = sum.ToString();
                decimal total1 = Convert.ToDecimal(subt);
                e.Graphics.DrawString(total1.ToString("0.00"), new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(790, 820), format);
                // Column index 5 feeds the "(-) Item Discount" value, and column index 7 (sum2)
                // feeds "Sub Total"; both follow the same null-as-zero rule as the loop above.
                decimal sum1 = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    sum1 = sum1 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                }

                string subt1 = sum1.ToString();
                decimal total2 = Convert.ToDecimal(subt1);
                decimal sum2 = default(decimal);
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    sum2 = sum2 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[7].Value);
                }
                string subt2 = sum2.ToString();
                decimal total3 = Convert.ToDecimal(subt2);
                // Labels at x 480 and values at x 790 share rows 855, 890, 925 and 960. The
                // discount and final amount are printed straight from Discount_txt and
                // NetAmount_txt, not worked out from the grid.
                e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 855));
                e.Graphics.DrawString("(-) Item Discount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 890));
                e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 925));
                e.Graphics.DrawString("Final Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 960));
                e.Graphics.DrawString(total3.ToString("0.00"), new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new PointF(790, 855), format);
                e.Graphics.DrawString(total2.ToString("0.00"), new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new PointF(790, 890), format);
                e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new PointF(790, 925), format);
                e.Graphics.DrawString(NetAmount_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new PointF(790, 960), format);

                {
                    // Separates the totals panel from the bank, signatory and terms panels below y
                    // 1005.
                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(20, 1005), new PointF(800, 1005));
                }

                {
                    // Bank labels go at x 40 and their values at x 120, on rows 22 units apart
                    // from 1039 to 1105.
                    e.Graphics.DrawString("Bank Details : ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(40, 1010));
                    e.Graphics.DrawString("A/C NAME", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1039));
                    e.Graphics.DrawString("BANK", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1061));
                    e.Graphics.DrawString("A/C", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1083));
                    e.Graphics.DrawString("IFSC", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1105));
                    e.Graphics.DrawString(MerchantName, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1039));
                    e.Graphics.DrawString(BankName, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1061));
                    e.Graphics.DrawString(AccNo, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1083));
                    e.Graphics.DrawString(IFSCCode, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1105));
                }
                {

                    // The verticals at x 280 and 470 split the area below y 845 into three panels.
                    // The left one holds the amount in words and bank details, the middle one the
                    // QR code and signatory, and the right one the totals and terms.
                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(470, 845), new PointF(470, 1130));
                }
                {
                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(280, 845), new PointF(280, 1130));
                }
                e.Graphics.DrawString("(Scan To Pay)", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(340, 980));

                // The two options are checked in order, so when qrstatus is "True" the link
                // without an amount is used even if qramtstatus is also "True". The string
                // comparison is case-sensitive, so any other text, including "true", counts as
                // off.
                if (qrstatus == "True")
                {
                    QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                    // This UPI link carries only the payee address and name, so the payer enters
                    // the amount. ECC level Q is the QRCoder error-correction setting, and
                    // GetGraphic(2) draws each module 2 pixels wide.
                    QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.Q);
                    QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                    Bitmap qrCodeImage = qrCode.GetGraphic(2);

                    e.Graphics.DrawImage(qrCodeImage, 340, 875);
                }
                else if (qramtstatus == "True")
                {
                    // This link adds the amount from TotalAmount_txt, not NetAmount_txt, and INR
                    // as currency. The decimal is joined into the string with its default ToString
                    // for the current culture.
                    decimal total22 = Convert.ToDecimal(TotalAmount_txt.Text);
                    QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                    QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + total22 + "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.Q);
                    QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                    Bitmap qrCodeImage = qrCode.GetGraphic(2);

                    e.Graphics.DrawImage(qrCodeImage, 330, 880);
                }

                // Both headings sit at y 1013, above the line at 1040 that runs from x 280 to 800.
                e.Graphics.DrawString("Authorised Signatory", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(290, 1013));
                e.Graphics.DrawString("Terms & Conditions", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 1013));
                // The terms text wraps to a width of 320 from x 480, so it ends at the frame edge
                // at 800.
                if (Description1 != "")
                {

                    Graphics graphics = e.Graphics;
                    SizeF textSize1 = graphics.MeasureString(Description1,
                                                               new Font(new FontFamily("cambria"), 8F, FontStyle.Bold), 320);

                    graphics.DrawString(Description1,
                                           new Font(new FontFamily("cambria"), 8F,
                                                    FontStyle.Bold), Brushes.Black,
                                           new RectangleF(new PointF(480, 1044),
                                                          textSize1),

                                           System.Drawing.StringFormat.GenericTypographic);
                }
                {
                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(280, 1040), new PointF(800, 1040));
                }
                {
                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(20, 1130), new PointF(800, 1130));
                }
                // m continues from where the previous page stopped, and a row is drawn only while
                // its top y is at most 760. With short names, rows start at 315, 340 and so on up
                // to 740, so 18 rows fit. The 19th finds y = 765 and starts a new page.
                while (m < dataGridView1.Rows.Count)
                {
                    if (y > 760)
                    {
                        // Setting HasMorePages and returning makes the handler run again for a new
                        // page. That page redraws every fixed part and continues from row m, while
                        // the amount in words and the reset at the end are skipped on this page.
                        e.HasMorePages = true;
                        y = 315;
                        // Only a page followed by another gets a "Page n" label, drawn just below
                        // the frame's bottom edge at y 1132.
                        e.Graphics.DrawString("Page " + pg.ToString(), new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(790, 1132), format);

                        pg = pg + 1;
                        return;

                    }
                    else
                    {
                        // Cells are read by column name through FormattedValue, so the printed
                        // text matches what the grid shows, including its display format.
                        string pname = dataGridView1.Rows[m].Cells["prodname"].FormattedValue.ToString();
                        string qty1 = dataGridView1.Rows[m].Cells["quantity"].FormattedValue.ToString();
                        string u_price = dataGridView1.Rows[m].Cells["unitprice"].FormattedValue.ToString();
                        string disper = dataGridView1.Rows[m].Cells["dsisperc"].FormattedValue.ToString();
                        string disc = dataGridView1.Rows[m].Cells["discount"].FormattedValue.ToString();
                        string am1 = dataGridView1.Rows[m].Cells["amount"].FormattedValue.ToString();
                        RectangleF rectn = new RectangleF(10, 10, 200, 30);
                        // snoo is separate from m. It keeps counting across pages and is reset
                        // only after the last row.
                        e.Graphics.DrawString(snoo.ToString(), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, new Point(27, y));
                        // The product text comes from column index 1. It wraps within 210 units
                        // from x 70, so it ends before the divider at 330.
                        string prod = dataGridView1.Rows[m].Cells[1].FormattedValue.ToString();
                        int proln = prod.Length;

                        Graphics graphics1 = e.Graphics;
                        SizeF textSize2 = graphics1.MeasureString(prod,
                                                                 new Font(new FontFamily("Calibri"), 9F, FontStyle.Bold), 210);

                        graphics1.DrawString(prod,
                                               new Font(new FontFamily("Calibri"), 9F,
                                                        FontStyle.Bold), Brushes.Black,
                                               new RectangleF(new PointF(70, y), textSize2),

                                               System.Drawing.StringFormat.GenericTypographic);
                        e.Graphics.DrawString(qty1, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 380, y, format);
                        e.Graphics.DrawString(u_price, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 490, y, format);
                        e.Graphics.DrawString(disper, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 550, y, format);
                        e.Graphics.DrawString(disc, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 655, y, format);
                        e.Graphics.DrawString(am1, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 800, y, format);
                        // A name longer than 32 characters is treated as taking a second line and
                        // gets 15 extra units, so that row moves y on by 40 instead of 25.
                        if (proln > 32)
                        {
                            y = y + 15;
                        }
                        y = y + 25;
                        m = m + 1;
                        snoo = snoo + 1;
                    }
                }
                // Reached only once every row is drawn, so the amount in words appears on the last
                // page alone. An empty NetAmount_txt is written back on the form as "0" so that
                // the conversion below gets a number.
                if (NetAmount_txt.Text == "")
                {
                    NetAmount_txt.Text = "0";
                }
                decimal cash = (Convert.ToDecimal(NetAmount_txt.Text));

                e.Graphics.DrawString("Amount In Words ", new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, new Point(30, 850));
                // Convert.ToInt32 rounds the decimal to a whole number, ties to even, so 1234.50
                // becomes 1234 and 1235.50 becomes 1236; the fraction never reaches the words.
                string amt_words = ConvertNumbertoWords(Convert.ToInt32(cash));
                Graphics graphics2 = e.Graphics;
                // The box is measured with a 12-point font at a width of 250, and the text is
                // drawn into it at 10 points at (35, 885), below the "Amount In Words" heading.
                SizeF textSize3 = graphics2.MeasureString(amt_words + " ONLY.",
                                                         new Font(new FontFamily("Cambria"), 12F, FontStyle.Bold), 250);

                graphics2.DrawString(amt_words + " ONLY.",
                                       new Font(new FontFamily("Cambria"), 10F,
                                                FontStyle.Bold), Brushes.Black,
                                       new RectangleF(new PointF(35, 885),
                                                      textSize3),

                                       System.Drawing.StringFormat.GenericTypographic);


                // Resetting the cursor fields after the last page makes the next print of this
                // form start again from row 0, page 1 and serial 1.
                m = 0;
                pg = 1;
                snoo = 1;
            }
            catch (Exception ex)
            {
                // Any database, parsing or conversion failure shows its message and ends this
                // page. HasMorePages has not been set on this path, so no further page follows,
                // and m, pg and snoo keep the values they had.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
