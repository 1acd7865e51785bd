/*
 * Draws an A4 tax invoice, one page for each PrintPage event. The page has a bordered layout with
 * a shop header (logo-based or centred), a customer block, invoice date and number, an item table
 * fed from dataGridView1, tax and total summaries, bank details, an optional UPI payment QR code,
 * and terms. Shop values come from form fields, while the logo and customer rows are read through
 * DataBase.con on every call. Row progress across pages is kept in the fields m, sno and pg: each
 * call redraws every fixed section, prints rows from m until the page is full, then sets
 * HasMorePages and returns so the next event resumes at that row. After the last row it draws the
 * amount in words and resets m, pg and sno, so the next print run starts over.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net.Http.Headers;
using System.Windows.Documents;
using System.Windows.Forms;

namespace SalesShop.Sales
{
	public partial class SalesForm : Form
    {
        /// <summary>
        /// The print engine calls this once per page. Everything outside the row loop is drawn
        /// again on every call, so the header, summaries, bank details and footer repeat on
        /// continuation pages; only the rows from m onward change.
        /// </summary>
        private void A4Print_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Any database, parse or drawing exception lands in the catch. The page keeps whatever
            // was drawn so far, and HasMorePages stays at its default of false.
            try
            {
                // y is the top of the next item row. 315 sits just below the column header rule at
                // 300, and each row adds 25, or 40 for a long name.
                int y = 315;
                // shopinfo runs before the header reads shopname, doorno, address, area2, place,
                // shopcontact and gstno.
                shopinfo();
                // top tracks the vertical position of the shop header lines. Each DrawString
                // advances it by an assignment inside its Point argument, so the shop name lands
                // at 10 + 30 = 40.
                int top = 10;
                // A one-unit black pen shared by the frame and table lines.
                Pen blackPen = new Pen(Color.Black, 1);
                // Outer frame: the top edge at y 20 and the side edges from y 20 to y 1130 bound
                // the invoice between x 20 and x 800. The bottom edge is drawn near the end.
                PointF firstLocation = new PointF(20f, 20f);
                PointF secondLocation = new PointF(800f, 20f);

                e.Graphics.DrawLine(blackPen, firstLocation, secondLocation);

                PointF firstsLocation = new PointF(20f, 20f);
                PointF seccondLocation = new PointF(20f, 1130f);

                e.Graphics.DrawLine(blackPen, firstsLocation, seccondLocation);

                PointF Location = new PointF(800f, 20f);
                PointF LastLocation = new PointF(800f, 1130f);

                e.Graphics.DrawLine(blackPen, Location, LastLocation);
                // The title is placed at the top right, inside the frame.
                e.Graphics.DrawString(" Tax Invoice ", new Font("cambria", 12.0f, FontStyle.Underline), Brushes.Black, new Point(700, 25));

                //Logo add into Sales
                string Shopnamewithlogo = "";
                // Width and height are read as text and parsed only when a logo row exists.
                string ImgWidth = "";
                string ImgHeight = "";
                // Start x of the shop text in the logo layout: 50 plus the logo width, so the text
                // begins to the right of the image.
                int shopname_logo_widthpos = 50;
                // Only the first row of the logo table is used. If the table is empty, the else
                // branch prints the header centred and without a logo.
                string Stcomm = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmdsss = new SqlCommand(Stcomm, DataBase.con);
                SqlDataReader Rs = cmdsss.ExecuteReader();
                if (Rs.Read())
                {
                    // The Logo column is cast straight to byte[], so a NULL value throws and ends
                    // the page through the catch.
                    byte[] img = (byte[])Rs["Logo"];
                    Shopnamewithlogo = Rs["Shopnamewithlogo"].ToString();
                    ImgWidth = Rs["ImgWidth"].ToString();
                    ImgHeight = Rs["ImgHeight"].ToString();
                    // For example, ImgWidth 120 puts every header line at x = 50 + 120 = 170.
                    shopname_logo_widthpos = shopname_logo_widthpos + Convert.ToInt32(ImgWidth);
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream(img))
                    {
                        // The Bitmap copy is made while the stream is still open, so the image
                        // kept in logoimg stays usable after the stream and the temporary image
                        // are disposed.
                        using (Image tmp = Image.FromStream(ms)) logoimg = new Bitmap(tmp);
                    }
                    float imgheight = float.Parse(ImgHeight);
                    // Centres the logo vertically in the 156-unit band above the first divider: a
                    // height of 100 gives (156 - 100) / 2 = 28. Convert.ToInt16 rounds to the
                    // nearest value, with halves going to even.
                    float imgposition = (156 - imgheight) / 2;
                    int imgfirtspos = Convert.ToInt16(imgposition);
                    var imgcontrol = logoimg;

                    // The logo is drawn at its own pixel size. ImgWidth and ImgHeight only set
                    // positions; they do not scale the image.
                    e.Graphics.DrawImage(imgcontrol, 30, imgfirtspos);

                    // In the logo layout every header line is left-aligned at
                    // shopname_logo_widthpos, and the shop name uses a 16-point font.
                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname, new Font("Cambria", 16.0f, FontStyle.Bold), Brushes.Black, new Point(shopname_logo_widthpos, top = top + 30));
                    }
                    // Door number and address share one line when both are set. If only one is set
                    // it is drawn alone; if neither is, no line is drawn and top does not move.
                    if (doorno != "" && address != "")
                    {

                        Font font = new Font("Cambria", 9.0f, FontStyle.Bold);
                        string text = doorno + ", " + address;
                        float textSize = e.Graphics.MeasureString(text, font).Width;

                        float centerPosition = (e.PageBounds.Width - textSize) / 2;
                        int centerPositionforvariablepos = Convert.ToInt16(centerPosition);

                        // This line sits 25 below the shop name, at 40 + 25 = 65.
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9.0f, FontStyle.Bold), Brushes.Black, new Point(shopname_logo_widthpos, top = top + 25));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font font = new Font("Cambria", 9.0f, FontStyle.Bold);
                        string text = doorno;
                        float textSize = e.Graphics.MeasureString(text, font).Width;

                        float centerPosition = (e.PageBounds.Width - textSize) / 2;
                        int centerPositionforvariablepos = Convert.ToInt16(centerPosition);

                        e.Graphics.DrawString(doorno, new Font("Cambria", 9.0f, FontStyle.Bold), Brushes.Black, new Point(shopname_logo_widthpos, top = top + 25));
                    }
                    else if (doorno == "" && address != "")
                    {

                        Font font = new Font("Cambria", 9.0f, FontStyle.Bold);
                        string text = address;
                        float textSize = e.Graphics.MeasureString(text, font).Width;

                        float centerPosition = (e.PageBounds.Width - textSize) / 2;
                        int centerPositionforvariablepos = Convert.ToInt16(centerPosition);

                        e.Graphics.DrawString(address, new Font("Cambria", 9.0f, FontStyle.Bold), Brushes.Black, new Point(shopname_logo_widthpos, top = top + 25));

                    }
                    // Each optional line below adds 13 to top only when it is printed, so empty
                    // fields leave no gap.
                    if (area2 != "")
                    {
                        Font font = new Font("Cambria", 9.0f, FontStyle.Bold);
                        string text = area2;
                        float textSize = e.Graphics.MeasureString(text, font).Width;

                        float centerPosition = (e.PageBounds.Width - textSize) / 2;
                        int centerPositionforvariablepos = Convert.ToInt16(centerPosition);
                        e.Graphics.DrawString(area2, new Font("Cambria", 9.0f, FontStyle.Bold), Brushes.Black, new Point(shopname_logo_widthpos, top = top + 13));
                    }
                    if (place != "")
                    {
                        Font font = new Font("Cambria", 9.0f, FontStyle.Bold);
                        string text = place;
                        float textSize = e.Graphics.MeasureString(text, font).Width;

                        float centerPosition = (e.PageBounds.Width - textSize) / 2;
                        int centerPositionforvariablepos = Convert.ToInt16(centerPosition);
                        e.Graphics.DrawString(place, new Font("Cambria", 9.0f, FontStyle.Bold), Brushes.Black, new Point(shopname_logo_widthpos, top = top + 13));
                    }
                    if (shopcontact != "")
                    {
                        Font font = new Font("Cambria", 9.0f, FontStyle.Bold);
                        string text = "Contact :" + shopcontact;
                        float textSize = e.Graphics.MeasureString(text, font).Width;

                        float centerPosition = (e.PageBounds.Width - textSize) / 2;
                        int centerPositionforvariablepos = Convert.ToInt16(centerPosition);

                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9.0f, FontStyle.Bold), Brushes.Black, new Point(shopname_logo_widthpos, top = top + 13));
                    }
                    // The GSTIN line is left out both for an empty value and for the text "0".
                    if (gstno != "" && gstno != "0")
                    {
                        Font font = new Font("Cambria", 9.0f, FontStyle.Bold);
                        string text = "GSTIN : " + gstno;
                        float textSize = e.Graphics.MeasureString(text, font).Width;

                        float centerPosition = (e.PageBounds.Width - textSize) / 2;
                        int centerPositionforvariablepos = Convert.ToInt16(centerPosition);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9.0f, FontStyle.Bold), Brushes.Black, new Point(shopname_logo_widthpos, top = top + 13));

                    }

                }
                else
                {
                    // Without a logo row every header line is centred on the page. For a page 827
                    // units wide and text 300 wide, x = (827 - 300) / 2 = 263.5, which
                    // Convert.ToInt16 rounds to 264.
                    if (shopname != "")
                    {
                        Font font = new Font("Cambria", 14.0f, FontStyle.Bold);
                        string text = shopname;
                        float textSize = e.Graphics.MeasureString(text, font).Width;

                        float centerPosition = (e.PageBounds.Width - textSize) / 2;
                        int centerPositionforvariablepos = Convert.ToInt16(centerPosition);
                        e.Graphics.DrawString(shopname, new Font("Cambria", 14.0f, FontStyle.Bold), Brushes.Black, new Point(centerPositionforvariablepos, top = top + 30));

                    }
                    // Same door and address rules as the logo branch, except the first address
                    // line sits 20 below the name instead of 25.
                    if (doorno != "" && address != "")
                    {

                        Font font = new Font("Cambria", 9.0f, FontStyle.Bold);
                        string text = doorno + ", " + address;
                        float textSize = e.Graphics.MeasureString(text, font).Width;

                        float centerPosition = (e.PageBounds.Width - textSize) / 2;
                        int centerPositionforvariablepos = Convert.ToInt16(centerPosition);

                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9.0f, FontStyle.Bold), Brushes.Black, new Point(centerPositionforvariablepos, top = top + 20));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font font = new Font("Cambria", 9.0f, FontStyle.Bold);
                        string text = doorno;
                        float textSize = e.Graphics.MeasureString(text, font).Width;

                        float centerPosition = (e.PageBounds.Width - textSize) / 2;
                        int centerPositionforvariablepos = Convert.ToInt16(centerPosition);

                        e.Graphics.DrawString(doorno, new Font("Cambria", 9.0f, FontStyle.Bold), Brushes.Black, new Point(centerPositionforvariablepos, top = top + 20));
                    }
                    else if (doorno == "" && address != "")
                    {

                        Font font = new Font("Cambria", 9.0f, FontStyle.Bold);
                        string text = address;
                        float textSize = e.Graphics.MeasureString(text, font).Width;

                        float centerPosition = (e.PageBounds.Width - textSize) / 2;
                        int centerPositionforvariablepos = Convert.ToInt16(centerPosition);

                        e.Graphics.DrawString(address, new Font("Cambria", 9.0f, FontStyle.Bold), Brushes.Black, new Point(centerPositionforvariablepos, top = top + 20));

                    }
                    if (area2 != "")
                    {
                        Font font = new Font("Cambria", 9.0f, FontStyle.Bold);
                        string text = area2;
                        float textSize = e.Graphics.MeasureString(text, font).Width;

                        float centerPosition = (e.PageBounds.Width - textSize) / 2;
                        int centerPositionforvariablepos = Convert.ToInt16(centerPosition);
                        e.Graphics.DrawString(area2, new Font("Cambria", 9.0f, FontStyle.Bold), Brushes.Black, new Point(centerPositionforvariablepos, top = top + 13));
                    }
                    if (place != "")
                    {
                        Font font = new Font("Cambria", 9.0f, FontStyle.Bold);
                        string text = place;
                        float textSize = e.Graphics.MeasureString(text, font).Width;

                        float centerPosition = (e.PageBounds.Width - textSize) / 2;
                        int centerPositionforvariablepos = Convert.ToInt16(centerPosition);
                        e.Graphics.DrawString(place, new Font("Cambria", 9.0f, FontStyle.Bold), Brushes.Black, new Point(centerPositionforvariablepos, top = top + 13));
                    }
                    if (shopcontact != "")
                    {
                        Font font = new Font("Cambria", 9.0f, FontStyle.Bold);
                        string text = "Contact :" + shopcontact;
                        float textSize = e.Graphics.MeasureString(text, font).Width;

                        float centerPosition = (e.PageBounds.Width - textSize) / 2;
                        int centerPositionforvariablepos = Convert.ToInt16(centerPosition);

                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9.0f, FontStyle.Bold), Brushes.Black, new Point(centerPositionforvariablepos, top = top + 13));
                    }
                    if (gstno != "" && gstno != "0")
                    {
                        Font font = new Font("Cambria", 9.0f, FontStyle.Bold);
                        string text = "GSTIN : " + gstno;
                        float textSize = e.Graphics.MeasureString(text, font).Width;

                        float centerPosition = (e.PageBounds.Width - textSize) / 2;
                        int centerPositionforvariablepos = Convert.ToInt16(centerPosition);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9.0f, FontStyle.Bold), Brushes.Black, new Point(centerPositionforvariablepos, top = top + 13));

                    }
                }


                // The box from y 156 to y 270 holds customer details on the left and invoice date
                // and number on the right. The vertical line at x 550 splits the two.
                PointF seclocation = new PointF(20f, 156f);
                PointF seclastLocation = new PointF(20f, 270f);

                e.Graphics.DrawLine(blackPen, seclocation, seclastLocation);


                PointF firstclocation = new PointF(20f, 156f);
                PointF secondclocation = new PointF(800f, 156f);

                e.Graphics.DrawLine(blackPen, firstclocation, secondclocation);

                PointF firstlclocation = new PointF(800f, 156f);
                PointF firstlastLocation = new PointF(800f, 270f);

                e.Graphics.DrawLine(blackPen, firstlclocation, firstlastLocation);

                PointF firstclLocation = new PointF(20f, 270f);
                PointF firstclastLocation = new PointF(800f, 270f);

                e.Graphics.DrawLine(blackPen, firstclLocation, firstclastLocation);

                PointF firstrlLocation = new PointF(550f, 156f);
                PointF firstrlastLocation = new PointF(550f, 270f);

                e.Graphics.DrawLine(blackPen, firstrlLocation, firstrlastLocation);

                e.Graphics.DrawString("Customer Details:", new Font("cambria", 10.0f, FontStyle.Bold), Brushes.Black, new Point(30, 163));
                string address_bar = "";
                string jobform = "";
                string salesperson = "";
                // The customer row is matched on the exact text of CustomerName_txt. If no row
                // matches, address_bar, jobform and salesperson stay empty and blank lines are
                // drawn.
                string scc = "select * from CustomerDetails_tbl where customername=@customername";
                SqlCommand cmdaddress_bar = new SqlCommand(scc, DataBase.con);
                cmdaddress_bar.Parameters.AddWithValue("@customername", Convert.ToString(CustomerName_txt.Text));
                SqlDataReader rdsaddress = cmdaddress_bar.ExecuteReader();
                if (rdsaddress.Read())
                {
                    // Columns are read by position, so these indexes must match the column order
                    // of CustomerDetails_tbl.
                    address_bar = rdsaddress[3].ToString();
                    jobform = rdsaddress[2].ToString();
                    salesperson = rdsaddress[11].ToString();

                }
                int customer_ypos = 163;
                // The name prints at 163 + 20 = 183, and each later line advances customer_ypos.
                e.Graphics.DrawString(CustomerName_txt.Text, new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(30, customer_ypos = customer_ypos + 20));
                // The address is skipped when it is empty or "0". Otherwise it wraps inside a
                // 440-wide rectangle sized by MeasureString.
                if (address_bar != "" && address_bar != "0")
                {
                    e.Graphics.DrawString(address_bar, new Font(new FontFamily("cambria"), 8, FontStyle.Regular), Brushes.Black, new RectangleF(new PointF(30, customer_ypos = customer_ypos + 15), e.Graphics.MeasureString(address_bar, new Font(new FontFamily("cambria"), 8, FontStyle.Regular), 440)), StringFormat.GenericTypographic);
                }

                // An address longer than 50 characters is taken to wrap, so jobform moves down 25
                // instead of 15. With a printed 60-character address jobform lands at 198 + 25 =
                // 223; with a short one it lands at 213.
                int addlength = address_bar.Length;
                if (addlength > 50)
                {
                    e.Graphics.DrawString(jobform, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(30, customer_ypos = customer_ypos + 25));
                }
                else
                {
                    e.Graphics.DrawString(jobform, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(30, customer_ypos = customer_ypos + 15));
                }
                e.Graphics.DrawString(salesperson, new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(30, customer_ypos = customer_ypos + 15));

                // A short rule at y 183 under the invoice date row, spanning only the right-hand
                // cell.
                PointF right = new PointF(550f, 183f);
                PointF rightCorner = new PointF(800f, 183f);

                e.Graphics.DrawLine(blackPen, right, rightCorner);
                e.Graphics.DrawString("Invoice Date ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(560, 163));
                // The picker text is parsed back using the current culture and reprinted as
                // day/month/year.
                e.Graphics.DrawString(Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"), new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(650, 163));

                e.Graphics.DrawString("Invoice No ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(560, 200));
                // The invoice number comes from SerialNo_txt, in bold beside its label.
                e.Graphics.DrawString(SerialNo_txt.Text, new Font("cambria", 12.0f, FontStyle.Bold), Brushes.Black, new Point(650, 200));

                // Column headings sit at y 280. The dividers at x 60, 275, 345, 400, 470, 540, 630
                // and 710 run from 270 down to 775, the bottom of the item table.
                e.Graphics.DrawString("Sno", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(30, 280));

                PointF second = new PointF(60, 270);
                PointF secondCorner = new PointF(60, 775);
                e.Graphics.DrawLine(blackPen, second, secondCorner);

                e.Graphics.DrawString("Item Name", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(70, 280));
                PointF three = new PointF(275, 270);
                PointF threeCorner = new PointF(275, 775);
                e.Graphics.DrawLine(blackPen, three, threeCorner);
                e.Graphics.DrawString("Hsn", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(295, 280));
                PointF four = new PointF(345, 270);
                PointF fourCorner = new PointF(345, 775);
                e.Graphics.DrawLine(blackPen, four, fourCorner);
                e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(360, 280));
                PointF five = new PointF(400, 270);
                PointF fiveCorner = new PointF(400, 775);
                e.Graphics.DrawLine(blackPen, five, fiveCorner);
                e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(415, 280));
                PointF six = new PointF(470, 270);
                PointF sixCorner = new PointF(470, 775);
                e.Graphics.DrawLine(blackPen, six, sixCorner);
                e.Graphics.DrawString("Dis%", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(500, 280));
                PointF seven = new PointF(540, 270);
                PointF sevenCorner = new PointF(540, 775);
                e.Graphics.DrawLine(blackPen, seven, sevenCorner);
                e.Graphics.DrawString("Taxable", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(555, 280));
                PointF eight = new PointF(630, 270);
                PointF eightCorner = new PointF(630, 775);
                e.Graphics.DrawLine(blackPen, eight, eightCorner);
                e.Graphics.DrawString("Gst%", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(655, 280));
                PointF nine = new PointF(710, 270);
                PointF nineCorner = new PointF(710, 775);
                e.Graphics.DrawLine(blackPen, nine, nineCorner);
                e.Graphics.DrawString("Total", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(740, 280));

                // The rule under the column headings; item rows start at y 315 below it.
                PointF firstline = new PointF(20f, 300f);
                PointF skipline = new PointF(800f, 300f);

                e.Graphics.DrawLine(blackPen, firstline, skipline);



                // redPen is also black and one unit wide. It draws the lines of the lower section.
                Pen redPen = new Pen(Color.Black, 1);
                // Horizontal rules at 775, 810 and 845 separate the counts row, the
                // amount-in-words row and the summary area.
                PointF firstLine = new PointF(20f, 845f);
                PointF secondLine = new PointF(800f, 845f);

                e.Graphics.DrawLine(blackPen, firstLine, secondLine);

                PointF table1 = new PointF(20f, 775f);
                PointF table2 = new PointF(800f, 775f);

                e.Graphics.DrawLine(blackPen, table1, table2);

                PointF tablethirdLine = new PointF(20f, 810f);
                PointF tablefourthLine = new PointF(800f, 810f);

                e.Graphics.DrawLine(blackPen, tablethirdLine, tablefourthLine);

                e.Graphics.DrawString("No.Of.Items : ", new Font("cambria", 12.0f, FontStyle.Bold), Brushes.Black, new Point(40, 780));

                e.Graphics.DrawString(NoOfItems_txt.Text, new Font("cambria", 12.0f, FontStyle.Bold), Brushes.Black, new Point(170, 780), format);


                // Total quantity prints from TotQty_txt as shown on the form, unlike the value on
                // the next row, which is computed from the grid.
                e.Graphics.DrawString("Total Qty : " + TotQty_txt.Text, new Font("cambria", 12.0f, FontStyle.Bold), Brushes.Black, new Point(250, 780));

                // Sums cell index 5 over every grid row. Convert.ToDecimal gives 0 for a null
                // cell, and non-numeric text throws into the catch.
                decimal qty = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    qty = qty + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                }
                string stt = qty.ToString();
                decimal amnt = Convert.ToDecimal(stt);
                // Printed with two decimals at x 790 on the amount-in-words row, so 12.5 prints as
                // 12.50.
                e.Graphics.DrawString(amnt.ToString("0.00"), new Font("cambria", 12.0f, FontStyle.Bold), Brushes.Black, new Point(790, 820), format);

                // The tax amount is CGST plus SGST from the totals boxes. Both are parsed here
                // even when the tax line is not printed.
                decimal gst = Convert.ToDecimal(Totcgst_txt.Text) + Convert.ToDecimal(Totsgst_txt.Text);
                // Only the "Excluding" method prints a Tax Amount line. Lines then step 25 apart:
                // Sub Total 852, Discount 877, Redeem 902, Tax 927, Round Off 952, Final Amount
                // 977.
                if (gstmethod == "Excluding")
                {
                    int lastsidepos = 852;


                    e.Graphics.DrawString("Sub Total", new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(480, lastsidepos));
                    // Summary values are copied from the form's text boxes exactly as they are
                    // displayed.
                    e.Graphics.DrawString(Subatotal_txt.Text, new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(790, lastsidepos), format);

                    e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(480, lastsidepos = lastsidepos + 25));
                    e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(790, lastsidepos), format);


                    e.Graphics.DrawString("(-) Redeem Amount", new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(480, lastsidepos = lastsidepos + 25));
                    e.Graphics.DrawString(RedeemDis_txt.Text, new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(790, lastsidepos), format);

                    e.Graphics.DrawString("Tax Amount", new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(480, lastsidepos = lastsidepos + 25));
                    e.Graphics.DrawString(gst.ToString("0.00"), new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(790, lastsidepos), format);

                    // An empty round-off box is written back as "0" on the form before parsing, so
                    // printing changes the screen as a side effect.
                    if (RountOf_txt.Text == "")
                    {
                        RountOf_txt.Text = "0";
                    }
                    decimal roundoff = Convert.ToDecimal(RountOf_txt.Text);
                    e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(480, lastsidepos = lastsidepos + 25));
                    // A negative value moves its sign to the end: "-0.40" loses its first
                    // character and prints as "0.40-". This relies on the minus sign being the
                    // first character.
                    if (roundoff >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(790, lastsidepos), format);

                    }
                    else
                    {
                        e.Graphics.DrawString(RountOf_txt.Text.Remove(0, 1).ToString() + "-", new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(790, lastsidepos), format);

                    }

                    e.Graphics.DrawString("Final Amount", new Font("cambria", 14.0f, FontStyle.Bold), Brushes.Black, new Point(480, lastsidepos = lastsidepos + 25));
                    decimal final_amt = Convert.ToDecimal(FinalAmount_txt.Text);
                    // Math.Round on a decimal rounds halves to even, so 1234.50 prints as 1234 and
                    // 1235.50 as 1236.
                    e.Graphics.DrawString(Math.Round(final_amt).ToString(), new Font("cambria", 14.0f, FontStyle.Bold), Brushes.Black, new Point(790, lastsidepos), format);
                }
                else
                {
                    // Other methods leave out the tax line: Sub Total 852, Discount 877, Redeem
                    // 902, Round Off 927, Final Amount 952.
                    int lastsidepos = 852;
                    e.Graphics.DrawString("Sub Total", new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(480, lastsidepos));
                    e.Graphics.DrawString(Subatotal_txt.Text, new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(790, lastsidepos), format);

                    e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(480, lastsidepos = lastsidepos + 25));
                    e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(790, lastsidepos), format);


                    e.Graphics.DrawString("(-) Redeem Amount", new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(480, lastsidepos = lastsidepos + 25));
                    e.Graphics.DrawString(RedeemDis_txt.Text, new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(790, lastsidepos), format);

                    string offtxt = RountOf_txt.Text;
                    // Here an empty box counts as 0 without changing the form. The empty text is
                    // then printed as is, since 0 takes the non-negative branch.
                    decimal roundoff = offtxt == "" ? 0 : Convert.ToDecimal(offtxt);
                    e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(480, lastsidepos = lastsidepos + 25));
                    if (roundoff >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(790, lastsidepos), format);

                    }
                    else
                    {
                        e.Graphics.DrawString(offtxt.Remove(0, 1) + "-", new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(790, lastsidepos), format);

                    }

                    e.Graphics.DrawString("Final Amount", new Font("cambria", 14.0f, FontStyle.Bold), Brushes.Black, new Point(480, lastsidepos = lastsidepos + 25));
                    decimal final_amt = Convert.ToDecimal(FinalAmount_txt.Text);
                    e.Graphics.DrawString(Math.Round(final_amt).ToString(), new Font("cambria", 14.0f, FontStyle.Bold), Brushes.Black, new Point(790, lastsidepos), format);
                }


                // The rule at y 1005 separates the summary area from the bank details and
                // signatory rows.
                PointF startLocation = new PointF(20f, 1005f);
                PointF endLocation = new PointF(800f, 1005f);

                e.Graphics.DrawLine(redPen, startLocation, endLocation);



                // Labels sit at x 40, starting at y 1039 and 22 apart; their values come from form
                // fields and print at x 120 on the same rows.
                e.Graphics.DrawString("Bank Details : ", new Font("cambria", 12.0f, FontStyle.Bold), Brushes.Black, new Point(40, 1010));
                e.Graphics.DrawString("A/C NAME", new Font("cambria", 10.0f, FontStyle.Bold), Brushes.Black, new Point(40, 1039));
                e.Graphics.DrawString("BANK", new Font("cambria", 10.0f, FontStyle.Bold), Brushes.Black, new Point(40, 1061));
                e.Graphics.DrawString("A/C", new Font("cambria", 10.0f, FontStyle.Bold), Brushes.Black, new Point(40, 1083));
                e.Graphics.DrawString("IFSC", new Font("cambria", 10.0f, FontStyle.Bold), Brushes.Black, new Point(40, 1105));

                e.Graphics.DrawString(MerchantName, new Font("cambria", 10.0f, FontStyle.Bold), Brushes.Black, new Point(120, 1039));
                e.Graphics.DrawString(BankName, new Font("Cambria", 10.0f, FontStyle.Bold), Brushes.Black, new Point(120, 1061));
                e.Graphics.DrawString(AccNo, new Font("Cambria", 10.0f, FontStyle.Bold), Brushes.Black, new Point(120, 1083));
                e.Graphics.DrawString(IFSCCode, new Font("Cambria", 10.0f, FontStyle.Bold), Brushes.Black, new Point(120, 1105));

                // Vertical lines at x 470 and 280, from 845 to 1130, split the lower area into
                // three parts: the tax breakdown, the QR and signatory column, and the summary and
                // terms column.
                PointF bottomleftmid = new PointF(470, 845);
                PointF bottomleftmidlast = new PointF(470, 1130);
                e.Graphics.DrawLine(redPen, bottomleftmid, bottomleftmidlast);

                PointF slines = new PointF(280, 845);
                PointF slinee = new PointF(280, 1130);
                e.Graphics.DrawLine(redPen, slines, slinee);

                PointF sideline = new PointF(270, 1005);
                PointF endsideline = new PointF(270, 1130);


                // The left cell shows taxable value, CGST and SGST at y 850, 885 and 920, with
                // values placed at x 270 through format.
                e.Graphics.DrawString("Taxable ", new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(30, 850));
                e.Graphics.DrawString(FinalTaxableAmt_txt.Text, new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(270, 850), format);

                e.Graphics.DrawString(Totcgst_txt.Text, new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(270, 885), format);
                e.Graphics.DrawString(Totsgst_txt.Text, new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(270, 920), format);
                e.Graphics.DrawString("Cgst ", new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(30, 885));
                e.Graphics.DrawString("Sgst ", new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(30, 920));

                // This label is drawn whether or not a QR code follows it.
                e.Graphics.DrawString("(Scan To Pay)", new Font("cambria", 9.0f, FontStyle.Bold), Brushes.Black, new Point(340, 983));

                // qrstatus takes precedence. When it is "True", the UPI link carries only the
                // payee address (pa) and name (pn), so the payer types the amount. Otherwise
                // qramtstatus "True" also adds the amount (am) and currency (cu). If neither is
                // "True", no code is drawn.
                if (qrstatus == "True")
                {

                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    // ECC level Q keeps the code readable when part of it is damaged.
                    // GetGraphic(2) draws each module as two pixels.
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q);
                    QRCode qrCode = new QRCode(qrCodeData);
                    Bitmap qrCodeImage = qrCode.GetGraphic(2);
                    // The payee-only code sits at (340, 875) and the amount variant at (330, 880),
                    // both between the x 280 and x 470 dividers and above the label at y 983.
                    e.Graphics.DrawImage(qrCodeImage, 340, 875);

                }

                else if (qramtstatus == "True")
                {
                    // The amount placed in the link is taken from TotalAmount_txt.
                    decimal finalamt = Convert.ToDecimal(TotalAmount_txt.Text);
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + finalamt + "&cu=INR", QRCodeGenerator.ECCLevel.Q);
                    QRCode qrCode = new QRCode(qrCodeData);
                    Bitmap qrCodeImage = qrCode.GetGraphic(2);
                    e.Graphics.DrawImage(qrCodeImage, 330, 880);
                }


                // Headings sit at y 1013, and the rule at y 1040 from x 280 to 800 underlines
                // both.
                e.Graphics.DrawString("Authorised Signatory", new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(290, 1013));
                e.Graphics.DrawString("Terms & Conditions", new Font("cambria", 11.0f, FontStyle.Bold), Brushes.Black, new Point(480, 1013));
                // The terms text wraps inside a 320-wide rectangle at x 480 and is skipped when
                // empty.
                if (Description1 != "")
                {
                    e.Graphics.DrawString(Description1, new Font(new FontFamily("cambria"), 8, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(480, 1044), e.Graphics.MeasureString(Description1, new Font(new FontFamily("cambria"), 8, FontStyle.Bold), 320)), StringFormat.GenericTypographic);
                }

                PointF fiveseventyoneline = new PointF(280f, 1040f);
                PointF seveneights = new PointF(800f, 1040f);

                e.Graphics.DrawLine(redPen, fiveseventyoneline, seveneights);

                // The bottom edge at y 1130 closes the outer frame started at the top.
                PointF firsts = new PointF(20f, 1130f);
                PointF lastCorner = new PointF(800f, 1130f);

                e.Graphics.DrawLine(redPen, firsts, lastCorner);

                // m survives between PrintPage calls, so on a continuation page the loop starts at
                // the first row not yet printed.
                while (m < dataGridView1.Rows.Count)
                {

                    // The check runs before a row is drawn, so a row may start at up to 760. With
                    // 25-unit rows from 315, a page holds 18 rows: the last starts at 740, and the
                    // next would be at 765. Setting HasMorePages and returning makes the print
                    // engine raise the event again.
                    if (y > 760)
                    {
                        e.HasMorePages = true;
                        y = 315;
                        // The page number is drawn only when another page follows, just under the
                        // frame's bottom edge. pg then counts up for the next page.
                        e.Graphics.DrawString("Page " + pg.ToString(), new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(790, 1132), format);
                        pg++;
                        return;
                    }

                    // Cells are read by column name, except the product name further down, which
                    // uses index 2.
                    string pro = dataGridView1.Rows[m].Cells["prodname"].FormattedValue.ToString();
                    string hsn = dataGridView1.Rows[m].Cells["hsn"].FormattedValue.ToString();
                    string qty1 = dataGridView1.Rows[m].Cells["quantity"].FormattedValue.ToString();
                    string price = dataGridView1.Rows[m].Cells["unitprice"].FormattedValue.ToString();
                    string discount = dataGridView1.Rows[m].Cells["disperc"].FormattedValue.ToString();
                    string gst1 = dataGridView1.Rows[m].Cells["vat"].FormattedValue.ToString();
                    string taxable = dataGridView1.Rows[m].Cells["taxable"].FormattedValue.ToString();
                    string sgst = dataGridView1.Rows[m].Cells["sgst"].FormattedValue.ToString();
                    string cgst = dataGridView1.Rows[m].Cells["cgst"].FormattedValue.ToString();
                    string tot = dataGridView1.Rows[m].Cells["amount"].FormattedValue.ToString();

                    System.Drawing.RectangleF rect1 = new System.Drawing.RectangleF(10, 10, 200, 30);
                    // The serial number comes from the sno field, which keeps counting across
                    // pages.
                    e.Graphics.DrawString(sno.ToString(), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, new Point(27, y));

                    string pro_name = dataGridView1.Rows[m].Cells[2].FormattedValue.ToString();
                    int pro_name_length = pro_name.Length;

                    // The name wraps inside a 210-wide rectangle at x 70, and the HSN wraps within
                    // 60 at x 310, matching their columns.
                    e.Graphics.DrawString(pro_name, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(70, y), e.Graphics.MeasureString(pro_name, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 210)), StringFormat.GenericTypographic);

                    e.Graphics.DrawString(hsn, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(310, y), e.Graphics.MeasureString(hsn, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 60)), StringFormat.GenericTypographic);

                    // Numeric cells are placed through format at x positions inside each column:
                    // quantity 395, price 460, discount 530, taxable 620, GST 685, total 800.
                    e.Graphics.DrawString(qty1, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 395, y, format);

                    e.Graphics.DrawString(price, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 460, y, format);

                    e.Graphics.DrawString(discount, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 530, y, format);

                    e.Graphics.DrawString(taxable, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 620, y, format);

                    e.Graphics.DrawString(gst1, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 685, y, format);

                    e.Graphics.DrawString(tot, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 800, y, format);

                    // A name over 32 characters is taken to wrap to a second line, so the row uses
                    // 40 instead of 25 and the page holds fewer rows.
                    if (pro_name_length > 32)
                    {
                        y = y + 15;
                    }
                    // m and sno advance together, one step per printed row.
                    y = y + 25;
                    m++;
                    sno++;

                }

                //Amount in words

                if (FinalAmount_txt.Text == "")
                {
                    // An empty final amount is written back as "0" on the form before conversion.
                    FinalAmount_txt.Text = "0";
                }
                decimal d = Convert.ToDecimal(FinalAmount_txt.Text);
                // The format "00" rounds to a whole number with at least two digits, so 1234.60
                // gives "1235". That text is parsed to int and turned into words.
                string word = d.ToString("00");
                string word1 = ConvertNumbertoWords(Convert.ToInt32(word));
                // This is reached only after every row is printed, so the amount in words appears
                // only on the last page, at y 820.
                e.Graphics.DrawString("Amount In Words :  " + word1 + "   Only", new Font("cambria", 12.0f, FontStyle.Bold), Brushes.Black, new Point(30, 820));

                // Reset after the last page, so a later print or preview starts from the first
                // row, page 1 and serial 1.
                m = 0;
                pg = 1;
                sno = 1;



            }
            catch (Exception ex)
            {
                // On failure only m is reset, and the exception text is shown in a message box.
                m = 0;
                MessageBox.Show(ex.Message);
            }
        }
    }
}
