/*
 * Draws a bordered credit note page: a shop header with an optional logo, party and invoice
 * details, an item table, totals, a tax summary, a payment QR code, bank details and terms. As a
 * PrintPage handler it is called once per page while HasMorePages is set. Each call redraws the
 * frame, header and totals, then draws grid rows starting from the class field m. When the row
 * cursor passes its limit it requests another page and returns, keeping m, sno and pg; after the
 * last row it prints the amount in words and resets them. shopinfo() runs before the header reads
 * the shop fields.
 */
using FontAwesome.Sharp;
using Newtonsoft.Json;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Web;
using System.Windows.Forms;

namespace SalesShop.Report
{
    public partial class CreditNoteDetails : Form
    {
        /// <summary>
        /// Draws everything for one printed page. The frame, header and summary sections are drawn
        /// before the row loop, so they appear on every page; the amount in words appears only on
        /// the page where the rows run out.
        /// </summary>
        private void A4Print_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Any exception, such as a failed text-to-number conversion or a missing database
            // column, stops drawing the current page and is shown in a message box instead of
            // reaching the print framework.
            try

            {
                // Vertical cursor for item rows. It is local, so each page's rows start at y 315,
                // just below the column header rule at 300.
                int height = 315;

                // Called before any of the shop fields below are read, so the header shows
                // whatever values it leaves in them.
                shopinfo();

                // Vertical cursor for header text. Each drawn header line advances it through an
                // inline assignment, so a skipped line leaves no gap.
                int dd = 10;

                // Top border plus left and right page borders, running from y 20 down to 1130,
                // where the bottom border is drawn later.
                System.Drawing.Pen blackPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                PointF pt = new PointF(20, 20);
                PointF pt1 = new PointF(800, 20);
                e.Graphics.DrawLine(blackPen, pt, pt1);


                PointF pt8 = new PointF(20, 20);
                PointF pt7 = new PointF(20, 1130);
                e.Graphics.DrawLine(blackPen, pt8, pt7);

                PointF pt9 = new PointF(800, 20);
                PointF pt10 = new PointF(800, 1130);
                e.Graphics.DrawLine(blackPen, pt9, pt10);

                // Title sits at the top right, just under the top border.
                e.Graphics.DrawString(" Credit Note ", new Font("cambria", 12, FontStyle.Underline), Brushes.Black, new Point(700, 25));





                // widimh is the x at which header text starts when a logo exists: 50 plus the logo
                // width, so the text clears the logo drawn at x 30.
                String imgid = "";
                String imgwidth = "";
                String imgheight = "";
                int widimh = 50;
                // Only the first returned row is used, through the single Read below; with no row
                // the centered, logo-free header is drawn instead.
                string resimg = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmdimg = new SqlCommand(resimg, DataBase.con);
                SqlDataReader dereimg = cmdimg.ExecuteReader();
                
                if (dereimg.Read())
                {
                    // The Logo column is cast straight to a byte array, so a null value fails the
                    // cast and ends up in the catch block.
                    byte[] imagelogo = (byte[])dereimg["Logo"];
                    imgid = dereimg["Shopnamewithlogo"].ToString();
                    imgwidth = dereimg["ImgWidth"].ToString();
                    imgheight = dereimg["ImgHeight"].ToString();
                    // Example: an ImgWidth of 120 gives widimh 170, so header text starts at x
                    // 170.
                    widimh = widimh + Convert.ToInt32(imgwidth);


                    using (MemoryStream ms = new MemoryStream(imagelogo))
                    {
                        // The image is copied into a new Bitmap because an Image loaded from a
                        // stream needs that stream for its whole lifetime. The copy stays usable
                        // after the MemoryStream is disposed, and since logoimg is a class field
                        // it outlives this call.
                        using (Image streamImg = Image.FromStream(ms)) { logoimg = new Bitmap(streamImg); }

                    }


                    // Centers the logo vertically in the header band that ends at the rule at y
                    // 156. Example: an ImgHeight of 100 gives (156 - 100) / 2 = 28 as the top
                    // edge.
                    float imfs1 = float.Parse(imgheight);
                    float thickimg1 = (156 - imfs1) / 2;
                    int imghei1 = Convert.ToInt16(thickimg1);
                    Image imageimges1 = (Image)logoimg;
                    e.Graphics.DrawImage(imageimges1, 30, imghei1);
                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(widimh, dd = dd + 30));

                    }
                    // Door number and address are joined with a comma when both are present. If
                    // only one is present it is printed alone, and if neither is present the line
                    // is skipped without advancing dd.
                    if (doorno != "" && address != "")
                    {
                        Font inwinfont1 = new Font("Cambria", 9, FontStyle.Bold);
                        float inwidpx1 = e.Graphics.MeasureString(doorno + ", " + address, inwinfont1).Width;
                        float inwthick1 = (e.PageBounds.Width - inwidpx1) / 2;
                        int inwhei1 = Convert.ToInt16(inwthick1);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(widimh, dd = dd + 25));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font inwinfont1 = new Font("Cambria", 9, FontStyle.Bold);
                        float inwidpx1 = e.Graphics.MeasureString(doorno, inwinfont1).Width;
                        float inwthick1 = (e.PageBounds.Width - inwidpx1) / 2;
                        int inwhei1 = Convert.ToInt16(inwthick1);
                        e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(widimh, dd = dd + 25));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font inwinfont1 = new Font("Cambria", 9, FontStyle.Bold);
                        float inwidpx1 = e.Graphics.MeasureString(address, inwinfont1).Width;
                        float inwthick1 = (e.PageBounds.Width - inwidpx1) / 2;
                        int inwhei1 = Convert.ToInt16(inwthick1);
                        e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(widimh, dd = dd + 25));
                    }
                   
                    if (area2 != "")
                    {
                        Font inwinfont2 = new Font("Cambria", 9, FontStyle.Bold);
                        float inwidpx2 = e.Graphics.MeasureString(area2, inwinfont2).Width;
                        float inwthick2 = (e.PageBounds.Width - inwidpx2) / 2;
                        int inwhei2 = Convert.ToInt16(inwthick2);
                        e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(widimh, dd = dd + 13));
                    }
                    if (place != "")
                    {
                        Font inwinfont12 = new Font("Cambria", 9, FontStyle.Bold);
                        float inwidpx12 = e.Graphics.MeasureString(place, inwinfont12).Width;
                        float inwthick12 = (e.PageBounds.Width - inwidpx12) / 2;
                        int inwhei12 = Convert.ToInt16(inwthick12);
                        e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(widimh, dd = dd + 13));
                    }
                    if (shopcontact != "")
                    {

                        Font inwinfont1 = new Font("Cambria", 9, FontStyle.Bold);
                        float inwidpx1 = e.Graphics.MeasureString("Contact :" + shopcontact, inwinfont1).Width;
                        float inwthick1 = (e.PageBounds.Width - inwidpx1) / 2;
                        int inwhei1 = Convert.ToInt16(inwthick1);
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(widimh, dd = dd + 13));
                    }
                    // A GSTIN of "0" is treated the same as an empty one and is not printed.
                    if (gstno != "" && gstno != "0")
                    {

                        Font inwinfont1 = new Font("Cambria", 9, FontStyle.Bold);
                        float inwidpx1 = e.Graphics.MeasureString("GSTIN : " + gstno, inwinfont1).Width;
                        float inwthick1 = (e.PageBounds.Width - inwidpx1) / 2;
                        int inwhei1 = Convert.ToInt16(inwthick1);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(widimh, dd = dd + 13));
                    }
                }
                else
                {
                    // Without a logo, each header line is centered: its measured width is
                    // subtracted from the page width and the result halved. Example: a page width
                    // of 827 and text 301 wide give x 263. Lines are spaced 30, then 20, then 13
                    // apart.
                    if (shopname != "")
                    {
                        Font inwinfont = new Font("Cambria", 14, FontStyle.Bold);
                        float inwidpx = e.Graphics.MeasureString(shopname, inwinfont).Width;
                        float inwthick = (e.PageBounds.Width - inwidpx) / 2;
                        int inwhei = Convert.ToInt16(inwthick);
                        e.Graphics.DrawString(shopname, new Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(inwhei, dd = dd + 30));

                    }
                    if (doorno != "" && address != "")
                    {
                        Font inwinfont1 = new Font("Cambria", 9, FontStyle.Bold);
                        float inwidpx1 = e.Graphics.MeasureString(doorno + ", " + address, inwinfont1).Width;
                        float inwthick1 = (e.PageBounds.Width - inwidpx1) / 2;
                        int inwhei1 = Convert.ToInt16(inwthick1);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(inwhei1, dd = dd + 20));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font inwinfont1 = new Font("Cambria", 9, FontStyle.Bold);
                        float inwidpx1 = e.Graphics.MeasureString(doorno, inwinfont1).Width;
                        float inwthick1 = (e.PageBounds.Width - inwidpx1) / 2;
                        int inwhei1 = Convert.ToInt16(inwthick1);
                        e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(inwhei1, dd = dd + 20));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font inwinfont1 = new Font("Cambria", 9, FontStyle.Bold);
                        float inwidpx1 = e.Graphics.MeasureString(address, inwinfont1).Width;
                        float inwthick1 = (e.PageBounds.Width - inwidpx1) / 2;
                        int inwhei1 = Convert.ToInt16(inwthick1);
                        e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(inwhei1, dd = dd + 20));
                    }
                  
                    if (area2 != "")
                    {
                        Font inwinfont2 = new Font("Cambria", 9, FontStyle.Bold);
                        float inwidpx2 = e.Graphics.MeasureString(area2, inwinfont2).Width;
                        float inwthick2 = (e.PageBounds.Width - inwidpx2) / 2;
                        int inwhei2 = Convert.ToInt16(inwthick2);
                        e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(inwhei2, dd = dd + 13));
                    }
                    if (place != "")
                    {
                        Font inwinfont12 = new Font("Cambria", 9, FontStyle.Bold);
                        float inwidpx12 = e.Graphics.MeasureString(place, inwinfont12).Width;
                        float inwthick12 = (e.PageBounds.Width - inwidpx12) / 2;
                        int inwhei12 = Convert.ToInt16(inwthick12);
                        e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(inwhei12, dd = dd + 13));
                    }
                    if (shopcontact != "")
                    {

                        Font inwinfont1 = new Font("Cambria", 9, FontStyle.Bold);
                        float inwidpx1 = e.Graphics.MeasureString("Contact :" + shopcontact, inwinfont1).Width;
                        float inwthick1 = (e.PageBounds.Width - inwidpx1) / 2;
                        int inwhei1 = Convert.ToInt16(inwthick1);
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(inwhei1, dd = dd + 13));
                    }
                    if (gstno != "" && gstno != "0")
                    {

                        Font inwinfont1 = new Font("Cambria", 9, FontStyle.Bold);
                        float inwidpx1 = e.Graphics.MeasureString("GSTIN : " + gstno, inwinfont1).Width;
                        float inwthick1 = (e.PageBounds.Width - inwidpx1) / 2;
                        int inwhei1 = Convert.ToInt16(inwthick1);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(inwhei1, dd = dd + 13));
                    }
                }

                // Box from y 156 to 270 across the page, split at x 550: party details on the
                // left, invoice date and number on the right.
                PointF pt2 = new PointF(20, 156);
                PointF pt3 = new PointF(20, 270);
                PointF pt4 = new PointF(20, 156);
                PointF pt5 = new PointF(800, 156);
                PointF pt6 = new PointF(800, 156);
                PointF pt20 = new PointF(800, 270);
                PointF pt21 = new PointF(20, 270);
                PointF pt22 = new PointF(800, 270);
                PointF pt37 = new PointF(550, 156);
                PointF pt38 = new PointF(550, 270);

                e.Graphics.DrawLine(blackPen, pt2, pt3);
                e.Graphics.DrawLine(blackPen, pt4, pt5);
                e.Graphics.DrawLine(blackPen, pt6, pt20);
                e.Graphics.DrawLine(blackPen, pt21, pt22);
                e.Graphics.DrawLine(blackPen, pt37, pt38);


                e.Graphics.DrawString("Party Details:", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(30, 163));
                string customeradd = "";
                string customeradd2 = "";
                // The customer is looked up by the exact text in CustomerNm_txt. If several rows
                // match, only the first is read; if none match, both address strings stay empty.
                string resadd = "select * from CustomerDetails_tbl where customername=@customername";
                SqlCommand cmdadd = new SqlCommand(resadd, DataBase.con);
                cmdadd.Parameters.AddWithValue("@customername", CustomerNm_txt.Text);
                SqlDataReader aredadd = cmdadd.ExecuteReader();
                if (aredadd.Read())
                {
                    // Columns are read by position. The fourth column is printed first as the
                    // wrapped address, and the third column goes below it.
                    customeradd = aredadd[3].ToString();
                    customeradd2 = aredadd[2].ToString();
                }

                // Party block cursor: the name goes at y 183 and each address line below it.
                int cusnm = 163;
                e.Graphics.DrawString(CustomerNm_txt.Text, new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(30, cusnm = cusnm + 20));
                // An address of "0" is treated as absent. Otherwise the address is measured within
                // a 440-unit width, and the text wraps inside a rectangle of that measured size.
                if (customeradd != "" && customeradd != "0")
                {
                    Graphics g = e.Graphics;
                    SizeF stringSize = new SizeF();
                    Font font = new Font(new FontFamily("cambria"), 8, FontStyle.Regular);
                    stringSize = g.MeasureString(customeradd, font, 440);
                    g.DrawString(customeradd, font, Brushes.Black, new RectangleF(new PointF(30, cusnm = cusnm + 15), stringSize), StringFormat.GenericTypographic);

                }
                // A first address longer than 50 characters is taken to wrap, so the second line
                // drops 25 instead of 15. For a 60-character address the second line lands at 183
                // + 15 + 25 = 223.
                int custlen1 = customeradd.Length;
                if (custlen1 > 50)
                {
                    e.Graphics.DrawString(customeradd2, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(30, cusnm = cusnm + 25));
                }
                else
                {
                    e.Graphics.DrawString(customeradd2, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(30, cusnm = cusnm + 15));
                }

                // Rule at y 183 splits the right-hand box into a date row above and an invoice
                // number row below.
                PointF pt46 = new PointF(550, 183);
                PointF pt47 = new PointF(800, 183);

                e.Graphics.DrawLine(blackPen, pt46, pt47);
                DateTime datetome = DateTime.Now;
                string xp = datetome.ToLongTimeString();
                // dat is converted using the current culture's date rules and printed as
                // day/month/year, with the number from BillNo_txt at y 200.
                DateTime dt = Convert.ToDateTime(dat);


                e.Graphics.DrawString("Invoice Date ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(560, 163));
                e.Graphics.DrawString(dt.ToString("dd/MM/yyyy"), new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(650, 163));

                e.Graphics.DrawString("Invoice No ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(560, 200));
                e.Graphics.DrawString(BillNo_txt.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(650, 200));


                // Column headings sit at y 280, with vertical separators running from 270 down to
                // the footer rule at 775. Each heading lies between the separators that bound its
                // column, and the rows below use matching x positions.
                e.Graphics.DrawString("Sno", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(30, 280));
                PointF pt51 = new PointF(60, 270);
                PointF pt52 = new PointF(60, 775);
                e.Graphics.DrawLine(blackPen, pt51, pt52);

                e.Graphics.DrawString("Item Name", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(70, 280));
                PointF pt53 = new PointF(275, 270);
                PointF pt54 = new PointF(275, 775);
                e.Graphics.DrawLine(blackPen, pt53, pt54);

                e.Graphics.DrawString("Hsn", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(295, 280));
                PointF pt55 = new PointF(345, 270);
                PointF pt56 = new PointF(345, 775);
                e.Graphics.DrawLine(blackPen, pt55, pt56);

                e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(360, 280));
                PointF pt57 = new PointF(400, 270);
                PointF pt58 = new PointF(400, 775);
                e.Graphics.DrawLine(blackPen, pt57, pt58);

                e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(415, 280));
                PointF pt59 = new PointF(470, 270);
                PointF pt60 = new PointF(470, 775);
                e.Graphics.DrawLine(blackPen, pt59, pt60);

                e.Graphics.DrawString("Dis%", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(500, 280));
                PointF pt61 = new PointF(540, 270);
                PointF pt62 = new PointF(540, 775);
                e.Graphics.DrawLine(blackPen, pt61, pt62);

                e.Graphics.DrawString("Taxable", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(555, 280));
                PointF pt63 = new PointF(630, 270);
                PointF pt64 = new PointF(630, 775);
                e.Graphics.DrawLine(blackPen, pt63, pt64);

                e.Graphics.DrawString("Gst%", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(655, 280));
                PointF pt65 = new PointF(710, 270);
                PointF pt66 = new PointF(710, 775);
                e.Graphics.DrawLine(blackPen, pt65, pt66);

                e.Graphics.DrawString("Total", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(740, 280));
                PointF pt67 = new PointF(20, 300);
                PointF pt68 = new PointF(800, 300);
                e.Graphics.DrawLine(blackPen, pt67, pt68);

                System.Drawing.Pen blackOPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                // Footer rules at 775, 810 and 845 frame the count and quantity row and the
                // amount-in-words row.
                PointF pt23 = new PointF(20, 845);
                PointF pt24 = new PointF(800, 845);
                e.Graphics.DrawLine(blackPen, pt23, pt24);

                PointF pt25 = new PointF(20, 775);
                PointF pt26 = new PointF(800, 775);
                e.Graphics.DrawLine(blackPen, pt25, pt26);

                PointF pt27 = new PointF(20, 810);
                PointF pt28 = new PointF(800, 810);
                e.Graphics.DrawLine(blackPen, pt27, pt28);

                e.Graphics.DrawString("No.Of.Items : ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(40, 780));
                // Item count and total quantity come from the form's text boxes, not from the
                // grid.
                e.Graphics.DrawString(Count_txt.Text,
                   new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(170, 780), format);

                e.Graphics.DrawString("Total Qty : " + TotQty_txt.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(250, 780));

                // The amount total in the count row is recomputed from the grid by summing column
                // index 4 over all rows. A null cell adds 0 through Convert.ToDecimal, while
                // non-numeric text throws. Example: 120.5 and 79.5 print as 200.00.
                decimal totl3 = 0;

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    totl3 = totl3 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                }

                String formate = totl3.ToString();
                decimal totles = Convert.ToDecimal(formate);
                e.Graphics.DrawString(totles.ToString("0.00"),
                    new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(790, 780), format);
                // CGST and SGST totals are added for the Tax Amount line. Both fields must hold
                // numeric text, or the conversion throws.
                decimal totcgstsgst = Convert.ToDecimal(totcgst) + Convert.ToDecimal(totsgst);
                // Only the "Excluding" method prints a Tax Amount line; any other value omits it,
                // so Round Off and Final Amount move up one 25-unit step. Under "Excluding", lines
                // fall at 852, 877, 902, 927, 952 and 977; otherwise the last one falls at 952.
                if (gstmethod == "Excluding")
                {

                    int subtolhei = 852;
                    e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, subtolhei));
                    e.Graphics.DrawString(SubTotal_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, subtolhei), format);

                    e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, subtolhei = subtolhei + 25));
                    e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, subtolhei), format);

                    e.Graphics.DrawString("(-) Redeem Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, subtolhei = subtolhei + 25));
                    e.Graphics.DrawString(RedeemDis_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, subtolhei), format);
                    e.Graphics.DrawString("Tax Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, subtolhei = subtolhei + 25));
                    e.Graphics.DrawString(totcgstsgst.ToString("0.00"), new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, subtolhei), format);
                    // The round-off text must parse as a decimal. An empty box throws and ends the
                    // page through the catch block.
                    string roundoff = RountOf_txt.Text;
                    decimal round1 = Convert.ToDecimal(roundoff);
                    e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, subtolhei = subtolhei + 25));
                    // A negative round-off is printed with its sign moved to the end: "-0.45"
                    // loses its first character and gains a trailing "-", giving "0.45-". Zero and
                    // positive values print exactly as typed.
                    if (round1 >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, subtolhei), format);

                    }
                    else
                    {
                        e.Graphics.DrawString(roundoff.Remove(0, 1) + "-", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, subtolhei), format);
                    }
                    // An empty total counts as 0. Math.Round rounds to a whole number with .5
                    // going to the even neighbour, so 1234.5 prints 1234 and 1235.5 prints 1236.
                    Decimal tot1 = TotalAmount_txt.Text == "" ? 0m : Convert.ToDecimal(TotalAmount_txt.Text);

                    e.Graphics.DrawString("Final Amount", new Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(480, subtolhei = subtolhei + 25));
                    e.Graphics.DrawString(Math.Round(tot1).ToString(), new Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(790, subtolhei), format);

                }
                else
                {
                    // Same layout as the Excluding branch, but without the Tax Amount line.
                    int subtolhei = 852; e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, subtolhei));
                    e.Graphics.DrawString(SubTotal_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, subtolhei), format);

                    e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, subtolhei = subtolhei + 25));
                    e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, subtolhei), format);

                    e.Graphics.DrawString("(-) Redeem Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, subtolhei = subtolhei + 25));
                    e.Graphics.DrawString(RedeemDis_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, subtolhei), format);
                    string roundoff = RountOf_txt.Text;
                    decimal round1 = Convert.ToDecimal(roundoff);
                    e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, subtolhei = subtolhei + 25));
                    if (round1 >= 0)
                    {

                        e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, subtolhei), format);
                    }
                    else
                    {
                        e.Graphics.DrawString(roundoff.Remove(0, 1) + "-", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, subtolhei), format);

                    }
                    // Same empty-as-zero rule and rounding as in the Excluding branch.
                    Decimal tot1 = TotalAmount_txt.Text == "" ? 0m : Convert.ToDecimal(TotalAmount_txt.Text);

                    e.Graphics.DrawString("Final Amount", new Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(480, subtolhei = subtolhei + 25));
                    e.Graphics.DrawString(Math.Round(tot1).ToString(), new Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(790, subtolhei), format);

                }
                // Rule at y 1005 separates the tax, QR and totals band above from the bank,
                // signatory and terms band below.
                System.Drawing.Pen blackilpen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                PointF pt29 = new PointF(20, 1005);
                PointF pt31 = new PointF(800, 1005);
                e.Graphics.DrawLine(blackilpen, pt29, pt31);

                // Bank labels sit at x 40 and their values at x 120, in rows 22 units apart from
                // 1039 to 1105.
                e.Graphics.DrawString("Our Bank Details : ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(40, 1010));
                e.Graphics.DrawString("A/C NAME", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1039));
                e.Graphics.DrawString("BANK", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1061));
                e.Graphics.DrawString("A/C", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1083));
                e.Graphics.DrawString("IFSC", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1105));

                e.Graphics.DrawString(MerchantName, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1039));
                e.Graphics.DrawString(BankName, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1061));
                e.Graphics.DrawString(AccNo, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1083));
                e.Graphics.DrawString(IFSCCode, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1105));

                // Vertical rules at x 470 and 280 run from 845 to the bottom border. They split
                // the lower area into three columns: tax summary and bank details, then QR code
                // and signatory, then totals and terms.
                PointF pt40 = new PointF(470, 845);
                PointF pt41 = new PointF(470, 1130);
                e.Graphics.DrawLine(blackilpen, pt40, pt41);

                PointF pt42 = new PointF(280, 845);
                PointF pt43 = new PointF(280, 1130);
                e.Graphics.DrawLine(blackilpen, pt42, pt43);

                PointF pt44 = new PointF(270, 1005);
                PointF pt45 = new PointF(270, 1130);


                // Tax summary values are drawn at x 270 with the shared format field, level with
                // their labels at x 30, on rows at 850, 885 and 920.
                e.Graphics.DrawString("Taxable ", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(30, 850));
                e.Graphics.DrawString(FinalTaxableAmt_txt.Text, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, 270, 850, format);

                e.Graphics.DrawString("Cgst ", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(30, 885));
                e.Graphics.DrawString(Convert.ToDecimal(totcgst).ToString("0.00"), new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, 270, 885, format);


                e.Graphics.DrawString("Sgst ", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(30, 920));
                e.Graphics.DrawString(Convert.ToDecimal(totsgst).ToString("0.00"), new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, 270, 920, format);

                // Empty discount and total boxes are set to "0.00" on the form itself. This
                // happens after the totals were drawn, so it shows on later pages and prints. It
                // also lets the amount QR code below convert TotalAmount_txt without failing on
                // empty text.
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0.00";
                }
                if (TotalAmount_txt.Text == "")
                {
                    TotalAmount_txt.Text = "0.00";
                }
                // qrstatus is checked first, so when both flags are "True" the code carries only
                // the UPI id and merchant name. The second flag adds the bill total as the amount,
                // in INR. GetGraphic(2) draws each QR module 2 pixels wide.
                if (qrstatus == "True")
                {
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q);
                    QRCode qrCode = new QRCode(qrCodeData);
                    Bitmap qrCodeImage = qrCode.GetGraphic(2);
                    e.Graphics.DrawImage(qrCodeImage, 340, 875);
                }
                else if (qramtstatus == "True")
                {
                    decimal qramttot = Convert.ToDecimal(TotalAmount_txt.Text);
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + qramttot.ToString() + "&cu=INR", QRCodeGenerator.ECCLevel.Q);
                    QRCode qrCode = new QRCode(qrCodeData);
                    Bitmap qrCodeImage = qrCode.GetGraphic(2);
                    e.Graphics.DrawImage(qrCodeImage, 330, 880);

                }
                e.Graphics.DrawString("Authorised Signatory", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(290, 1013));

            

                e.Graphics.DrawString("Terms & Conditions", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 1013));
              
                // Terms text is measured within a 320-unit width and drawn from (480, 1044), just
                // under the rule at 1040. It is skipped when empty.
                if (Description1 != "")
                {
                    Graphics g = e.Graphics;
                    SizeF stringSize = new SizeF();
                    Font font = new Font(new FontFamily("cambria"), 8, FontStyle.Bold);
                    stringSize = g.MeasureString(Description1, font, 320);
                    g.DrawString(Description1, font, Brushes.Black, new RectangleF(new PointF(480, 1044), stringSize), StringFormat.GenericTypographic);
                }
              

                System.Drawing.Pen bluePen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                // Rule at y 1040 under the signatory and terms headings. It starts at x 280 so it
                // stays clear of the bank details; the bottom border at 1130 follows.
                PointF pt32 = new PointF(280, 1040);
                PointF pt33 = new PointF(800, 1040);
                e.Graphics.DrawLine(bluePen, pt32, pt33);

                PointF pt34 = new PointF(20, 1130);
                PointF pt35 = new PointF(800, 1130);
                e.Graphics.DrawLine(bluePen, pt34, pt35);
                // m is a class field, so the loop resumes where the previous page stopped. A row
                // is drawn only while height is at most 760. Rows 25 apart from 315 land at 315
                // through 740, and the nineteenth would start at 765, so a page holds 18 rows with
                // short names.
                while (m < dataGridView1.Rows.Count)
                {
                    if (height > 760)
                    {
                        // Requests another call for the next page and returns before the reset at
                        // the end, so m, sno and the incremented pg carry over. Only pages that
                        // overflow get a "Page n" label at the bottom.
                        e.HasMorePages = true;
                        height = 315;
                        e.Graphics.DrawString("Page " + pg, new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(790, 1132), format);
                        pg++;

                        return;
                    }

                    // Cells are read by column name. The variable nos holds the discount
                    // percentage and disc holds the GST percentage, matching the Dis% and Gst%
                    // headings.
                    var prodname = dataGridView1.Rows[m].Cells["prodname"].FormattedValue.ToString();
                    var hsn = dataGridView1.Rows[m].Cells["hsn"].FormattedValue.ToString();
                    var qty = dataGridView1.Rows[m].Cells["qty"].FormattedValue.ToString();
                    var unitprc = dataGridView1.Rows[m].Cells["unitprc"].FormattedValue.ToString();
                    var nos = dataGridView1.Rows[m].Cells["disperc"].FormattedValue.ToString();
                    var disc = dataGridView1.Rows[m].Cells["GstPerc"].FormattedValue.ToString();
                    var taxable = dataGridView1.Rows[m].Cells["Taxable"].FormattedValue.ToString();
                    var amount = dataGridView1.Rows[m].Cells["amount"].FormattedValue.ToString();



                    RectangleF r1 = new RectangleF(10, 10, 200, 30);

                    // sno is a class field, so serial numbers continue across pages rather than
                    // restarting at 1.
                    e.Graphics.DrawString(sno.ToString(), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, new Point(27, height));

                    // The product name drawn here comes from column index 1 and wraps within 210
                    // units from x 70, staying left of the Hsn separator at 275.
                    String production = dataGridView1.Rows[m].Cells[1].FormattedValue.ToString();
                    int lenpro = production.Length;
                    Graphics g = e.Graphics;
                    SizeF stringSize = new SizeF();
                    Font font = new Font(new FontFamily("Calibri"), 9, FontStyle.Bold);
                    stringSize = g.MeasureString(production, font, 210);
                    g.DrawString(production, font, Brushes.Black, new RectangleF(new PointF(70, height), stringSize), StringFormat.GenericTypographic);

                    Graphics g2 = e.Graphics;
                    SizeF stringSize2 = new SizeF();
                    Font fontHsn = new Font(new FontFamily("Calibri"), 9, FontStyle.Bold);
                    // HSN wraps within 60 units, starting at x 310.
                    stringSize2 = g2.MeasureString(hsn, fontHsn, 60);
                    g2.DrawString(hsn, fontHsn, Brushes.Black, new RectangleF(new PointF(310, height), stringSize2), StringFormat.GenericTypographic);

                    // Numeric values are drawn with the shared format field at x positions just
                    // left of each column's right-hand separator. The amount goes at the page's
                    // right border, x 800.
                    e.Graphics.DrawString(qty, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 395, height, format);

                    e.Graphics.DrawString(unitprc, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 460, height, format);

                    e.Graphics.DrawString(nos, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 530, height, format);

                    e.Graphics.DrawString(taxable, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 620, height, format);

                    e.Graphics.DrawString(disc, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 685, height, format);

                    e.Graphics.DrawString(amount, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 800, height, format);

                    // Names over 32 characters are taken to wrap onto a second line, so the next
                    // row moves down 40 instead of 25. Example: a long name at 315 puts the next
                    // row at 355.
                    if (production.Length > 32)
                    {
                        height = height + 15;

                    }
                    height = height + 25;
                    m++;
                    sno++;

                }
                // Reached only after every row has been drawn, so this block runs once, on the
                // last page. An empty total is set to "0" here.
                if (TotalAmount_txt.Text == "")
                {
                    TotalAmount_txt.Text = "0";

                }
                // Formatting with "00" rounds the total to a whole number (1234.56 becomes
                // "1235"), and that integer is passed to ConvertNumbertoWords. The sentence is
                // printed between the rules at 810 and 845.
                decimal totalharao = Convert.ToDecimal(TotalAmount_txt.Text);
                string subbarcode = totalharao.ToString("00");
                string strvalue1111 = ConvertNumbertoWords(Convert.ToInt32(subbarcode));
                e.Graphics.DrawString("Amount In Words :  " + strvalue1111 + "   Only", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(30, 820));
                // Resets the cursors so the next print job starts at the first row, on page 1,
                // with serial 1.
                m = 0;
                pg = 1;
                sno = 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

       
    }

}
