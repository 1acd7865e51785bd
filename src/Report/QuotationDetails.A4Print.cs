/*
 * Prints a quotation as an A4 tax invoice, one page for each call of the PrintPage handler. Each
 * call draws the same frame, shop header, party and invoice boxes, item table headings, totals
 * block, bank details, optional GST breakdown and UPI QR code, and terms text, so all of these
 * repeat on every page. It then draws grid rows until y passes 760. If rows remain, it sets
 * HasMorePages and returns, and the form fields m, pg and sno carry the next row, page number and
 * serial into the next call. After the last row it draws the amount in words and resets those
 * three fields to 0, 1 and 1. The logo, customer and GST-print rows are read through DataBase.con
 * on every page.
 */
using FluentFTP;
using Guna.UI2.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QRCoder;
using SalesShop;
using SalesShop.Report;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using RFusionExport;

namespace SalesShop.Report
{
    public partial class QuotationDetails : System.Windows.Forms.Form
    {


      
        /// <summary>
        /// Paginates through the form-level counters rather than locals. m is the grid row to print
        /// next, pg is the page number stamped on an overflowing page, and sno is the serial shown
        /// in the Sno column. All three survive between calls, so a continued page picks up where
        /// the last one stopped. They are reset only at the very end, after the final row.
        /// </summary>
        private void A4Print_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {


                // Top y of the first item row on each page, just below the heading rule at 300.
                // Rows advance from here until y exceeds 760, which keeps them above the table's
                // bottom rule at 775.
                int y = 315;
                // Called before any header text is drawn. The header below reads shopname, doorno,
                // address, area2, place, shopcontact and gstno.
                shopinfo();
                // Running y of the header lines. Each line adds its step with z += inside the
                // DrawString call, so the first line (the shop name) lands at 10 + 30 = 40.
                int z = 10;
                #region Print Pen Shades 
                // Outer border: a top edge at y 20 from x 20 to 800, and both side edges down to y
                // 1130. The bottom edge at 1130 is drawn near the end of the method.
                Pen blackpen = new Pen(Color.Black, 1);
                PointF First = new PointF(20f, 20);
                PointF Second = new PointF(800f, 20);
                e.Graphics.DrawLine(blackpen, First, Second);
                PointF Third = new PointF(20f, 20);
                PointF Fourth = new PointF(20f, 1130);
                e.Graphics.DrawLine(blackpen, Third, Fourth);
                PointF Fifth = new PointF(800f, 20);
                PointF Sixth = new PointF(800f, 1130);
                e.Graphics.DrawLine(blackpen, Fifth, Sixth);
                e.Graphics.DrawString(" Tax Invoice ", new Font("cambria", 12, FontStyle.Underline), Brushes.Black, new Point(700, 25));
                #endregion

                #region  Print Logo and Shop Details Supply Party Grid

             

                string shopnamewithlogo = "";
                string imgwidt = "";
                string imgheight = "";
                int newwidth = 50;
                
                // Only the first row of SalesPrintLogo_tbl is used. If a row exists, the header is
                // drawn left-aligned beside the logo; if not, the else branch centres every header
                // line on the page.
                string querys = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmds = new SqlCommand(querys, DataBase.con);
                SqlDataReader dr = cmds.ExecuteReader();
                if (dr.Read())
                {
                    byte[] logo = ((byte[])dr["Logo"]);
                    shopnamewithlogo = dr["Shopnamewithlogo"].ToString();
                    imgwidt = dr["ImgWidth"].ToString();
                    imgheight = dr["ImgHeight"].ToString();
                    // x of the header text column: 50 plus the stored logo width. For example, an
                    // ImgWidth of 120 puts the text at x 170, to the right of the logo drawn at x
                    // 30.
                    newwidth += Convert.ToInt32(imgwidt);
                    using (var stream = new System.IO.MemoryStream(logo))
                    {
                        // The decoded image is copied into a new Bitmap. Because of this, logoimg
                        // stays usable after both the stream and the decoded image are disposed by
                        // the using blocks.
                        using (Image streamImg = Image.FromStream(stream)) { logoimg = new Bitmap(streamImg); }
                    }
                    
                    // Centres the logo vertically in the 156-high band above the party box, whose
                    // top rule is at y 156. A stored height of 100 gives (156 - 100) / 2 = 28, so
                    // the logo's top edge sits at y 28.
                    float he = float.Parse(imgheight);
                    float rt = (156 - he) / 2;
                    int newhe = Convert.ToInt16(rt);
                    Image QuotationLogo;
                    QuotationLogo = logoimg;
                    e.Graphics.DrawImage(QuotationLogo, 30, newhe);
                    if (shopname != "")
                    {
                        // The shop name is 16-point bold in the text column; z becomes 40.
                        e.Graphics.DrawString(shopname, new System.Drawing.Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(newwidth, z += 30));

                    }


                    // Door number and address share one line when both are present, joined by ",
                    // ". If only one is present it is drawn alone. If both are empty, nothing is
                    // drawn and z is not advanced. In this logo branch the line drops 25 from the
                    // name, to z 65.
                    if (doorno != "" && address != "")
                    {
                        Font font4 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontwidth4 = e.Graphics.MeasureString(doorno + ", " + address, font4).Width;
                        float halfwidths4 = (e.PageBounds.Width - fontwidth4) / 2;
                        int newwidths4 = Convert.ToInt16(halfwidths4);
                        e.Graphics.DrawString(doorno + ", " + address, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(newwidth, z += 25));

                    }
                    else if (doorno != "" && address == "")
                    {
                        Font font4 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontwidth4 = e.Graphics.MeasureString(doorno, font4).Width;
                        float halfwidths4 = (e.PageBounds.Width - fontwidth4) / 2;
                        int newwidths4 = Convert.ToInt16(halfwidths4);
                        e.Graphics.DrawString(doorno, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(newwidth, z += 25));

                    }
                    else if (doorno == "" && address != "")
                    {
                        Font font5 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontwidth5 = e.Graphics.MeasureString(address, font5).Width;
                        float halfwidths5 = (e.PageBounds.Width - fontwidth5) / 2;
                        int newwidths5 = Convert.ToInt16(halfwidths5);
                        e.Graphics.DrawString(address, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(newwidth, z += 25));

                    }


                    // Each of the optional lines below steps z by 13 only when its field is
                    // non-empty, so missing fields leave no gap between the lines that remain.
                    if (area2 != "")
                    {
                        Font font6 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontwidth6 = e.Graphics.MeasureString(area2, font6).Width;
                        float halfwidths6 = (e.PageBounds.Width - fontwidth6) / 2;
                        int newwidths6 = Convert.ToInt16(halfwidths6);
                        e.Graphics.DrawString(area2, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(newwidth, z += 13));

                    }
                    if (place != "")
                    {
                        Font font3 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontwidth3 = e.Graphics.MeasureString(place, font3).Width;
                        float halfwidths3 = (e.PageBounds.Width - fontwidth3) / 2;
                        int newwidths3 = Convert.ToInt16(halfwidths3);
                        e.Graphics.DrawString(place, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(newwidth, z += 13));

                    }
                    if (shopcontact != "")
                    {
                        Font font3 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontwidth3 = e.Graphics.MeasureString("Contact :" + shopcontact, font3).Width;
                        float halfwidths3 = (e.PageBounds.Width - fontwidth3) / 2;
                        int newwidths3 = Convert.ToInt16(halfwidths3);

                        e.Graphics.DrawString("Contact :" + shopcontact, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(newwidth, z += 13));

                    }
                    // The GSTIN line is skipped when gstno is empty or "0"; both values count as
                    // "no GST number".
                    if (gstno == "" || gstno == "0")
                    {


                    }
                    else
                    {

                        Font font78 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontwidth78 = e.Graphics.MeasureString("GSTIN : " + gstno, font78).Width;
                        float halfwidths78 = (e.PageBounds.Width - fontwidth78) / 2;
                        int newwidths78 = Convert.ToInt16(halfwidths78);
                        e.Graphics.DrawString("GSTIN : " + gstno, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(newwidth, z += 13));
                    }

                }
                else
                {
                    // Without a logo, each header line is centred: x = (page width - text width) /
                    // 2, rounded to a whole number. For example, a page 827 wide and a name 227
                    // wide give x = 300. The name uses 14-point text here instead of 16.
                    if (shopname != "")
                    {
                        Font font3 = new Font("Cambria", 14, FontStyle.Bold);
                        float fontwidth3 = e.Graphics.MeasureString(shopname, font3).Width;
                        float halfwidths3 = (e.PageBounds.Width - fontwidth3) / 2;
                        int newwidths3 = Convert.ToInt16(halfwidths3);
                        e.Graphics.DrawString(shopname, new System.Drawing.Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(newwidths3, z += 30));

                    }


                    // Same door number and address rules as the logo branch, but the line drops 20
                    // below the name instead of 25.
                    if (doorno != "" && address != "")
                    {
                        Font font4 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontwidth4 = e.Graphics.MeasureString(doorno + ", " + address, font4).Width;
                        float halfwidths4 = (e.PageBounds.Width - fontwidth4) / 2;
                        int newwidths4 = Convert.ToInt16(halfwidths4);
                        e.Graphics.DrawString(doorno + ", " + address, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(newwidths4, z += 20));

                    }
                    else if (doorno != "" && address == "")
                    {
                        Font font4 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontwidth4 = e.Graphics.MeasureString(doorno, font4).Width;
                        float halfwidths4 = (e.PageBounds.Width - fontwidth4) / 2;
                        int newwidths4 = Convert.ToInt16(halfwidths4);
                        e.Graphics.DrawString(doorno, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(newwidths4, z += 20));

                    }
                    else if (doorno == "" && address != "")
                    {
                        Font font5 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontwidth5 = e.Graphics.MeasureString(address, font5).Width;
                        float halfwidths5 = (e.PageBounds.Width - fontwidth5) / 2;
                        int newwidths5 = Convert.ToInt16(halfwidths5);
                        e.Graphics.DrawString(address, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(newwidths5, z += 20));

                    }


                    if (area2 != "")
                    {
                        Font font6 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontwidth6 = e.Graphics.MeasureString(area2, font6).Width;
                        float halfwidths6 = (e.PageBounds.Width - fontwidth6) / 2;
                        int newwidths6 = Convert.ToInt16(halfwidths6);
                        e.Graphics.DrawString(area2, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(newwidths6, z += 13));

                    }
                    if (place != "")
                    {
                        Font font3 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontwidth3 = e.Graphics.MeasureString(place, font3).Width;
                        float halfwidths3 = (e.PageBounds.Width - fontwidth3) / 2;
                        int newwidths3 = Convert.ToInt16(halfwidths3);
                        e.Graphics.DrawString(place, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(newwidths3, z += 13));

                    }
                    if (shopcontact != "")
                    {

                        Font font3 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontwidth3 = e.Graphics.MeasureString("Contact :" + shopcontact, font3).Width;
                        float halfwidths3 = (e.PageBounds.Width - fontwidth3) / 2;
                        int newwidths3 = Convert.ToInt16(halfwidths3);



                        e.Graphics.DrawString("Contact :" + shopcontact, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(newwidths3, z += 13));

                    }
                    if (gstno == "" || gstno == "0")
                    {


                    }
                    else
                    {

                        Font font78 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontwidth78 = e.Graphics.MeasureString("GSTIN : " + gstno, font78).Width;
                        float halfwidths78 = (e.PageBounds.Width - fontwidth78) / 2;
                        int newwidths78 = Convert.ToInt16(halfwidths78);
                        e.Graphics.DrawString("GSTIN : " + gstno, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(newwidths78, z += 13));
                    }






                }




                #region  Print Supply and Invoice Table  



                // The party and invoice box runs from y 156 to 270 across the full width. A
                // vertical rule at x 550 splits it into party details on the left and date and
                // invoice number on the right.
                PointF Oth = new PointF(20f, 156);
                PointF llth = new PointF(20f, 270);


                PointF Oneth = new PointF(20f, 156);
                PointF Twoth = new PointF(800f, 156);

                PointF Threeth = new PointF(800f, 156);
                PointF Fourthh = new PointF(800f, 270);

                PointF Fivth = new PointF(20f, 270);
                PointF Sixthh = new PointF(800f, 270);

                PointF Seventh = new PointF(550f, 156);
                PointF Eight = new PointF(550f, 270);





                e.Graphics.DrawLine(blackpen, Oth, llth);

                e.Graphics.DrawLine(blackpen, Oneth, Twoth);
                e.Graphics.DrawLine(blackpen, Threeth, Fourthh);
                e.Graphics.DrawLine(blackpen, Fivth, Sixthh);
                e.Graphics.DrawLine(blackpen, Seventh, Eight);










                #endregion


                #region  Print Customer and Bill Grid / Labels
                
                 e.Graphics.DrawString("Party Details:", new System.Drawing.Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(30, 163));

                #region Customer Details 

                string cusaddress = "";
                string cusstate = "";
                string gstnocus = "";
                // Looks up the customer by the exact name typed in CustomerNm_txt, passed as a
                // parameter. Address and state are read by column position (3 and 2), so they
                // depend on the table's column order. If no row matches, both stay empty.
                string querycusgst = "select * from CustomerDetails_tbl where customername=@customername";
                SqlCommand cmdcusgst = new SqlCommand(querycusgst, DataBase.con);
                cmdcusgst.Parameters.AddWithValue("@customername", CustomerNm_txt.Text);
                SqlDataReader drcusgst = cmdcusgst.ExecuteReader();
                if (drcusgst.Read())
                {
                    cusaddress = drcusgst[3].ToString();
                    cusstate = drcusgst[2].ToString();
                }
                
                // Running y of the party block. The customer name is drawn first, at 163 + 20 =
                // 183.
                int gstpl = 163;
                
                e.Graphics.DrawString(CustomerNm_txt.Text, new System.Drawing.Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(30, gstpl += 20));
                // The address is wrapped to a width of 440 by measuring it with that width limit
                // and then drawing it into the measured rectangle. It is skipped when empty or
                // "0".
                if (cusaddress != "" && cusaddress != "0")
                {
                    System.Drawing.Graphics addressGraphics;
                    addressGraphics = e.Graphics;
                    SizeF addressSize = addressGraphics.MeasureString(cusaddress, new Font(new FontFamily("cambria"), 8, FontStyle.Regular), 440);
                    addressGraphics.DrawString(cusaddress, new Font(new FontFamily("cambria"), 8, FontStyle.Regular), Brushes.Black, new RectangleF(new PointF(30f, gstpl += 15), addressSize), StringFormat.GenericTypographic);
                }
                // An address longer than 50 characters probably wraps onto a second line, so the
                // state is pushed 25 down instead of 15. This is judged by character count, not by
                // the measured height.
                int leng = cusaddress.Length;
                if (leng > 50)
                {
                    e.Graphics.DrawString(cusstate, new System.Drawing.Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(30, gstpl += 25));
                }
                else
                {

                    e.Graphics.DrawString(cusstate, new System.Drawing.Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(30, gstpl += 15));

                }
                #endregion



                // A short rule across the right half at y 183 separates the invoice date from the
                // invoice number.
                PointF Oneth1 = new PointF(550f, 183);
                PointF twoth2 = new PointF(800f, 183);

                e.Graphics.DrawLine(blackpen, Oneth1, twoth2);

                #region print DateTime 
                DateTime cdate = DateTime.Now;
                string currenttime = cdate.ToLongTimeString();
                
                // dat is parsed with Convert.ToDateTime and printed day-first as dd/MM/yyyy.
                DateTime date2 = Convert.ToDateTime(dat);
                
                e.Graphics.DrawString("Invoice Date ", new System.Drawing.Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(560, 163));
                e.Graphics.DrawString(date2.ToString("dd/MM/yyyy"), new System.Drawing.Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(650, 163));
                #endregion

                e.Graphics.DrawString("Invoice No ", new System.Drawing.Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(560, 200));
                e.Graphics.DrawString(BillNo_txt.Text, new System.Drawing.Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(650, 200));
                // Column headings sit at y 280. Vertical rules from 270 to 775 divide the columns
                // at x 60, 275, 345, 400, 470, 540, 630 and 710.
                e.Graphics.DrawString("Sno", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(30, 280));




                PointF Two = new PointF(60f, 270);
                PointF llu = new PointF(60f, 775);
                e.Graphics.DrawLine(blackpen, Two, llu);
                e.Graphics.DrawString("Item Name", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(70, 280));
                PointF Twoy = new PointF(275f, 270);
                PointF llur = new PointF(275f, 775);
                e.Graphics.DrawLine(blackpen, Twoy, llur);
                e.Graphics.DrawString("Hsn", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(295, 280));

                PointF Tow = new PointF(345f, 270);
                PointF llut = new PointF(345f, 775);
                e.Graphics.DrawLine(blackpen, Tow, llut);

                e.Graphics.DrawString("Qty", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(360, 280));

                PointF Two1 = new PointF(400f, 270);
                PointF llu1 = new PointF(400f, 775);
                e.Graphics.DrawLine(blackpen, Two1, llu1);
                e.Graphics.DrawString("Price", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(415, 280));
                PointF Two12 = new PointF(470f, 270);
                PointF llu12 = new PointF(470f, 775);
                e.Graphics.DrawLine(blackpen, Two12, llu12);

                e.Graphics.DrawString("Dis%", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(500, 280));
                PointF Two13 = new PointF(540f, 270);
                PointF llu13 = new PointF(540f, 775);
                e.Graphics.DrawLine(blackpen, Two13, llu13);
                e.Graphics.DrawString("Taxable", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(555, 280));

                PointF Two13a = new PointF(630f, 270);
                PointF llu13a = new PointF(630f, 775);
                e.Graphics.DrawLine(blackpen, Two13a, llu13a);

                e.Graphics.DrawString("Gst%", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(655, 280));

                PointF Ttrtyy = new PointF(710f, 270);
                PointF lltrtyy = new PointF(710f, 775);
                e.Graphics.DrawLine(blackpen, Ttrtyy, lltrtyy);
                e.Graphics.DrawString("Total", new System.Drawing.Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(740, 280));

                PointF Thiyyuy = new PointF(20f, 300);
                PointF Foruyujy = new PointF(800f, 300);




                e.Graphics.DrawLine(blackpen, Thiyyuy, Foruyujy);


                Pen blackpens = new Pen(Color.Black, 1);

                // Horizontal rules at 775 (table bottom), 810 (below the item-count row) and 845
                // (top of the totals block) divide the space under the table.
                PointF Frironthl = new PointF(20f, 845);
                PointF Ftironthl = new PointF(800f, 845);
                e.Graphics.DrawLine(blackpen, Frironthl, Ftironthl);


                PointF Frironthl1 = new PointF(20f, 775);
                PointF Ftironthl1 = new PointF(800f, 775);
                e.Graphics.DrawLine(blackpen, Frironthl1, Ftironthl1);

                PointF Frironthl2 = new PointF(20f, 810);
                PointF Ftironthl2 = new PointF(800f, 810);
                e.Graphics.DrawLine(blackpen, Frironthl2, Ftironthl2);



                e.Graphics.DrawString("No.Of.Items : ", new System.Drawing.Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(40, 780));
                e.Graphics.DrawString(Count_txt.Text, new System.Drawing.Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(170, 780), format);





                e.Graphics.DrawString("Total Qty : " + TotQty_txt.Text, new System.Drawing.Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(250, 780));

                // Adds cell 4 of every grid row. Convert.ToDecimal turns a null cell into 0, but a
                // non-numeric string throws and ends up in the catch. The sum is printed with two
                // decimals at y 820 on every page.
                decimal tottotsgst = 0;
                for (int u = 0; u < dataGridView1.Rows.Count; u++)
                {
                    tottotsgst += Convert.ToDecimal(dataGridView1.Rows[u].Cells[4].Value);
                }
                string utottotsgst = tottotsgst.ToString();
                decimal tottotsgstdc = Convert.ToDecimal(utottotsgst);
                e.Graphics.DrawString(tottotsgstdc.ToString("0.00"), new System.Drawing.Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(790, 820), format);






                #endregion


                #region  Print Total Amount Details
                // Tax amount is the sum of CGST and SGST. It is printed only in the "Excluding"
                // layout below.
                decimal totalgst = Convert.ToDecimal(totcgst) + Convert.ToDecimal(totsgst);

                // With gstmethod "Excluding", a Tax Amount line sits between Redeem Amount and
                // Round Off, placing Round Off at 952 and Final Amount at 977. Any other method
                // omits that line, and both move up 25, to 927 and 952.
                if (gstmethod == "Excluding")
                {

                     

                    e.Graphics.DrawString("Sub Total", new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 852));


                    e.Graphics.DrawString(SubTotal_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 852), format);
                    e.Graphics.DrawString("(-) Discount Amount", new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 877));

