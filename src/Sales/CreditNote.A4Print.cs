/*
 * Draws a one-page-at-a-time A4 credit note on a print page and is meant to run as a PrintDocument
 * PrintPage handler, which the printing system calls again for each further page while
 * HasMorePages is set. Every call redraws the same fixed layout: the frame, the shop header (with
 * or without a stored logo), the customer and invoice box, the item table headings, the totals,
 * the tax and bank panels, an optional UPI QR code and the terms. Only the item rows change
 * between pages, and the row cursor m, the page counter pg and the serial sno are fields that
 * carry state from one call to the next. The amount in words and the reset of those three fields
 * happen only on the call that prints the last row.
 */
using QRCoder;
using SalesShop;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class CreditNote : Form

    {

        /// <summary>
        /// Coordinates are hundredths of an inch, the PrintDocument default, so the frame from x 20
        /// to 800 and y 20 to 1130 fits inside A4's 827 by 1169. If any exception is thrown, the
        /// rest of the page is skipped and the message is shown. HasMorePages is then not set, so
        /// printing stops after that page.
        /// </summary>
        private void A4Print_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // This is the top of the item rows. It is a local, so every page starts its rows
                // at 315, just below the heading rule at 300.
                int y = 315;
                // Called before any header text is drawn. The header branches below read shopname,
                // doorno, address, area2, place, shopcontact and gstno, and the calls that follow
                // in this method also use the bank and QR fields.
                shopinfo();
                // This is the running y for the header text lines. Each drawn line adds its own
                // step first, so the shop name lands at 10 + 30 = 40.
                int c = 10;
                
                Pen blackPen = new Pen(Color.Black, 1);

                // Create point for upper-left corner of drawing.
                PointF point1 = new PointF(20.0F, 20.0F);

                // Create point for upper-right corner of drawing.
                PointF point2 = new PointF(800.0F, 20.0F);
              
                // The top border and the two side borders are drawn here. The bottom border at
                // 1130 is drawn later with blackPenreg.
                e.Graphics.DrawLine(blackPen, point1, point2);

                PointF point3 = new PointF(20.0F, 20.0F);
                PointF point4 = new PointF(20.0F, 1130.0F);
       
                e.Graphics.DrawLine(blackPen, point3, point4);

                PointF point5 = new PointF(800.0F, 20.0F);
                PointF point6 = new PointF(800.0F, 1130.0F);

                e.Graphics.DrawLine(blackPen, point5, point6);

                e.Graphics.DrawString(" Credit Note ", new System.Drawing.Font("cambria", 12, FontStyle.Underline), Brushes.Black, new Point(700, 25));

                string ShopNameWithLogo = "";
                string ImageWidth = "";
                string ImageHeight = "";

                // This starts as the left margin for header text beside the logo. The logo's width
                // is added to it, so the text starts to the right of the image.
                int shoplogoY = 50;

                string Getlogo = "select * from  SalesPrintLogo_tbl ";
                SqlCommand Getlogocmd = new SqlCommand(Getlogo, DataBase.con);
                SqlDataReader Getlogordr = Getlogocmd.ExecuteReader();
                // Only the first row of SalesPrintLogo_tbl is read. If the table has a row, the
                // header is left-aligned beside the logo. If it is empty, the header is centred
                // across the page with no image.
                if (Getlogordr.Read())
                {
                    byte[] images = (byte[])(Getlogordr["Logo"]);
                    ShopNameWithLogo = Getlogordr["Shopnamewithlogo"].ToString();
                    ImageWidth = Getlogordr["ImgWidth"].ToString();
                    ImageHeight = Getlogordr["ImgHeight"].ToString();
                    // This is the x where the shop text starts. For example, an ImgWidth of 120
                    // gives 50 + 120 = 170. A non-numeric ImgWidth throws here and ends the page
                    // through the catch.
                    shoplogoY = shoplogoY += Convert.ToInt32(ImageWidth);

                    // The bytes are decoded through a stream and then copied into a new Bitmap. An
                    // Image from Image.FromStream needs its stream to stay open, and the copy lets
                    // both the stream and the source image be disposed here.
                    using (var mStream = new System.IO.MemoryStream(images))
                    using (var srcImg = Image.FromStream(mStream))
                    {
                        logoimg = new Bitmap(srcImg);
                    };
                    float ImgHeight = float.Parse(ImageHeight);
                    // This centres the logo vertically in the 156-unit header band, which ends
                    // where the customer box line is drawn. For example, an image height of 100
                    // gives (156 - 100) / 2 = 28.
                    float Imgstart = ((156 - ImgHeight) / 2);
                    int ImgStartY = Convert.ToInt16(Imgstart);
                    Image logo_image = logoimg;
                    e.Graphics.DrawImage(logo_image, 30, ImgStartY);

                    // Next to the logo, each header line is drawn at x = shoplogoY and steps down
                    // from c. The shop name takes 30 units, the address 25, and area, place,
                    // contact and GSTIN 13 each. A field that is empty is skipped and takes no
                    // vertical space, so the lines below it move up.
                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname, new System.Drawing.Font("Cambria",
                                16, FontStyle.Bold), Brushes.Black, new Point(shoplogoY, c += 30));
                    }
                    // Exactly one of these three branches draws when at least one of door number
                    // and address is set, joining them with a comma when both are. When both are
                    // empty, no address line is drawn and c does not advance.
                    if (doorno != "" && address != "")
                    {
                        System.Drawing.Font f = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString(doorno + ", " + address, f).Width;
                        float startPosition = (e.PageBounds.Width - stringWidth) / 2;
                        int cwidth = Convert.ToInt16(startPosition);
                        e.Graphics.DrawString(doorno + ", " + address, new System.Drawing.Font("Cambria",
                            9, FontStyle.Bold), Brushes.Black, new Point(shoplogoY, c += 25));
                    }
                    else if (doorno != "" && address == "")
                    {
                        System.Drawing.Font f = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString(doorno, f).Width;
                        float startPosition = (e.PageBounds.Width - stringWidth) / 2;
                        int cwidth = Convert.ToInt16(startPosition);
                        e.Graphics.DrawString(doorno, new System.Drawing.Font("Cambria",
                            9, FontStyle.Bold), Brushes.Black, new Point(shoplogoY, c += 25));
                    }
                    else if (doorno == "" && address != "")
                    {
                        System.Drawing.Font f = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString(address, f).Width;
                        float startPosition = (e.PageBounds.Width - stringWidth) / 2;
                        int cwidth = Convert.ToInt16(startPosition);
                        e.Graphics.DrawString(address, new System.Drawing.Font("Cambria",
                            9, FontStyle.Bold), Brushes.Black, new Point(shoplogoY, c += 25));
                    }
                    if (area2 != "")
                    {
                        System.Drawing.Font f = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString(area2, f).Width;
                        float startPosition = (e.PageBounds.Width - stringWidth) / 2;
                        int cwidth = Convert.ToInt16(startPosition);
                        e.Graphics.DrawString(area2, new System.Drawing.Font("Cambria",
                               9, FontStyle.Bold), Brushes.Black, new Point(shoplogoY, c += 13));
                    }
                    if (place != "")
                    {
                        System.Drawing.Font f = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString(place, f).Width;
                        float startPosition = (e.PageBounds.Width - stringWidth) / 2;
                        int cwidth = Convert.ToInt16(startPosition);
                        e.Graphics.DrawString(place, new System.Drawing.Font("Cambria",
                               9, FontStyle.Bold), Brushes.Black, new Point(shoplogoY, c += 13));
                    }
                    if (shopcontact != "")
                    {
                        System.Drawing.Font f = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString("Contact :" + shopcontact, f).Width;
                        float startPosition = (e.PageBounds.Width - stringWidth) / 2;
                        int cwidth = Convert.ToInt16(startPosition);
                        e.Graphics.DrawString("Contact :" + shopcontact, new System.Drawing.Font("Cambria",
                            9, FontStyle.Bold), Brushes.Black, new Point(shoplogoY, c += 13));

                    }

                    // A GSTIN of "" or "0" is treated as absent and prints nothing.
                    if (gstno == "" || gstno == "0")
                    {
                    }
                    else
                    {
                        System.Drawing.Font f = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString("GSTIN : " + gstno, f).Width;
                        float startPosition = (e.PageBounds.Width - stringWidth) / 2;
                        int cwidth = Convert.ToInt16(startPosition);

                        e.Graphics.DrawString("GSTIN : " + gstno, new System.Drawing.Font("Cambria",
                            9, FontStyle.Bold), Brushes.Black, new Point(shoplogoY, c += 13));

                    }
                }
                else
                {
                    // Without a logo, every header line is centred by measuring it in the same
                    // font and using half the leftover page width. The vertical steps are the same
                    // as in the logo branch, except that the address step is 20 instead of 25 and
                    // the shop name is 14 point rather than 16.
                    if (shopname != "")
                    {
                        System.Drawing.Font f = new System.Drawing.Font("Cambria", 14, FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString(shopname, f).Width;
                        // Here is a centring example. With a page width of 827 and a measured
                        // string width of 200, the start is (827 - 200) / 2 = 313.5, which
                        // Convert.ToInt16 rounds to 314.
                        float startPosition = (e.PageBounds.Width - stringWidth) / 2;
                        int cwidth = Convert.ToInt16(startPosition);
                        e.Graphics.DrawString(shopname, new System.Drawing.Font("Cambria",
                                14, FontStyle.Bold), Brushes.Black, new Point(cwidth, c += 30));
                    }
                    if (doorno != "" && address != "")
                    {
                        System.Drawing.Font f = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString(doorno + ", " + address, f).Width;
                        float startPosition = (e.PageBounds.Width - stringWidth) / 2;
                        int cwidth = Convert.ToInt16(startPosition);
                        e.Graphics.DrawString(doorno + ", " + address, new System.Drawing.Font("Cambria",
                            9, FontStyle.Bold), Brushes.Black, new Point(cwidth, c += 20));
                    }
                    else if (doorno != "" && address == "")
                    {
                        System.Drawing.Font f = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString(doorno, f).Width;
                        float startPosition = (e.PageBounds.Width - stringWidth) / 2;
                        int cwidth = Convert.ToInt16(startPosition);
                        e.Graphics.DrawString(doorno, new System.Drawing.Font("Cambria",
                            9, FontStyle.Bold), Brushes.Black, new Point(cwidth, c += 20));
                    }
                    else if (doorno == "" && address != "")
                    {
                        System.Drawing.Font f = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString(address, f).Width;
                        float startPosition = (e.PageBounds.Width - stringWidth) / 2;
                        int cwidth = Convert.ToInt16(startPosition);
                        e.Graphics.DrawString(address, new System.Drawing.Font("Cambria",
                            9, FontStyle.Bold), Brushes.Black, new Point(cwidth, c += 20));
                    }
                    if (area2 != "")
                    {
                        System.Drawing.Font f = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString(area2, f).Width;
                        float startPosition = (e.PageBounds.Width - stringWidth) / 2;
                        int cwidth = Convert.ToInt16(startPosition);
                        e.Graphics.DrawString(area2, new System.Drawing.Font("Cambria",
                               9, FontStyle.Bold), Brushes.Black, new Point(cwidth, c += 13));
                    }
                    if (place != "")
                    {
                        System.Drawing.Font f = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString(place, f).Width;
                        float startPosition = (e.PageBounds.Width - stringWidth) / 2;
                        int cwidth = Convert.ToInt16(startPosition);
                        e.Graphics.DrawString(place, new System.Drawing.Font("Cambria",
                               9, FontStyle.Bold), Brushes.Black, new Point(cwidth, c += 13));
                    }
                    if (shopcontact != "")
                    {
                        System.Drawing.Font f = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString("Contact :" + shopcontact, f).Width;
                        float startPosition = (e.PageBounds.Width - stringWidth) / 2;
                        int cwidth = Convert.ToInt16(startPosition);
                        e.Graphics.DrawString("Contact :" + shopcontact, new System.Drawing.Font("Cambria",
                            9, FontStyle.Bold), Brushes.Black, new Point(cwidth, c += 13));

                    }

                    if (gstno == "" || gstno == "0")
                    {
                    }
                    else
                    {
                        System.Drawing.Font f = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                        float stringWidth = e.Graphics.MeasureString("GSTIN : " + gstno, f).Width;
                        float startPosition = (e.PageBounds.Width - stringWidth) / 2;
                        int cwidth = Convert.ToInt16(startPosition);

                        e.Graphics.DrawString("GSTIN : " + gstno, new System.Drawing.Font("Cambria",
                            9, FontStyle.Bold), Brushes.Black, new Point(cwidth, c += 13));

                    }
                }

                //Create points for line between date and buyer name
                PointF point7 = new PointF(20.0F, 156.0F);
                // The customer and invoice box spans y 156 to 270. It is split at x 550, with
                // customer details on the left and invoice date and number on the right.
                PointF point8 = new PointF(20.0F, 270.0F);
              
                e.Graphics.DrawLine(blackPen, point7, point8);

                //Create points for line between date and buyer address
                PointF point9 = new PointF(20.0F, 156.0F);
                PointF point10 = new PointF(800.0F, 156.0F);
               
                e.Graphics.DrawLine(blackPen, point9, point10);

                //Create points for line between address and date box
                PointF point11 = new PointF(800.0F, 156.0F);
                PointF point12 = new PointF(800.0F, 270.0F);

                e.Graphics.DrawLine(blackPen, point11, point12);

                PointF point13 = new PointF(20.0F, 270.0F);
                PointF point14 = new PointF(800.0F, 270.0F);

                e.Graphics.DrawLine(blackPen, point13, point14);

                PointF point17 = new PointF(550.0F, 156.0F);
                PointF point18 = new PointF(550.0F, 270.0F);
                e.Graphics.DrawLine(blackPen, point17, point18);


                //To From Details
                e.Graphics.DrawString("Customer Details:", new System.Drawing.Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(30, 163));
                string cdoorno = "";
                string caddress = "";
                string carea = "";

                // The customer row is matched by exact name against the text box. If no row
                // matches, the door number, address and area stay empty strings and only the name
                // prints.
                string custde = "select * from CustomerDetails_tbl where customername=@customername";
                SqlCommand cmdcustde = new SqlCommand(custde, DataBase.con);
                cmdcustde.Parameters.AddWithValue("@customername", CustomerName_txt.Text);
                SqlDataReader rdrcustde = cmdcustde.ExecuteReader();
                if (rdrcustde.Read())
                {
                    // The columns are read by position, not by name. Address, door number and area
                    // therefore depend on the column order of CustomerDetails_tbl being 3, 2 and
                    // 11.
                    caddress = rdrcustde[3].ToString();
                    cdoorno = rdrcustde[2].ToString();
                    carea = rdrcustde[11].ToString();

                }

                int custdeY = 163;

                // The customer lines step down from 163. The name goes at 183, then the address,
                // then the door number, then the area. An address of "" or "0" is skipped without
                // taking space.
                e.Graphics.DrawString(CustomerName_txt.Text, new System.Drawing.Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(30, custdeY += 20));
                if (caddress != "" && caddress!="0")
                {
                    // MeasureString with a width of 440 returns the size of the text wrapped to
                    // that width. The layout rectangle is therefore tall enough for the wrapped
                    // address, and the address can run onto more lines instead of past the 550
                    // divider.
                    e.Graphics.DrawString(caddress, new System.Drawing.Font("cambria", 8, FontStyle.Regular), Brushes.Black, new RectangleF(new PointF(30, custdeY += 15), e.Graphics.MeasureString(caddress, new Font(new FontFamily("cambria"), 8, FontStyle.Regular), 440)), StringFormat.GenericTypographic);
                }

                int caddressLength = caddress.Length;

                // An address longer than 50 characters is assumed to wrap onto a second line, so
                // the door number drops 25 instead of 15. A longer address that wraps three times
                // would overlap the door number.
                if (caddressLength > 50)
                {
                    e.Graphics.DrawString(cdoorno, new System.Drawing.Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(30, custdeY += 25));
                }
                else
                {
                    e.Graphics.DrawString(cdoorno, new System.Drawing.Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(30, custdeY += 15));
                }
                e.Graphics.DrawString(carea, new System.Drawing.Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(30, custdeY += 15));


                //Create points for line between Invoice details
                PointF point21 = new PointF(550.0F, 183.0F);
                PointF point22 = new PointF(800.0F, 183.0F);
                e.Graphics.DrawLine(blackPen, point21, point22);



                e.Graphics.DrawString("Invoice Date ", new System.Drawing.Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(560, 163));
                // The picker's displayed text is parsed back into a date using the current
                // culture. The date is then reprinted in dd/MM/yyyy form whatever the picker's own
                // format is.
                e.Graphics.DrawString(Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"), new System.Drawing.Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(650, 163));


                e.Graphics.DrawString("Invoice No ", new System.Drawing.Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(560, 200));
                e.Graphics.DrawString(SerialNo_txt.Text, new System.Drawing.Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(650, 200));


                // The table column borders run from y 270 to 775 at x 60, 275, 345, 400, 470, 540,
                // 630 and 710. Each heading sits a little right of the border to its left. The row
                // loop below uses x positions that match these borders, so moving a border means
                // moving the matching row x too.
                e.Graphics.DrawString("Sno", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(30, 280));

                //Create points for line between row columns 
   
                PointF point23 = new PointF(60.0F, 270.0F);
                PointF point24 = new PointF(60.0F, 775.0F);
            
                e.Graphics.DrawLine(blackPen, point23, point24);

                e.Graphics.DrawString("Item Name", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(70, 280));

  
                PointF point25 = new PointF(275.0F, 270.0F);
                PointF point26 = new PointF(275.0F, 775.0F);
      
                e.Graphics.DrawLine(blackPen, point25, point26);
                e.Graphics.DrawString("Hsn", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(295, 280));

 
                PointF point27 = new PointF(345.0F, 270.0F);
                PointF point28 = new PointF(345.0F, 775.0F);
            
                e.Graphics.DrawLine(blackPen, point27, point28);
                e.Graphics.DrawString("Qty", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(360, 280));

                
                PointF point29 = new PointF(400.0F, 270.0F);
                PointF point30 = new PointF(400.0F, 775.0F);
            
                e.Graphics.DrawLine(blackPen, point29, point30);
                e.Graphics.DrawString("Price", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(415, 280));

                //dis
                
                PointF point31 = new PointF(470.0F, 270.0F);
                PointF point32 = new PointF(470.0F, 775.0F);
            
                e.Graphics.DrawLine(blackPen, point31, point32);
                e.Graphics.DrawString("Dis%", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(500, 280));
                //taxable

                
                PointF point33 = new PointF(540.0F, 270.0F);
                PointF point34 = new PointF(540.0F, 775.0F);
                
                e.Graphics.DrawLine(blackPen, point33, point34);
                e.Graphics.DrawString("Taxable", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(555, 280));


               
                PointF point35 = new PointF(630.0F, 270.0F);
                PointF point36 = new PointF(630.0F, 775.0F);
               
                e.Graphics.DrawLine(blackPen, point35, point36);
                e.Graphics.DrawString("Gst%", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(655, 280));


                PointF point37 = new PointF(710.0F, 270.0F);
                PointF point38 = new PointF(710.0F, 775.0F);

                e.Graphics.DrawLine(blackPen, point37, point38);

                e.Graphics.DrawString("Total", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(740, 280));


                // This is the rule under the column headings at y 300. Rows start at 315 below it.
                PointF point39 = new PointF(20.0F, 300.0F);
                PointF point40 = new PointF(800.0F, 300.0F);
                   

                e.Graphics.DrawLine(blackPen, point39, point40);

                Pen blackPenreg = new Pen(Color.Black, 1);

                // These three rules form the totals strip. From 775 to 810 are the item count and
                // total quantity. From 810 to 845 are the amount in words on the left and the grid
                // total on the right. Below 845 is the tax and payment panel.
                PointF point41 = new PointF(20.0F, 845.0F);
                PointF point42 = new PointF(800.0F, 845.0F);
               
                e.Graphics.DrawLine(blackPen, point41, point42);

                PointF point43 = new PointF(20.0F, 775.0F);
                PointF point44 = new PointF(800.0F, 775.0F);

                e.Graphics.DrawLine(blackPen, point43, point44);

                PointF point45 = new PointF(20.0F, 810.0F);
                PointF point46 = new PointF(800.0F, 810.0F);

                e.Graphics.DrawLine(blackPen, point45, point46);


                //tot
                e.Graphics.DrawString("No.Of.Items : ", new System.Drawing.Font("cambria", 12, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(40, 780));
                // The count and quantity come straight from the form's text boxes, so they reflect
                // the whole note and not just the rows on this page. The same values print on
                // every page.
                e.Graphics.DrawString(NoOfItems_txt.Text, new System.Drawing.Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(170, 780), format);
                e.Graphics.DrawString("Total Qty : " + TotQty_txt.Text, new System.Drawing.Font("cambria", 12, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(250, 780));

                decimal TotAmt = 0;

                // This sums column index 5 of every grid row. A null cell counts as zero through
                // Convert.ToDecimal, and a non-numeric cell throws and ends the page.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    TotAmt = TotAmt + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                }
                string amt = TotAmt.ToString();
                decimal totalamt = Convert.ToDecimal(amt);

                e.Graphics.DrawString(totalamt.ToString("0.00"), new System.Drawing.Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(790, 820), format);

                // CGST plus SGST is computed here for every page. It is printed as a separate Tax
                // Amount line only when gstmethod is "Excluding".
                decimal gstamtname = (Convert.ToDecimal(Totcgst_txt.Text) + Convert.ToDecimal(Totsgst_txt.Text));

                if (gstmethod == "Excluding")
                {
                    int addY = 852;
                    e.Graphics.DrawString("Sub Total", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, addY));
                    e.Graphics.DrawString(Subatotal_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, addY), format);


                    e.Graphics.DrawString("(-) Discount Amount", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, addY += 25));
                    e.Graphics.DrawString(Discount_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, addY), format);

                    e.Graphics.DrawString("(-) Redeem Amount", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, addY += 25));
                    e.Graphics.DrawString(RedeemDis_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, addY), format);

                    e.Graphics.DrawString("Tax Amount", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, addY += 25));
                    e.Graphics.DrawString(gstamtname.ToString("0.00"), new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, addY), format);

                    if (RountOf_txt.Text == "")
                    {
                        // An empty round-off is treated as zero and written back to the text box.
                        // The other branch applies the same guard.
                        RountOf_txt.Text = "0";
                    }
                    // The round-off text is parsed only to decide its sign. The printed value is
                    // the text itself, not the parsed number.
                    decimal roundoffcheck = Convert.ToDecimal(RountOf_txt.Text);

                    e.Graphics.DrawString("(+/-) Round Off", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, addY += 25));

                    if (roundoffcheck >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, addY), format);
                    }
                    else
                    {
                        // A negative round-off is shown with its sign moved to the end. For
                        // example, "-0.35" loses its first character and becomes "0.35-". This
                        // relies on the minus being the text's first character.
                        e.Graphics.DrawString(RountOf_txt.Text.Remove(0, 1).ToString() + "-", new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, addY), format);
                    }


                    e.Graphics.DrawString("Final Amount", new System.Drawing.Font("cambria", 14, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, addY += 25));
                    decimal FinalamtName = Convert.ToDecimal(FinalAmount_txt.Text);
                    // The final amount is rounded to a whole number before printing. Math.Round on
                    // a decimal rounds halves to the even neighbour, so 100.50 prints as 100 and
                    // 101.50 prints as 102.
                    e.Graphics.DrawString(Math.Round(FinalamtName).ToString(), new System.Drawing.Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(790, addY), format);


                }
                else
                {
                    int addYs = 852;
                    e.Graphics.DrawString("Sub Total", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, addYs));
                    e.Graphics.DrawString(Subatotal_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, addYs), format);

                    e.Graphics.DrawString("(-) Discount Amount", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, addYs += 25));
                    e.Graphics.DrawString(Discount_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, addYs), format);

                    e.Graphics.DrawString("(-) Redeem Amount", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, addYs += 25));
                    e.Graphics.DrawString(RedeemDis_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, addYs), format);


                    if (RountOf_txt.Text == "")
                    {
                        RountOf_txt.Text = "0";
                    }
                    string rouofftext = (RountOf_txt.Text);
                    decimal roundoffchecks = Convert.ToDecimal(rouofftext);


                    e.Graphics.DrawString("(+/-) Round Off", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, addYs += 25));

                    if (roundoffchecks >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, addYs), format);
                    }
                    else
                    {
                        // Here the sign is moved to the end from the saved text. For example,
                        // "-1.20" prints as "1.20-".
                        e.Graphics.DrawString(rouofftext.Remove(0, 1) + "-", new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, addYs), format);
                    }

                    e.Graphics.DrawString("Final Amount", new System.Drawing.Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(480, addYs += 25));
                    decimal FinalamtNames = Convert.ToDecimal(FinalAmount_txt.Text);
                    e.Graphics.DrawString(Math.Round(FinalamtNames).ToString(), new System.Drawing.Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(790, addYs), format);
                }

                // The full-width rule at 1005 separates the tax panel above from the bank details
                // and signature area below. Its left part holds the bank labels at x 40 and their
                // values at x 120, each 22 units apart.
                PointF point47 = new PointF(20.0F, 1005.0F);
                PointF point48 = new PointF(800.0F, 1005.0F);
               
                e.Graphics.DrawLine(blackPenreg, point47, point48);

                e.Graphics.DrawString("Bank Details : ", new System.Drawing.Font("cambria", 12, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(40, 1010));
                e.Graphics.DrawString("A/C NAME", new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(40, 1039));
                e.Graphics.DrawString("BANK", new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(40, 1061));
                e.Graphics.DrawString("A/C", new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(40, 1083));
                e.Graphics.DrawString("IFSC", new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(40, 1105));

                e.Graphics.DrawString(MerchantName, new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(120, 1039));
                e.Graphics.DrawString(BankName, new System.Drawing.Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1061));
                e.Graphics.DrawString(AccNo, new System.Drawing.Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1083));
                e.Graphics.DrawString(IFSCCode, new System.Drawing.Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1105));

                // The verticals at x 280 and 470 split the lower area into three columns from 845
                // to the bottom border. The left column holds tax figures and bank details, the
                // middle holds the QR code and the signatory, and the right holds totals and
                // terms.
                PointF point49 = new PointF(470.0F, 845.0F);
                PointF point50 = new PointF(470.0F, 1130.0F);
               
                e.Graphics.DrawLine(blackPenreg, point49, point50);

                PointF point51 = new PointF(280.0F, 845.0F);
                PointF point52 = new PointF(280.0F, 1130.0F);
              
                e.Graphics.DrawLine(blackPenreg, point51, point52);

                PointF point53 = new PointF(270.0F, 1005.0F);
                PointF point54 = new PointF(270.0F, 1130.0F);
               
                // These are the left-column tax figures. The values are passed x 270, just left of
                // the 280 divider, with the shared format, and the labels sit at x 30. Each row is
                // 35 units apart: 850, 885 and 920.
                e.Graphics.DrawString("Taxable ", new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(30, 850));
                e.Graphics.DrawString(FinalTaxableAmt_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(270, 850), format);

                e.Graphics.DrawString(Totcgst_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(270, 885), format);
                e.Graphics.DrawString(Totsgst_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(270, 920), format);

                e.Graphics.DrawString("Cgst ", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(30, 885));
                e.Graphics.DrawString("Sgst ", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(30, 920));

                // The "(Scan To Pay)" caption is drawn whether or not a QR code follows.
                e.Graphics.DrawString("(Scan To Pay)", new System.Drawing.Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(340, 983));

                // The status fields are compared as the strings "True", and qrstatus takes
                // priority. If it matches, the QR code carries only the payee address and name.
                // Otherwise, if qramtstatus matches, the code also fixes the amount and currency.
                // If neither matches, no code is drawn.
                if (qrstatus == "True")
                {
                    // create upi qr code
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    // This builds a UPI payment link from pa (the payee address) and pn (the payee
                    // name). ECC level Q lets the scanner recover the code with about a quarter of
                    // it damaged.
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q);

                    QRCode qrCode = new QRCode(qrCodeData);
                    // GetGraphic(2) draws each QR module as 2 by 2 pixels. The bitmap's size
                    // therefore grows with the link length, and a longer UPI or merchant name
                    // makes a larger image in the middle column.
                    Bitmap qrCodeImage = qrCode.GetGraphic(2);

                    e.Graphics.DrawImage(qrCodeImage, 340, 875);
                }
                else if (qramtstatus == "True")
                {
                    // The amount comes from TotalAmount_txt, not from the rounded final amount
                    // printed above. It goes into the link as "am" together with "cu=INR".
                    decimal billamt = (Convert.ToDecimal(TotalAmount_txt.Text));
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + billamt + "&cu=INR", QRCodeGenerator.ECCLevel.Q);
                    QRCode qrCode = new QRCode(qrCodeData);
                    Bitmap qrCodeImage = qrCode.GetGraphic(2);

                    e.Graphics.DrawImage(qrCodeImage, 330, 880);
                }


                e.Graphics.DrawString("Authorised Signatory", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(290, 1013));
                e.Graphics.DrawString("Terms & Conditions", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, 1013));
                // The terms text is wrapped to a width of 320 and placed at y 1044, under the rule
                // at 1040. Long terms are not clipped, so they can run past the bottom border at
                // 1130.
                if (Description1 != "")
                {
                    e.Graphics.DrawString(Description1, new System.Drawing.Font("cambria", 8, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(480, 1030 + 14), e.Graphics.MeasureString(Description1, new Font(new FontFamily("cambria"), 8, FontStyle.Bold), 320)), StringFormat.GenericTypographic);
                }

                PointF point55 = new PointF(280.0F, 1040.0F);
                PointF point56 = new PointF(800.0F, 1040.0F);
 
                e.Graphics.DrawLine(blackPenreg, point55, point56);

                PointF point57 = new PointF(20.0F, 1130.0F);
                PointF point58 = new PointF(800.0F, 1130.0F);
               
                e.Graphics.DrawLine(blackPenreg, point57, point58);


                // Rows resume at the grid index held in m, so each call continues where the
                // previous page stopped. Only rows are paged; everything drawn above repeats on
                // every page.
                while (m < dataGridView1.Rows.Count)
                {
                    // This is checked before a row is drawn. With 25 units per row from 315, rows
                    // go at 315, 340, up to 740, which is 18 rows. The 19th would start at 765, so
                    // it goes to the next page instead. Each long item name that adds 15 lowers
                    // that count.
                    if (y > 760)
                    {
                        // Setting HasMorePages and returning makes the printing system call this
                        // method again for the next page. m keeps the next row to draw, and the
                        // amount in words and the counter reset below are skipped on this page.
                        e.HasMorePages = true;
                        y = 315;
                        // Only pages that overflow get a page number below the frame. The last
                        // page returns through the normal path and prints no "Page" label.
                        e.Graphics.DrawString("Page " + pg, new System.Drawing.Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(790, 1132), format);
                        pg++;
                        return;
                    }


                    // The grid is read by column name for most values but by index 2 for the item
                    // text. Renaming or reordering the grid columns changes what prints.
                    string prodname = dataGridView1.Rows[m].Cells["prodname"].FormattedValue.ToString();

                    string hsn = dataGridView1.Rows[m].Cells["hsn"].FormattedValue.ToString();
                    string qty = dataGridView1.Rows[m].Cells["quantity"].FormattedValue.ToString();
                    string unitprice = dataGridView1.Rows[m].Cells["unitprice"].FormattedValue.ToString();
                    string disperc = dataGridView1.Rows[m].Cells["disperc"].FormattedValue.ToString();
                    string vat = dataGridView1.Rows[m].Cells["vat"].FormattedValue.ToString();
                    string taxable = dataGridView1.Rows[m].Cells["taxable"].FormattedValue.ToString();
                    string sgst = dataGridView1.Rows[m].Cells["sgst"].FormattedValue.ToString();
                    string cgst = dataGridView1.Rows[m].Cells["cgst"].FormattedValue.ToString();
                    string amount = dataGridView1.Rows[m].Cells["amount"].FormattedValue.ToString();

                    RectangleF rect1 = new RectangleF(10, 10, 200, 30);

                    // sno is the printed serial number. It is not reset between pages, so
                    // numbering continues across pages until the final reset.
                    e.Graphics.DrawString(sno.ToString(), new System.Drawing.Font("Cambria", 9,
                        FontStyle.Regular), Brushes.Black, new Point(27, y));

                    string BarCodecheck = dataGridView1.Rows[m].Cells[2].FormattedValue.ToString();
                    int ch = BarCodecheck.Length;
                    // The item text is wrapped to a width of 210 so it stays inside the column
                    // between x 60 and 275. MeasureString sizes the rectangle to the wrapped
                    // height.
                    e.Graphics.DrawString(BarCodecheck, new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), new RectangleF(new PointF(70, y), e.Graphics.MeasureString(BarCodecheck, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 210)), StringFormat.GenericTypographic);


                    // The HSN is wrapped to a width of 60 inside its column from x 275 to 345.
                    e.Graphics.DrawString(hsn, new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), new RectangleF(new PointF(310, y), e.Graphics.MeasureString(hsn, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 60)), StringFormat.GenericTypographic);


                    // Each number is drawn at the x of the column border to its right, such as 395
                    // before 400 and 800 at the frame edge, with the shared format. Tax percent
                    // uses 685, which is short of the 710 border.
                    e.Graphics.DrawString(qty, new System.Drawing.Font("Cambria", 9,
                        FontStyle.Regular), Brushes.Black, 395, y, format);

                    e.Graphics.DrawString(unitprice, new System.Drawing.Font("Cambria", 9,
                       FontStyle.Regular), Brushes.Black, 460, y, format);


                    e.Graphics.DrawString(disperc, new System.Drawing.Font("Cambria", 9,
                       FontStyle.Regular), Brushes.Black, 530, y, format);


                    e.Graphics.DrawString(taxable, new System.Drawing.Font("Cambria", 9,
                       FontStyle.Regular), Brushes.Black, 620, y, format);



                    e.Graphics.DrawString(vat, new System.Drawing.Font("Cambria", 9,
                      FontStyle.Regular), Brushes.Black, 685, y, format);


                    e.Graphics.DrawString(amount, new System.Drawing.Font("Cambria", 9,
                       FontStyle.Regular), Brushes.Black, 800, y, format);

                    // An item text over 32 characters is assumed to wrap to a second line, so the
                    // next row drops an extra 15. Text that wraps three times would still collide
                    // with the next row.
                    if (ch > 32)
                    {
                        y += 15;
                    }
                    y += 25;
                    m++;
                    sno++;

                }

                // An empty final amount is written back as "0" so the parse below succeeds. The
                // amount in words then reads as zero.
                if (FinalAmount_txt.Text == "")
                {
                    FinalAmount_txt.Text = "0";
                }
                decimal den = Convert.ToDecimal(FinalAmount_txt.Text);
                // Formatting with "00" rounds to a whole number with at least two digits. For
                // example, 1234.56 becomes "1235" and 5.2 becomes "05". Convert.ToInt32 then turns
                // these into 1235 and 5.
                string conconvert = den.ToString("00");
                // This is reached only on the page that prints the last row, so the amount in
                // words appears once. It is placed in the 810 to 845 strip at y 820.
                string conwords = ConvertNumbertoWords(Convert.ToInt32(conconvert));
                e.Graphics.DrawString("Amount In Words :  " + conwords + "   Only", new System.Drawing.Font("cambria", 12,
                           FontStyle.Bold), Brushes.Black, new Point(30, 820));

                // These are reset only after the final page, so the next print of this form starts
                // from row 0, page 1 and serial 1.
                m = 0;
                pg = 1;
                sno = 1;
            }
            catch (Exception ex)
            {
                // The error is only shown, not logged or rethrown. The page is left partly drawn
                // and printing ends because HasMorePages is still false.
                MessageBox.Show(ex.Message);
            }
        }

        }
}
