/*
 * Prints an A4 invoice titled "Sales Invoice" as a PrintPage handler, drawing each page at fixed
 * coordinates in page units. Each call redraws the frame, the shop header, the party and invoice
 * boxes, the column headings, the totals block, the bank details and the terms. It then prints
 * grid rows from where the previous page stopped. The header data comes from SalesPrintLogo_tbl,
 * CustomerDetails_tbl (through DataBase.con), form text boxes and shop fields on the form. The
 * printRow and printSerial fields, together with the pg counter, carry position across pages, and
 * all three are reset once the last row is printed so the next print run starts at the top.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO;
using System.Net.Mail;
using System.Reflection.Emit;
using System.Security.Cryptography;
using FontAwesome.Sharp;
using System.Runtime.InteropServices;
namespace SalesShop.Report
{
    public partial class CreditNoteDetails : Form
    {
        /// <summary>
        /// Index of the first grid row the next page call will print. It is set when a page fills
        /// up and set back to 0 after the last row.
        /// </summary>
        private int printRow = 0;
        /// <summary>
        /// Serial number shown beside the next printed row, so numbering continues across pages
        /// instead of restarting at 1. It is set back to 1 after the last row.
        /// </summary>
        private int printSerial = 1;

        /// <summary>
        /// Called once per printed page. It draws the page and either sets e.HasMorePages with the
        /// saved row position, or finishes the document and resets the paging state.
        /// </summary>
        private void NongstA4print_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // yPos is the y of the first item row under the column headings. lm is a running y
                // cursor for the header lines. l starts from the saved serial so a continuation
                // page keeps counting.
                int yPos = 315, lm = 10, l = printSerial;
                int z;
                // The outer frame is a top edge at y 20 and left and right edges at x 20 and x 800
                // running down to y 1130, where the bottom edge is drawn later.
                System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                System.Drawing.PointF firstPoint0 = new System.Drawing.PointF(20.0F, 20.0F);
                System.Drawing.PointF secondPoint0 = new System.Drawing.PointF(800.0F, 20.0F);
                e.Graphics.DrawLine(p, firstPoint0, secondPoint0);
                System.Drawing.PointF firstPoint00 = new System.Drawing.PointF(20.0F, 20.0F);
                System.Drawing.PointF secondPoint00 = new System.Drawing.PointF(20.0F, 1130F);
                e.Graphics.DrawLine(p, firstPoint00, secondPoint00);
                System.Drawing.PointF firstPoint = new System.Drawing.PointF(800.0F, 20.0F);
                System.Drawing.PointF secondPoint = new System.Drawing.PointF(800.0F, 1130F);
                e.Graphics.DrawLine(p, firstPoint, secondPoint);
                // The document title sits at the top right of every page, because everything
                // before the row loop is redrawn on each call.
                e.Graphics.DrawString(" Sales Invoice ",
                    new Font("cambria", 12, FontStyle.Underline),
                    Brushes.Black, new Point(700, 25));
                string logoshopname = "";
                string imgwidth = "";
                string Imgheight = "";
                // imgintt becomes the x where header text starts when a logo exists: 50 plus the
                // stored logo width.
                int imgintt = 50;
                // Only the first row read from the logo table is used. If the table has no rows,
                // the header falls back to centred text without a logo.
                string Getquery = "select * from SalesPrintLogo_tbl ";
                SqlCommand Getcmd = new SqlCommand(Getquery, DataBase.con);
                SqlDataReader getsdr = Getcmd.ExecuteReader();
                if (getsdr.Read())
                {
                    // A row whose Logo column holds DBNull fails this cast, and the catch then
                    // shows the message and ends the page.
                    Byte[] imgs = (Byte[])(getsdr["Logo"]);
                    logoshopname = getsdr["Shopnamewithlogo"].ToString();
                    imgwidth = getsdr["ImgWidth"].ToString();
                    Imgheight = getsdr["ImgHeight"].ToString();
                    
                    // For example, a stored width of 120 puts the header text at x 170, to the
                    // right of the logo drawn at x 30.
                    imgintt += Convert.ToInt32(imgwidth);
                    // The stream is disposed after the image is copied into a new Bitmap.
                    // Image.FromStream needs its stream for the image's lifetime, so the copy
                    // keeps logoimg usable after the using blocks close.
                    using (var Mystr = new MemoryStream(imgs))
                    {
                        using (Image streamImg = Image.FromStream(Mystr))
                        {
                            logoimg = new Bitmap(streamImg);
                        }
                    }
                   
                    // The logo is centred vertically in the band above the line at y 156. A stored
                    // height of 100 gives (156 - 100) / 2 = 28 as its top y.
                    float S1 = float.Parse(Imgheight);
                    float s = (156 - S1) / 2;
                    int j1 = Convert.ToInt16(s);
                    Image img = logoimg;
                    e.Graphics.DrawImage(img, 30, j1);
                    // Each header line moves lm down only when it is printed, so missing fields
                    // leave no gaps. With every field present, the name lands at y 40, the address
                    // at 65, and the next lines at 78, 91, 104 and 117.
                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname,
                        new Font("Cambria", 16, FontStyle.Bold),
                        Brushes.Black, new Point(imgintt, lm = lm + 30));
                    }
                    // Door number and address are joined with ", " when both are set, or printed
                    // alone when only one is. Nothing is printed when both are empty.
                    if (doorno != "" && address != "")
                    {
                        Font f1 = new Font("Cambria", 9, FontStyle.Bold);
                        float s1 = e.Graphics.MeasureString((doorno + ", " + address), f1).Width;
                        float s2 = (e.PageBounds.Width - s1) / 2;
                        int j2 = Convert.ToInt16(s2);
                        e.Graphics.DrawString((doorno + ", " + address),
                        new Font("Cambria", 9, FontStyle.Bold),
                        Brushes.Black, new Point(imgintt, lm = lm + 25));

                    }
                    else if (doorno != "" && address == "")
                    {
                        Font f1 = new Font("Cambria", 9, FontStyle.Bold);
                        float s1 = e.Graphics.MeasureString((doorno), f1).Width;
                        float s2 = (e.PageBounds.Width - s1) / 2;
                        int j2 = Convert.ToInt16(s2);
                        e.Graphics.DrawString((doorno),
                       new Font("Cambria", 9, FontStyle.Bold),
                       Brushes.Black, new Point(imgintt, lm = lm + 25));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font f1 = new Font("Cambria", 9, FontStyle.Bold);
                        float s1 = e.Graphics.MeasureString((address), f1).Width;
                        float s2 = (e.PageBounds.Width - s1) / 2;
                        int j2 = Convert.ToInt16(s2);
                        e.Graphics.DrawString((address),
                       new Font("Cambria", 9, FontStyle.Bold),
                       Brushes.Black, new Point(imgintt, lm = lm + 25));
                    }


                    if (area2 != "")
                    {
                        Font f1 = new Font("Cambria", 9, FontStyle.Bold);
                        float s1 = e.Graphics.MeasureString((area2), f1).Width;
                        float s2 = (e.PageBounds.Width - s1) / 2;
                        int j2 = Convert.ToInt16(s2);
                        e.Graphics.DrawString(area2,
                        new Font("Cambria", 9, FontStyle.Bold),
                        Brushes.Black, new Point(imgintt, lm = lm + 13));
                    }
                    if (place != "")
                    {
                        Font f1 = new Font("Cambria", 9, FontStyle.Bold);
                        float s1 = e.Graphics.MeasureString((place), f1).Width;
                        float s2 = (e.PageBounds.Width - s1) / 2;
                        int j2 = Convert.ToInt16(s2);
                        e.Graphics.DrawString(place,
                        new Font("Cambria", 9, FontStyle.Bold),
                        Brushes.Black, new Point(imgintt, lm = lm + 13));
                    }

                    if (shopcontact != "")
                    {

                        Font f1 = new Font("Cambria", 9, FontStyle.Bold);
                        float s1 = e.Graphics.MeasureString(("Contact :" + shopcontact), f1).Width;
                        float s2 = (e.PageBounds.Width - s1) / 2;
                        int j2 = Convert.ToInt16(s2);
                        e.Graphics.DrawString("Contact :" + shopcontact,
                        new Font("Cambria", 9, FontStyle.Bold),
                        Brushes.Black, new Point(imgintt, lm = lm + 13));
                    }
                    // A GSTIN of "" or "0" prints nothing. Any other value prints as "GSTIN : "
                    // followed by the number.
                    if (gstno == "" || gstno == "0")
                    {

                    }
                    else
                    {
                        Font f1 = new Font("Cambria", 9, FontStyle.Bold);
                        float s1 = e.Graphics.MeasureString(("GSTIN : " + gstno), f1).Width;
                        float s2 = (e.PageBounds.Width - s1) / 2;
                        int j2 = Convert.ToInt16(s2);
                        e.Graphics.DrawString(("GSTIN : " + gstno),
                        new Font("Cambria", 9, FontStyle.Bold),
                        Brushes.Black, new Point(imgintt, lm = lm + 13));
                    }
                }
                else
                {
                    // Without a logo, each header line is centred: x = (page width - measured text
                    // width) / 2. A 300-unit line on an 827-wide page starts at x 263.
                    // Convert.ToInt16 rounds the float to the nearest whole number. The line steps
                    // are +30 for the name, +20 for the address and +13 for the rest.
                    if (shopname != "")
                    {
                        Font f1 = new Font("Cambria", 14, FontStyle.Bold);
                        float s1 = e.Graphics.MeasureString(shopname, f1).Width;
                        float s2 = (e.PageBounds.Width - s1) / 2;
                        int j2 = Convert.ToInt16(s2);
                        e.Graphics.DrawString(shopname,
                        new Font("Cambria", 14, FontStyle.Bold),
                        Brushes.Black, new Point(j2, lm = lm + 30));
                    }
                    if (doorno != "" && address != "")
                    {
                        Font f1 = new Font("Cambria", 9, FontStyle.Bold);
                        float s1 = e.Graphics.MeasureString((doorno + ", " + address), f1).Width;
                        float s2 = (e.PageBounds.Width - s1) / 2;
                        int j2 = Convert.ToInt16(s2);
                        e.Graphics.DrawString((doorno + ", " + address),
                        new Font("Cambria", 9, FontStyle.Bold),
                        Brushes.Black, new Point(j2, lm = lm + 20));

                    }
                    else if (doorno != "" && address == "")
                    {
                        Font f1 = new Font("Cambria", 9, FontStyle.Bold);
                        float s1 = e.Graphics.MeasureString((doorno), f1).Width;
                        float s2 = (e.PageBounds.Width - s1) / 2;
                        int j2 = Convert.ToInt16(s2);
                        e.Graphics.DrawString((doorno),
                       new Font("Cambria", 9, FontStyle.Bold),
                       Brushes.Black, new Point(j2, lm = lm + 20));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font f1 = new Font("Cambria", 9, FontStyle.Bold);
                        float s1 = e.Graphics.MeasureString((address), f1).Width;
                        float s2 = (e.PageBounds.Width - s1) / 2;
                        int j2 = Convert.ToInt16(s2);
                        e.Graphics.DrawString((address),
                       new Font("Cambria", 9, FontStyle.Bold),
                       Brushes.Black, new Point(j2, lm = lm + 20));
                    }


                    if (area2 != "")
                    {
                        Font f1 = new Font("Cambria", 9, FontStyle.Bold);
                        float s1 = e.Graphics.MeasureString((area2), f1).Width;
                        float s2 = (e.PageBounds.Width - s1) / 2;
                        int j2 = Convert.ToInt16(s2);
                        e.Graphics.DrawString(area2,
                        new Font("Cambria", 9, FontStyle.Bold),
                        Brushes.Black, new Point(j2, lm = lm + 13));
                    }
                    if (place != "")
                    {
                        Font f1 = new Font("Cambria", 9, FontStyle.Bold);
                        float s1 = e.Graphics.MeasureString((place), f1).Width;
                        float s2 = (e.PageBounds.Width - s1) / 2;
                        int j2 = Convert.ToInt16(s2);
                        e.Graphics.DrawString(place,
                        new Font("Cambria", 9, FontStyle.Bold),
                        Brushes.Black, new Point(j2, lm = lm + 13));
                    }

                    if (shopcontact != "")
                    {

                        Font f1 = new Font("Cambria", 9, FontStyle.Bold);
                        float s1 = e.Graphics.MeasureString(("Contact :" + shopcontact), f1).Width;
                        float s2 = (e.PageBounds.Width - s1) / 2;
                        int j2 = Convert.ToInt16(s2);
                        e.Graphics.DrawString("Contact :" + shopcontact,
                        new Font("Cambria", 9, FontStyle.Bold),
                        Brushes.Black, new Point(j2, lm = lm + 13));
                    }
                    if (gstno == "" || gstno == "0")
                    {

                    }
                    else
                    {
                        Font f1 = new Font("Cambria", 9, FontStyle.Bold);
                        float s1 = e.Graphics.MeasureString(("GSTIN : " + gstno), f1).Width;
                        float s2 = (e.PageBounds.Width - s1) / 2;
                        int j2 = Convert.ToInt16(s2);
                        e.Graphics.DrawString(("GSTIN : " + gstno),
                        new Font("Cambria", 9, FontStyle.Bold),
                        Brushes.Black, new Point(j2, lm = lm + 13));
                    }
                }

                // Party box from y 156 to 270, split at x 550 into customer details on the left
                // and invoice date and number on the right.
                System.Drawing.PointF firstPoint1 = new System.Drawing.PointF(20.0F, 156.0F);
                System.Drawing.PointF secondPoint1 = new System.Drawing.PointF(20.0F, 270.0F);
                System.Drawing.PointF firstPoint2 = new System.Drawing.PointF(20.0F, 156.0F);
                System.Drawing.PointF secondPoint2 = new System.Drawing.PointF(800.0F, 156.0F);
                System.Drawing.PointF firstPoint3 = new System.Drawing.PointF(800.0F, 156.0F);
                System.Drawing.PointF secondPoint3 = new System.Drawing.PointF(800.0F, 270.0F);
                System.Drawing.PointF firstPoint4 = new System.Drawing.PointF(20.0F, 270.0F);
                System.Drawing.PointF secondPoint4 = new System.Drawing.PointF(800.0F, 270.0F);
                System.Drawing.PointF firstPoint5 = new System.Drawing.PointF(550.0F, 156.0F);
                System.Drawing.PointF secondPoint5 = new System.Drawing.PointF(550.0F, 270.0F);
                e.Graphics.DrawLine(p, firstPoint1, secondPoint1);
                e.Graphics.DrawLine(p, firstPoint2, secondPoint2);
                e.Graphics.DrawLine(p, firstPoint3, secondPoint3);
                e.Graphics.DrawLine(p, firstPoint4, secondPoint4);
                e.Graphics.DrawLine(p, firstPoint5, secondPoint5);
                e.Graphics.DrawString("Party Details:",
                new Font("cambria", 10, FontStyle.Bold),
                Brushes.Black, new Point(30, 163));
                e.Graphics.DrawString(this.CustomerNm_txt.Text,
               new Font("cambria", 10, FontStyle.Bold),
               Brushes.Black, new Point(30, 183));
                string cadd1 = "";
                string cadd2 = "";
                string cadd3 = "";
                // The customer is looked up by the exact name in the customer text box, passed as
                // a parameter. If no row matches, both address lines stay empty.
                string Query = "select * from CustomerDetails_tbl where customername=@customername";
                SqlCommand cmd = new SqlCommand(Query, DataBase.con);
                cmd.Parameters.AddWithValue("@customername", this.CustomerNm_txt.Text);
                SqlDataReader sdr = cmd.ExecuteReader();
                if (sdr.Read())
                {
                    // Columns are read by position: index 3 is printed as the first address line
                    // and index 2 as the second.
                    cadd1 = sdr[3].ToString();
                    cadd2 = sdr[2].ToString();
                }
                Graphics g = e.Graphics;
                Font font = new Font(new System.Drawing.FontFamily("cambria"), 10, FontStyle.Bold);
                // Measuring with a maximum width of 203 gives a box that wraps the first address
                // line onto extra lines instead of running into the right-hand box.
                SizeF stringSize = g.MeasureString(cadd1, font, 203);
                g.DrawString(cadd1, font, Brushes.Black, new
                RectangleF(new PointF(30,203), stringSize), StringFormat.GenericTypographic);
                e.Graphics.DrawString(cadd2,
               new Font("cambria", 10, FontStyle.Bold),
               Brushes.Black, new Point(30, 225));
                e.Graphics.DrawString(cadd3,
             new Font("cambria", 10, FontStyle.Bold),
             Brushes.Black, new Point(30, 245));
                // This line at y 183 separates the invoice date from the invoice number inside the
                // right-hand box.
                System.Drawing.PointF firstPoint9 = new System.Drawing.PointF(550.0F, 183.0F);
                System.Drawing.PointF secondPoint9 = new System.Drawing.PointF(800.0F, 183.0F);
                e.Graphics.DrawLine(p, firstPoint9, secondPoint9);
                System.DateTime dt3 = System.DateTime.Now; string time3 = dt3.ToLongTimeString();
                // dat is parsed with the current culture's rules. An unparsable value throws, and
                // the catch ends the page. It is printed as day/month/year.
                DateTime dt34 = Convert.ToDateTime(dat);
                e.Graphics.DrawString("Invoice Date ",
                new Font("cambria", 10, FontStyle.Regular),
                Brushes.Black, new Point(560, 163));
                e.Graphics.DrawString(dt34.ToString("dd/MM/yyyy"), new Font("cambria", 10, FontStyle.Regular),
                Brushes.Black, new Point(650, 163));
                e.Graphics.DrawString("Invoice No ",
                new Font("cambria", 12, FontStyle.Bold),
                Brushes.Black, new Point(560, 200));
                e.Graphics.DrawString(this.BillNo_txt.Text, new Font("cambria", 12, FontStyle.Bold),
                Brushes.Black, new Point(660, 200));
                // Column headings at y 280. The vertical lines drawn below at x 60, 320, 430, 549
                // and 650 separate Sno, Item Name, Qty, Price, Dis% and Total.
                e.Graphics.DrawString("Sno",
                new Font("Calibri", 10, FontStyle.Bold),
                Brushes.Black, new Point(30, 280));
                e.Graphics.DrawString("Item Name",
                new Font("Calibri", 10, FontStyle.Bold),
                Brushes.Black, new Point(70, 280));
                e.Graphics.DrawString("Qty",
               new Font("Calibri", 10, FontStyle.Bold),
               Brushes.Black, new Point(370, 280));
                e.Graphics.DrawString("Price",
              new Font("Calibri", 10, FontStyle.Bold),
              Brushes.Black, new Point(465, 280));
                e.Graphics.DrawString("Dis%",
             new Font("Calibri", 10, FontStyle.Bold),
             Brushes.Black, new Point(580, 280));
                e.Graphics.DrawString("Total",
             new Font("Calibri", 10, FontStyle.Bold),
             Brushes.Black, new Point(740, 280));
         
                // Column dividers run from the party box bottom (y 270) to the totals line at y
                // 840. The item rows must stay between the heading rule at y 300 and about y 840.
                System.Drawing.PointF firstPoint10 = new System.Drawing.PointF(60.0F, 270.0F);
                System.Drawing.PointF secondPoint10 = new System.Drawing.PointF(60.0F, 840F);
                e.Graphics.DrawLine(p, firstPoint10, secondPoint10);
                System.Drawing.PointF firstPoint11 = new System.Drawing.PointF(320.0F, 270.0F);
                System.Drawing.PointF secondPoint11 = new System.Drawing.PointF(320.0F, 840F);
                e.Graphics.DrawLine(p, firstPoint11, secondPoint11);
                System.Drawing.PointF firstPoint12 = new System.Drawing.PointF(430.0F, 270.0F);
                System.Drawing.PointF secondPoint12 = new System.Drawing.PointF(430.0F, 840F);
                e.Graphics.DrawLine(p, firstPoint12, secondPoint12);
                System.Drawing.PointF firstPoint14 = new System.Drawing.PointF(549.0F, 270.0F);
                System.Drawing.PointF secondPoint14 = new System.Drawing.PointF(549.0F, 840F);
                e.Graphics.DrawLine(p, firstPoint14, secondPoint14);
                System.Drawing.PointF firstPoint15 = new System.Drawing.PointF(650.0F, 270.0F);
                System.Drawing.PointF secondPoint15 = new System.Drawing.PointF(650.0F, 840F);
                e.Graphics.DrawLine(p, firstPoint15, secondPoint15);
                System.Drawing.PointF firstPoint13 = new System.Drawing.PointF(20.0F, 300.0F);
                System.Drawing.PointF secondPoint13 = new System.Drawing.PointF(800.0F, 300.0F);
                e.Graphics.DrawLine(p, firstPoint13, secondPoint13);
                System.Drawing.Pen p1 = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                // Line at y 870 separates the items-and-quantity row from the amount-in-words and
                // summary area below.
                System.Drawing.PointF firstPoint19 = new System.Drawing.PointF(20.0F, 870.0F);
                System.Drawing.PointF secondPoint19 = new System.Drawing.PointF(800.0F, 870.0F);
                e.Graphics.DrawLine(p1, firstPoint19, secondPoint19);
                decimal DtlTot = 0;
                decimal NetRate = 0;
                decimal MRP = 0;
                decimal CGst2 = 0;
                decimal CGst = 0;
                decimal UGst2 = 0;
                decimal UGst = 0;
                decimal BasicAmount = 0;
                decimal BasicAmount1 = 0;
                decimal BasicAmttot = 0;
                decimal Amount1 = 0;
                decimal DtAmt = 0;
                decimal TotTaxAmt = 0;
                decimal TotalBillAmt = 0;
                decimal addlesstot = 0;
                System.Drawing.PointF firstPoint20 = new System.Drawing.PointF(20.0F, 840F);
                System.Drawing.PointF secondPoint20 = new System.Drawing.PointF(800.0F, 840F);
                e.Graphics.DrawLine(p, firstPoint20, secondPoint20);
                e.Graphics.DrawString("No.Of.Items:",
                new Font("cambria", 12, FontStyle.Bold),
                Brushes.Black, new Point(40, 847));
                // Values drawn at x 160 or x 790 pass the shared format field. Values without it
                // are drawn starting at the given point.
                e.Graphics.DrawString(Count_txt.Text, new Font("cambria", 12, FontStyle.Bold),
                Brushes.Black, new Point(160, 847), format);
                e.Graphics.DrawString("Total Qty: " + TotQty_txt.Text, new Font("cambria", 12, FontStyle.Bold),
                Brushes.Black, new Point(250, 847));
                decimal qtytot = 0;
                // Adds up column index 4 over every grid row. A null cell counts as 0, and text
                // that is not a number throws into the catch.
                for (int a = 0; a < dataGridView1.Rows.Count; a++)
                {
                    qtytot += Convert.ToDecimal(dataGridView1.Rows[a].Cells[4].Value);
                }
                string value = qtytot.ToString();
                decimal num = Convert.ToDecimal(value);
                decimal myValue = (decimal)num;
                // The summed quantity is printed with two decimals at the right end of the y 847
                // row, beside the "Total Qty" text taken from TotQty_txt.
                e.Graphics.DrawString(myValue.ToString("0.00"), new Font("cambria", 12, FontStyle.Bold),
                Brushes.Black, new Point(790, 847), format);
                // Summary labels at x 480 and their values at x 790 are redrawn on every page, not
                // only the last.
                e.Graphics.DrawString("Sub Total",
                new Font("cambria", 11, FontStyle.Bold),
                Brushes.Black, new Point(480, 880));
                e.Graphics.DrawString("(-) Discount Amount",
                new Font("cambria", 11, FontStyle.Bold),
                Brushes.Black, new Point(480, 910));
                e.Graphics.DrawString("(+/-) Round Off",
                new Font("cambria", 11, FontStyle.Bold),
                Brushes.Black, new Point(480, 940));
                e.Graphics.DrawString("Final Amount",
                new Font("cambria", 11, FontStyle.Bold),
                Brushes.Black, new Point(480, 975));
                e.Graphics.DrawString(SubTotal_txt.Text, new Font("cambria", 11, FontStyle.Bold),
                Brushes.Black, new Point(790, 880), format);
                e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 11, FontStyle.Bold),
               Brushes.Black, new Point(790, 940), format);
                string discamt = Discount_txt.Text;
                // An empty discount counts as 0. Non-numeric text throws, and the catch at the end
                // then shows the message and stops the page.
                decimal DisAmt2 = discamt == "" ? 0 : Convert.ToDecimal(discamt);
                // A negative discount is shown with the sign moved to the end. Remove(0,1) drops
                // the leading '-', so "-12.50" prints as "12.50-".
                if (DisAmt2 >= 0)
                {
                    e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11, FontStyle.Bold),
                  Brushes.Black, new Point(790, 910), format);
                }
                else
                {
                    e.Graphics.DrawString(discamt.Remove(0, 1) + "-", new Font("cambria", 11, FontStyle.Bold),
                    Brushes.Black, new Point(790, 910), format);
                }
                // Final amount comes straight from the total text box. The amount in words is
                // drawn inside the row loop.
                e.Graphics.DrawString(TotalAmount_txt.Text, new Font("cambria", 11, FontStyle.Bold),
                Brushes.Black, new Point(790, 975), format);
                System.Drawing.PointF firstPoint17 = new System.Drawing.PointF(20.0F, 1005.0F);
                System.Drawing.PointF secondPoint17 = new System.Drawing.PointF(800.0F, 1005.0F);
                e.Graphics.DrawLine(p1, firstPoint17, secondPoint17);
                // Bank block in the lower left: the shop name, then BANK, A/C and IFSC labels at x
                // 40 with the values from BankName, AccNo and IFSCCode at x 120.
                e.Graphics.DrawString("Our Bank Details : ",
              new Font("cambria", 12, FontStyle.Bold),
              Brushes.Black, new Point(40, 1010));

                e.Graphics.DrawString(   shopname,
              new Font("cambria", 10, FontStyle.Bold),
              Brushes.Black, new Point(40, 1039));
                e.Graphics.DrawString("BANK",
             new Font("cambria", 10, FontStyle.Bold),
             Brushes.Black, new Point(40, 1061));
                e.Graphics.DrawString("A/C",
             new Font("cambria", 10, FontStyle.Bold),
             Brushes.Black, new Point(40, 1083));
                e.Graphics.DrawString("IFSC",
             new Font("cambria", 10, FontStyle.Bold),
             Brushes.Black, new Point(40, 1105));
                e.Graphics.DrawString(BankName, new Font("Cambria", 10, FontStyle.Bold),
                Brushes.Black, new Point(120, 1061));
                e.Graphics.DrawString(AccNo, new Font("Cambria", 10, FontStyle.Bold),
           Brushes.Black, new Point(120, 1083));
                e.Graphics.DrawString(IFSCCode, new Font("Cambria", 10, FontStyle.Bold),
            Brushes.Black, new Point(120, 1105));
                // Vertical line at x 470 from y 870 down to the bottom edge separates the amount
                // in words and bank details from the summary, signatory and terms areas.
                System.Drawing.PointF firstPoint21 = new System.Drawing.PointF(470.0F, 870.0F);
                System.Drawing.PointF secondPoint21 = new System.Drawing.PointF(470.0F, 1130.0F);
                e.Graphics.DrawLine(p1, firstPoint21, secondPoint21);
                // Vertical line at x 270 below y 1005 separates bank details from the signatory
                // column.
                System.Drawing.PointF firstPoint22 = new System.Drawing.PointF(270.0F, 1005.0F);
                System.Drawing.PointF secondPoint22 = new System.Drawing.PointF(270.0F, 1130.0F);
                e.Graphics.DrawLine(p1, firstPoint22, secondPoint22);
                e.Graphics.DrawString("Authorised Signatory",
             new Font("cambria", 11, FontStyle.Bold),
             Brushes.Black, new Point(280, 1013));
                e.Graphics.DrawString("Terms & Conditions ",
                 new Font("cambria", 11, FontStyle.Bold),
              Brushes.Black, new Point(480, 1013));
                // Each non-empty term prints as a bullet with its text wrapped to 320 units at x
                // 492. Term one is at y 1053 and term two at y 1088, whether or not term one is
                // shown.
                if (Description1 != "")
                {
                    e.Graphics.DrawString("• ",
                 new Font("cambria", 10, FontStyle.Bold),
               Brushes.Black, new Point(480, 1053));
                    Graphics g1 = e.Graphics;
                    Font font1 = new Font(new System.Drawing.FontFamily("cambria"), 9, FontStyle.Bold);
                    SizeF stringSize1 = g1.MeasureString(Description1, font1, 320);
                    g1.DrawString(Description1, font1, Brushes.Black, new
                    RectangleF(new PointF(492,1054), stringSize1), StringFormat.GenericTypographic);
                }
                if (Description2 != "")
                {
                    e.Graphics.DrawString("• ",
                 new Font("cambria", 10, FontStyle.Bold),
               Brushes.Black, new Point(480, 1088));
                    Graphics g1 = e.Graphics;
                    Font font1 = new Font(new System.Drawing.FontFamily("cambria"), 9, FontStyle.Bold);
                    SizeF stringSize1 = g1.MeasureString(Description2, font1, 320);
                    g1.DrawString(Description2, font1, Brushes.Black, new
                    RectangleF(new PointF(492, 1089), stringSize1), StringFormat.GenericTypographic);
                }
                // Rule at y 1040 under the "Authorised Signatory" and "Terms & Conditions"
                // headings.
                System.Drawing.PointF firstPoint18 = new System.Drawing.PointF(270.0F, 1040.0F);
                System.Drawing.PointF secondPoint18 = new System.Drawing.PointF(800.0F, 1040.0F);
                e.Graphics.DrawLine(p1, firstPoint18, secondPoint18);
                System.Drawing.PointF firstPoint23 = new System.Drawing.PointF(20.0F, 1130F);
                System.Drawing.PointF secondPoint23 = new System.Drawing.PointF(800.0F, 1130F);
                e.Graphics.DrawLine(p1, firstPoint23, secondPoint23);
                // z advances only at the end of the body. The page-full check runs before a row is
                // drawn, so the row that does not fit is the one saved for the next page.
                for (z = printRow; z < this.dataGridView1.Rows.Count; )
                {
                    // Rows start at 315 and step by 25, so without long names the rows at y 315
                    // through 790 fit (20 rows), and the next, at 815, triggers a new page.
                    if (yPos > 810)
                    {
                        // Setting HasMorePages makes the print engine call this handler again.
                        // That call redraws the whole layout and resumes from the saved printRow
                        // and printSerial.
                        e.HasMorePages = true;
                        yPos = 315;
                        // The page number is drawn only in this branch, in small type below the
                        // bottom edge at y 1132, so only pages followed by another page carry it.
                        e.Graphics.DrawString("Page " + pg.ToString(),
                        new Font("cambria", 8, FontStyle.Bold),
                        Brushes.Black, new Point(790, 1132), format);
                        pg++;
                        printRow = z;
                        printSerial = l;
                        return;
                    }
                   
                    string prodn = dataGridView1.Rows[z].Cells["prodname"].FormattedValue.ToString();
                    string qtyy = dataGridView1.Rows[z].Cells["qty"].FormattedValue.ToString();
                    string priceee = dataGridView1.Rows[z].Cells["unitprc"].FormattedValue.ToString();
                    string dispers = dataGridView1.Rows[z].Cells["disperc"].FormattedValue.ToString();
                    string totalollaa = dataGridView1.Rows[z].Cells["amount"].FormattedValue.ToString();
                    
                        RectangleF rect = new RectangleF(10, 10, 200, 30);
                        e.Graphics.DrawString((l).ToString(),
                       new Font("Cambria", 9, FontStyle.Regular),
                        Brushes.Black, new Point(27, yPos));
                        // Item name comes from column index 1 and is wrapped into a box 210 units
                        // wide starting at x 70. Its length decides the extra row spacing below.
                        string contacts1 = this.dataGridView1.Rows[z].Cells[1].FormattedValue.ToString();
                        int Count = contacts1.Length;
                        Graphics rowGraphics = e.Graphics;
                        Font rowFont = new Font(new System.Drawing.FontFamily("Calibri"), 9, FontStyle.Bold);
                        SizeF rowStringSize = rowGraphics.MeasureString(contacts1, rowFont, 210);
                        rowGraphics.DrawString(contacts1, rowFont, Brushes.Black, new
                        RectangleF(new PointF(70, yPos), rowStringSize), StringFormat.GenericTypographic);
                        // Qty, price, discount percent and amount are drawn as their formatted
                        // grid text at x 395, 540, 620 and 800 with the shared format field.
                        e.Graphics.DrawString(qtyy,
                       new Font("Cambria", 9, FontStyle.Regular),
                       Brushes.Black, 395, yPos, format);
                        e.Graphics.DrawString(priceee,
                       new Font("Cambria", 9, FontStyle.Regular),
                       Brushes.Black, 540, yPos, format);
                        e.Graphics.DrawString(dispers,
                      new Font("Cambria", 9, FontStyle.Regular),
                      Brushes.Black, 620, yPos, format);
                        e.Graphics.DrawString(totalollaa,
                      new Font("Cambria", 9, FontStyle.Regular),
                      Brushes.Black, 800, yPos, format);

                        // An empty total is written back into the form's text box as "0", so the
                        // form itself shows 0 after printing.
                        if (TotalAmount_txt.Text == "")
                        {
                            TotalAmount_txt.Text = "0";
                        }

                       // A non-numeric total throws here, and the catch shows the message and ends
                       // the page.
                       decimal Amount = Convert.ToDecimal(TotalAmount_txt.Text);
                        e.Graphics.DrawString("Amount In Words ",
                new Font("Cambria", 12, FontStyle.Bold),
                Brushes.Black, new Point(30, 880));
                       // Convert.ToInt32 rounds the decimal total half to even, so 1234.50 is
                       // converted as 1234 and 1235.50 as 1236. The paise part never reaches the
                       // words.
                       string AmtInWord = ConvertNumbertoWords((Convert.ToInt32(Amount)));
                       Graphics g2 = e.Graphics;
                       Font fon = new Font(new System.Drawing.FontFamily("Cambria"), 12, FontStyle.Bold);
                      // The box is measured with the 12-point font at a width of 280 and the text
                      // is drawn at 10 points, so the wrapped text fits inside the measured box at
                      // x 35, y 915.
                      SizeF string1 = g2.MeasureString(AmtInWord + " ONLY.", fon, 280);
                      g2.DrawString(AmtInWord + " ONLY.", new Font(new System.Drawing.FontFamily("Cambria"), 10, FontStyle.Bold), Brushes.Black, new
                      RectangleF(new PointF(35,915), string1), StringFormat.GenericTypographic);
                       
                       
                       // Names longer than 32 characters get 15 extra units, so a name that wraps
                       // to a second line does not overlap the next row. A long name takes 40
                       // units in all instead of 25.
                       if (Count > 32)
                        {
                           
                            yPos = yPos + 15;
                        }
                    
                    
                    // Each printed row moves down 25 units and advances both the grid index and
                    // the printed serial.
                    yPos = yPos + 25;
                    z++;
                    l++;

                }
                // Reached only after the last row. Resetting the page counter, printRow and
                // printSerial lets a later print or preview of the same document start again from
                // row 0, serial 1 and page 1.
                z = 0;
                 pg = 1;
                 l = 1;
                printRow = 0;
                printSerial = 1;
            }
            catch (Exception ex)
            {
                // Any failure, from the database reads, number parsing or date parsing, is shown
                // as a message. HasMorePages stays false, so printing ends with this page.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
