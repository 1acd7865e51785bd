/*
 * Renders one page of an A4 tax invoice for the bill shown on this form, as the PrintPage handler
 * of a print document. Each call draws the page border, the shop header, the customer and invoice
 * box, the column headings, totals summed from dataGridView1, bank details and an optional UPI
 * payment QR code. The header is laid out beside a stored logo when SalesPrintLogo_tbl returns a
 * row, and is centred otherwise. Line items are drawn last, starting at the row index held in the
 * field m. When the next row would start below y=760, the handler sets HasMorePages and returns,
 * and the print system calls it again with m, pg and snoo still holding their values. After the
 * last row it draws the amount in words and resets those three fields, so the next print starts
 * from the first row.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Report
{
    public partial class DummyBillDetails : Form
    {
        /// <summary>
        /// Every fixed element is drawn before the row loop, so continuation pages repeat the
        /// border, header, totals and footer and differ only in their item rows; the border runs
        /// from x=20 to x=800 and from y=20 to y=1130.
        /// </summary>
        private void A4Print_PrintPage(Object sender, PrintPageEventArgs e)
        {
            // Any exception in drawing, parsing or the database reads shows its message in a box;
            // the page keeps whatever was already drawn, and HasMorePages is not set, so no
            // further page is requested.
            try
            {
                // Baseline of the next item row; rows on each page start at 315, just under the
                // column-heading rule at y=300.
                int y = 315;
                // Runs before any shop field such as shopname, doorno or gstno is read by the
                // header code below.
                shopinfo(); 
                
                // Running baseline of the header lines; each DrawString adds its step to d before
                // drawing, so the first header line lands at 40.
                int d = 10;
                //top
                Pen lp = new Pen(Color.Black, 1);
                PointF l4 = new PointF(20, 20);
                PointF l5 = new PointF(800, 20);
                e.Graphics.DrawLine(lp, l4, l5);

                //left
                PointF r4 = new PointF(20, 20);
                PointF r5 = new PointF(20, 1130);
                e.Graphics.DrawLine(lp, r4, r5);

                //right

                PointF r6 = new PointF(800, 20);
                PointF r7 = new PointF(800, 1130);
                e.Graphics.DrawLine(lp, r6, r7);

                // The "Tax Invoice" caption sits at the top right, inside the border.
                e.Graphics.DrawString(" Tax Invoice ", new Font("cambria", 12, FontStyle.Underline), Brushes.Black, new Point(700, 25));

                string shopnamewithlog = "";
                string imgwidths = "";
                string imgheight = "";
                // Left x of the header text in the logo layout; it becomes 50 plus the stored logo
                // width, so the text starts to the right of the logo drawn at x=30.
                int lo = 50;
                string shopq = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmpsp = new SqlCommand(shopq, DataBase.con);
                SqlDataReader drsp = cmpsp.ExecuteReader();
                // Only the first row of SalesPrintLogo_tbl is used; with a row, the header is
                // left-aligned beside the logo, and without one the else branch centres each
                // header line on the page.
                if (drsp.Read())
                {

                    //logo
                    byte[] lgobtyarray = (byte[])drsp["Logo"];
                    shopnamewithlog = (drsp["Shopnamewithlogo"].ToString());
                    // ImgWidth and ImgHeight are read as text and parsed below; a non-numeric
                    // value throws and ends up in the catch.
                    imgwidths = (drsp["ImgWidth"].ToString());
                    imgheight = (drsp["ImgHeight"].ToString());
                    
                    // For example, an ImgWidth of 120 gives lo = 170.
                    lo = lo + (Convert.ToInt32(imgwidths));

             
                    using (var file = new MemoryStream(lgobtyarray))
                    {
                        using (var img = Image.FromStream(file))
                        {
                            // Copying into a new Bitmap keeps the logo usable after the stream and
                            // source image are disposed at the end of these using blocks, since
                            // Image.FromStream needs its stream open for the life of the image it
                            // returns.
                            Bitmap bmp = new Bitmap(img);
                            // Carries the source DPI onto the copy, so DrawImage scales the logo
                            // to the same physical size as the stored image.
                            bmp.SetResolution(img.HorizontalResolution, img.VerticalResolution);
                            logoimg = bmp;
                        }

                    }


                    // Centres the logo vertically in the band above the party-box rule at y=156: a
                    // logo 100 high gives k = 56 and l = 28, so it is drawn at y=28.
                    float h = float.Parse(imgheight);
                    float k = 156 - h;
                    float l = k / 2;
                    int j = Convert.ToInt16(l);
                    Image returnImage = logoimg;            
                    e.Graphics.DrawImage(returnImage, 30, j);

                    //logo

                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(lo, d += 30));
                    }
                    
                    // Door number and address are joined with a comma when both are present, and
                    // either one alone is printed otherwise; when both are empty, no line is drawn
                    // and d does not advance.
                    if (doorno != "" && address != "")
                    {
                        var font = new Font("Cambria", 9, FontStyle.Bold);

                        // Get the width of the text in pixels
                        float textWidth = e.Graphics.MeasureString(doorno + ", " + address, font).Width;

                        // Calculate the x-coordinate to center the text
                        float x2 = (e.PageBounds.Width - textWidth) / 2;
                        int xxx2 = Convert.ToInt16(x2);

                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(lo, d += 25));
                    }
                    else if (doorno != "" && address == "")
                    {
                        // Create a font object
                        var font = new Font("Cambria", 9, FontStyle.Bold);

                        // Get the width of the text in pixels
                        float textWidth = e.Graphics.MeasureString(doorno, font).Width;

                        // Calculate the x-coordinate to center the text
                        float x2 = (e.PageBounds.Width - textWidth) / 2;
                        int xxx2 = Convert.ToInt16(x2);

                        e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(lo, d += 25));
                    }
                    else if (doorno == "" && address != "")
                    {
                        // Create a font object
                        var font = new Font("Cambria", 9, FontStyle.Bold);

                        // Get the width of the text in pixels
                        float textWidth = e.Graphics.MeasureString(address, font).Width;

                        // Calculate the x-coordinate to center the text
                        float x2 = (e.PageBounds.Width - textWidth) / 2;
                        int xxx2 = Convert.ToInt16(x2);
                        e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(lo, d += 25));
                    }
                    // Area, place, contact and GSTIN each take a 13-unit step only when present,
                    // so a missing field leaves no blank line.
                    if (area2 != "")
                    {
                        var font = new Font("Cambria", 9, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString(area2, font).Width;
                        float x2 = (e.PageBounds.Width - textWidth) / 2;
                        int xxx2 = Convert.ToInt16(x2);
                        e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(lo, d += 13));
                    }
                    
                    if (place != "")
                    {    
                        var font = new Font("Cambria", 9, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString(place, font).Width;
                        float x2 = (e.PageBounds.Width - textWidth) / 2;
                        int xxx2 = Convert.ToInt16(x2);
                        e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(lo, d += 13));
                    }
                    if (shopcontact != "")
                    {
                        var font = new Font("Cambria", 9, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString("Contact :" + shopcontact, font).Width;
                        float x2 = (e.PageBounds.Width - textWidth) / 2;
                        int xxx2 = Convert.ToInt16(x2);
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(lo, d += 13));
                    }
                    // GSTIN is left out when it is empty or "0".
                    if (gstno == "" || gstno == "0")
                    {

                    }
                    else
                    {
                        var font = new Font("Cambria", 9, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString("GSTIN : " + gstno, font).Width;
                        float x2 = (e.PageBounds.Width - textWidth) / 2;
                        int xxx2 = Convert.ToInt16(x2);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(lo, d += 13));
                    }
                }
                else
                {
                    // Without a logo row the shop name is 14 point rather than 16, and each line
                    // is centred with x = (page width − text width) / 2; for example, a page 827
                    // wide and text 200 wide give 313.5, which Convert.ToInt16 rounds to the even
                    // integer 314.
                    if (shopname != "")
                    {
                        var font = new Font("Cambria", 14, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString(shopname, font).Width;
                        float x2 = (e.PageBounds.Width - textWidth) / 2;
                        int xxx2 = Convert.ToInt16(x2);
                        e.Graphics.DrawString(shopname, new Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(xxx2, d += 30));
                    }
                    
                    // Same three-way choice as in the logo layout, here centred and placed 20
                    // below the shop name instead of 25.
                    if (doorno != "" && address != "")
                    {
                        var font = new Font("Cambria", 9, FontStyle.Bold);

                        // Get the width of the text in pixels
                        float textWidth = e.Graphics.MeasureString(doorno + ", " + address, font).Width;

                        // Calculate the x-coordinate to center the text
                        float x2 = (e.PageBounds.Width - textWidth) / 2;
                        int xxx2 = Convert.ToInt16(x2);

                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(xxx2, d += 20));
                    }
                    else if (doorno != "" && address == "")
                    {
                        // Create a font object
                        var font = new Font("Cambria", 9, FontStyle.Bold);

                        // Get the width of the text in pixels
                        float textWidth = e.Graphics.MeasureString(doorno, font).Width;

                        // Calculate the x-coordinate to center the text
                        float x2 = (e.PageBounds.Width - textWidth) / 2;
                        int xxx2 = Convert.ToInt16(x2);

                        e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(xxx2, d += 20));
                    }
                    else if (doorno == "" && address != "")
                    {
                        // Create a font object
                        var font = new Font("Cambria", 9, FontStyle.Bold);

                        // Get the width of the text in pixels
                        float textWidth = e.Graphics.MeasureString(address, font).Width;

                        // Calculate the x-coordinate to center the text
                        float x2 = (e.PageBounds.Width - textWidth) / 2;
                        int xxx2 = Convert.ToInt16(x2);

                        e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(xxx2, d += 20));
                    }
                    if (area2 != "")
                    {
                        var font = new Font("Cambria", 9, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString(area2, font).Width;
                        float x2 = (e.PageBounds.Width - textWidth) / 2;
                        int xxx2 = Convert.ToInt16(x2);
                        e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(xxx2, d += 13));
                    }
                    
                    if (place != "")
                    {    
                        var font = new Font("Cambria", 9, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString(place, font).Width;
                        float x2 = (e.PageBounds.Width - textWidth) / 2;
                        int xxx2 = Convert.ToInt16(x2);
                        e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(xxx2, d += 13));
                    }
                    if (shopcontact != "")
                    {
                        var font = new Font("Cambria", 9, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString("Contact :" + shopcontact, font).Width;
                        float x2 = (e.PageBounds.Width - textWidth) / 2;
                        int xxx2 = Convert.ToInt16(x2);
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(xxx2, d += 13));
                    }
                    if (gstno == "" || gstno == "0")
                    {

                    }
                    else
                    {
                        var font = new Font("Cambria", 9, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString("GSTIN : " + gstno, font).Width;
                        float x2 = (e.PageBounds.Width - textWidth) / 2;
                        int xxx2 = Convert.ToInt16(x2);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(xxx2, d += 13));
                    }

                }



                // Outlines the box from y=156 to y=270 across the full width, with a divider at
                // x=550 that keeps the party details on the left and the invoice date and number
                // on the right.
                PointF l6 = new PointF(20, 156);
                PointF l8 = new PointF(20, 270);

                PointF r8 = new PointF(20, 156);
                PointF r15 = new PointF(800, 156);

                PointF r1 = new PointF(800, 156);
                PointF r11 = new PointF(800, 270);

                PointF r12 = new PointF(20, 270);
                PointF r13 = new PointF(800, 270);


                PointF l2 = new PointF(550, 156);
                PointF l3 = new PointF(550, 270);

                e.Graphics.DrawLine(lp, l6, l8);
                e.Graphics.DrawLine(lp, r8, r15);
                e.Graphics.DrawLine(lp, r1, r11);
                e.Graphics.DrawLine(lp, r12, r13);
                e.Graphics.DrawLine(lp, l2, l3);


                e.Graphics.DrawString("Party Details:", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(30, 163));


                string addres = "";
                string stnam = "";
                string stcod = "";
                // The customer is looked up by the exact text in CustomerNm_txt; when no row
                // matches, addres and stnam stay empty, so only the name shows and the line after
                // it is blank.
                string addr = "select * from CustomerDetails_tbl where customername=@customername";
                SqlCommand cmaddr = new SqlCommand(addr, DataBase.con);
                cmaddr.Parameters.AddWithValue("@customername", CustomerNm_txt.Text);
                SqlDataReader dradr = cmaddr.ExecuteReader();
                if (dradr.Read())
                {
                    // Columns are read by position: index 3 is printed as the address and index 2
                    // on the line after it.
                    addres = dradr[3].ToString();
                    stnam = dradr[2].ToString();
                }
                // s is the running baseline of the party box; it starts at the heading's y, so the
                // customer name lands at 183.
                int s = 163;
                e.Graphics.DrawString(CustomerNm_txt.Text, new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(30, s += 20));

                if (addres == "" || addres == "0")
                {

                }
                else
                {
                    // The address wraps inside a 440-wide box: it is measured with that width
                    // limit and drawn into a rectangle of the measured size, which keeps it left
                    // of the divider at x=550.
                    e.Graphics.DrawString(addres, new Font(new FontFamily("cambria"), 8, FontStyle.Regular), Brushes.Black, new RectangleF(new PointF(30, s += 15), e.Graphics.MeasureString(addres, new Font(new FontFamily("cambria"), 8, FontStyle.Regular), 440)), StringFormat.GenericTypographic);

                }
                // An address longer than 50 characters moves the next line down 25 instead of 15,
                // leaving room for a wrapped second line; the test counts characters and does not
                // use the measured height.
                int wp = addres.Length;
                if (wp > 50)
                {
                    e.Graphics.DrawString(stnam, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(30, s += 25));
                }
                else
                {
                    e.Graphics.DrawString(stnam, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(30, s += 15));
                }



                // Rule under the invoice-date row in the right-hand cell, between the date at 163
                // and the invoice number at 200.
                PointF t2 = new PointF(550, 183);
                PointF t3 = new PointF(800, 183);
                e.Graphics.DrawLine(lp, t2, t3);

                DateTime tay = DateTime.Now;
                string timms = tay.ToLongTimeString();
                // dat is parsed by Convert.ToDateTime under the current culture and printed back
                // as day/month/year; a value that cannot be parsed throws to the catch.
                DateTime datefrom = Convert.ToDateTime(dat);

                e.Graphics.DrawString("Invoice Date ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(560, 163));
                e.Graphics.DrawString(datefrom.ToString("dd/MM/yyyy"), new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(650, 163));

                e.Graphics.DrawString("Invoice No ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(560, 200));
                e.Graphics.DrawString(BillNo_txt.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(650, 200));

                // Column headings and their vertical rules, which run from the party box bottom at
                // 270 to the totals rule at 800: Sno up to x=60, Item Name to 330, Qty to 410,
                // Price to 505, Dis% to 600, Discount to 700 and Total to 800.
                e.Graphics.DrawString("Sno", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(30, 280));
                PointF line3 = new PointF(60, 270);
                PointF line4 = new PointF(60, 800);
                e.Graphics.DrawLine(lp, line3, line4);
                e.Graphics.DrawString("Item Name", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(70, 280));
                PointF line5 = new PointF(330, 270);
                PointF line6 = new PointF(330, 800);
                e.Graphics.DrawLine(lp, line5, line6);
                e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(355, 280));
                PointF line7 = new PointF(410, 270);
                PointF line8 = new PointF(410, 800);
                e.Graphics.DrawLine(lp, line7, line8);
                e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(435, 280));
                PointF line9 = new PointF(505, 270);
                PointF line10 = new PointF(505, 800);
                e.Graphics.DrawLine(lp, line9, line10);
                e.Graphics.DrawString("Dis%", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(530, 280));
                PointF line11 = new PointF(600, 270);
                PointF line12 = new PointF(600, 800);
                e.Graphics.DrawLine(lp, line11, line12);
                e.Graphics.DrawString("Discount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(615, 280));
                PointF line13 = new PointF(700, 270);
                PointF line14 = new PointF(700, 800);
                e.Graphics.DrawLine(lp, line13, line14);
                e.Graphics.DrawString("Total", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(740, 280));

                PointF line15 = new PointF(20, 300);
                PointF line16 = new PointF(800, 300);
                e.Graphics.DrawLine(lp, line15, line16);

                Pen pentyp = new Pen(Color.Black, 1);

                // The strip between y=800 and y=845 holds the item count, the total quantity and
                // the summed Total column.
                PointF line17 = new PointF(20, 845);
                PointF line18 = new PointF(800, 845);
                e.Graphics.DrawLine(lp, line17, line18);

                PointF line19 = new PointF(20, 800);
                PointF line20 = new PointF(800, 800);
                e.Graphics.DrawLine(lp, line19, line20);

                e.Graphics.DrawString("No.Of.Items : ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(40, 820));
                e.Graphics.DrawString(Count_txt.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(160, 820),format);

                e.Graphics.DrawString("Total Qty : " + TotQty_txt.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(250, 820));

                // Grid columns are summed by position: column 5 is printed in the strip under
                // Total, column 6 as "(-) Item Discount" and column 8 as "Sub Total"; a null cell
                // adds zero, and text that is not a number throws to the catch.
                decimal Grandtotal = 0;

                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    Grandtotal += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                }
                string getgrandtotatl = Grandtotal.ToString();
                decimal grandtotl = Convert.ToDecimal(getgrandtotatl);
                // Totals are printed with two decimals and anchored at x=790 using the class's
                // format.
                e.Graphics.DrawString(grandtotl.ToString("0.00"), new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(790, 820), format);

                decimal TotalDisPer = 0;

                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    TotalDisPer += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                }
                string getTotalDispe = TotalDisPer.ToString();
                decimal grandtotDispe = Convert.ToDecimal(getTotalDispe);

                decimal Totaldis = 0;

                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    Totaldis += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                }
                string gettotatldis = Totaldis.ToString();
                decimal Totalds = Convert.ToDecimal(gettotatldis);


                // The labels sit at x=480 on 35-unit steps, and each value is drawn on the same
                // baseline at x=790.
                e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 855));
                e.Graphics.DrawString("(-) Item Discount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 890));
                e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 925));
                e.Graphics.DrawString("Final Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 960));


                e.Graphics.DrawString(Totalds.ToString("0.00"), new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 855), format);
                e.Graphics.DrawString(grandtotDispe.ToString("0.00"), new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 890), format);
                // Discount amount and final amount are taken directly from their text boxes, not
                // summed from the grid.
                e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 925), format);
                e.Graphics.DrawString(TotalAmount_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 960), format);

                //height
                PointF line1 = new PointF(20, 1005);
                // Rule at y=1005 splits the footer into an upper part for amounts in words and the
                // QR code and a lower part for bank details, signatory and terms.
                PointF line2 = new PointF(800, 1005);
                e.Graphics.DrawLine(pentyp, line1, line2);

                e.Graphics.DrawString("Bank Details : ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(40, 1010));

                e.Graphics.DrawString("A/C NAME", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1039));
                e.Graphics.DrawString("BANK", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1061));
                e.Graphics.DrawString("A/C", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1083));
                e.Graphics.DrawString("IFSC", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1105));

                // Bank values are printed at x=120, beside the labels at x=40, on the same 22-unit
                // steps.
                e.Graphics.DrawString(MerchantName, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1039));
                e.Graphics.DrawString(BankName, new Font(new FontFamily("Cambria"), 10, FontStyle.Bold), Brushes.Black, new Point(120, 1061));
                e.Graphics.DrawString(AccNo, new Font(new FontFamily("Cambria"), 10, FontStyle.Bold), Brushes.Black, new Point(120, 1083));
                e.Graphics.DrawString(IFSCCode, new Font(new FontFamily("Cambria"), 10, FontStyle.Bold), Brushes.Black, new Point(120, 1105));


                // Vertical rules at x=280 and x=470 divide the footer into three columns: amount
                // in words and bank details on the left, QR code and signatory in the middle,
                // totals and terms on the right.
                PointF line21 = new PointF(470, 845);
                PointF line22 = new PointF(470, 1130);
                e.Graphics.DrawLine(pentyp, line21, line22);

                PointF line23 = new PointF(280, 845);
                PointF line24 = new PointF(280, 1130);
                e.Graphics.DrawLine(pentyp, line23, line24);

                PointF line25 = new PointF(270, 1005);
                PointF line26 = new PointF(270, 1130);

                e.Graphics.DrawString("(Scan To Pay)", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(340, 985));

                
                // qrstatus is checked first, so when both flags are "True" the QR code carries no
                // amount; when neither is "True", only the "(Scan To Pay)" caption appears. Each
                // code is a UPI pay link with payee address UPI and name MerchantName, built at
                // error-correction level Q and drawn at 2 pixels per module at (340, 875).
                if (qrstatus == "True")
                {
                    QRCoder.QRCodeGenerator qrcode = new QRCoder.QRCodeGenerator();
                    QRCoder.QRCodeData code = qrcode.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.Q);
                    QRCoder.QRCode QrImg = new QRCoder.QRCode(code);
                    System.Drawing.Bitmap bitmap = QrImg.GetGraphic(2);
                    e.Graphics.DrawImage(bitmap, 340, 875);
                }
                else if (qramtstatus == "True")
                {
                    string amtt = TotalAmount_txt.Text;
                    // This variant parses TotalAmount_txt and adds it as the am parameter with
                    // currency INR; an empty or non-numeric value throws to the catch.
                    decimal amt = Convert.ToDecimal(amtt);

                    QRCoder.QRCodeGenerator qrcode = new QRCoder.QRCodeGenerator();
                    QRCoder.QRCodeData code = qrcode.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + amt.ToString() + "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.Q);
                    QRCoder.QRCode QrImg = new QRCoder.QRCode(code);
                    System.Drawing.Bitmap bitmap = QrImg.GetGraphic(2);
                    e.Graphics.DrawImage(bitmap, 340, 875);
                }




                e.Graphics.DrawString("Authorised Signatory", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(290, 1013));
                e.Graphics.DrawString("Terms & Conditions", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 1013));
                // Terms text wraps inside a 320-wide box starting at x=480, under the "Terms &
                // Conditions" heading.
                if (Description1 != "")
                {
                    e.Graphics.DrawString(Description1, new Font(new FontFamily("cambria"), 8, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(480, 1044), e.Graphics.MeasureString(Description1, new Font(new FontFamily("cambria"), 8, FontStyle.Bold), 320)), StringFormat.GenericTypographic);
                }

                // Rule under the signatory and terms headings, from the middle column to the right
                // edge.
                PointF line27 = new PointF(280, 1040);              //hori
                PointF line28 = new PointF(800, 1040);
                e.Graphics.DrawLine(pentyp, line27, line28);

                PointF line29 = new PointF(20, 1130);
                PointF line30 = new PointF(800, 1130);
                e.Graphics.DrawLine(pentyp, line29, line30);


                // Rows resume at index m; m, pg and snoo are held outside this method, so they
                // carry over between the repeated PrintPage calls of one print job.
                while (m < dataGridView1.Rows.Count)
                {
                    // A row is started only while y is at most 760: from 315 at 25 per row, short
                    // rows land at 315, 340 and so on up to 740, so 18 fit on a page before y
                    // reaches 765. When the limit is passed, that row is not drawn and m is not
                    // advanced, so the next call begins with it.
                    if (y > 760)
                    {
                        e.HasMorePages = true;
                        y = 315;
                        // The page number is drawn only on pages followed by another page, and pg
                        // then advances for the next call.
                        e.Graphics.DrawString("Page " + pg.ToString(), new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(790, 1132),format);
                        pg++;
                        return;
                    }
                    string prodname = dataGridView1.Rows[m].Cells["prodname"].FormattedValue.ToString();
                    string qty = dataGridView1.Rows[m].Cells["qty"].FormattedValue.ToString();
                    string unitprc = dataGridView1.Rows[m].Cells["unitprc"].FormattedValue.ToString();
                    string disperc = dataGridView1.Rows[m].Cells["disperc"].FormattedValue.ToString();
                    string Discount = dataGridView1.Rows[m].Cells["Discount"].FormattedValue.ToString();
                    string amount = dataGridView1.Rows[m].Cells["amount"].FormattedValue.ToString();

                    RectangleF rect = new RectangleF(10f, 10f, 200f, 30f);

                    // snoo numbers rows across the whole job, so numbering continues on the next
                    // page instead of restarting.
                    e.Graphics.DrawString(snoo.ToString(), new Font("Cambria", 9), Brushes.Black, new Point(27, y));

                    string strng = dataGridView1.Rows[m].Cells[2].FormattedValue.ToString();
                    int lenght = strng.Length;
                    // The item name is taken from column index 2 and wraps inside a 210-wide box
                    // from x=70, staying left of the rule at x=330.
                    e.Graphics.DrawString(strng, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), System.Drawing.Brushes.Black, new RectangleF(new PointF(70, y), e.Graphics.MeasureString(strng, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 210)), StringFormat.GenericTypographic);
                    // Numeric cells are anchored with format at fixed x positions inside their
                    // columns.
                    e.Graphics.DrawString(qty, new Font("Cambria", 9), Brushes.Black, 380, y, format);
                    e.Graphics.DrawString(unitprc, new Font("Cambria", 9), Brushes.Black, 485, y, format);
                    e.Graphics.DrawString(disperc, new Font("Cambria", 9), Brushes.Black, 550, y, format);
                    e.Graphics.DrawString(Discount, new Font("Cambria", 9), Brushes.Black, 655, y, format);
                    e.Graphics.DrawString(amount, new Font("Cambria", 9), Brushes.Black, 800, y, format);


                    // A name longer than 32 characters counts as wrapping onto a second line and
                    // gets 15 extra, so that row takes 40 instead of 25.
                    if (lenght > 32)
                    {
                        y += 15;
                    }
                    y += 25;
                    m++;
                    snoo++;
                    
                }




                // An empty total is treated as 0 so the conversion below does not throw; this also
                // writes "0" back into the form's text box.
                if (TotalAmount_txt.Text == "")
                {
                    TotalAmount_txt.Text = "0";

                }
                decimal gtot = Convert.ToDecimal(TotalAmount_txt.Text);
                e.Graphics.DrawString("Amount In Words ", new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, new Point(30, 850));

                // Convert.ToInt32 rounds halves to the even integer and drops the fraction, so
                // 1234.50 is written as words for 1234 and 1235.50 as words for 1236.
                string totalText = ConvertNumbertoWords(Convert.ToInt32(gtot));

                // The text is measured with the 12-point font at width 250 but drawn at 10 points,
                // so the rectangle at (35, 885) is at least as large as the text needs.
                SizeF tot = e.Graphics.MeasureString(totalText + " ONLY.", new Font(new FontFamily("Cambria"), 12, FontStyle.Bold), 250);
                e.Graphics.DrawString(totalText + " ONLY.", new Font(new FontFamily("Cambria"), 10, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(35, 885), tot), StringFormat.GenericTypographic);
                // Reached only after the last row has been drawn, so the amount in words appears
                // only on the final page, and the counters are reset for the next print job.
                m = 0;
                pg = 1;
                snoo = 1;


            }
            catch (Exception ex)
            {
                // Shows the exception message on screen; nothing further is drawn on this page.
                MessageBox.Show(ex.Message);

            }
        }
    }
}
