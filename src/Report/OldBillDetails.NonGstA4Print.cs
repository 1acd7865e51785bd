/*
 * Renders a sales invoice onto printed pages for the bill shown in this form, with one PrintPage
 * call per page. Each call redraws every fixed part: the outer frame, a shop header laid out from
 * the logo table or from shop fields, the party and invoice box, the item column grid, the totals
 * block, the bank details and the terms. It then draws as many grid rows as fit below the header.
 * The field nongstA4RowIndex carries the next unprinted row from one call to the next, and pg
 * carries the page number. Data comes from the form's text boxes, dataGridView1, class fields and
 * two queries on the shared DataBase.con connection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using SalesShop.Report;

namespace SalesShop.Report
{
    public partial class OldBillDetails : Form
    {
        /// <summary>
        /// Index of the first dataGridView1 row still to be printed. It is set when a page fills
        /// up, so the next PrintPage call resumes there, and it is put back to 0 when printing ends
        /// or fails.
        /// </summary>
        private int nongstA4RowIndex = 0;

        /// <summary>
        /// Draws one page of the job: every fixed part of the invoice first, then rows from
        /// nongstA4RowIndex onward. If the row cursor passes 810, it asks for another page and
        /// returns.
        /// </summary>
        private void NongstA4print_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Any exception lands in the catch below, which shows the message and ends the job
            // with HasMorePages left false. Causes include a failed query, a text box that does
            // not parse as a number, or a bad date.
            try
            {
                // z is the top of the next item row and starts just below the column header. y is
                // the running position of the shop header lines. j is the serial number drawn in
                // the Sno column.
                int i, z = 315,y=10;
                int j = 1;
                // Outer frame: the top edge is at y=20, and the left and right edges at x=20 and
                // x=800 run down to y=1130, where the bottom edge is drawn near the end.
                Pen p = new Pen(Color.Black, 1);
                PointF point1 = new PointF(20, 20);
                PointF point2 = new PointF(800, 20);
                e.Graphics.DrawLine(p, point1, point2);
                PointF point3 = new PointF(20, 20);
                PointF point4 = new PointF(20,1130);
                e.Graphics.DrawLine(p, point3, point4);
                PointF point5 = new PointF(800, 20);
                PointF point6 = new PointF(800,1130);
                e.Graphics.DrawLine(p, point5, point6);
                e.Graphics.DrawString(" Sales Invoice ", new Font("cambria", 12, FontStyle.Underline), Brushes.Black, new Point(700, 25));


                string imgwidth="";
                string imgheight = "";
                string imagename = "";
                int x = 50;
                // Only the first row of SalesPrintLogo_tbl is used. When it exists, the header is
                // laid out beside the logo; otherwise the header lines are centred on the page.
                string logoquery = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmdlogo = new SqlCommand(logoquery, DataBase.con);
                SqlDataReader print = cmdlogo.ExecuteReader();
                if (print.Read())
                {
                    // The Logo column is cast straight to a byte array, so a DBNull value there
                    // throws and is reported by the catch.
                    byte[] img = (byte[])print["Logo"];
                    imagename = print["Shopnamewithlogo"].ToString();
                    imgwidth = print["ImgWidth"].ToString();
                    imgheight = print["ImgHeight"].ToString();

                    // Header text starts to the right of the logo, at 50 plus the stored image
                    // width; a width of 120 puts the text at x=170.
                    x = x + Convert.ToInt32(imgwidth);

                    using (MemoryStream ms = new MemoryStream(img))
                    {
                        // The image is copied into a new Bitmap inside the using blocks, so
                        // logoimg does not depend on the stream, which is disposed right after.
                        using (Image tmp = Image.FromStream(ms)) logoimg = new Bitmap(tmp);
                    }
                    // Centres the logo vertically in the 156-unit band above the party box. An
                    // image height of 100 gives (156 - 100) / 2 = 28 as its top edge.
                    float size = float.Parse(imgheight);
                    float height = ((156 - size) / 2);
                    int loc = System.Convert.ToInt16(height);

                    Image imgs = logoimg;
              
                    // The logo sits at x=30, to the left of the text column computed above.
                    e.Graphics.DrawImage(imgs, 30, loc); // draws the image
                // In the logo layout every header line is left-aligned at x. The shop name moves y
                // from 10 to 40, each address line adds 25, and the area, place, contact and GSTIN
                // lines add 13 each.
                if (shopname != "")
                {
                    e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(x, y += 30));
                }

                // Prints door number and address joined by a comma when both are present, either
                // one alone when only it is present, and nothing when both are empty.
                if (doorno != "" && address != "")
                {
                    Font vradd = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                    float vradd1width = e.Graphics.MeasureString(doorno + ", " + address, vradd).Width;
                    float vradd1si = (e.PageBounds.Width - vradd1width) / 2;
                    int vradd1 = System.Convert.ToInt16(vradd1si);
                    e.Graphics.DrawString(doorno + ", " + address, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(x, y += 25));
                }
                else if (doorno != "" && address == "")
                {
                   Font vradd = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                   float vradd1width = e.Graphics.MeasureString(doorno, vradd).Width;
                   float vradd1si = (e.PageBounds.Width - vradd1width) / 2;
                   int vradd1 = System.Convert.ToInt16(vradd1si);
                   e.Graphics.DrawString(doorno, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(x, y += 25));
                }
                else if(doorno == "" && address != "")
                {
                  Font vradd = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                  float vradd1width = e.Graphics.MeasureString(address, vradd).Width;
                  float vradd1si = (e.PageBounds.Width - vradd1width) / 2;
                  int vradd1 = System.Convert.ToInt16(vradd1si);
                   e.Graphics.DrawString(address, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(x, y += 25));
                }
                
                    if(area2 != "")
                     {
                         Font vrarea = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                   float vrarea1width = e.Graphics.MeasureString(area2, vrarea).Width;
                   float vrarea1si = (e.PageBounds.Width - vrarea1width) / 2;
                   int vrarea1 = System.Convert.ToInt16(vrarea1si);
                    e.Graphics.DrawString(area2, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(x, y += 13));
                     }
                    
                    if(place != "")
                     {
                         Font vrplace = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                   float vrplace1width = e.Graphics.MeasureString(place, vrplace).Width;
                   float vrplace1si = (e.PageBounds.Width - vrplace1width) / 2;
                   int vrplace1 = System.Convert.ToInt16(vrplace1si);
                    e.Graphics.DrawString(place, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(x, y += 13));
                     }
                     
                    if(shopcontact != "")
                     {
                     Font vrContact = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                   float vrContact1width = e.Graphics.MeasureString("Contact :" + shopcontact, vrContact).Width;
                   float vrContact1si = (e.PageBounds.Width - vrContact1width) / 2;
                   int vrContact1 = System.Convert.ToInt16(vrContact1si);
                    e.Graphics.DrawString("Contact :" + shopcontact, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(x, y += 13));
                     }
                     
                    // A GSTIN line is printed only when gstno is neither empty nor "0".
                    if(gstno =="" || gstno =="0")
                     {
                 
                     }
                     else
                     {
                       Font vrgstin = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                   float vrgstin1width = e.Graphics.MeasureString("GSTIN : "+ gstno, vrgstin).Width;
                   float vrgstin1si = (e.PageBounds.Width - vrgstin1width) / 2;
                   int vrgstin1 = System.Convert.ToInt16(vrgstin1si);
                    e.Graphics.DrawString("GSTIN : "+ gstno, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(x, y += 13));
                     }
                    
                }
                else
                {
                    // Without a logo row, each header line is centred: its starting x is half of
                    // the page width minus the measured text width. For example, on a page 827
                    // wide, text 227 wide starts at (827 - 227) / 2 = 300.
                    if (shopname != "")
                {
                   Font vrsname = new System.Drawing.Font("Cambria", 14, FontStyle.Bold);
                   float vrsname1width = e.Graphics.MeasureString(shopname, vrsname).Width;
                   float vrsname1si = (e.PageBounds.Width - vrsname1width) / 2;
                   int vrsname1 = System.Convert.ToInt16(vrsname1si);
                    e.Graphics.DrawString(shopname, new System.Drawing.Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(vrsname1, y += 30));
                }

                // Same door number and address rules as the logo layout, but centred. The step is
                // 20 instead of 25, and the shop name above uses 14 point instead of 16.
                if (doorno != "" && address != "")
                {
                    Font vradd = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                    float vradd1width = e.Graphics.MeasureString(doorno + ", " + address, vradd).Width;
                    float vradd1si = (e.PageBounds.Width - vradd1width) / 2;
                    int vradd1 = System.Convert.ToInt16(vradd1si);
                    e.Graphics.DrawString(doorno + ", " + address, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(vradd1, y += 20));
                }
                else if (doorno != "" && address == "")
                {
                   Font vradd = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                   float vradd1width = e.Graphics.MeasureString(doorno, vradd).Width;
                   float vradd1si = (e.PageBounds.Width - vradd1width) / 2;
                   int vradd1 = System.Convert.ToInt16(vradd1si);
                    e.Graphics.DrawString(doorno, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(vradd1, y += 20));
                }
                else if(doorno == "" && address != "")
                {
                  Font vradd = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                  float vradd1width = e.Graphics.MeasureString(address, vradd).Width;
                  float vradd1si = (e.PageBounds.Width - vradd1width) / 2;
                  int vradd1 = System.Convert.ToInt16(vradd1si);
                   e.Graphics.DrawString(address, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(vradd1, y += 20));
                }
                
                    if(area2 != "")
                     {
                         Font vrarea = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                   float vrarea1width = e.Graphics.MeasureString(area2, vrarea).Width;
                   float vrarea1si = (e.PageBounds.Width - vrarea1width) / 2;
                   int vrarea1 = System.Convert.ToInt16(vrarea1si);
                    e.Graphics.DrawString(area2, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(vrarea1, y += 13));
                     }
                    
                    if(place != "")
                     {
                         Font vrplace = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                   float vrplace1width = e.Graphics.MeasureString(place, vrplace).Width;
                   float vrplace1si = (e.PageBounds.Width - vrplace1width) / 2;
                   int vrplace1 = System.Convert.ToInt16(vrplace1si);
                    e.Graphics.DrawString(place, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(vrplace1, y += 13));
                     }
                    if(shopcontact != "")
                     {
                     Font vrContact = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                   float vrContact1width = e.Graphics.MeasureString("Contact :" + shopcontact, vrContact).Width;
                   float vrContact1si = (e.PageBounds.Width - vrContact1width) / 2;
                   int vrContact1 = System.Convert.ToInt16(vrContact1si);
                    e.Graphics.DrawString("Contact :" + shopcontact, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(vrContact1, y += 13));
                     }
                     
                    // As in the logo layout, the GSTIN line is skipped when gstno is empty or "0".
                    if(gstno =="" || gstno =="0")
                     {
                 
                     }
                     else
                     {
                      Font vrgstin = new System.Drawing.Font("Cambria", 9, FontStyle.Bold);
                   float vrgstin1width = e.Graphics.MeasureString("GSTIN : "+ gstno, vrgstin).Width;
                   float vrgstin1si = (e.PageBounds.Width - vrgstin1width) / 2;
                   int vrgstin1 = System.Convert.ToInt16(vrgstin1si);
                    e.Graphics.DrawString("GSTIN : "+ gstno, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(vrgstin1, y += 13));
                     }
                    
                }

                // Second Row
                PointF point9 = new PointF(20, 156);
                PointF point10 = new PointF(20, 270);
                PointF point11 = new PointF(20, 156);
                PointF point12 = new PointF(800, 156);
                PointF point13 = new PointF(800, 156);
                PointF point14 = new PointF(800, 270);
                PointF point15 = new PointF(20, 270);
                PointF point16 = new PointF(800, 270);
                PointF point17 = new PointF(550, 156);
                PointF point18 = new PointF(550, 270);
                // Party box between y=156 and y=270 across the full width. It is split at x=550
                // into party details on the left and invoice date and number on the right.
                e.Graphics.DrawLine(p, point9, point10);
                e.Graphics.DrawLine(p, point11, point12);
                e.Graphics.DrawLine(p, point13, point14);
                e.Graphics.DrawLine(p, point15, point16);
                e.Graphics.DrawLine(p, point17, point18);
                e.Graphics.DrawString("Party Details:", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(30, 163));
                // The customer name comes from CustomerNm_txt and is also the lookup key for the
                // query below.
                e.Graphics.DrawString(CustomerNm_txt.Text, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(30, 183));
                //Address
                string address1 = "";
                string contact1 = "";
                string gstno1 = "";
                // Looks up the customer by exact name. With no match, address1 and contact1 stay
                // empty and blank lines are printed. Columns are read by position: 3 for the
                // address and 2 for the contact.
                string quryadd = "select * from CustomerDetails_tbl where customername=@customername";
                SqlCommand cmdadd = new SqlCommand(quryadd, DataBase.con);
                cmdadd.Parameters.AddWithValue("@customername", CustomerNm_txt.Text);
                SqlDataReader addread = cmdadd.ExecuteReader();
                if (addread.Read())
                {
                    address1 = addread[3].ToString();
                    contact1 = addread[2].ToString();
                }
                // The address is drawn in a rectangle sized by MeasureString with a 203-unit width
                // limit, so a long address wraps onto further lines within that width.
                e.Graphics.DrawString(address1, new Font(new FontFamily("cambria"), 10, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(30, 203), e.Graphics.MeasureString(address1, new Font(new FontFamily("cambria"), 10, FontStyle.Bold), 203)), StringFormat.GenericTypographic);
                e.Graphics.DrawString(contact1, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(30, 225));
                e.Graphics.DrawString(gstno1, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(30, 245));

                //top 2
                PointF pointA = new PointF(550, 183);
                PointF pointB = new PointF(800, 183);
                // Splits the right-hand box at y=183 into the date cell above and the
                // invoice-number cell below.
                e.Graphics.DrawLine(p, pointA, pointB);

                DateTime time = DateTime.Now;
                var currentTime = time.ToLongTimeString();
                // dat is converted with Convert.ToDateTime, which parses using the current
                // culture; it is always printed day first as dd/MM/yyyy.
                DateTime dats = Convert.ToDateTime(dat);
                e.Graphics.DrawString("Invoice Date ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(560, 163));
                e.Graphics.DrawString(dats.ToString("dd/MM/yyyy"), new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(650, 163));

                // Invoice number from BillNo_txt, in 12 point bold at y=200.
                e.Graphics.DrawString("Invoice No ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(560, 200));
                e.Graphics.DrawString(BillNo_txt.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(660, 200));

                // Column header row at y=280. Vertical dividers run from y=270 to 840 at x=60,
                // 320, 430, 549 and 650, giving the Sno, Item Name, Qty, Price, Dis% and Total
                // columns.
                e.Graphics.DrawString("Sno", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(30, 280));
                PointF point19 = new PointF(60, 270);
                PointF point20 = new PointF(60,840);
                e.Graphics.DrawLine(p, point19, point20);

                //Product Name
                e.Graphics.DrawString("Item Name", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(70, 280));


                PointF point23 = new PointF(320, 270);
                PointF point24 = new PointF(320,840);
                e.Graphics.DrawLine(p, point23, point24);


                e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(370, 280));


                PointF point25 = new PointF(430, 270);
                PointF point26 = new PointF(430,840);
                e.Graphics.DrawLine(p, point25, point26);
                e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(465, 280));



                PointF point27 = new PointF(549, 270);
                PointF point28 = new PointF(549,840);
                e.Graphics.DrawLine(p, point27, point28);

                e.Graphics.DrawString("Dis%", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(580, 280));

                PointF point29 = new PointF(650, 270);
                PointF point30 = new PointF(650,840);
                e.Graphics.DrawLine(p, point29, point30);
                e.Graphics.DrawString("Total", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(740, 280));

                //Top
                PointF point31 = new PointF(20, 300);
                // Line under the column headers; item rows begin below it at z=315.
                PointF point32 = new PointF(800, 300);
                e.Graphics.DrawLine(p, point31, point32);

                //Bottom
                Pen p2 = new Pen(Color.Black, 1);
                // y=870 closes the totals row between y=840 and 870; the amount-in-words and
                // summary block start beneath it.
                PointF point33 = new PointF(20, 870);
                PointF point34 = new PointF(800, 870);
                e.Graphics.DrawLine(p2, point33, point34);

                decimal ind_1 = 0;
                decimal noofitems = 0;
                decimal tot_qty = 0;
                decimal grsamt = 0;
                decimal cgst = 0;
                decimal sgst = 0;
                decimal tot_cgst = 0;
                decimal tot_sgst = 0;
                decimal igst = 0;
                decimal tot_igst = 0;
                decimal tax = 0;
                decimal tax_per = 0;
                decimal final_tax = 0;
                decimal taxab_val = 0;
                decimal total_amt = 0;
                PointF point35 = new PointF(20, 840);
                PointF point36 = new PointF(800, 840);
                e.Graphics.DrawLine(p, point35, point36);
                // Totals row: the item count and total quantity are copied from their text boxes
                // exactly as shown on screen.
                e.Graphics.DrawString("No.Of.Items:", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(40, 847));
                e.Graphics.DrawString(Count_txt.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(160, 847), format);
                e.Graphics.DrawString("Total Qty: "+TotQty_txt.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(250, 847));
                decimal sumin = 0;
                // The Total figure is recomputed from cell index 4 of every grid row rather than
                // read from a text box. Convert.ToDecimal turns a null cell into 0, and a
                // non-numeric value throws into the catch. The sum covers all rows, not only those
                // on this page, so every page shows the grand total.
                for (int i4 = 0; i4 < dataGridView1.Rows.Count; i4++)
                {
                    sumin += Convert.ToDecimal(dataGridView1.Rows[i4].Cells[4].Value);
                }
                string avg_so = sumin.ToString();
                decimal s1 = Convert.ToDecimal(avg_so);


                // Printed with two decimals, so a sum of 1250.5 shows as 1250.50.
                e.Graphics.DrawString(s1.ToString("0.00"), new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(790, 847), format);
                // Summary labels sit right of x=470. Their values come straight from the text
                // boxes and are drawn at x=790 with the shared format.
                e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 880));
                e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 910));
                e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 940));
                e.Graphics.DrawString("Final Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 975));

                e.Graphics.DrawString(SubTotal_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 880), format);
                e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 940), format);

                // Discount_txt must parse as a decimal; an empty box throws FormatException, and
                // the catch ends the job.
                string query = Discount_txt.Text;
                decimal query2 = Convert.ToDecimal(query);
                if (query2 >= 0)
                {
                    e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 910), format);
                }
                else
                {
                    // A negative discount is shown with its sign moved to the end: the first
                    // character is dropped and "-" appended, so "-25.00" prints as "25.00-".
                    e.Graphics.DrawString(query.Remove(0, 1) + "-", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 910), format);
                }

                e.Graphics.DrawString(TotalAmount_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 975), format);


                // Footer layout: a line at y=1005 across the page, a divider at x=470 between the
                // left side and the summary and terms side, and a divider at x=270 between bank
                // details and the signatory area below y=1005.
                PointF point40 = new PointF(20, 1005);
                PointF point41 = new PointF(800, 1005);

                e.Graphics.DrawLine(p2, point40, point41);
                // Bank details use the shop name plus the BankName, AccNo and IFSCCode fields,
                // with values indented to x=120.
                e.Graphics.DrawString("Our Bank Details : ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(40, 1010));
                e.Graphics.DrawString(shopname, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1039));
                e.Graphics.DrawString("BANK", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1061));
                e.Graphics.DrawString("A/C", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1083));
                e.Graphics.DrawString("IFSC", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1105));
                e.Graphics.DrawString(BankName, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1061));
                e.Graphics.DrawString(AccNo, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1083));
                e.Graphics.DrawString(IFSCCode, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1105));
                PointF point42 = new PointF(470, 870);
                PointF point43 = new PointF(470, 1130);
                e.Graphics.DrawLine(p2, point42, point43);

                PointF point44 = new PointF(270, 1005);
                PointF point45 = new PointF(270, 1130);
                e.Graphics.DrawLine(p2, point44, point45);

                e.Graphics.DrawString("Authorised Signatory", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(280, 1013));
                e.Graphics.DrawString("Terms & Conditions ", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 1013));


                // Each non-empty term gets a bullet at x=480 and text wrapped to 320 units wide
                // starting at x=492.
                if (Description1 != "")
                {
                    e.Graphics.DrawString("• ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(480, 1053));
                    e.Graphics.DrawString(Description1, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(492, 1054), e.Graphics.MeasureString(Description1, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), 320)), StringFormat.GenericTypographic);
                }
                if (Description2 != "")
                {
                    e.Graphics.DrawString("• ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(480, 1088));
                    e.Graphics.DrawString(Description2, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(492, 1089), e.Graphics.MeasureString(Description2, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), 320)), StringFormat.GenericTypographic);
                }

                // Line at y=1040 under the signatory and terms headings, from x=270 to the right
                // edge.
                PointF point46 = new PointF(270, 1040);
                PointF point47 = new PointF(800, 1040);
                e.Graphics.DrawLine(p2, point46, point47);
                PointF point48 = new PointF(20, 1130);
                PointF point49 = new PointF(800,1130);

                // Bottom edge of the outer frame at y=1130, the height the side edges reach.
                e.Graphics.DrawLine(p2, point48, point49);
                // Resumes at the saved row so each page continues where the previous one stopped;
                // on the first call the index is 0.
                for (i = nongstA4RowIndex; i < dataGridView1.Rows.Count; i++)
                {
                    // The overflow test runs before a row is drawn, so a row is printed only when
                    // its top is at most 810. With no long names, rows land at 315, 340, … 790,
                    // which is 20 rows per page; the 21st sees z=815 and starts a new page.
                    if (z > 810)
                    {
                        // HasMorePages makes the print engine call this handler again for the next
                        // page. That call redraws all fixed parts and picks up at
                        // nongstA4RowIndex.
                        e.HasMorePages = true;
                        z = 315;
                        // The page number is drawn just below the bottom frame line at y=1132, and
                        // only on pages that continue onto a following page.
                        e.Graphics.DrawString("Page " + pg.ToString(), new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(790, 1132), format);
                        pg++;
                        // Saving i, the row not yet drawn, makes the row that tripped the check
                        // the first one on the next page.
                        nongstA4RowIndex = i;
                        return;
                    }
                    // Quantity, price, discount and total are read by column name as formatted for
                    // display, so they print as the grid shows them.
                    string _name = dataGridView1.Rows[i].Cells["prodname"].FormattedValue.ToString();
                    string _qty = dataGridView1.Rows[i].Cells["qty"].FormattedValue.ToString();
                    string _price = dataGridView1.Rows[i].Cells["unitprc"].FormattedValue.ToString();
                    string _dispersent = dataGridView1.Rows[i].Cells["disperc"].FormattedValue.ToString();
                    string _total = dataGridView1.Rows[i].Cells["amount"].FormattedValue.ToString();
                    RectangleF rectangleF1 = new RectangleF(10, 10, 200, 30);
                    // Serial number at x=27, in the Sno column left of the divider at x=60.
                    e.Graphics.DrawString(j.ToString(), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, new Point(27, z));

                    int len = 0;
                    // The item name is read from cell index 1, and its length decides the row
                    // height below.
                    string str = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                    len = str.Length;

                    // The name is wrapped into a rectangle 210 units wide from x=70, which keeps
                    // it left of the Qty divider at x=320.
                    e.Graphics.DrawString(str, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(70, z), e.Graphics.MeasureString(str, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 210)), StringFormat.GenericTypographic);    // Productname column
                   
                    // Qty, price, discount and total are drawn at x=395, 540, 620 and 800 with the
                    // shared format.
                    e.Graphics.DrawString(_qty, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 395, z, format);                              //quantity column
                    e.Graphics.DrawString(_price, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 540, z, format);                            //price column
                    e.Graphics.DrawString(_dispersent, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 620, z, format);                       //discount % column 
                    e.Graphics.DrawString(_total, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 800, z, format);                            // total column
                    // An empty total box is written back as "0" in the form itself, so the
                    // conversion below does not throw.
                    if (TotalAmount_txt.Text == "")
                    {
                        TotalAmount_txt.Text = "0";
                    }
                    // The amount in words is drawn inside the loop at a fixed spot, so each row
                    // redraws the same text there. A grid with no rows prints no amount in words
                    // at all.
                    decimal num = Convert.ToDecimal(TotalAmount_txt.Text);

                    e.Graphics.DrawString("Amount In Words ", new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, new Point(30, 880));
                    // Convert.ToInt32 rounds a decimal to the nearest whole number, with halves
                    // going to the even number. So 1250.40 and 1250.50 both become 1250, while
                    // 1251.50 becomes 1252; any fraction is not spelled out.
                    var text1 = ConvertNumbertoWords(Convert.ToInt32(num));
                    e.Graphics.DrawString(text1 + " ONLY.", new Font(new FontFamily("Cambria"), 10, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(35, 915), e.Graphics.MeasureString(text1 + " ONLY.", new Font(new FontFamily("Cambria"), 12, FontStyle.Bold), 280)), StringFormat.GenericTypographic);

                    // Names longer than 32 characters get 15 extra units for a second wrapped line
                    // in the 210-wide cell, so such a row takes 40 units instead of 25.
                    if (len > 32)
                    {
                        z = z + 15;
                    }
                    z=z+25;
                    j++;
                }
                // Reached only after every remaining row is drawn. Resetting the row index and pg
                // lets the next print job begin at row 0 and page 1, and HasMorePages stays false,
                // so this is the last page.
                i = 0;
                nongstA4RowIndex = 0;
                pg = 1;
                j = 1;
            }
            catch (Exception EX)
            {
                // Resets the row cursor so a new print job starts from the first row. HasMorePages
                // is still false here, so the job ends with this page.
                nongstA4RowIndex = 0;
                MessageBox.Show(EX.Message);
            }
        }
    }
}
