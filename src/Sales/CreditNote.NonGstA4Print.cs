/*
 * Draws an A4 invoice-style page from the CreditNote form's text boxes, its item grid and two
 * database lookups, as a PrintDocument PrintPage handler. Each call redraws the whole page frame:
 * the shop header (with or without a stored logo), the party box, the column headings, the totals
 * row, the summary and the footer. It then prints grid rows from a saved row index until the
 * vertical space runs out. The nongA4Row and pg fields carry over between calls. Both are set back
 * to their start values after the last row or when an exception is caught, so the next print
 * begins at the first row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Net.NetworkInformation;
using System.Net.Http;
using Guna.UI2.WinForms;
using System.Diagnostics.Eventing.Reader;
using SalesShop.Properties;

namespace SalesShop.Sales
{
    public partial class CreditNote : Form
    {

        #region A4sizeprintesequncenongst
        /// <summary>
        /// Index of the first dataGridView1 row still to print. It is set when a page fills up and
        /// set back to 0 after the last row or on an error.
        /// </summary>
        private int nongA4Row = 0;

        //PaperSize A4 Prnview
        /// <summary>
        /// Print handler for one A4 page. PrintDocument calls it again for each page while
        /// HasMorePages is true. The pg and nongA4Row fields keep their values between those
        /// calls; the local counters do not.
        /// </summary>
        private void NongstA4print_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Any exception from the database reads, number or date parsing, or drawing ends up in
            // the catch block at the end of the method.
            try
            {

                // Y position of the next item row. Every page restarts it at 315, just below the
                // heading line at 300. Each row adds 25, or 40 when the product name is longer
                // than 32 characters.
                int peakheight = 315;
                // Y cursor for the shop header lines. Each line adds its step before it is used,
                // so the shop name lands at 40 and the first address line at 65 in the logo layout
                // or 60 in the centred layout.
                int top3 = 10;

                // Serial number shown in the Sno column. It goes on from the first row of this
                // page.
                Int32 l = nongA4Row + 1;
                {

                    // One 1-pixel black pen draws the outer frame and the grid lines of the page.
                    Pen blackPen56 = new Pen(Color.Black, 1);

                    // Top border and the two side borders enclose x 20 to 800 and y 20 to 1130.
                    // The bottom border is drawn near the end, at y 1130.
                    PointF startPoint56 = new PointF(20.0F, 20.0F);
                    PointF endPoint56 = new PointF(800.0F, 20.0F);
                    e.Graphics.DrawLine(blackPen56, startPoint56, endPoint56);
                    PointF startPoint6 = new PointF(20.0F, 20.0F);
                    PointF endPoint6 = new PointF(20.0F, 1130.0F);
                    e.Graphics.DrawLine(blackPen56, startPoint6, endPoint6);

                    PointF startPoint7 = new PointF(800.0F, 20.0F);
                    PointF endPoint7 = new PointF(800.0F, 1130.0F);
                    e.Graphics.DrawLine(blackPen56, startPoint7, endPoint7);
                    e.Graphics.DrawString(" Sales Invoice ", new Font("cambria", 12, FontStyle.Underline), Brushes.Black, new Point(700, 25));


                    // custposred starts at x 50. When a logo row exists it moves right by the logo
                    // width, so the shop text starts beside the image.
                    string shopnamewithlogo = "";
                    string ImgWidth = "";
                    string ImgHeight = "";
                    Int32 custposred = 50;

                    // Only the first row of SalesPrintLogo_tbl is read, and whether it exists
                    // picks the layout. With a row, the logo sits at the left and the shop lines
                    // are left-aligned beside it. With none, each shop line is centred across the
                    // page.
                    string query200 = "select * from SalesPrintLogo_tbl ";
                    SqlCommand cmd200 = new SqlCommand(query200, DataBase.con);
                    SqlDataReader dr200 = cmd200.ExecuteReader();
                    if (dr200.Read())
                    {
                        // A DBNull Logo, or an ImgWidth or ImgHeight that is not numeric, throws
                        // here or just below and sends the page to the catch block.
                        byte[] image15 = (byte[])dr200["Logo"];
                        shopnamewithlogo = dr200["Shopnamewithlogo"].ToString();
                        ImgWidth = dr200["ImgWidth"].ToString();
                        ImgHeight = dr200["ImgHeight"].ToString();

                        // Example: ImgWidth 120 gives 50 + 120, so the shop text starts at x 170.
                        custposred = custposred + Convert.ToInt32(ImgWidth);
                        using (MemoryStream ms = new MemoryStream(image15))
                        {
                            // GDI+ needs the source stream to stay open for as long as an image
                            // made by Image.FromStream lives. The image is therefore copied into a
                            // new Bitmap kept in logoimg, and the stream and the temporary image
                            // can be disposed.
                            using (Image tmp = Image.FromStream(ms)) logoimg = new Bitmap(tmp);
                        }
                        float ImgHeih = float.Parse(ImgHeight);

                        // Centres the logo vertically in the 156-pixel band above the party box. A
                        // logo 100 high gives (156 - 100) / 2 = 28, so it is drawn at y 28. A logo
                        // taller than 156 gives a negative offset and starts above the page top.
                        float padding = (156 - ImgHeih) / 2;

                        int yh = Convert.ToInt16(padding);

                        Image returnImage = logoimg;

                        e.Graphics.DrawImage(returnImage, 30, yh);


                        // An empty shop field skips both its line and its Y step, so the lines
                        // after it move up.
                        if (shopname != "")
                        {
                            e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(custposred, top3 += 30));

                        }


                        // Door number and address share one line, joined by a comma, when both are
                        // present. When only one is present it prints alone. With neither, no line
                        // is drawn and no step is added.
                        if (doorno != "" && address != "")
                        {
                            Font font9 = new Font("Cambria", 9, FontStyle.Bold);
                            float textSize9 = e.Graphics.MeasureString(doorno + ", " + address, font9).Width;

                            float Y9 = (e.PageBounds.Width - textSize9) / 2;
                            int xadd = Convert.ToInt16(Y9);
                            e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(custposred, top3 += 25));

                        }
                        else if (doorno != "" && address == "")
                        {
                            Font font9 = new Font("Cambria", 9, FontStyle.Bold);
                            float textSize9 = e.Graphics.MeasureString(doorno, font9).Width;
                            float Y9 = (e.PageBounds.Width - textSize9) / 2;
                            int xadd = Convert.ToInt16(Y9);
                            e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(custposred, top3 += 25));
                        }

                        else if (doorno == "" && address != "")
                        {
                            Font font9 = new Font("Cambria", 9, FontStyle.Bold);
                            float textSize9 = e.Graphics.MeasureString(address, font9).Width;

                            float Y9 = (e.PageBounds.Width - textSize9) / 2;
                            int xadd = Convert.ToInt16(Y9);
                            e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(custposred, top3 += 25));
                        }

                        if (area2 != "")
                        {
                            Font font9 = new Font("Cambria", 9, FontStyle.Bold);
                            float textSize9 = e.Graphics.MeasureString(area2, font9).Width;

                            float Y9 = (e.PageBounds.Width - textSize9) / 2;
                            int xadd = Convert.ToInt16(Y9);
                            e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(custposred, top3 += 13));

                        }
                        if (place != "")
                        {
                            Font font9 = new Font("Cambria", 9, FontStyle.Bold);
                            float textSize9 = e.Graphics.MeasureString(place, font9).Width;

                            float Y9 = (e.PageBounds.Width - textSize9) / 2;
                            int xadd = Convert.ToInt16(Y9);
                            e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(custposred, top3 += 13));
                        }


                        if (shopcontact != "")
                        {
                            Font font9 = new Font("Cambria", 9, FontStyle.Bold);
                            float textSize9 = e.Graphics.MeasureString("Contact :" + shopcontact, font9).Width;

                            float Y9 = (e.PageBounds.Width - textSize9) / 2;
                            int xadd = Convert.ToInt16(Y9);
                            e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(custposred, top3 += 13));

                        }

                        // GSTIN prints only when it is neither empty nor "0".
                        if (gstno != "" && gstno != "0")
                        {
                            Font font9 = new Font("Cambria", 9, FontStyle.Bold);
                            float textSize9 = e.Graphics.MeasureString("GSTIN : " + gstno, font9).Width;

                            float Y9 = (e.PageBounds.Width - textSize9) / 2;
                            int xadd = Convert.ToInt16(Y9);
                            e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(custposred, top3 += 13));

                        }


                    }

                    else
                    {

                        // Centred layout, used when SalesPrintLogo_tbl returns no row.
                        if (shopname != "")
                        {
                            Font font12 = new Font("Cambria", 14, FontStyle.Bold);
                            float textSize12 = e.Graphics.MeasureString(shopname, font12).Width;

                            // Centring uses X = (page width - text width) / 2. For a page 827 wide
                            // and a name 300 wide, X = 263.5, which Convert.ToInt16 rounds to 264.
                            float X12 = (e.PageBounds.Width - textSize12) / 2;
                            int xmilltext = Convert.ToInt16(X12);
                            e.Graphics.DrawString(shopname, new Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(xmilltext, top3 += 30));

                        }

                        if (doorno != "" && address != "")
                        {
                            Font font9 = new Font("Cambria", 9, FontStyle.Bold);
                            float textSize9 = e.Graphics.MeasureString(doorno + ", " + address, font9).Width;

                            float Y9 = (e.PageBounds.Width - textSize9) / 2;
                            int xadd = Convert.ToInt16(Y9);
                            // Here the address steps 20 below the shop name, against 25 in the
                            // logo layout.
                            e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(xadd, top3 += 20));

                        }
                        else if (doorno != "" && address == "")
                        {
                            Font font9 = new Font("Cambria", 9, FontStyle.Bold);
                            float textSize9 = e.Graphics.MeasureString(doorno, font9).Width;

                            float Y9 = (e.PageBounds.Width - textSize9) / 2;
                            int xadd = Convert.ToInt16(Y9);
                            e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(xadd, top3 += 20));
                        }

                        else if (doorno == "" && address != "")
                        {
                            Font font9 = new Font("Cambria", 9, FontStyle.Bold);
                            float textSize9 = e.Graphics.MeasureString(address, font9).Width;

                            float Y9 = (e.PageBounds.Width - textSize9) / 2;
                            int xadd = Convert.ToInt16(Y9);
                            e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(xadd, top3 += 20));
                        }

                        if (area2 != "")
                        {
                            Font font9 = new Font("Cambria", 9, FontStyle.Bold);
                            float textSize9 = e.Graphics.MeasureString(area2, font9).Width;

                            float Y9 = (e.PageBounds.Width - textSize9) / 2;
                            int xadd = Convert.ToInt16(Y9);
                            e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(xadd, top3 += 13));

                        }
                        if (place != "")
                        {
                            Font font9 = new Font("Cambria", 9, FontStyle.Bold);
                            float textSize9 = e.Graphics.MeasureString(place, font9).Width;

                            float Y9 = (e.PageBounds.Width - textSize9) / 2;
                            int xadd = Convert.ToInt16(Y9);
                            e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(xadd, top3 += 13));
                        }


                        if (shopcontact != "")
                        {
                            Font font9 = new Font("Cambria", 9, FontStyle.Bold);
                            float textSize9 = e.Graphics.MeasureString("Contact :" + shopcontact, font9).Width;

                            float Y9 = (e.PageBounds.Width - textSize9) / 2;
                            int xadd = Convert.ToInt16(Y9);
                            e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(xadd, top3 += 13));

                        }

                        if (gstno != "" && gstno != "0")
                        {
                            Font font9 = new Font("Cambria", 9, FontStyle.Bold);
                            float textSize9 = e.Graphics.MeasureString("GSTIN : " + gstno, font9).Width;

                            float Y9 = (e.PageBounds.Width - textSize9) / 2;
                            int xadd = Convert.ToInt16(Y9);
                            e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(xadd, top3 += 13));

                        }
                    }


                    // Party box from y 156 to 270 across the page, split at x 550. Customer
                    // details go on the left, invoice date and number on the right.
                    PointF startPoint8 = new PointF(20.0F, 156);
                    PointF endPoint8 = new PointF(20.0F, 270);
                    e.Graphics.DrawLine(blackPen56, startPoint8, endPoint8);

                    PointF startPoint9 = new PointF(20.0F, 156);
                    PointF endPoint9 = new PointF(800.0F, 156);
                    e.Graphics.DrawLine(blackPen56, startPoint9, endPoint9);

                    PointF startPoint10 = new PointF(800.0F, 156);
                    PointF endPoint10 = new PointF(800.0F, 270);
                    e.Graphics.DrawLine(blackPen56, startPoint10, endPoint10);

                    PointF startPoint12 = new PointF(20.0F, 270);
                    PointF endPoint12 = new PointF(800.0F, 270);
                    e.Graphics.DrawLine(blackPen56, startPoint12, endPoint12);

                    PointF startPoint13 = new PointF(550.0F, 156);
                    PointF endPoint13 = new PointF(550.0F, 270);
                    e.Graphics.DrawLine(blackPen56, startPoint13, endPoint13);

                    // The heading and the customer name come straight from the form; the address
                    // lines come from the lookup below.
                    e.Graphics.DrawString("Party Details:", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(30, 163));
                    e.Graphics.DrawString(CustomerName_txt.Text, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(30, 183));
                    string custAdd1 = "";
                    string custAdd2 = "";
                    string custAdd3 = "";
                    // Finds the customer by the exact text in CustomerName_txt. Columns are read
                    // by position from select *, so index 3 becomes the first address line and
                    // index 2 the second. Changing the table's column order changes what prints.
                    // With no matching row, both lines stay empty.
                    string custype = "select * from CustomerDetails_tbl where customername=@customername";
                    SqlCommand cmd55 = new SqlCommand(custype, DataBase.con);
                    cmd55.Parameters.AddWithValue("@customername", this.CustomerName_txt.Text);
                    SqlDataReader dr55 = cmd55.ExecuteReader();
                    if (dr55.Read())
                    {
                        custAdd1 = dr55[3].ToString();

                        custAdd2 = dr55[2].ToString();


                    }
                    // The first address line is drawn in a box measured with a 203-pixel width
                    // limit. A long address therefore wraps onto further lines inside that width.
                    e.Graphics.DrawString(custAdd1, new Font(new FontFamily("cambria"), 10, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(30.0F, 203), e.Graphics.MeasureString(custAdd1, new Font(new FontFamily("cambria"), 10, FontStyle.Bold), (203))), StringFormat.GenericTypographic);



                    e.Graphics.DrawString(custAdd2, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(30, 225));
                    e.Graphics.DrawString(custAdd3, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(30, 245));



                    // Divider under the invoice date row on the right side of the party box.
                    PointF startPoint12t = new PointF(550.0F, 183);
                    PointF endPoint12t = new PointF(800.0F, 183);
                    e.Graphics.DrawLine(blackPen56, startPoint12t, endPoint12t);
                    DateTime Jdt = DateTime.Now;
                    string Jtime = Jdt.ToLongTimeString();
                    e.Graphics.DrawString("Invoice Date ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(560, 163));

                    // The picker text is parsed back with the current culture and printed as
                    // dd/MM/yyyy. Text that does not parse throws into the catch block.
                    e.Graphics.DrawString(Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"), new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(650, 163));

                    e.Graphics.DrawString("Invoice No ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(560, 200));

                    e.Graphics.DrawString(SerialNo_txt.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(660, 200));

                    // Column headings sit at y 280. The dividers at x 60, 320, 430, 549 and 650
                    // run from 270 down to 840, where the totals row starts.
                    e.Graphics.DrawString("Sno", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(30, 280));
                    PointF startPoint3 = new PointF(60.0F, 270);
                    PointF endPoint3 = new PointF(60.0F, 840);
                    e.Graphics.DrawLine(blackPen56, startPoint3, endPoint3);

                    e.Graphics.DrawString("Item Name", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(70, 280));
                    PointF startPoint4 = new PointF(320.0F, 270);
                    PointF endPoint4 = new PointF(320.0F, 840);
                    e.Graphics.DrawLine(blackPen56, startPoint4, endPoint4);

                    e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(370, 280));
                    PointF startPoint5 = new PointF(430.0F, 270);
                    PointF endPoint5 = new PointF(430.0F, 840);
                    e.Graphics.DrawLine(blackPen56, startPoint5, endPoint5);

                    e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(465, 280));
                    PointF startPoint51 = new PointF(549F, 270);
                    PointF endPoint51 = new PointF(549F, 840);
                    e.Graphics.DrawLine(blackPen56, startPoint51, endPoint51);

                    e.Graphics.DrawString("Dis%", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(580, 280));
                    PointF startPoint52 = new PointF(650F, 270);
                    PointF endPoint52 = new PointF(650F, 840);
                    e.Graphics.DrawLine(blackPen56, startPoint52, endPoint52);

                    e.Graphics.DrawString("Total", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(740, 280));

                    // Line under the headings; item rows begin at 315 below it.
                    PointF startPoint1 = new PointF(20.0F, 300);
                    PointF endPoint1 = new PointF(800.0F, 300);
                    e.Graphics.DrawLine(blackPen56, startPoint1, endPoint1);


                    Pen blackPen32 = new Pen(Color.Black, 1);

                    PointF startPoint37 = new PointF(20.0F, 870);
                    PointF endPoint37 = new PointF(800.0F, 870);
                    e.Graphics.DrawLine(blackPen32, startPoint37, endPoint37);

                    decimal TotalAMt14 = 0;

                    decimal TotalAMt2 = 0;
                    decimal b1 = 0;
                    decimal b2 = 0;

                    decimal ccheck2 = 0;
                    decimal c1 = 0;
                    decimal c2 = 0;



                    decimal d1 = 0;

                    decimal d2 = 0;
                    decimal c3 = 0;

                    decimal c144 = 0;
                    decimal c15 = 0;

                    decimal c16 = 0;
                    decimal c17 = 0;

                    decimal c18 = 0;


                    // The line at 840 closes the item area where the column dividers stop.
                    // Together with the line at 870 it frames the totals row.
                    PointF startPoint120 = new PointF(20.0F, 840);
                    PointF endPoint120 = new PointF(800.0F, 840);
                    e.Graphics.DrawLine(blackPen56, startPoint120, endPoint120);

                    // Item count and total quantity in the totals row come straight from the
                    // form's text boxes.
                    e.Graphics.DrawString("No.Of.Items:", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(40, 847));
                    e.Graphics.DrawString(NoOfItems_txt.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(160, 847), format);

                    e.Graphics.DrawString("Total Qty: " + TotQty_txt.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(250, 847));
                    decimal bvvv = 0;
                    // Sums column 5 over every grid row, not only the rows on this page, so each
                    // page shows the grand total. Convert.ToDecimal turns a null cell value into
                    // 0; text that is not numeric throws into the catch block.
                    for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                    {
                        bvvv += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);

                    }
                    // The string round trip keeps the same value. ToString("0.00") then shows two
                    // decimals, so 1234.5 prints as 1234.50.
                    string mazzz = bvvv.ToString();
                    decimal mazzzq = Convert.ToDecimal(mazzz);
                    e.Graphics.DrawString(mazzzq.ToString("0.00"), new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(790, 847), format);



                    // Summary labels at x 480, with their values from the form's text boxes at x
                    // 790, inside the box right of the line at 470.
                    e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 880));

                    e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 910));

                    e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 940));
                    e.Graphics.DrawString("Final Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 975));


                    e.Graphics.DrawString(Subatotal_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 880), format);
                    e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 910), format);

                    e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 940), format);
                    // For a negative discount, the first character (the minus sign) moves to the
                    // end, so "-25.00" prints as "25.00-". Empty or non-numeric discount text
                    // throws into the catch block.
                    string discount430 = Discount_txt.Text;
                    decimal at430 = Convert.ToDecimal(discount430);
                    if (at430 >= 0)
                    {
                        e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 910), format);
                    }
                    else
                    {
                        discount430 = discount430.Remove(0, 1) + "-";
                        e.Graphics.DrawString(discount430, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 910), format);
                    }

                    e.Graphics.DrawString(FinalAmount_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 975), format);

                    // Footer starts at the line at 1005. Bank details sit on the left, with labels
                    // at x 40 and the form's bank fields at x 120.
                    PointF startPoint38 = new PointF(20.0F, 1005);
                    PointF endPoint38 = new PointF(800.0F, 1005);
                    e.Graphics.DrawLine(blackPen32, startPoint38, endPoint38);
                    e.Graphics.DrawString("Our Bank Details : ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(40, 1010));
                    e.Graphics.DrawString(shopname, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1039));
                    e.Graphics.DrawString("BANK", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1061));
                    e.Graphics.DrawString("A/C", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1083));
                    e.Graphics.DrawString("IFSC", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1105));
                    e.Graphics.DrawString(BankName, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1061));

                    e.Graphics.DrawString(AccNo, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1083));
                    e.Graphics.DrawString(IFSCCode, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1105));
                    // The line at x 470 separates the amount-in-words area from the summary and
                    // runs on through the footer. The line at x 270 separates the bank details
                    // from the signatory column from 1005 down.
                    PointF startPoint35 = new PointF(470.0F, 870);
                    PointF endPoint35 = new PointF(470.0F, 1130);
                    e.Graphics.DrawLine(blackPen32, startPoint35, endPoint35);

                    PointF startPoint36 = new PointF(270.0F, 1005);
                    PointF endPoint36 = new PointF(270.0F, 1130);
                    e.Graphics.DrawLine(blackPen32, startPoint36, endPoint36);
                    e.Graphics.DrawString("Authorised Signatory", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(280, 1013));
                    e.Graphics.DrawString("Terms & Conditions ", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 1013));
                    // Each terms line gets a bullet and is wrapped to 320 pixels from x 492.
                    // Description1 starts at y 1054 and Description2 at y 1089, which leaves 35
                    // pixels for the first. An empty description draws nothing.
                    if (Description1 != "")
                    {
                        e.Graphics.DrawString("• ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(480, 1010 + 43));
                        e.Graphics.DrawString(Description1, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(480.0F + 12, 1010 + 44), e.Graphics.MeasureString(Description1, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), (320))), StringFormat.GenericTypographic);

                    }
                    if (Description2 != "")
                    {
                        e.Graphics.DrawString("• ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(480, 1010 + 78));
                        e.Graphics.DrawString(Description2, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(480.0F + 12, 1010 + 79), e.Graphics.MeasureString(Description2, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), (320))), StringFormat.GenericTypographic);

                    }


                    // Line under the signatory and terms headings, from x 270 to the right border.
                    PointF startPoint39 = new PointF(270.0F, 1040);
                    PointF endPoint39 = new PointF(800.0F, 1040);
                    e.Graphics.DrawLine(blackPen32, startPoint39, endPoint39);


                    // Bottom border, closing the frame started at the top of the page.
                    PointF startPoint40 = new PointF(20.0F, 1130);
                    PointF endPoint40 = new PointF(800.0F, 1130);
                    e.Graphics.DrawLine(blackPen32, startPoint40, endPoint40);





                    // Resumes at the row saved by the previous page; on the first page nongA4Row
                    // is 0.
                    for (int i = nongA4Row; i < dataGridView1.Rows.Count; ++i)
                    {
                        // The space check runs before a row is drawn. With short names, rows land
                        // at 315, 340, ... 790; the next value, 815, is over 810, so 20 rows fit
                        // on a page. Long names use 40 pixels each, so fewer rows fit.
                        if (peakheight > 810)
                        {
                            // Setting HasMorePages and returning makes PrintDocument call this
                            // handler again for a new page. The page number goes below the frame
                            // at the bottom right, and pg moves on. nongA4Row keeps the row not
                            // yet drawn, so the next page starts with it and numbers it nongA4Row
                            // + 1.
                            e.HasMorePages = true;
                            peakheight = 315;
                            e.Graphics.DrawString("Page " + pg.ToString(), new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(790, 1132), format);
                            pg = pg + 1;
                            nongA4Row = i;
                            return;
                        }

                        // Values are read through FormattedValue, so they print as the grid
                        // displays them.
                        string Pname = dataGridView1.Rows[i].Cells["prodname"].FormattedValue.ToString();
                        string Qty = dataGridView1.Rows[i].Cells["quantity"].FormattedValue.ToString();
                        string Price = dataGridView1.Rows[i].Cells["unitprice"].FormattedValue.ToString();
                        string Disper = dataGridView1.Rows[i].Cells["disperc"].FormattedValue.ToString();
                        string Amt = dataGridView1.Rows[i].Cells["amount"].FormattedValue.ToString();
                        RectangleF printArea = new RectangleF(10, 10, 200, 30);
                        // Serial number in the Sno column at x 27.
                        e.Graphics.DrawString(l.ToString(), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, new Point(27, peakheight));

                        // Product name from cell index 2, wrapped to 210 pixels inside the Item
                        // Name column between x 70 and 320.
                        string prdn1 = dataGridView1.Rows[i].Cells[2].FormattedValue.ToString();
                        int desleng15 = prdn1.Length;
                        e.Graphics.DrawString(prdn1, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(70.0F, peakheight), e.Graphics.MeasureString(prdn1, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), (210))), StringFormat.GenericTypographic);
                        // Quantity, price, discount percent and amount are drawn at fixed x
                        // positions in their columns, using the form's format field.
                        e.Graphics.DrawString(Qty, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 395, peakheight, format);
                        e.Graphics.DrawString(Price, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 540, peakheight, format);
                        e.Graphics.DrawString(Disper, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 620, peakheight, format);

                        e.Graphics.DrawString(Amt, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 800, peakheight, format);
                        e.Graphics.DrawString(Amt, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 800, peakheight, format);
                        // An empty FinalAmount_txt is set to "0" on the form itself, so the
                        // conversion below does not throw.
                        if (FinalAmount_txt.Text == "")
                        {
                            FinalAmount_txt.Text = "0";
                        }
                        decimal dasds99 = Convert.ToDecimal(FinalAmount_txt.Text);

                        // The amount in words is drawn inside the row loop at a fixed place. It
                        // therefore appears on every page that prints at least one row, redrawn at
                        // the same spot for each row.
                        e.Graphics.DrawString("Amount In Words ", new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, new Point(30, 880));
                        // Convert.ToInt32 rounds the decimal to the nearest whole number, sending
                        // halves to the even neighbour: 1234.50 gives 1234 and 1235.50 gives 1236.
                        // ConvertNumbertoWords receives that integer, and " ONLY." is appended.
                        string cs = ConvertNumbertoWords(Convert.ToInt32(dasds99));

                        // The box is measured with the 12-point font at a 280-pixel width but
                        // holds the 10-point text. The words wrap within 280 pixels, starting at x
                        // 30, left of the line at 470.
                        e.Graphics.DrawString(cs + " ONLY.", new Font(new FontFamily("Cambria"), 10, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(30.0F, 915), e.Graphics.MeasureString(cs + " ONLY.", new Font(new FontFamily("Cambria"), 12, FontStyle.Bold), (280))), StringFormat.GenericTypographic);


                        // A name longer than 32 characters is treated as taking a second line in
                        // the 210-pixel column, so the next row moves 15 pixels further down. This
                        // goes by character count, not by measured width.
                        if (desleng15 > 32)
                        {
                            peakheight = peakheight + 15;
                        }
                        peakheight = peakheight + 25;
                        l = l + 1;



                    }
                    // Reached only after the last row. HasMorePages stays false, so printing ends,
                    // and the counters return to their start values so the next print starts at
                    // row 0 on page 1. An empty grid comes straight here after one page.
                    pg = 1;
                    l = 1;
                    nongA4Row = 0;

                }

            }
            catch (Exception ex)
            {
                // HasMorePages is still false here, so the job ends with this page. Resetting the
                // row index and page counter lets a later print start over; the message then shows
                // the error text.
                nongA4Row = 0; pg = 1;
                MessageBox.Show(ex.Message);
            }

        }
        #endregion
    }
}
