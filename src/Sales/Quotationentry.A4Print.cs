/*
 * Draws a quotation on A4 pages through the PrintPage event of a PrintDocument, taking its figures
 * from the form's textboxes and grid and from two lookups on DataBase.con, which must already be
 * open for ExecuteReader to run. The handler runs once per page. Each call redraws the frame, shop
 * header, party box, column rules, totals, tax summary, QR code, bank details and terms, then
 * draws grid rows from field m until the rows run out or the page is full. When a page fills, it
 * sets HasMorePages and returns, so the printing engine calls it again and the fields m, pg and
 * sno carry over. Those three fields go back to their start values after the last row or after any
 * exception, so the next print begins from the first row.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using SalesShop.Properties;
using System.Linq;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System.Net.Http;
using Newtonsoft.Json;
using Font = System.Drawing.Font;
using TextBox = System.Windows.Forms.TextBox;
using FluentFTP;

namespace SalesShop.Sales
{
    public partial class Quotationentry : Form
    {
        /// <summary>
        /// Coordinates are in the page's Graphics units, with the frame running from x 20 to 800
        /// and from y 20 to 1130. The bands are: shop header above y 156, party and invoice box
        /// from 156 to 270, item table from 270 to 775, counts from 775 to 810, grand total and
        /// words from 810 to 845, tax summary and charges from 845 to 1005, and bank, signatory and
        /// terms from 1005 to 1130.
        /// </summary>
        private void A4Print_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Any exception on a page, such as an unparsable number in a textbox or a null logo
            // column, ends in a message box. HasMorePages is only set true just before a return,
            // so after an error it stays false and the job stops after that page.
            try
            { 
               // HeaderY is the y of the next item row. It is local, so each page starts its rows
               // at 315, just under the header rule at 300, whatever the previous page reached.
               int HeaderY = 315;
               // Called before shopname, doorno, address, area2, place, shopcontact and gstno are
               // read below for the header.
               shopinfo();
               // CNTY is the running y of the shop header lines. Each line adds its step before
               // drawing, so a shop name lands at 10 + 30 = 40.
               int CNTY = 10;
               Pen blackPen = new Pen(Color.Black, 1);

            // These are the top edge and the two sides of the outer frame. The bottom edge at 1130
            // is drawn near the end, after the bank and terms block.
            PointF point1 = new PointF(20, 20);
            PointF point2 = new PointF(800, 20);
            e.Graphics.DrawLine(blackPen, point1, point2);

            PointF point3 = new PointF(20,20);
            PointF point4 = new PointF(20,1130);
            e.Graphics.DrawLine(blackPen,point3, point4);

            PointF point5 = new PointF(800, 20);
            PointF point6 = new PointF(800, 1130);
            e.Graphics.DrawLine(blackPen,point5, point6);
           
            e.Graphics.DrawString(" Quotation ", new Font("cambria", 12, FontStyle.Underline), Brushes.Black, new Point(700, 25));
            
            string name = "";
            string wth = "";
            string hit = "";
            int cni = 50;

            // Whether the logo table has a row decides the header layout. With a row, the logo
            // sits at the left and the text lines start to the right of it. With no row, every
            // line is centered on the page.
            string x12 = "select * from SalesPrintLogo_tbl ";

            SqlCommand cmd1 = new SqlCommand(x12, DataBase.con);
            SqlDataReader dr = cmd1.ExecuteReader();
            if (dr.Read())
            {
                byte[] imageData = (byte[])dr["Logo"];
                name = dr["Shopnamewithlogo"].ToString();
                wth = dr["ImgWidth"].ToString();
                hit = dr["ImgHeight"].ToString();
                 // ImgWidth is stored as text and added to the base of 50. With a width of 120 the
                 // text column starts at x 170, while a 120-wide logo drawn at x 30 ends at 150,
                 // leaving a 20-unit gap.
                 cni += Convert.ToInt32(wth);


                // Image.FromStream needs its stream for the image's whole life, so a Bitmap copy
                // is made while the stream is still open, and that copy is kept in logoimg. The
                // copy takes the source resolution, so DrawImage at a point keeps the logo's
                // physical size.
                using (MemoryStream ms = new MemoryStream(imageData))
                {
                     using (Image src = Image.FromStream(ms))
                     {
                         Bitmap copy = new Bitmap(src);
                         copy.SetResolution(src.HorizontalResolution, src.VerticalResolution);
                         logoimg = copy;
                     }
                }
                // The logo is centered vertically in the band above the rule at y 156. A stored
                // height of 100 gives (156 - 100) / 2 = 28 as its top. Convert.ToInt16 rounds a
                // half to even, so 27.5 also becomes 28.
                float height = float.Parse(hit);
                float sum = ((156 - height) / 2);
                int logoY = Convert.ToInt16(sum);

                Image newImage = logoimg;
                    
                 e.Graphics.DrawImage(newImage, 30, logoY);
                            
                            
                if(shopname != "")
                {
                 // In the logo layout every text line is left-aligned at cni. A shop name that is
                 // "" is skipped, and the next line then moves up by 30.
                 e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(cni, CNTY += 30));
                }

                    // Door number and address share one line when both exist, joined by a comma,
                    // and whichever one is present prints alone otherwise. With every field
                    // present, the lines fall at y 40, 65, 78, 91, 104 and 117, all above the rule
                    // at 156.
                    if (doorno != "" && address != "") // ---for left Indent
                {
                    Font font = new Font("Cambria", 9, FontStyle.Bold);
                    float textWidth = e.Graphics.MeasureString(doorno + ", " + address, font).Width;
                    float distanceToLeftEdge = (e.PageBounds.Width - textWidth) / 2;
                   int pl = Convert.ToInt16(distanceToLeftEdge);
                     e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(cni, CNTY += 25));      
                 }

                 else if (doorno != "" && address == "") // ---for left Indent
               {
                    Font font = new Font("Cambria", 9, FontStyle.Bold);
                    float textWidth = e.Graphics.MeasureString(doorno, font).Width;
                    float distanceToLeftEdge = (e.PageBounds.Width - textWidth) / 2;
                    int pl = Convert.ToInt16(distanceToLeftEdge);
                    e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(cni, CNTY += 25));
               } 
              
                  else if (doorno == "" && address != "") // ---for left Indent
               {
                     Font font = new Font("Cambria", 9, FontStyle.Bold);
                    float textWidth = e.Graphics.MeasureString(address, font).Width;
                    float distanceToLeftEdge = (e.PageBounds.Width - textWidth) / 2;
                    int pl = Convert.ToInt16(distanceToLeftEdge);
                    e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(cni, CNTY += 25));
               }    
        
                // Area, place, contact and GSTIN each step 13 and print only when non-empty, so
                // missing fields close up the gaps instead of leaving blank lines.
                if (area2 != "")
                {
                    Font font = new Font("Cambria", 9, FontStyle.Bold);
                    float textWidth = e.Graphics.MeasureString(area2, font).Width;
                    float distanceToLeftEdge = (e.PageBounds.Width - textWidth) / 2;
                    int pl = Convert.ToInt16(distanceToLeftEdge);
                    e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(cni, CNTY += 13));
                }
                if (place != "")
                {
                    Font font = new Font("Cambria", 9, FontStyle.Bold);
                    float textWidth = e.Graphics.MeasureString(place, font).Width;
                    float distanceToLeftEdge = (e.PageBounds.Width - textWidth) / 2;
                    int pl = Convert.ToInt16(distanceToLeftEdge);
                    e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(cni, CNTY += 13));
                }
                if (shopcontact != "")
                {
                    Font font = new Font("Cambria", 9, FontStyle.Bold);
                    float textWidth = e.Graphics.MeasureString("Contact :" + shopcontact, font).Width;
                    float distanceToLeftEdge = (e.PageBounds.Width - textWidth) / 2;
                    int pl = Convert.ToInt16(distanceToLeftEdge);
                    e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(cni, CNTY += 13));
                }
                // A GSTIN of "" or "0" counts as absent and no GSTIN line is drawn.
                if (gstno == "" || gstno=="0")
                {
                }
                else
                {
                    Font font = new Font("Cambria", 9, FontStyle.Bold);
                    float textWidth = e.Graphics.MeasureString("GSTIN : " + gstno, font).Width;
                    float distanceToLeftEdge = (e.PageBounds.Width - textWidth) / 2;
                    int pl = Convert.ToInt16(distanceToLeftEdge);
                    e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(cni, CNTY += 13));
                }
            }
            else
            {             
                // In the no-logo layout each line is centered, with its left x set to half of the
                // page width minus the measured text width. For a page 827 wide and a name 300
                // wide this gives 263.5, which Convert.ToInt16 rounds to 264.
                if (shopname != "")
                {
                    Font font = new Font("Cambria", 14, FontStyle.Bold);
                    float textWidth = e.Graphics.MeasureString(shopname, font).Width;
                    float distanceToLeftEdge = (e.PageBounds.Width - textWidth) / 2;
                int pl = Convert.ToInt16(distanceToLeftEdge);
               
                e.Graphics.DrawString(shopname, new Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(pl, CNTY += 30));
                }
                
                    // The line rules are the same as in the logo layout, except that the address
                    // line steps 20 instead of 25, so a full header sits at 40, 60, 73, 86, 99 and
                    // 112.
                    if (doorno != "" && address != "")
                {
                    Font font = new Font("Cambria", 9, FontStyle.Bold);
                    float textWidth = e.Graphics.MeasureString(doorno + ", " + address, font).Width;
                    float distanceToLeftEdge = (e.PageBounds.Width - textWidth) / 2;
                    int pl = Convert.ToInt16(distanceToLeftEdge);
                    e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(pl, CNTY += 20));      
                 }

                 else if (doorno != "" && address == "")
               {
                    Font font = new Font("Cambria", 9, FontStyle.Bold);
                    float textWidth = e.Graphics.MeasureString(doorno, font).Width;
                    float distanceToLeftEdge = (e.PageBounds.Width - textWidth) / 2;
                    int pl = Convert.ToInt16(distanceToLeftEdge);
                    e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(pl, CNTY += 20));
               } 
              
                  else if (doorno == "" && address != "")
               {
                     Font font = new Font("Cambria", 9, FontStyle.Bold);
                    float textWidth = e.Graphics.MeasureString(address, font).Width;
                    float distanceToLeftEdge = (e.PageBounds.Width - textWidth) / 2;
                    int pl = Convert.ToInt16(distanceToLeftEdge);
                    e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(pl, CNTY += 20));
               }             
           
                if (area2 != "")
                {
                    Font font = new Font("Cambria", 9, FontStyle.Bold);
                    float textWidth = e.Graphics.MeasureString(area2, font).Width;
                    float distanceToLeftEdge = (e.PageBounds.Width - textWidth) / 2;
                    int pl = Convert.ToInt16(distanceToLeftEdge);
                    e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(pl, CNTY += 13));
                }
                if (place != "")
                {
                    Font font = new Font("Cambria", 9, FontStyle.Bold);
                    float textWidth = e.Graphics.MeasureString(place, font).Width;
                    float distanceToLeftEdge = (e.PageBounds.Width - textWidth) / 2;
                    int pl = Convert.ToInt16(distanceToLeftEdge);
                    e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(pl, CNTY += 13));
                }
                if (shopcontact != "")
                {
                    Font font = new Font("Cambria", 9, FontStyle.Bold);
                    float textWidth = e.Graphics.MeasureString("Contact :" + shopcontact, font).Width;
                    float distanceToLeftEdge = (e.PageBounds.Width - textWidth) / 2;
                    int pl = Convert.ToInt16(distanceToLeftEdge);
                    e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(pl, CNTY += 13));
                }
                if (gstno == "" || gstno =="0")
                {
                }
                else
                {
                    Font font = new Font("Cambria", 9, FontStyle.Bold);
                    float textWidth = e.Graphics.MeasureString("GSTIN : " + gstno, font).Width;
                    float distanceToLeftEdge = (e.PageBounds.Width - textWidth) / 2;
                    int pl = Convert.ToInt16(distanceToLeftEdge);
                    e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(pl, CNTY += 13));
                }
            }

            // The party box runs from y 156 to 270 and is split at x 550, with party details on
            // the left and the invoice date and number on the right.
            PointF point7 = new PointF(20, 156);
            PointF point8 = new PointF(20, 270);
            e.Graphics.DrawLine(blackPen, point7, point8);

            PointF point9 = new PointF(20, 156);
            PointF point10 = new PointF(800, 156);
            e.Graphics.DrawLine(blackPen, point9, point10);

            PointF point11 = new PointF(800, 156);
            PointF point12 = new PointF(800, 270);
            e.Graphics.DrawLine(blackPen, point11, point12);

            PointF point13 = new PointF(20, 270);
            PointF point14 = new PointF(800, 270);
            e.Graphics.DrawLine(blackPen, point13, point14);

            PointF point15 = new PointF(550, 156);
            PointF point16 = new PointF(550, 270);
            e.Graphics.DrawLine(blackPen, point15, point16);
            ////------Header2

            e.Graphics.DrawString("Party Details:", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(30, 163));


            string CustName2 = "";
            string CustAddress2 = "";
            string CustGst2 = "";
            // The customer is looked up by the name typed on the form, and column 3 of the row is
            // read as the address. When no row matches, the address stays empty and only the name
            // and contact print.
            string Getcustomer2 = "select * from CustomerDetails_tbl where customername=@customername";
            SqlCommand cmd3 = new SqlCommand(Getcustomer2, DataBase.con);
            cmd3.Parameters.AddWithValue("@customername", CustomerName_txt.Text);
            SqlDataReader dr3 = cmd3.ExecuteReader();
            if (dr3.Read())
            {
                CustAddress2 = dr3[3].ToString();
                CustName2 = dr3[2].ToString();
            }
            int PARTY = 163;
            e.Graphics.DrawString(CustomerName_txt.Text, new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(30, PARTY += 20));//Cust.Name

                // The address wraps within 440 units. An address of "" or "0" is not drawn, and
                // PARTY only moves down when the address actually prints.
                if (CustAddress2 != "" && CustAddress2 != "0")
                {
                    Graphics g = e.Graphics;
                    string text = CustAddress2; 
                    SizeF textSize = g.MeasureString(text, new Font(new FontFamily("cambria"), 8, FontStyle.Regular), 440);
                    g.DrawString(text,new Font(new FontFamily("cambria"), 8, FontStyle.Regular), Brushes.Black, new RectangleF(new PointF(30, PARTY += 15), textSize), StringFormat.GenericTypographic);
                }
                // An address longer than 50 characters is taken to have wrapped to a second line,
                // so the contact drops 25 instead of 15. With the name at 183 and the address at
                // 198, a short address puts the contact at 213 and a long one at 223, while no
                // address puts it at 198.
                int AD = CustAddress2.Length;
                if(AD > 50)
                {
                      e.Graphics.DrawString(Contact_txt.Text, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(30, PARTY += 25));
                }
                else
                {
                    e.Graphics.DrawString(Contact_txt.Text, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(30, PARTY += 15));
                }



            PointF point17 = new PointF(550, 183);
            PointF point18 = new PointF(800, 183);
            e.Graphics.DrawLine(blackPen, point17, point18);
            e.Graphics.DrawString("Invoice Date ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(560, 163));
            // The picker's display text is parsed back into a date with the current culture and
            // reprinted as day/month/year.
            e.Graphics.DrawString(Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"), new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(650, 163));
            e.Graphics.DrawString("Invoice No ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(560, 200));
            e.Graphics.DrawString(SerialNo_txt.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(650, 200));

           

            ////-----Header2Close
            //Product details
            e.Graphics.DrawString("Sno", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(30, 280));

            // Each column rule runs the full table height from 270 to 775, and its header label
            // sits just right of it at y 280. Rows therefore have to stay above 775 to remain
            // inside these columns.
            PointF point19 = new PointF(60, 270);
            PointF point20 = new PointF(60, 775);
            e.Graphics.DrawLine(blackPen, point19,point20);
                e.Graphics.DrawString("Item Name", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(70, 280));

            PointF point21 = new PointF(275, 270);
            PointF point22 = new PointF(275, 775);
            e.Graphics.DrawLine(blackPen, point21, point22);
            e.Graphics.DrawString("Hsn", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(295, 280));
            
            PointF point23 = new PointF(345, 270);
            PointF point24 = new PointF(345, 775);
            e.Graphics.DrawLine(blackPen, point23, point24);
            e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(360, 280));

            PointF point25 = new PointF(400, 270);
            PointF point26 = new PointF(400, 775);
            e.Graphics.DrawLine(blackPen, point25, point26);
            e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(415, 280));

            PointF point27 = new PointF(470, 270);
            PointF point28 = new PointF(470, 775);
            e.Graphics.DrawLine(blackPen, point27, point28);
            e.Graphics.DrawString("Dis%", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(500, 280));

            PointF point29 = new PointF(540, 270);
            PointF point30 = new PointF(540, 775);
            e.Graphics.DrawLine(blackPen, point29, point30);
            e.Graphics.DrawString("Taxable", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(555, 280));

            PointF point31 = new PointF(630, 270);
            PointF point32 = new PointF(630, 775);
            e.Graphics.DrawLine(blackPen, point31, point32);
            e.Graphics.DrawString("Gst%", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(655, 280));

            PointF point33 = new PointF(710, 270);
            PointF point34 = new PointF(710, 775);
            e.Graphics.DrawLine(blackPen, point33, point34);
            e.Graphics.DrawString("Total", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(740, 280));
            
             PointF point35 = new PointF(20, 300);
             PointF point36 = new PointF(800, 300);
            e.Graphics.DrawLine(blackPen, point35, point36);



            // The rules at 775, 810 and 845 separate the counts row and the grand-total row
            // beneath the table.
            Pen blackPen1 = new Pen(Color.Black, 1);
            PointF point37 = new PointF(20, 845);
            PointF point38 = new PointF(800, 845);
            e.Graphics.DrawLine(blackPen, point37, point38);

            PointF point39 = new PointF(20, 775);
            PointF point40 = new PointF(800, 775);
            e.Graphics.DrawLine(blackPen, point39, point40);

            PointF point41 = new PointF(20, 810);
            PointF point42 = new PointF(800, 810);
            e.Graphics.DrawLine(blackPen, point41, point42);
            e.Graphics.DrawString("No.Of.Items : ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(40, 780));
            // The item count and total quantity come straight from their textboxes and are not
            // recomputed from the grid.
            e.Graphics.DrawString(NoOfItems_txt.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(160, 780),format);
            e.Graphics.DrawString("Total Qty : "+ TotQty_txt.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(250, 780));

            // Column 5 of every grid row is summed, not only the rows printed on this page, so the
            // same grand total appears on every page. Convert.ToDecimal of a null cell gives 0, so
            // blank cells add nothing.
            decimal total = 0;
            for (int j = 0; j < dataGridView1.Rows.Count; j++)
            {
                total += Convert.ToDecimal(dataGridView1.Rows[j].Cells[5].Value);
            }
            string TotalQty = total.ToString();
            decimal Last = Convert.ToDecimal(TotalQty);

            e.Graphics.DrawString(Last.ToString("0.00"), new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(790, 820), this.format);


            // The tax figure is the CGST total plus the SGST total. Both textboxes must hold
            // numbers, or the page ends in the catch block.
            decimal taxamt = Convert.ToDecimal(Totcgst_txt.Text) + Convert.ToDecimal(Totsgst_txt.Text);     
            // When gstmethod is "Excluding", the charges block lists Sub Total, Discount, Tax,
            // Round Off and Final Amount at y 852, 877, 902, 927 and 952. For any other value the
            // tax line is left out, and Round Off and Final Amount move up to 902 and 927.
            if (gstmethod == "Excluding")
            {

                    int CHARGES = 852;

                    e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, CHARGES));
                    e.Graphics.DrawString(Subatotal_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, CHARGES), this.format);

                e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, CHARGES += 25));
                    e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, CHARGES), this.format);


                e.Graphics.DrawString("Tax Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, CHARGES += 25));
                e.Graphics.DrawString(taxamt.ToString("0.00"), new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, CHARGES), this.format);

                // An empty round-off is written back into the textbox as "0", so the form itself
                // shows that value after printing.
                if (RountOf_txt.Text == "")
                {
                    RountOf_txt.Text = "0";
                }
                decimal round = Convert.ToDecimal(RountOf_txt.Text);
                e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, CHARGES += 25));
                // A negative round-off prints with its sign moved to the end. For "-0.40" the
                // first character is dropped, giving "0.40-".
                if (round >= 0)
                {
                    e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, CHARGES), this.format);
                }
                else
                {
                    e.Graphics.DrawString(RountOf_txt.Text.Remove(0,1).ToString() + "-", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, CHARGES), this.format);
                }


                e.Graphics.DrawString("Final Amount", new Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(480, CHARGES += 25));

                // The final amount prints as a whole number without decimals, so 1234.40 prints as
                // 1234.
                decimal name1 = Convert.ToDecimal(FinalAmount_txt.Text);
                e.Graphics.DrawString(Math.Round(name1).ToString(), new Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(790, CHARGES), this.format);
            }
            else
            {
                int ADDCHARGES = 852;
                    e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, ADDCHARGES));
                    e.Graphics.DrawString(Subatotal_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, ADDCHARGES), this.format);

                e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, ADDCHARGES += 25));
                e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, ADDCHARGES), this.format);


                string getrodtedout = RountOf_txt.Text;
                // An empty round-off is read as zero here, without changing the textbox.
                decimal rodout = getrodtedout == "" ? 0 : Convert.ToDecimal(getrodtedout);
                e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, ADDCHARGES += 25));
                // An empty round-off gives 0 here, so this branch prints the textbox text as it
                // is, and the value column stays blank.
                if (rodout >= 0)
                {
                    e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, ADDCHARGES), this.format);
                }
                else
                {
                    e.Graphics.DrawString(getrodtedout.Remove(0, 1) + "-", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, ADDCHARGES), this.format);
                }

                decimal subu = Convert.ToDecimal(FinalAmount_txt.Text);
                e.Graphics.DrawString("Final Amount", new Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(480, ADDCHARGES += 25));

                e.Graphics.DrawString(Math.Round(subu).ToString(), new Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(790, ADDCHARGES), this.format);
            }


            // The rule at 1005 closes the tax summary band. Below it are the bank details on the
            // left, the signatory in the middle and the terms on the right, divided by the rules
            // at x 280 and 470 that run down from 845.
            PointF point43 = new PointF(20, 1005);
            PointF point44 = new PointF(800, 1005);
            e.Graphics.DrawLine(blackPen1, point43, point44);

            e.Graphics.DrawString("Our Bank Details : ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(40, 1010));//bank print........                

            e.Graphics.DrawString("A/C NAME", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1039));
            e.Graphics.DrawString("BANK", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1061));
            e.Graphics.DrawString("A/C", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1083));
            e.Graphics.DrawString("IFSC", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1105));

            // MerchantName, BankName, AccNo and IFSCCode are form fields drawn as they stand at x
            // 120, beside their labels at x 40.
            e.Graphics.DrawString(MerchantName, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1039));
            e.Graphics.DrawString(BankName, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1061));
            e.Graphics.DrawString(AccNo, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1083));
            e.Graphics.DrawString(IFSCCode, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1105));

                PointF point45 = new PointF(470, 845);
                PointF point46 = new PointF(470, 1130);
                e.Graphics.DrawLine(blackPen1, point45, point46);

                PointF point47 = new PointF(280, 845);
                PointF point48 = new PointF(280, 1130);
                e.Graphics.DrawLine(blackPen1, point47, point48);

                PointF point49 = new PointF(270, 1005);
                PointF point50 = new PointF(270, 1130);

                // The taxable, CGST and SGST totals come straight from the form textboxes at y
                // 850, 885 and 920, with the values drawn using the shared format at x 270.
                e.Graphics.DrawString("Taxable ", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(30, 850));
                e.Graphics.DrawString(FinalTaxableAmt_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(270, 850), this.format);
            e.Graphics.DrawString(Totcgst_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(270, 885), this.format);
            e.Graphics.DrawString(Totsgst_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(270, 920), this.format);

                e.Graphics.DrawString("Cgst ", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(30, 885));
                e.Graphics.DrawString("Sgst ", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(30, 920));

            // At most one QR code is drawn. The amount-free code is used when qrstatus is "True",
            // and the code with an amount only when it is not. Both use the UPI pay URI, with pa
            // as the payee address and pn as the name, and the second also carries am and cu=INR.
            // GetGraphic(2) draws each module 2 pixels wide.
            if (qrstatus == "True")
            {
                QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.Q);
                QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                Bitmap bitmap = qrCode.GetGraphic(2);
                e.Graphics.DrawImage(bitmap, 340, 875);
            }
            else if (qramtstatus == "True")
            {
                // The QR amount is taken from TotalAmount_txt, not from the rounded final amount
                // printed in the charges block.
                decimal sales = Convert.ToDecimal(TotalAmount_txt.Text);
                QRCoder.QRCodeGenerator qrGenerator2 = new QRCoder.QRCodeGenerator();
                QRCoder.QRCodeData qrCodeData2 = qrGenerator2.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + sales.ToString() + "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.Q);
                QRCoder.QRCode qrCode2 = new QRCoder.QRCode(qrCodeData2);
                Bitmap bitmap2 = qrCode2.GetGraphic(2);
                e.Graphics.DrawImage(bitmap2, 330, 880);
            }

            e.Graphics.DrawString("Authorised Signatory", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(290, 1013));
            e.Graphics.DrawString("Terms & Conditions", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 1013));
                // The terms text wraps within 320 units starting at x 480, which keeps it between
                // the rule at 470 and the frame at 800. It is drawn only when Description1 is not
                // "".
                if (Description1 != "")
                {
                    Graphics g = e.Graphics;
                    string text = Description1;
                    SizeF textSize = g.MeasureString(text, new Font(new FontFamily("cambria"), 8, FontStyle.Bold), 320);
                    g.DrawString(text,new Font(new FontFamily("cambria"), 8, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(480, 1044), textSize), StringFormat.GenericTypographic);
                }
            PointF point51 = new PointF(280, 1040);
            PointF point52 = new PointF(800, 1040);
            e.Graphics.DrawLine(blackPen1, point51, point52);

            PointF point53 = new PointF(20, 1130);
            PointF point54 = new PointF(800, 1130);
            e.Graphics.DrawLine(blackPen1, point53, point54);

            // Because m persists across calls, each page continues from the first row not yet
            // printed. A page stops once HeaderY passes 760. With short names the rows sit at 315,
            // 340 and so on up to 740, so 18 rows fit and the 19th starts the next page.
            while (m < dataGridView1.Rows.Count)
                {
                    // Setting HasMorePages and returning makes the engine call this handler again
                    // for a new page. The page number is written only here, so the last page
                    // carries none: a three-page job shows Page 1 and Page 2.
                    if (HeaderY > 760)
                    {
                        e.HasMorePages = true;
                        HeaderY = 315;
                        e.Graphics.DrawString("Page " + pg, new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(790, 1132), format);
                        pg++;
                        return;
                    }                   
          
                        string pname = dataGridView1.Rows[m].Cells["prodname"].FormattedValue.ToString();
                        string phsn = dataGridView1.Rows[m].Cells["hsn"].FormattedValue.ToString();
                        string pty = dataGridView1.Rows[m].Cells["quantity"].FormattedValue.ToString();
                        string pr = dataGridView1.Rows[m].Cells["unitprice"].FormattedValue.ToString();
                        string ppprice = dataGridView1.Rows[m].Cells["disperc"].FormattedValue.ToString();
                        string pvat = dataGridView1.Rows[m].Cells["vat"].FormattedValue.ToString();
                        string ptaxable = dataGridView1.Rows[m].Cells["taxable"].FormattedValue.ToString();
                        string pcgst = dataGridView1.Rows[m].Cells["sgst"].FormattedValue.ToString();
                        string psgst = dataGridView1.Rows[m].Cells["cgst"].FormattedValue.ToString();
                        string pa = dataGridView1.Rows[m].Cells["amount"].FormattedValue.ToString();

                        RectangleF hm = new RectangleF(10, 10, 200, 30);


                        // sno is the running serial across pages, unlike HeaderY, which restarts
                        // on every page.
                        e.Graphics.DrawString(sno.ToString(), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, new Point(27, HeaderY));

                        // The item name comes from column index 2 and wraps within 210 units from
                        // x 70, staying inside the column rules at 60 and 275.
                        string aab1 = dataGridView1.Rows[m].Cells[2].FormattedValue.ToString();
                        int h1 = aab1.Length;

                        Graphics g1 = e.Graphics;
                        SizeF textSize1 = g1.MeasureString(aab1, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 210);
                        g1.DrawString(aab1,new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(70, HeaderY), textSize1), StringFormat.GenericTypographic);

                    Graphics g = e.Graphics;
                    // The HSN wraps within 60 units from x 310, inside the column that runs from
                    // 275 to 345.
                    SizeF textSize = g.MeasureString(phsn, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 60);
                    g.DrawString(phsn,new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(310, HeaderY), textSize), StringFormat.GenericTypographic);

                     // The numeric cells are drawn with the shared format at x positions just left
                     // of each column's right-hand rule, for example the quantity at 395 before
                     // the rule at 400 and the amount at 800 on the frame.
                     e.Graphics.DrawString(pty, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 395, HeaderY, format);
                     e.Graphics.DrawString(pr, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 460, HeaderY, format);
                     e.Graphics.DrawString(ppprice, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 530, HeaderY, format);
                     e.Graphics.DrawString(ptaxable, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 620, HeaderY, format);
                     e.Graphics.DrawString(pvat, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 685, HeaderY, format);
                     e.Graphics.DrawString(pa, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 800, HeaderY, format);

                // A name longer than 32 characters is taken to wrap onto a second line, so the row
                // gets 15 extra units and the next row moves down 40 instead of 25.
                if (h1 > 32)
                {
                    HeaderY += 15;
                }

                HeaderY += 25;

                    m++;
                    sno++;   
                }
            // Execution only reaches this point after the last row has been drawn, so the amount
            // in words at y 820 appears on the final page only. An empty final amount is written
            // back as "0" before it is converted.
            if (FinalAmount_txt.Text == "")
            {
                FinalAmount_txt.Text = "0";
            }
            decimal l1 = Convert.ToDecimal(FinalAmount_txt.Text);
            // Convert.ToInt32 on a decimal rounds halves to even, as Math.Round does for the printed
            // final amount, so the words match the figure: 1234.5 reads as 1234 and 1235.5 as 1236.
            string sv = ConvertNumbertoWords(Convert.ToInt32(l1));
             e.Graphics.DrawString("Amount In Words :  " + sv + "   Only", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(30, 820));
            

                // Resetting m, pg and sno means the next print job starts from row 0, page 1 and
                // serial 1 when this handler runs again.
                m = 0;
                pg = 1;
                sno = 1;
       }
      catch (Exception ex)
      {
        // The same reset after an error stops a failed job from leaving the next print starting
        // partway through the grid.
        MessageBox.Show(ex.Message);
        m = 0;
        pg = 1;
        sno = 1;
      }
    }
}
}
