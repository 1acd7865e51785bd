/*
 * Prints an A4 quotation page for the non-GST layout by handling the PrintPage event of a print
 * document. Each call redraws the fixed parts of the page, then prints grid rows from where the
 * last page stopped. Those fixed parts are the outer border, the shop header, party and invoice
 * details, column headings, footer totals, bank details and terms. The header and party details
 * come from the database, and the totals come from the form's text boxes. When rows remain,
 * printRow records where to resume and HasMorePages asks for another call. After the last row,
 * printRow and the page counter go back to their start values so the next print job begins at row
 * 0 on page 1.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SalesShop.Report {
    public partial class QuotationDetails  :  Form {
        /// <summary>
        /// Index of the first grid row for the next page. It carries state between PrintPage calls
        /// of one job: it is set where a page break happens and reset to 0 after the last row
        /// prints.
        /// </summary>
        private int printRow = 0;

        /// <summary>
        /// Draws one page. Static layout is drawn first and rows last, so the row loop can stop
        /// with a page break without leaving the fixed frame unfinished. Any exception shows a
        /// message box and ends the handler. HasMorePages then stays false, so printing stops after
        /// this page.
        /// </summary>
        private void NongstA4print_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Baseline of the first item row on every page, 15 units below the heading
                // underline at y 300.
                int yPos = 315;
                // Running y for header text lines. Each header line adds its gap before drawing,
                // so the first line, the shop name, lands at 10 + 30 = 40.
                int headerYPos = 10;
                // Serial number of the first row on this page. It continues across pages: if page
                // one stopped at printRow 20, page two numbers from 21.
                int p = printRow + 1;
                int i;
#region Out Box Design
                #region Height
                // Top edge and both side edges of the page frame, from x 20 to 800 and y 20 to
                // 1130. The bottom edge is drawn in the footer section.
                Pen pen = new Pen(Color.Black, 1);
                PointF panlpt1 = new PointF(20, 20);
                PointF panlpt2 = new PointF(800, 20);
                e.Graphics.DrawLine(pen, panlpt1, panlpt2);
                PointF panlpt3 = new PointF(20, 20);
                PointF panlpt4 = new PointF(20, 1130);
                e.Graphics.DrawLine(pen, panlpt3, panlpt4);
                PointF panlpt5 = new PointF(800, 20);
                PointF panlpt6 = new PointF(800, 1130);
                e.Graphics.DrawLine(pen, panlpt5, panlpt6);
                // Document title, placed in the top right corner inside the frame.
                e.Graphics.DrawString(" Sales Invoice ",
                     new System.Drawing.Font("cambria", 12, System.Drawing.FontStyle.Underline),
                     Brushes.Black, new Point(700, 25));
                #endregion logo

                #endregion Out Box

#region Company Details And Invoice No &  date
//Shop DeatilS
                string imageval = "";
                string imagewidth = "";
                string imageheight = "";
                int xPos = 50;
                // Only the first row of the logo table is used. If the table has a row, the header
                // is laid out beside the logo. If it has none, the else branch centres each header
                // line instead.
                string shopimg = "select * from SalesPrintLogo_tbl ";
                SqlCommand shopcmdimg = new SqlCommand(shopimg, DataBase.con);
                SqlDataReader shoprd = shopcmdimg.ExecuteReader();
                // The Logo column is cast straight to byte[], so this branch needs binary image
                // data in that column. A null value ends the page through the catch block.
                if (shoprd.Read())
                {
                    byte[] byteval = (byte[])shoprd["Logo"];
                    imageval= shoprd["Shopnamewithlogo"].ToString();
                    imagewidth = shoprd["ImgWidth"].ToString();
                    imageheight = shoprd["ImgHeight"].ToString();
                    // Header text starts to the right of the logo. For example, an image width of
                    // 120 gives xPos = 50 + 120 = 170. A non-numeric width throws and is caught
                    // below.
                    xPos = xPos + Convert.ToInt32(imagewidth);
                    using (var ms = new System.IO.MemoryStream(byteval))
                    using (var srcimg = Image.FromStream(ms))
                    {
                        // A copy of the image is made while the stream is open and stored in
                        // logoimg. The copy does not depend on the stream, so it can be drawn
                        // later in this method, after the using block has closed the stream.
                        Bitmap copyimg = new Bitmap(srcimg);
                        // DrawImage with only a position uses the image's physical size, which
                        // depends on its resolution. Copying the source DPI keeps the printed logo
                        // the same size as the stored image.
                        copyimg.SetResolution(srcimg.HorizontalResolution, srcimg.VerticalResolution);
                        logoimg = copyimg;
                    }
                   
                    // The logo is centred vertically in the header band above the line at y 156.
                    // For example, a height of 100 gives (156 - 100) / 2 = 28 as the top of the
                    // image.
                    float imgvalheightval = float.Parse(imageheight);
                    float imgheightval = (156 - imgvalheightval) / 2;
                    // Convert.ToInt16 rounds to the nearest whole number, taking the even value on
                    // a tie. An image taller than the band gives a negative offset, which still
                    // draws, partly above the page frame.
                    int sev =Convert.ToInt16(imgheightval) ;
                    System.Drawing.Image img = logoimg;
                    e.Graphics.DrawImage(img, 30, sev);
                    // With a logo, every header line is left-aligned at xPos. Each line adds its
                    // gap to headerYPos as it draws, so a skipped line moves the lines below it
                    // up.
                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname,
                     new Font("Cambria", 16, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(xPos, headerYPos = headerYPos + 30));
                    }

                    // Door number and address are joined with ", " only when both are present. If
                    // both are empty, nothing is drawn and headerYPos does not move.
                    if (doorno != "" && address != "")
                    {
                        Font font = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float textWidthAddress = e.Graphics.MeasureString(doorno +", "+ address , font).Width;
                        float xAddress = (e.PageBounds.Width - textWidthAddress) / 2;
                        int xaddressval = Convert.ToInt16(xAddress);
                        e.Graphics.DrawString(doorno + ", " + address,
                     new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(xPos, headerYPos = headerYPos + 25));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font font = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float textWidthAddress = e.Graphics.MeasureString(doorno , font).Width;
                        float xAddress = (e.PageBounds.Width - textWidthAddress) / 2;
                        int xaddressval = Convert.ToInt16(xAddress);
                        e.Graphics.DrawString(doorno,
                     new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(xPos, headerYPos = headerYPos + 25));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font font = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float textWidthAddress = e.Graphics.MeasureString(address, font).Width;
                        float xAddress = (e.PageBounds.Width - textWidthAddress) / 2;
                        int xaddressval = Convert.ToInt16(xAddress);
                        e.Graphics.DrawString(address,
                     new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(xPos, headerYPos = headerYPos + 25));                      
                    }

                    // Secondary header lines are spaced 13 units apart, tighter than the 25 used
                    // after the shop name.
                    if (area2 != "")
                    {
                        Font font = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float textWidthAdmdist = e.Graphics.MeasureString(area2, font).Width;
                        float xadmdist = (e.PageBounds.Width - textWidthAdmdist) / 2;
                        int xadmdistval = Convert.ToInt16(xadmdist);
                        e.Graphics.DrawString(area2,
                     new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(xPos, headerYPos = headerYPos + 13));
                    }
                    if (place != "")
                    {
                        Font font = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float textWidthAdmCity = e.Graphics.MeasureString(place, font).Width;
                        float xadmcity = (e.PageBounds.Width - textWidthAdmCity) / 2;
                        int xadmcityval = Convert.ToInt16(xadmcity);
                        e.Graphics.DrawString(place,
                     new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(xPos, headerYPos = headerYPos + 13));
                    }



                    // The contact number is drawn with a "Contact :" label in front.
                    if (shopcontact != "")
                    {
                        Font font = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float textWidthAdmCC = e.Graphics.MeasureString("Contact :" + shopcontact, font).Width;
                        float xadmcc = (e.PageBounds.Width - textWidthAdmCC) / 2;
                        int xadmccval = Convert.ToInt16(xadmcc);
                        e.Graphics.DrawString("Contact :" + shopcontact,
                     new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(xPos, headerYPos = headerYPos + 13));
                    }

                    // A GST number of "0" counts the same as an empty one, so no GSTIN line is
                    // printed.
                    if (gstno != "" && gstno != "0")
                    {
                        Font font = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float textWidthAdmgst = e.Graphics.MeasureString("GSTIN : " + gstno, font).Width;
                        float xadmgst = (e.PageBounds.Width - textWidthAdmgst) / 2;
                        int xadmgstval = Convert.ToInt16(xadmgst);
                        e.Graphics.DrawString("GSTIN : " + gstno,
                     new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(xPos, headerYPos = headerYPos + 13));
                    }
                }
                else
                {
                    // Without a logo row, each header line is centred on the page as (page width -
                    // text width) / 2. For example, a page 827 wide and text 200 wide give 313.5,
                    // which Convert.ToInt16 rounds to 314.
                    if (shopname != "")
                    {
                        Font font = new Font("Cambria", 14, System.Drawing.FontStyle.Bold);
                        float textWidthshop = e.Graphics.MeasureString(shopname, font).Width;
                        float xShopname = (e.PageBounds.Width - textWidthshop) / 2;
                        int xshopnameval = Convert.ToInt16(xShopname);
                        e.Graphics.DrawString(shopname,
                     new Font("Cambria", 14, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(xshopnameval, headerYPos = headerYPos + 30));

                    }

                    // In the centred layout the address sits 20 below the shop name, not 25 as in
                    // the logo layout. The same three door number and address cases apply.
                    if (doorno != "" && address != "")
                    {
                        Font font = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float textWidthAddress = e.Graphics.MeasureString(doorno + ", " + address, font).Width;
                        float xAddress = (e.PageBounds.Width - textWidthAddress) / 2;
                        int xaddressval = Convert.ToInt16(xAddress);
                        e.Graphics.DrawString(doorno + ", " + address,
                     new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(xaddressval, headerYPos = headerYPos + 20));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font font = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float textWidthAddress = e.Graphics.MeasureString(doorno , font).Width;
                        float xAddress = (e.PageBounds.Width - textWidthAddress) / 2;
                        int xaddressval = Convert.ToInt16(xAddress);
                        e.Graphics.DrawString(doorno,
                     new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(xaddressval, headerYPos = headerYPos + 20));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font font = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float textWidthAddress = e.Graphics.MeasureString(address, font).Width;
                        float xAddress = (e.PageBounds.Width - textWidthAddress) / 2;
                        int xaddressval = Convert.ToInt16(xAddress);
                        e.Graphics.DrawString(address,
                     new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(xaddressval, headerYPos = headerYPos + 20));
                    }
                    // The remaining centred lines use the same 13-unit spacing as the logo layout,
                    // so only the left edge differs between the two branches.
                    if (area2 != "")
                    {
                        Font font = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float textWidthAdmdist = e.Graphics.MeasureString(area2, font).Width;
                        float xadmdist = (e.PageBounds.Width - textWidthAdmdist) / 2;
                        int xadmdistval = Convert.ToInt16(xadmdist);
                        e.Graphics.DrawString(area2,
                     new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(xadmdistval, headerYPos = headerYPos + 13));
                    }
                    if (place != "")
                    {
                        Font font = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float textWidthAdmCity = e.Graphics.MeasureString(place, font).Width;
                        float xadmcity = (e.PageBounds.Width - textWidthAdmCity) / 2;
                        int xadmcityval = Convert.ToInt16(xadmcity);
                        e.Graphics.DrawString(place,
                     new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(xadmcityval, headerYPos = headerYPos + 13));
                    }



                    if (shopcontact != "")
                    {
                        Font font = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float textWidthAdmCC = e.Graphics.MeasureString("Contact :" + shopcontact, font).Width;
                        float xadmcc = (e.PageBounds.Width - textWidthAdmCC) / 2;
                        int xadmccval = Convert.ToInt16(xadmcc);
                        e.Graphics.DrawString("Contact :" + shopcontact,
                     new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(xadmccval, headerYPos = headerYPos + 13));
                    }

                    // As in the logo branch, a GST number of "0" is treated as absent.
                    if (gstno != "" && gstno != "0")
                    {
                        Font font = new Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float textWidthAdmgst = e.Graphics.MeasureString("GSTIN : " + gstno, font).Width;
                        float xadmgst = (e.PageBounds.Width - textWidthAdmgst) / 2;
                        int xadmgstval = Convert.ToInt16(xadmgst);
                        e.Graphics.DrawString("GSTIN : " + gstno,
                     new Font("Cambria", 9, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(xadmgstval, headerYPos = headerYPos + 13));
                    }
                }
               
#endregion Shop

                #region Vertical Lines

                // Box for party and invoice details, from y 156 to 270 across the full width. A
                // divider at x 550 puts party details on the left and invoice details on the
                // right.
                PointF vlb1 = new PointF(20, 156);
                PointF vlb2 = new PointF(20, 270);
                PointF vlb3 = new PointF(20, 156);
                PointF vlb4 = new PointF(800, 156);
                PointF vlb5 = new PointF(800, 156);
                PointF vlb6 = new PointF(800, 270);
                PointF vlb7 = new PointF(20, 270);
                PointF vlb8 = new PointF(800, 270);
                PointF vlb9 = new PointF(550, 156);
                PointF vlb10 = new PointF(550, 270);

                e.Graphics.DrawLine(pen, vlb1, vlb2);
                e.Graphics.DrawLine(pen, vlb3, vlb4);
                e.Graphics.DrawLine(pen, vlb5, vlb6);
                e.Graphics.DrawLine(pen, vlb7, vlb8);
                e.Graphics.DrawLine(pen, vlb9, vlb10);
                #endregion line draw

#region partydeatils
               
                // Party block: a heading, then the customer name from the form, then the looked-up
                // address lines below it.
                e.Graphics.DrawString("Party Details:",
                     new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(30, 163));

                e.Graphics.DrawString(CustomerNm_txt.Text,
                     new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(30, 183));
                                                                
                string address1 = "";
                string address2 ="";
                string custMob = "";
                // Looks up the customer by the exact name in the text box, passed as a parameter.
                // If no row matches, both address strings stay empty and blank lines print.
                string pendingdet = "select * from CustomerDetails_tbl where customername=@customername";
                SqlCommand pendingcmd = new SqlCommand(pendingdet, DataBase.con);
                pendingcmd.Parameters.AddWithValue("@customername", CustomerNm_txt.Text);
                SqlDataReader pendingrd = pendingcmd.ExecuteReader();
                if (pendingrd.Read()) {
                    // Columns are read by position, not name. The fourth column goes on the upper
                    // address line and the third on the lower one, so a change to the table's
                    // column order changes what prints here.
                    address1 = pendingrd[3].ToString();
                    address2 = pendingrd[2].ToString();
                }
                Graphics mygraphics = e.Graphics;
                // The first address line is measured with a 203-wide limit and drawn into that
                // rectangle, so long text wraps inside the left cell. Wrapped text can run down
                // into the second address line at y 225.
                SizeF size1 = mygraphics.MeasureString(address1, new Font(new FontFamily("cambria"), 10, System.Drawing.FontStyle.Bold), 203);
                mygraphics.DrawString(address1, new Font(new FontFamily("cambria"), 10, System.Drawing.FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(30, 203), size1), StringFormat.GenericTypographic);
                //Address1
                e.Graphics.DrawString(address2,
                     new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(30, 225));
                //Address2
                e.Graphics.DrawString(custMob,
                     new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(30, 245));
                //custMob
                PointF invcpt1 = new PointF(550, 183);
                // This short line divides the invoice cell into a date row above y 183 and an
                // invoice-number row below it.
                PointF invcpt2 = new PointF(800, 183);
                e.Graphics.DrawLine(pen, invcpt1, invcpt2);
                DateTime astime = DateTime.Now;
                string AsofTime = astime.ToLongTimeString();
                // Convert.ToDateTime parses dat with the current culture. An unparsable value ends
                // the page through the catch block. The date always prints as day/month/year.
                DateTime dat1 = Convert.ToDateTime(dat);
                e.Graphics.DrawString("Invoice Date ", new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Regular),
                     Brushes.Black, new Point(560, 163));
                e.Graphics.DrawString(dat1.ToString("dd/MM/yyyy"), new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Regular),
                    Brushes.Black, new Point(650, 163));

                e.Graphics.DrawString("Invoice No ", new System.Drawing.Font("cambria", 12, System.Drawing.FontStyle.Bold),
                    Brushes.Black, new Point(560, 200));
                e.Graphics.DrawString(BillNo_txt.Text, new System.Drawing.Font("cambria", 12, System.Drawing.FontStyle.Bold),
                    Brushes.Black, new Point(660, 200));
#endregion
               

#region Item Name Title
                // Item Name Title 
                e.Graphics.DrawString("Sno",
                     new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(30, 280));

                // Column dividers run from the top of the heading row at y 270 down to the table
                // bottom at y 840. The columns are Sno to x 60, item name to 320, qty to 430,
                // price to 549, discount to 650 and total to the frame at 800.
                PointF lpt1 = new PointF(60, 270);
                PointF lpt2 = new PointF(60, 840);
                e.Graphics.DrawLine(pen, lpt1, lpt2);

                e.Graphics.DrawString("Item Name",
                     new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(70, 280));

                PointF lpt3 = new PointF(320, 270);
                PointF lpt4 = new PointF(320, 840);
                e.Graphics.DrawLine(pen, lpt3, lpt4);

                e.Graphics.DrawString("Qty",
                     new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(370, 280));
#endregion

                PointF lpt5 = new PointF(430, 270);
                PointF lpt6 = new PointF(430, 840);
                e.Graphics.DrawLine(pen, lpt5, lpt6);

                e.Graphics.DrawString("Price",
                     new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(465, 280));

                PointF lpt7 = new PointF(549, 270);
                PointF lpt8 = new PointF(549, 840);
                e.Graphics.DrawLine(pen, lpt7, lpt8);

                e.Graphics.DrawString("Dis%",
                     new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(580, 280));

                PointF lpt9 = new PointF(650, 270);
                PointF lpt10 = new PointF(650, 840);
                e.Graphics.DrawLine(pen, lpt9, lpt10);

                e.Graphics.DrawString("Total",
                     new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black,
                     new Point(740, 280));

                // Underline of the column headings. Item rows start below it at y 315.
                PointF lpt13 = new PointF(20, 300);
                PointF lpt14 = new PointF(800,300);
                e.Graphics.DrawLine(pen, lpt13, lpt14);

                #region Row Dark Lines
                Pen pen1 = new Pen(Color.Black, 1);
                // Top of the summary area, 30 below the table bottom at y 840. The item count and
                // total quantity line sits between the two.
                PointF lpt15 = new PointF(20, 870);
                PointF lpt16 = new PointF(800, 870);
                e.Graphics.DrawLine(pen1, lpt15, lpt16);
                #endregion Line





               decimal sum = 0;
                decimal igstTotalsum = 0;
                decimal cgstTotalsum = 0;
                decimal sgstTotalsum = 0;
                decimal igstTotalsum1 = 0;
                decimal cgstTotalsum1 = 0;
                decimal sgstTotalsum1 = 0;

                decimal igstPersum = 0;
                decimal cgstPersum = 0;
                decimal sgstPersum = 0;
                decimal taxablesum = 0;
                decimal taxablesum1 = 0;
               
               
                
#region Fotter Details
                // Closes the item table at y 840, so rows must stay above it. The page-break test
                // below uses 810 to leave room for one more row.
                PointF flpt16 = new PointF(20, 840);
                PointF flpt17 = new PointF(800, 840);
                e.Graphics.DrawLine(pen, flpt16, flpt17);
                ///No.of.Items Title
                e.Graphics.DrawString("No.Of.Items:",
                     new System.Drawing.Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(40, 847));

                    // Item count, drawn with the class-level format object like the other numeric
                    // cells.
                    e.Graphics.DrawString(Count_txt.Text,
                   new System.Drawing.Font("cambria", 12, FontStyle.Bold), Brushes.Black,
                   new Point(160, 847), format);
                   
               

                // Total quantity is taken as text from the form, not computed from the grid.
                e.Graphics.DrawString("Total Qty: " + TotQty_txt.Text,
                     new System.Drawing.Font("cambria", 12, FontStyle.Bold), Brushes.Black,
                     new Point(250, 847));
                decimal taxableval = 0;
                decimal totaltaxablevalue = 0;
                decimal netval = 0;
              
                decimal sgstval = 0;
                decimal totalsgstvalue = 0;
                decimal netvalsgstval = 0;

                decimal totalamt = 0;

                
               
                // Sums column index 4 over every grid row, not just the rows on this page, so each
                // page shows the same grand total. Convert.ToDecimal turns a null cell into 0.
                for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
                {
                    netval = Convert.ToDecimal(dataGridView1.Rows[i1].Cells[4].Value);
                    totalamt = totalamt + netval;
                }
                string totalnet = totalamt.ToString();
               // The round trip through a string gives back the same decimal value. The "0.00"
               // format below then fixes the display to two places, for example 1234.5 prints as
               // 1234.50.
               decimal netAmt1 = Convert.ToDecimal(totalnet);

                e.Graphics.DrawString(netAmt1.ToString("0.00"),
                     new System.Drawing.Font("cambria", 12, FontStyle.Bold), Brushes.Black,
                     new Point(790, 847), format);
                                              
                // Labels for the summary on the right side of the divider at x 470. Rows are 30
                // apart, with a wider gap before Final Amount.
                e.Graphics.DrawString("Sub Total",
                   new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black,
                   new Point(480, 880));

                e.Graphics.DrawString("(-) Discount Amount",
                   new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black,
                   new Point(480, 910));
                e.Graphics.DrawString("(+/-) Round Off",
                   new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black,
                   new Point(480, 940));

                e.Graphics.DrawString("Final Amount",
                   new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black,
                   new Point(480, 975));


                // Sub total and round off print as typed in the form, without reformatting.
                e.Graphics.DrawString(SubTotal_txt.Text,
                     new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black,
                     new Point(790, 880), format);

                e.Graphics.DrawString(RountOf_txt.Text,
                   new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black,
                   new Point(790, 940), format);

                string discountval = Discount_txt.Text;
                // The discount must parse as a decimal. An empty or non-numeric value throws here,
                // so the rest of the page is skipped and the catch block shows the message.
                decimal discountVal = Convert.ToDecimal(discountval);
                if (discountVal >= 0)
                {
                    e.Graphics.DrawString(Discount_txt.Text,
                   new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black,
                   new Point(790, 910), format);
                }
                else
                {
                    // A negative discount is printed with the sign moved to the end by dropping
                    // the first character. For example, "-25.00" prints as "25.00-". This relies
                    // on the minus being the first character of the text.
                    e.Graphics.DrawString(discountval.Remove(0, 1)+"-",
                   new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black,
                   new Point(790, 910), format);
                }
                // The final amount prints as text from the form. The amount in words further down
                // parses the same text box.
                e.Graphics.DrawString(TotalAmount_txt.Text,
                   new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black,
                   new Point(790, 975), format);

              #region DescriptionInvoicE
                
                // Line at y 1005 starts the bottom band: bank details on the left, signatory in
                // the middle and terms on the right.
                PointF fpt43 = new PointF(20, 1005);
                PointF fpt44 = new PointF(800, 1005);
                e.Graphics.DrawLine(pen1, fpt43, fpt44);
                e.Graphics.DrawString("Our Bank Details : ",
                    new System.Drawing.Font("cambria", 12, FontStyle.Bold),
                    Brushes.Black, new Point(40, 1010));
                e.Graphics.DrawString(shopname,
                  new System.Drawing.Font("cambria", 10, FontStyle.Bold),
                  Brushes.Black, new Point(40, 1039));
                e.Graphics.DrawString("BANK", new System.Drawing.Font("cambria", 10, FontStyle.Bold),
                    Brushes.Black, new Point(40, 1061));
                e.Graphics.DrawString("A/C", new System.Drawing.Font("cambria", 10, FontStyle.Bold),
                    Brushes.Black, new Point(40, 1083));
                e.Graphics.DrawString("IFSC", new System.Drawing.Font("cambria", 10, FontStyle.Bold),
                    Brushes.Black, new Point(40, 1105));

                // Bank name, account number and IFSC values line up at x 120, beside their labels
                // at x 40 on the same y positions.
                e.Graphics.DrawString(BankName,
                    new Font("Cambria", 10, FontStyle.Bold),
                    Brushes.Black, new Point(120, 1061));
                e.Graphics.DrawString(AccNo, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black,
                    new Point(120, 1083));
                e.Graphics.DrawString(IFSCCode,
                    new Font("Cambria", 10, FontStyle.Bold), Brushes.Black,
                    new Point(120, 1105));

                // Full-height divider at x 470 from y 870 to 1130. It separates the amount in
                // words on the left from the summary, and later the terms, on the right.
                PointF fpt41 = new PointF(470, 870);
                PointF fpt42 = new PointF(470, 1130);
                e.Graphics.DrawLine(pen1, fpt41, fpt42);

                // Divider at x 270 in the bottom band separates bank details from the signatory
                // area.
                PointF fpt2 = new PointF(270, 1005);
                PointF fpt22 = new PointF(270, 1130);
                e.Graphics.DrawLine(pen1, fpt2, fpt22);
                e.Graphics.DrawString("Authorised Signatory",
                     new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black,
                     new Point(280, 1013));

                e.Graphics.DrawString("Terms & Conditions ",
                new System.Drawing.Font("cambria", 11, FontStyle.Bold), Brushes.Black,
                new Point(480, 1013));
                // Each terms line is drawn only if it is non-empty. It gets a bullet at x 480, and
                // its text wraps to a 320-wide box starting at x 492.
                if (Description1 != "")
                {
                    e.Graphics.DrawString("• ",
                        new System.Drawing.Font("cambria", 10, FontStyle.Bold), Brushes.Black,
                        new Point(480, 1053));
                    Graphics mygraphics7 = e.Graphics;
                    SizeF size7 = mygraphics7.MeasureString(Description1, new Font(new FontFamily("cambria"), 9, System.Drawing.FontStyle.Bold), 320);
                    mygraphics7.DrawString(Description1, new Font(new FontFamily("cambria"), 9, System.Drawing.FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(492, 1054), size7), StringFormat.GenericTypographic);
                }
               

                // The second terms line starts at y 1089, about 35 below the first. A first line
                // that wraps to more than two lines can overlap it.
                if (Description2 != "")
                {
                    e.Graphics.DrawString("• ",
                        new System.Drawing.Font("cambria", 10, FontStyle.Bold), Brushes.Black,
                        new Point(480, 1088));
                    Graphics mygraphics8 = e.Graphics;
                    SizeF size8 = mygraphics8.MeasureString(Description2, new Font(new FontFamily("cambria"), 9, System.Drawing.FontStyle.Bold), 320);
                    mygraphics8.DrawString(Description2, new Font(new FontFamily("cambria"), 9, System.Drawing.FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(492, 1089), size8), StringFormat.GenericTypographic);
                }
                
#endregion bank
                // Line at y 1040 under the signatory and terms headings, from the x 270 divider to
                // the frame's right edge.
                PointF fpt37 = new PointF(270,1040);
                PointF fpt38 = new PointF(800, 1040);
                e.Graphics.DrawLine(pen1, fpt37, fpt38);

                // Bottom edge of the page frame, closing the box begun at the top of the method.
                PointF fpt39 = new PointF(20, 1130);
                PointF fpt40 = new PointF(800, 1130);
                e.Graphics.DrawLine(pen1, fpt39, fpt40);

#endregion Fotter

#region Rows Data
                // Prints rows starting from printRow, so each page continues where the last one
                // stopped.
                for (i = printRow; i < dataGridView1.Rows.Count; i++)
                {

                    // The check runs before a row is drawn, so a break happens only when a row is
                    // still left. Without wrapped names, rows sit at 315, 340 and so on up to 790,
                    // giving 20 rows per page. The 21st row would start at 815 and goes to the
                    // next page.
                    if (yPos > 810)
                    {
                        e.HasMorePages = true;
                        yPos = 315;
                        // The page number is printed only on pages that are followed by another
                        // page, just below the frame's bottom edge at y 1130.
                        e.Graphics.DrawString("Page " + pg.ToString(),
                                   new Font("cambria", 8, FontStyle.Bold), Brushes.Black,
                                   new Point(790, 1132), format);
                        pg++;
                        // Stores the index of the row that did not fit, so the next PrintPage call
                        // starts with it. The handler returns here and skips the reset at the end.
                        printRow = i;
                        return;
                    }

                    // Quantity, price, discount and amount are read by column name using their
                    // display text, so the grid's cell formatting controls what prints.
                    string prodname = dataGridView1.Rows[i].Cells["prodname"].FormattedValue.ToString();
                    string qty = dataGridView1.Rows[i].Cells["qty"].FormattedValue.ToString();
                    string mrp = dataGridView1.Rows[i].Cells["unitprc"].FormattedValue.ToString();
                    string ratew = dataGridView1.Rows[i].Cells["disperc"].FormattedValue.ToString();
                    string amt = dataGridView1.Rows[i].Cells["amount"].FormattedValue.ToString();
                    RectangleF ItemName = new RectangleF(10, 10, 200, 30);
                    // Serial number at x 27, inside the narrow column left of the divider at x 60.
                    e.Graphics.DrawString(p.ToString(),
                        new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Regular), Brushes.Black,
                        new Point(27, yPos));

                         // The item name comes from column index 1. It is measured with a 210-wide
                         // limit and drawn into that rectangle, so long names wrap within the item
                         // column.
                         string proname = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                         int nItems1 = proname.Length;
                         Graphics mc3 = e.Graphics;
                         SizeF size3 = mc3.MeasureString(proname, new Font(new FontFamily("Calibri"), 9, System.Drawing.FontStyle.Bold), 210);
                         mc3.DrawString(proname, new Font(new FontFamily("Calibri"), 9, System.Drawing.FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(70, yPos), size3), StringFormat.GenericTypographic);


                    // The numeric cells are positioned at x 395, 540, 620 and 800 and drawn with
                    // the shared format object.
                    e.Graphics.DrawString(qty,
                        new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Regular), Brushes.Black,
                       395, yPos, format);

                    e.Graphics.DrawString(mrp,
                        new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Regular), Brushes.Black,
                        540, yPos, format);

                    e.Graphics.DrawString(ratew,
                        new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Regular), Brushes.Black,
                        620, yPos, format);

                    //Amount
                    e.Graphics.DrawString(amt,
                        new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Regular), Brushes.Black,
                        800, yPos, format);

                    #region Amoun in Words
                    // An empty total is written back to the form as "0" before parsing, so the
                    // text box changes as a side effect of printing.
                    if (TotalAmount_txt.Text == "")
                    {
                        TotalAmount_txt.Text = "0";
                    }
                    decimal num1 = Convert.ToDecimal(TotalAmount_txt.Text);

                    // This block is inside the row loop, so it redraws the same text at the same
                    // place for each row. A page that prints no rows, for example when the grid is
                    // empty, gets no amount in words.
                    e.Graphics.DrawString("Amount In Words ", new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Bold),
                        Brushes.Black, new Point(30, 880));
                    // Convert.ToInt32 rounds the decimal to the nearest whole number, taking the
                    // even value on a tie, so paise are dropped. For example, 1234.50 becomes 1234
                    // and 1235.50 becomes 1236.
                    string totamtinwordsln1 = ConvertNumbertoWords(Convert.ToInt32(num1));

                    Graphics mc4 = e.Graphics;
                    // The words are wrapped to a 280-wide box starting at x 35, which keeps them
                    // left of the x 470 divider. The box is measured with the 12-point font.
                    SizeF size4 = mc4.MeasureString((totamtinwordsln1 + " ONLY."), new Font(new FontFamily("Cambria"), 12, System.Drawing.FontStyle.Bold), 280);
                    mc4.DrawString((totamtinwordsln1 + " ONLY."), new Font(new FontFamily("Cambria"), 10, System.Drawing.FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(35, 915), size4), StringFormat.GenericTypographic);

                    #endregion amount in words

                    // A name longer than 32 characters is taken to wrap, so the row gets 15 extra
                    // units. A row with a long name therefore uses 40 units instead of 25, and
                    // fewer rows fit on the page.
                    if (nItems1 > 32)
                    {
                        yPos += 15;
                    }

                    // Moves to the next row baseline and serial number for the next loop pass.
                    yPos = yPos + 25;
                    p=p+1;
                }
                i = 0;
                pg = 1;
                p = 1;
                // Runs only after the last row has printed. Resetting printRow and pg means the
                // next print or preview of this form starts again at the first row with page 1.
                printRow = 0;
            }
            #endregion
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
	}
}