                    e.Graphics.DrawString(Discount_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 877), format);
                    e.Graphics.DrawString("(-) Redeem Amount", new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 902));

                    e.Graphics.DrawString(RedeemDis_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 902), format);
                    e.Graphics.DrawString("Tax Amount", new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 927));

                    e.Graphics.DrawString(totalgst.ToString("0.00"), new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 927), format);
                    string round = RountOf_txt.Text;
                    decimal dec = Convert.ToDecimal(round);
                    e.Graphics.DrawString("(+/-) Round Off", new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 952));
                    if (dec >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 952), format);
                    }
                    else

                    {
                        // A negative round-off is printed with its sign moved to the end.
                        // Remove(0, 1) drops the leading minus, so "-0.40" prints as "0.40-". This
                        // relies on the text starting with the sign.
                        string value = round.Remove(0, 1);
                        e.Graphics.DrawString(value + "-", new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 952), format);

                    }

                    decimal dect = Convert.ToDecimal(TotalAmount_txt.Text);

                    e.Graphics.DrawString("Final Amount", new System.Drawing.Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(480, 977));
                    // Math.Round on a decimal rounds halves to the even neighbour: 124.50 prints
                    // as 124 and 125.50 prints as 126.
                    e.Graphics.DrawString(Math.Round(dect).ToString(), new System.Drawing.Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(790, 977), format);
                }
                else
                {

                    e.Graphics.DrawString("Sub Total", new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 852));
                    // Same lines as the Excluding layout, without the tax line. Round Off and
                    // Final Amount therefore sit 25 higher.
                    e.Graphics.DrawString(SubTotal_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 852), format);
                    e.Graphics.DrawString("(-) Discount Amount", new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 877));
                    e.Graphics.DrawString(Discount_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 877), format);
                    e.Graphics.DrawString("(-) Redeem Amount", new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 902));
                    e.Graphics.DrawString(RedeemDis_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 902), format);

                    string round = RountOf_txt.Text;
                    decimal dec = Convert.ToDecimal(round);
                    e.Graphics.DrawString("(+/-) Round Off", new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 927));
                    if (dec >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 927), format);
                    }
                    else

                    {
                        string value = round.Remove(0, 1);
                        e.Graphics.DrawString(value + "-", new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 927), format);

                    }

                    decimal dect = Convert.ToDecimal(TotalAmount_txt.Text);

                    e.Graphics.DrawString("Final Amount", new System.Drawing.Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(480, 952));
                    e.Graphics.DrawString(Math.Round(dect).ToString(), new System.Drawing.Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(790, 952), format);
                }


                #endregion

                #region  bank details
                
               
                // A full-width rule at y 1005 opens the bank-details area. Labels go at x 40 and
                // the values (MerchantName, BankName, AccNo, IFSCCode) at x 120, on rows 22 apart
                // from 1039 to 1105.
                PointF Frirth1nth = new PointF(20f, 1005);
                PointF Ftirth1nth = new PointF(800f, 1005);
                e.Graphics.DrawLine(blackpens, Frirth1nth, Ftirth1nth);


                e.Graphics.DrawString("Our Bank Details : ", new System.Drawing.Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(40, 1010));


                e.Graphics.DrawString("A/C NAME", new System.Drawing.Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1039));


                e.Graphics.DrawString("BANK", new System.Drawing.Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1061));

                e.Graphics.DrawString("A/C", new System.Drawing.Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1083));


                e.Graphics.DrawString("IFSC", new System.Drawing.Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1105));



                e.Graphics.DrawString(MerchantName, new System.Drawing.Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1039));



                e.Graphics.DrawString(BankName, new System.Drawing.Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1061));



                e.Graphics.DrawString(AccNo, new System.Drawing.Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1083));


                e.Graphics.DrawString(IFSCCode, new System.Drawing.Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1105));


                // Vertical rules at x 280 and 470, from 845 to the bottom border, split the lower
                // area into three columns. The left holds the GST breakdown and bank details, the
                // middle holds the QR code and signatory, and the right holds the totals and
                // terms.
                PointF Frirth1nth1 = new PointF(470f, 845);
                PointF Ftirth1nth1 = new PointF(470f, 1130);
                e.Graphics.DrawLine(blackpens, Frirth1nth1, Ftirth1nth1);
                PointF Frirth1nth12 = new PointF(280f, 845);
                PointF Ftirth1nth12 = new PointF(280f, 1130);
                e.Graphics.DrawLine(blackpens, Frirth1nth12, Ftirth1nth12);


                PointF Fsrirth1nth = new PointF(270f, 1005);
                PointF Ftsrirth1nth = new PointF(270f, 1130);
                #endregion


                #region print CGST and SGST


                string gstprint = "";
                // Reads the GST-print setting from the GstDetails_tbl row named 'Sales'. The value
                // is compared to the string "True", which is how a boolean column's ToString
                // reads. If no row exists, the breakdown is not printed.
                string querygstprint = "select * from GstDetails_tbl where name = 'Sales'";
                SqlCommand cmdgstprint = new SqlCommand(querygstprint, DataBase.con);
                SqlDataReader drgstprint = cmdgstprint.ExecuteReader();
                if (drgstprint.Read())
                {
                    gstprint = drgstprint["gstprint"].ToString();


                }
                if (gstprint == "True")
                {
                    decimal gstspv = Convert.ToDecimal(totcgst);
                    // The taxable, CGST and SGST lines appear only when the setting is on and
                    // total CGST is above zero. They sit in the left column at y 850, 885 and 920,
                    // with values anchored at x 270.
                    if (gstspv > 0)
                    {

                        e.Graphics.DrawString("Taxable ", new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(30, 850));
                        e.Graphics.DrawString(FinalTaxableAmt_txt.Text, new System.Drawing.Font("Calibri", 11, FontStyle.Bold), Brushes.Black, 270, 850, format);

                        e.Graphics.DrawString("Cgst ", new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(30, 885));
                        e.Graphics.DrawString((Convert.ToDecimal(totcgst)).ToString("0.00"), new System.Drawing.Font("Calibri", 11, FontStyle.Bold), Brushes.Black, 270, 885, format);
                        e.Graphics.DrawString("Sgst ", new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(30, 920));

                        e.Graphics.DrawString((Convert.ToDecimal(totsgst)).ToString("0.00"), new System.Drawing.Font("Calibri", 11, FontStyle.Bold), Brushes.Black, 270, 920, format);

                    }
                }
                // Blank discount and total boxes are written back as "0.00" into the form's text
                // boxes. This happens before the QR amount and the amount in words parse
                // TotalAmount_txt.
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0.00";
                }
                if (TotalAmount_txt.Text == "")
                {
                    TotalAmount_txt.Text = "0.00";
                }



                #endregion
                #region print QR Code slot
                // qrstatus takes precedence. It encodes a UPI pay link with only the payee address
                // and name, so the payer enters the amount. Only when it is off does qramtstatus
                // add the invoice total and currency INR to the link. Both draw the code at 2
                // pixels per module, with error correction level Q, at x 340 and y 875 in the
                // middle column.
                if (qrstatus == "True")
                {
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ",
                    QRCodeGenerator.ECCLevel.Q);
                    QRCode qrCode = new QRCode(qrCodeData);
                    Bitmap qrCodeImage = qrCode.GetGraphic(2);


                    e.Graphics.DrawImage(qrCodeImage, 340, 875);
                }
                else if (qramtstatus == "True")
                {
                   
                    decimal amt = Convert.ToDecimal(TotalAmount_txt.Text);
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + amt.ToString() + "&cu=INR",
                    QRCodeGenerator.ECCLevel.Q);
                    QRCode qrCode = new QRCode(qrCodeData);
                    Bitmap qrCodeImage = qrCode.GetGraphic(2);


                    e.Graphics.DrawImage(qrCodeImage, 340, 875);

                }


                #endregion
                e.Graphics.DrawString("Authorised Signatory", new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(290, 1013));


                e.Graphics.DrawString("Terms & Conditions", new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 1013));
                // The terms text Description1 is wrapped to a width of 320 and drawn from (480,
                // 1044), just under the rule at 1040 that spans x 280 to 800.
                if (Description1 != "")
                {
                    System.Drawing.Graphics formGraphics;
                    formGraphics = e.Graphics;
                    SizeF stringSize = new SizeF();
                    stringSize = formGraphics.MeasureString(Description1, new Font(new FontFamily("cambria"), 8, FontStyle.Bold), 320);
                    formGraphics.DrawString(Description1, new Font(new FontFamily("cambria"), 8, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(480F, 1044), stringSize), StringFormat.GenericTypographic);


                }




                PointF Frirth1nth11 = new PointF(280f, 1040);
                PointF Ftirth1nth11 = new PointF(800f, 1040);
                e.Graphics.DrawLine(blackpens, Frirth1nth11, Ftirth1nth11);

                PointF Fdfirth1nth11 = new PointF(20f, 1130);
                PointF Fdtirth1nth11 = new PointF(800f, 1130);
                e.Graphics.DrawLine(blackpens, Fdfirth1nth11, Fdtirth1nth11);





                #endregion
                #region Print Item Details
                // Before each row, y is checked against 760. Rows sit at 315, 340, … 740, so 18
                // short-named rows fit on a page. After the eighteenth, y is 765 and the next row
                // moves to a new page. If the grid has exactly 18 rows, the loop ends first and no
                // extra page is requested.
                while (m < dataGridView1.Rows.Count)
                {
                    if (y > 760)
                    {
                        // On overflow the page is stamped with its number at the bottom right and
                        // pg is advanced. The method then returns early, skipping the amount in
                        // words and the counter resets, so m still points at the first row of the
                        // next page. Only pages followed by another page get a number.
                        e.HasMorePages = true;
                        y = 315;
                        e.Graphics.DrawString("Page " + pg.ToString(), new System.Drawing.Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(790, 1132), format);
                        pg = pg + 1;
                        return;
                    }
                    else
                    {
                        var prodname = dataGridView1.Rows[m].Cells["prodname"].FormattedValue.ToString();
                        var UnitPrice = dataGridView1.Rows[m].Cells["unitprc"].FormattedValue.ToString();
                        var Amount = dataGridView1.Rows[m].Cells["amount"].FormattedValue.ToString();
                        var disp = dataGridView1.Rows[m].Cells["disperc"].FormattedValue.ToString();
                        var gstpa = dataGridView1.Rows[m].Cells["GstPerc"].FormattedValue.ToString();
                        var hsn = dataGridView1.Rows[m].Cells["hsn"].FormattedValue.ToString();
                        var qty2 = dataGridView1.Rows[m].Cells["qty"].FormattedValue.ToString();
                        var gstam = dataGridView1.Rows[m].Cells["Taxable"].FormattedValue.ToString();






                        RectangleF rect1 = new RectangleF(10, 10, 200, 30);




                        // sno is a field, so serial numbers continue across pages rather than
                        // restarting at 1.
                        e.Graphics.DrawString(sno.ToString(), new System.Drawing.Font("Cambria", 9, FontStyle.Regular), Brushes.Black, new Point(27, y));
                        // The item name comes from column index 1, not the named prodname cell. It
                        // is wrapped within 210 at x 70, and the HSN code is wrapped within 60 at
                        // x 310.
                        string value2 = dataGridView1.Rows[m].Cells[1].FormattedValue.ToString();
                        int name = value2.Length;

                        System.Drawing.Graphics formGraphics;
                        formGraphics = e.Graphics;
                        SizeF stringSize = new SizeF();
                        stringSize = formGraphics.MeasureString(value2, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 210);
                        formGraphics.DrawString(value2, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(70, y), stringSize), StringFormat.GenericTypographic);
                        System.Drawing.Graphics formGraphicshsn;
                        formGraphicshsn = e.Graphics;
                        SizeF stringSizehsn = new SizeF();
                        stringSizehsn = formGraphicshsn.MeasureString(hsn, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 60);
                        formGraphicshsn.DrawString(hsn, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(310, y), stringSizehsn), StringFormat.GenericTypographic);



                        // Each numeric value is drawn with the form's format at an x close to the
                        // right-hand rule of its column: qty at 395, price at 460, discount at
                        // 530, taxable at 620, GST% at 685 and amount at 800.
                        e.Graphics.DrawString(qty2, new System.Drawing.Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 395, y, format);
                        e.Graphics.DrawString(UnitPrice, new System.Drawing.Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 460, y, format);
                        e.Graphics.DrawString(disp, new System.Drawing.Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 530, y, format);



                        e.Graphics.DrawString(gstam, new System.Drawing.Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 620, y, format);
                        e.Graphics.DrawString(gstpa, new System.Drawing.Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 685, y, format);
                        e.Graphics.DrawString(Amount, new System.Drawing.Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 800, y, format);



                        // A name longer than 32 characters adds 15 to the 25-unit row step,
                        // leaving room for a second wrapped line. A 40-character name moves the
                        // next row down 40. This check also reduces how many rows fit before the
                        // 760 limit.
                        if (name > 32)
                        {
                            y += 15;
                        }

                        y += 25;
                        m = m + 1;
                        sno++;
                    }
                }
                #endregion
                // A blank total becomes "0" so the conversion below can parse it.
                if (TotalAmount_txt.Text == "")
                {
                    TotalAmount_txt.Text = "0";
                }

                decimal total = Convert.ToDecimal(TotalAmount_txt.Text);
                // Formats the total with no decimal places and at least two digits. For example,
                // 1234.60 becomes "1235", which is parsed to an int and passed to
                // ConvertNumbertoWords. Only the final page reaches this line.
                string val = total.ToString("00");
                string result = ConvertNumbertoWords(Convert.ToInt32(val));
                e.Graphics.DrawString("Amount In Words :  " + result + "   Only", new System.Drawing.Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(30, 820));

                // Reset after the last page so the next print run starts again at row 0, page 1,
                // serial 1.
                m = 0;
                pg = 1;
                sno = 1;
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad number or date, or a failed query, shows only its
                // message. The rest of the page is not drawn.
                MessageBox.Show(ex.Message);
            }
        }

      
        
    }
}
