/*
 * Draws one A4 page of a sales invoice with no tax columns each time the print document raises
 * PrintPage. Shop details come from form members, an optional logo from SalesPrintLogo_tbl, the
 * party's address from CustomerDetails_tbl, and the items and totals from the form's grid and text
 * boxes. Every page repeats the whole frame: borders, shop header, party and invoice box, column
 * grid, totals, bank details and terms. Item rows are drawn from the row index kept in nongA4Row.
 * When the page fills, the handler stores the next row there, sets HasMorePages and returns, so
 * the next PrintPage call resumes at that row. Once all rows are out, or an exception is caught,
 * nongA4Row and the page counter pg go back to their starting values.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace SalesShop.Sales
{
    public partial class SalesDelete : Form
    {
        /// <summary>
        /// Index of the first grid row to print on the next page. It is 0 at the start of a job and
        /// is set to the overflow row when a page fills. It goes back to 0 after the last row or on
        /// an error, so a later print job does not resume partway through the list.
        /// </summary>
        private int nongA4Row = 0;

        /// <summary>
        /// Handles one page per call. Everything is placed at fixed coordinates, with the outer
        /// frame running from x 20 to 800 and y 20 to 1130, and the layout below assumes those
        /// bounds.
        /// </summary>
        private void NongstA4print_PrintPage(object sender, PrintPageEventArgs e)
        {
            // A failed query, a bad number, an unparsable date or an undecodable logo all end in
            // the catch, which shows the message and resets the paging state.
            try
            {
                // y of the next item row. 315 sits just under the column heading rule at 300, and
                // every page starts here.
                int height = 315;
                // Running y for the shop header lines. Each drawn line adds its step before
                // drawing, so the first line lands at 40 and an empty field adds nothing.
                Int32 p = 10;
                // Serial number printed for the row. Starting from nongA4Row + 1 keeps numbering
                // continuous across pages: resuming at row index 20 prints 21.
                int i = nongA4Row + 1;

                Pen pen1 = new Pen(Color.Black, 1);//adjust the size of border here
                                                   // to add border to top of the page  
                PointF p1 = new PointF(20, 20);
                PointF p2 = new PointF(800, 20);
                e.Graphics.DrawLine(pen1, p1, p2);

                // to add border to left of the page  
                PointF p3 = new PointF(20, 20);
                PointF p4 = new PointF(20, (1130));
                e.Graphics.DrawLine(pen1, p3, p4);

                // to add border to right of the page  
                PointF p5 = new PointF(800, 20);
                PointF p6 = new PointF(800, (1130));
                e.Graphics.DrawLine(pen1, p5, p6);

                // The title is redrawn at the top right of every page.
                e.Graphics.DrawString(" Sales Invoice ", new Font("cambria", 12, System.Drawing.FontStyle.Underline), Brushes.Black, new Point(700, 25));
                string pic1 = "";
                string w1 = "";
                string H1 = "";
                // x for the shop text when a logo is present. It only changes once a logo row is
                // read.
                int left = 50;
                // Only the first row of the table is used. With no row, the header falls back to
                // centered text with no image.
                string cmd1 = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmd = new SqlCommand(cmd1, DataBase.con);
                SqlDataReader rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    // The Logo column is cast straight to a byte array, so a database null there
                    // throws and the page ends through the catch.
                    byte[] img = (byte[])rd["Logo"];
                    pic1 = rd["Shopnamewithlogo"].ToString();
                    w1 = rd["ImgWidth"].ToString();
                    H1 = rd["ImgHeight"].ToString();
                    // Shop text starts 20 units past the logo's right edge: the logo is drawn from
                    // x 30, so a width of 120 covers 30 to 150 and the text starts at 50 + 120 =
                    // 170.
                    left = left + Convert.ToInt32(w1);
                    // The decoded image is copied into a new Bitmap held in the form member
                    // logoimg. That way the copy does not depend on the stream, which an image
                    // loaded with FromStream needs kept open. Both the stream and the temporary
                    // image are disposed right away.
                    using (MemoryStream ms = new MemoryStream(img))
                    {
                        using (Image tmp = System.Drawing.Image.FromStream(ms)) logoimg = new Bitmap(tmp);
                    }
                    // Centers the logo vertically in the 156 units above the header box. A height
                    // of 100 gives (156 - 100) / 2 = 28, and a logo taller than 156 gives a
                    // negative top. float.Parse uses the current culture, and Convert.ToInt16
                    // rounds to the nearest whole, with halves going to even.
                    float hw = float.Parse(H1);
                    float imgTop = (156 - hw) / 2;
                    int topint = Convert.ToInt16(imgTop);
                    System.Drawing.Image img1 = logoimg;
                    // ImgWidth and ImgHeight only position the logo and the text. The image itself
                    // is drawn at (30, top) using DrawImage's own sizing.
                    e.Graphics.DrawImage(img1, 30, topint);
                    // The shop name sits right of the logo at 16 point on the first line, y 40.
                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname, new Font("Cambria", 16, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(left, p = p + 30));
                    }

                    // The address line joins door number and address with a comma when both are
                    // set, or shows whichever one is set. With both empty no line is drawn and p
                    // stays where it is.
                    if (doorno != "" && address != "")
                    {
                        Font fRegular = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString(doorno + ", " + address, fRegular).Width;
                        float center = (e.PageBounds.Width - stringWidth) / 2;
                        int Centerint = Convert.ToInt16(center);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(left, p = p + 25));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font fRegular = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString(doorno, fRegular).Width;
                        float center = (e.PageBounds.Width - stringWidth) / 2;
                        int Centerint = Convert.ToInt16(center);
                        e.Graphics.DrawString(doorno, new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(left, p = p + 25));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font fRegular = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString(address, fRegular).Width;
                        float center = (e.PageBounds.Width - stringWidth) / 2;
                        int Centerint = Convert.ToInt16(center);
                        e.Graphics.DrawString(address, new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(left, p = p + 25));
                    }

                    // Each further line steps 13 down. With every field set, the logo layout puts
                    // name, address, area, place, contact and GSTIN at 40, 65, 78, 91, 104 and
                    // 117.
                    if (area2 != "")
                    {
                        Font fRegular = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString(area2, fRegular).Width;
                        float center = (e.PageBounds.Width - stringWidth) / 2;
                        int Centerint = Convert.ToInt16(center);
                        e.Graphics.DrawString(area2, new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(left, p = p + 13));
                    }
                    if (place != "")
                    {
                        Font fRegular = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString(place, fRegular).Width;
                        float center = (e.PageBounds.Width - stringWidth) / 2;
                        int Centerint = Convert.ToInt16(center);
                        e.Graphics.DrawString(place, new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(left, p = p + 13));
                    }
                    if (shopcontact != "")
                    {
                        Font fRegular = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString("Contact :" + shopcontact, fRegular).Width;
                        float center = (e.PageBounds.Width - stringWidth) / 2;
                        int Centerint = Convert.ToInt16(center);
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(left, p = p + 13));
                    }
                    // GSTIN is left out when it is empty or the text "0".
                    if (gstno == "" || gstno == "0")
                    {

                    }
                    else
                    {
                        Font fRegular = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString("GSTIN : " + gstno, fRegular).Width;
                        float center = (e.PageBounds.Width - stringWidth) / 2;
                        int Centerint = Convert.ToInt16(center);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(left, p = p + 13));
                    }
                }
                else
                {
                    // Without a logo row, each header line is centered on the page: x = (page
                    // width - text width) / 2. A page 827 wide and a name 227 wide gives x 300.
                    // The name here is 14 point rather than 16.
                    if (shopname != "")
                    {
                        Font fRegular = new Font("Cambria", 14, System.Drawing.FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString(shopname, fRegular).Width;
                        float center = (e.PageBounds.Width - stringWidth) / 2;
                        int Centerint = Convert.ToInt16(center);
                        e.Graphics.DrawString(shopname, new Font("Cambria", 14, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(Centerint, p = p + 30));
                    }

                    // Steps here are 20 after the name and 13 after that, giving 40, 60, 73, 86,
                    // 99 and 112 when every field is set.
                    if (doorno != "" && address != "")
                    {
                        Font fRegular = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString(doorno + ", " + address, fRegular).Width;
                        float center = (e.PageBounds.Width - stringWidth) / 2;
                        int Centerint = Convert.ToInt16(center);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(Centerint, p = p + 20));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font fRegular = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString(doorno, fRegular).Width;
                        float center = (e.PageBounds.Width - stringWidth) / 2;
                        int Centerint = Convert.ToInt16(center);
                        e.Graphics.DrawString(doorno, new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(Centerint, p = p + 20));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font fRegular = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString(address, fRegular).Width;
                        float center = (e.PageBounds.Width - stringWidth) / 2;
                        int Centerint = Convert.ToInt16(center);
                        e.Graphics.DrawString(address, new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(Centerint, p = p + 20));
                    }

                    if (area2 != "")
                    {
                        Font fRegular = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString(area2, fRegular).Width;
                        float center = (e.PageBounds.Width - stringWidth) / 2;
                        int Centerint = Convert.ToInt16(center);
                        e.Graphics.DrawString(area2, new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(Centerint, p = p + 13));
                    }
                    if (place != "")
                    {
                        Font fRegular = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString(place, fRegular).Width;
                        float center = (e.PageBounds.Width - stringWidth) / 2;
                        int Centerint = Convert.ToInt16(center);
                        e.Graphics.DrawString(place, new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(Centerint, p = p + 13));
                    }
                    if (shopcontact != "")
                    {
                        Font fRegular = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString("Contact :" + shopcontact, fRegular).Width;
                        float center = (e.PageBounds.Width - stringWidth) / 2;
                        int Centerint = Convert.ToInt16(center);
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(Centerint, p = p + 13));
                    }
                    if (gstno == "" || gstno == "0")
                    {

                    }
                    else
                    {
                        Font fRegular = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString("GSTIN : " + gstno, fRegular).Width;
                        float center = (e.PageBounds.Width - stringWidth) / 2;
                        int Centerint = Convert.ToInt16(center);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(Centerint, p = p + 13));
                    }
                }

                #region Pen
                // to add border to left of the header box  
                PointF top = new PointF(20, 156);
                // Header box from y 156 to 270 across the frame. Its top is the 156 the logo is
                // centered above. It is split at x 550: party details go to the left, invoice date
                // and number to the right.
                PointF top1 = new PointF(20, 270);
                e.Graphics.DrawLine(pen1, top, top1);

                // to add border to top of the header box  
                PointF top2 = new PointF(20, 156);
                PointF top3 = new PointF(800, 156);
                e.Graphics.DrawLine(pen1, top2, top3);

                // to add border to right of the header box  
                PointF top4 = new PointF(800, 156);
                PointF top5 = new PointF(800, 270);
                e.Graphics.DrawLine(pen1, top4, top5);

                // to add border to bottom of the header box  
                PointF top6 = new PointF(20, 270);
                PointF top7 = new PointF(800, 270);
                e.Graphics.DrawLine(pen1, top6, top7);

                PointF p9 = new PointF(550, 156);
                PointF p10 = new PointF(550, 270);
                e.Graphics.DrawLine(pen1, p9, p10);
                #endregion

                #region Customer Details
                e.Graphics.DrawString("Party Details:", new Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(30, 163));

                // The party name prints as typed in the customer text box, whether or not the
                // lookup below finds it.
                e.Graphics.DrawString(CustomerName1_txt.Text, new Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(30, 183));

                string b12 = "";
                string b13 = "";
                string b14 = "";

                // Finds the customer by the exact name in the text box. Columns are read by
                // position, 3 then 2, so what prints depends on the table's column order. With no
                // match both stay empty and only the name shows.
                string cmd11 = "select * from CustomerDetails_tbl where customername=@customername";
                SqlCommand cmd22 = new SqlCommand(cmd11, DataBase.con);
                cmd22.Parameters.AddWithValue("@customername", CustomerName1_txt.Text);
                SqlDataReader rd12 = cmd22.ExecuteReader();
                if (rd12.Read())
                {
                    b12 = rd12[3].ToString();
                    b13 = rd12[2].ToString();
                }

                Graphics g = e.Graphics;
                SizeF stringSize = new SizeF();
                // Measuring with a width of 203 makes the first address value wrap inside a
                // 203-wide box at (30, 203). GenericTypographic drops the padding that default
                // string formatting adds.
                stringSize = g.MeasureString(b12, new Font(new FontFamily("cambria"), 10, System.Drawing.FontStyle.Bold), 203);
                g.DrawString(b12, new Font(new FontFamily("cambria"), 10, System.Drawing.FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(30, 203), stringSize), StringFormat.GenericTypographic);

                e.Graphics.DrawString(b13, new Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(30, 225));
                e.Graphics.DrawString(b14, new Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(30, 245));
                #endregion

                // Rule separating the date row from the invoice number in the right half of the
                // header box.
                PointF hdr1 = new PointF(550, 183);
                PointF hdr2 = new PointF(800, 183);
                e.Graphics.DrawLine(pen1, hdr1, hdr2);

                #region Header Box
                e.Graphics.DrawString("Invoice Date ", new Font("cambria", 10, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(560, 163));
                // The picker's Text is parsed back to a date using the current culture and
                // reprinted as dd/MM/yyyy. Text that fails to parse throws to the catch.
                e.Graphics.DrawString(Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"), new Font("cambria", 10, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(650, 163));
                e.Graphics.DrawString("Invoice No ", new Font("cambria", 12, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(560, 200));
                e.Graphics.DrawString(BillNo_txt.Text, new Font("cambria", 12, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(660, 200));
                #endregion

                // Column headings sit at y 280. Vertical rules at x 60, 320, 430, 549 and 650 run
                // from the box bottom at 270 down to 840, framing Sno, Item Name, Qty, Price, Dis%
                // and Total.
                e.Graphics.DrawString("Sno", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(30, 280));

                PointF ptl1 = new PointF(60, 270);
                PointF ptl2 = new PointF(60, 840);
                e.Graphics.DrawLine(pen1, ptl1, ptl2);

                e.Graphics.DrawString("Item Name", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(70, 280));

                PointF ptl3 = new PointF(320, 270);
                PointF ptl4 = new PointF(320, 840);
                e.Graphics.DrawLine(pen1, ptl3, ptl4);

                e.Graphics.DrawString("Qty", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(370, 280));

                PointF ptl5 = new PointF(430, 270);
                PointF ptl6 = new PointF(430, 840);
                e.Graphics.DrawLine(pen1, ptl5, ptl6);

                e.Graphics.DrawString("Price", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(465, 280));

                PointF ptl7 = new PointF(549, 270);
                PointF ptl8 = new PointF(549, 840);
                e.Graphics.DrawLine(pen1, ptl7, ptl8);

                e.Graphics.DrawString("Dis%", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(580, 280));

                PointF ptl9 = new PointF(650, 270);
                PointF ptl10 = new PointF(650, 840);
                e.Graphics.DrawLine(pen1, ptl9, ptl10);

                e.Graphics.DrawString("Total", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(740, 280));

                // Rule under the headings. Item rows start 15 below it, at 315.
                PointF p19 = new PointF(20, 300);
                PointF p20 = new PointF(800, 300);
                e.Graphics.DrawLine(pen1, p19, p20);

                Pen pen2 = new Pen(Color.Black, 1);//adjust the size of border here
                PointF ptl11 = new PointF(20, 870);
                PointF ptl12 = new PointF(800, 870);
                e.Graphics.DrawLine(pen2, ptl11, ptl12);

                // The item area ends at 840. The strip from 840 to 870 holds the item count and
                // quantity totals.
                PointF cs1 = new PointF(20, 840);
                PointF cs2 = new PointF(800, 840);
                e.Graphics.DrawLine(pen1, cs1, cs2);

                e.Graphics.DrawString("No.Of.Items:", new Font("cambria", 12, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(40, 847));
                e.Graphics.DrawString(NoOfItems_txt.Text, new Font("cambria", 12, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(160, 847), format);

                e.Graphics.DrawString("Total Qty: " + TotQty_txt.Text, new Font("cambria", 12, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(250, 847));

                // Sums column 5 over every grid row, not only this page's rows, so each page shows
                // the same whole-invoice figure. Convert.ToDecimal turns a null cell into 0 and
                // throws on text that is not a number.
                decimal Totqty = 0;
                for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
                {
                    Totqty = Totqty + Convert.ToDecimal(dataGridView1.Rows[i1].Cells[5].Value);
                }

                // Printed to two places: a sum of 12.5 shows as 12.50.
                string ss = Totqty.ToString();
                decimal outp = Convert.ToDecimal(ss);
                e.Graphics.DrawString(outp.ToString("0.00"), new Font("cambria", 12, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, 847), format);

                // Totals labels sit at x 480 and their values at x 790, on rows 880, 910, 940 and
                // 975.
                e.Graphics.DrawString("Sub Total", new Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, 880));

                e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, 910));

                e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, 940));

                e.Graphics.DrawString("Final Amount", new Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, 975));

                e.Graphics.DrawString(Subatotal_txt.Text, new Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, 880), format);

                e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, 910), format);

                e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, 940), format);

                // An empty discount counts as 0. Convert.ToDecimal throws on non-numeric text. The
                // catch below then shows the message, and the rest of this page, including every
                // item row, is not drawn.
                string ss1 = Discount_txt.Text; decimal outp1 = ss1 == "" ? 0 : Convert.ToDecimal(ss1);

                // A negative discount is drawn again with its sign moved to the end, so "-25.00"
                // becomes "25.00-". Remove(0, 1) takes the first character to be the sign.
                if (outp1 >= 0)
                {
                    e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, 910), format);
                }
                else
                {
                    e.Graphics.DrawString(ss1.Remove(0, 1) + "-", new Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, 910), format);
                }

                e.Graphics.DrawString(TotFinal_txt.Text, new Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, 975), format);

                // The rule at 1005 starts the bank, signature and terms strip, which runs to the
                // bottom border at 1130.
                PointF cs3 = new PointF(20, 1005);
                PointF cs4 = new PointF(800, 1005);
                e.Graphics.DrawLine(pen2, cs3, cs4);

                // Bank name, account and IFSC come from form members and print beside their labels
                // at x 120.
                e.Graphics.DrawString("Our Bank Details : ", new Font("cambria", 12, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(40, 1010));
                e.Graphics.DrawString(shopname, new Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(40, 1039));
                e.Graphics.DrawString("BANK", new Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(40, 1061));
                e.Graphics.DrawString("A/C", new Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(40, 1083));
                e.Graphics.DrawString("IFSC", new Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(40, 1105));
                e.Graphics.DrawString(BankName, new Font("Cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(120, 1061));
                e.Graphics.DrawString(AccNo, new Font("Cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(120, 1083));
                e.Graphics.DrawString(IFSCCode, new Font("Cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(120, 1105));

                // The rule at x 470 runs from 870 to 1130 and splits the amount in words on the
                // left from the totals and terms on the right. The rule at x 270 splits the bank
                // details from the signatory box.
                PointF cas5 = new PointF(470, 870);
                PointF cas6 = new PointF(470, 1130);
                e.Graphics.DrawLine(pen2, cas5, cas6);

                PointF z1 = new PointF(270, 1005);
                PointF z2 = new PointF(270, 1130);
                e.Graphics.DrawLine(pen2, z1, z2);

                e.Graphics.DrawString("Authorised Signatory", new Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(280, 1013));

                e.Graphics.DrawString("Terms & Conditions ", new Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, 1013));

                // Each term is drawn only when set. It gets a bullet at x 480 and text wrapped to
                // 320 wide from x 492, and the second term starts 35 below the first.
                if (Description1 != "")
                {
                    e.Graphics.DrawString("• ", new Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, 1053));

                    Graphics g1 = e.Graphics;
                    SizeF stringSize1 = new SizeF();
                    stringSize1 = g1.MeasureString(Description1, new Font(new FontFamily("cambria"), 9, System.Drawing.FontStyle.Bold), 320);
                    g1.DrawString(Description1, new Font(new FontFamily("cambria"), 9, System.Drawing.FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(492, 1054), stringSize1), StringFormat.GenericTypographic);
                }
                if (Description2 != "")
                {
                    e.Graphics.DrawString("• ", new Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, 1088));
                    Graphics h1 = e.Graphics;
                    SizeF stringSize2 = new SizeF();
                    stringSize2 = h1.MeasureString(Description2, new Font(new FontFamily("cambria"), 9, System.Drawing.FontStyle.Bold), 320);
                    h1.DrawString(Description2, new Font(new FontFamily("cambria"), 9, System.Drawing.FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(492, 1089), stringSize2), StringFormat.GenericTypographic);
                }

                // Rule under the signatory and terms headings, from x 270 to the right border.
                PointF cs9 = new PointF(270, 1040);
                PointF cs10 = new PointF(800, 1040);
                e.Graphics.DrawLine(pen2, cs9, cs10);

                PointF cs1res1 = new PointF(20, 1130);
                PointF cs1res2 = new PointF(800, 1130);
                e.Graphics.DrawLine(pen2, cs1res1, cs1res2);

                // Resumes at the row saved by the previous page, or 0 on the first page.
                int j = nongA4Row;
                while (j < dataGridView1.Rows.Count)
                {
                    // The page is full once the next row's y passes 810, which keeps rows above
                    // the 840 rule. The check runs before drawing, so short-named rows land at
                    // 315, 340, and so on up to 790. That is twenty per page, and the twenty-first
                    // index is saved for the next call.
                    if (height > 810)
                    {
                        // Setting HasMorePages makes the print document call this handler again.
                        // The next call redraws the whole frame and continues from nongA4Row.
                        e.HasMorePages = true;
                        height = 315;
                        // The page number is drawn only on pages that overflow, so the last page
                        // carries none. pg then counts up for the next page.
                        e.Graphics.DrawString("Page " + pg.ToString(), new Font("cambria", 8, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, 1132), format);
                        pg = pg + 1;
                        nongA4Row = j;
                        return;
                    }

                    #region Bill Details

                    // Cells are read by column name through FormattedValue, so they print as the
                    // grid displays them.
                    string prodname1 = dataGridView1.Rows[j].Cells["prodname"].FormattedValue.ToString();
                    string qty1 = dataGridView1.Rows[j].Cells["qty"].FormattedValue.ToString();
                    string price1 = dataGridView1.Rows[j].Cells["price"].FormattedValue.ToString();
                    string disperc1 = dataGridView1.Rows[j].Cells["disperc"].FormattedValue.ToString();
                    string amount1 = dataGridView1.Rows[j].Cells["amount"].FormattedValue.ToString();

                    e.Graphics.DrawString(i.ToString(), new Font("Cambria", 9, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(27, height));

                    // The item text comes from column index 2 and wraps in a 210-wide box starting
                    // at x 70, inside the Item Name column between the rules at 60 and 320.
                    string text = dataGridView1.Rows[j].Cells[2].FormattedValue.ToString();
                    int Stringlen = text.Length;

                    Graphics g1 = e.Graphics;
                    SizeF stringSize1 = new SizeF();
                    stringSize1 = g1.MeasureString(text, new Font(new FontFamily("Calibri"), 9, System.Drawing.FontStyle.Bold), 210);
                    g1.DrawString(text, new Font(new FontFamily("Calibri"), 9, System.Drawing.FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(70, height), stringSize1), StringFormat.GenericTypographic);
                    // Qty, Price, Dis% and Total values are placed at x 395, 540, 620 and 800
                    // using the shared format member.
                    e.Graphics.DrawString(qty1, new Font("Cambria", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 395, height, format);
                    e.Graphics.DrawString(price1, new Font("Cambria", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 540, height, format);
                    e.Graphics.DrawString(disperc1, new Font("Cambria", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 620, height, format);
                    e.Graphics.DrawString(amount1, new Font("Cambria", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 800, height, format);

                    e.Graphics.DrawString(amount1, new Font("Cambria", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 800, height, format);

                    // An empty final total is written back to the text box as "0" so the
                    // conversion below succeeds. This changes the form's field, not just the
                    // printout.
                    if (TotFinal_txt.Text == "")
                    {
                        TotFinal_txt.Text = "0";
                    }
                    decimal Totamt = Convert.ToDecimal(TotFinal_txt.Text);

                    // The amount in words is drawn inside the row loop. It appears on every page
                    // that prints at least one row, redrawn at the same spot for each row, and it
                    // never appears when the grid is empty.
                    e.Graphics.DrawString("Amount In Words ", new Font("Cambria", 12, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(30, 880));

                    // Convert.ToInt32 rounds the decimal to the nearest whole, with halves going
                    // to even: 1234.50 gives 1234 and 1235.50 gives 1236. Only that whole number
                    // is passed to ConvertNumbertoWords and spelled out.
                    string inwords123 = ConvertNumbertoWords(Convert.ToInt32(Totamt));

                    Graphics g11 = e.Graphics;
                    SizeF stringSize11 = new SizeF();
                    // The box is measured at 12 point with a width of 280, and the text is drawn
                    // at 10 point inside it from (30, 915).
                    stringSize11 = g11.MeasureString(inwords123 + " ONLY.", new Font(new FontFamily("Cambria"), 12, System.Drawing.FontStyle.Bold), 280);
                    g11.DrawString(inwords123 + " ONLY.", new Font(new FontFamily("Cambria"), 10, System.Drawing.FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(30, 915), stringSize11), StringFormat.GenericTypographic);

                    // Names over 32 characters get 15 extra units so a second wrapped line has
                    // room. A 40-character name moves the next row down 40 instead of 25.
                    if (Stringlen > 32)
                    {
                        height = height + 15;
                    }

                    height = height + 25;

                    #endregion

                    // j walks the grid rows and i the printed serial numbers in step.
                    j = j + 1;
                    i++;
                }
                // All rows are out, so the counters reset and the next print job starts from row 0
                // and page 1. HasMorePages is left false, which ends the job.
                j = 0;
                pg = 1;
                i = 1;
                nongA4Row = 0;
            }
            catch (Exception ex)
            {
                // On any error the message is shown and the page ends as drawn so far. Paging
                // state resets so the next job starts from row 0 and page 1.
                MessageBox.Show(ex.Message);
                nongA4Row = 0; pg = 1;
            }
        }
    }
}
