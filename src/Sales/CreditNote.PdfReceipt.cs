/*
 * Validates a credit-note sale before saving it, and draws a receipt for it onto a PDF page with
 * PdfSharp. Save_btn_Click takes one of two paths: with no coupon, it requires a registered
 * customer when the paid amount is short; with a coupon, it checks that the coupon is in 'Process'
 * for the contact and usually marks it 'Expired' before calling save. printDocument1_PrintPage
 * lays the receipt out top to bottom by moving a running y position: optional logo, shop header,
 * bill details, customer, the item rows from dataGridView1, totals, optional GST and redeem lines,
 * and a footer. Both methods query over the shared DataBase.con and read the form's text boxes
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using Guna.UI2.WinForms;

namespace SalesShop.Sales
{
    public partial class CreditNote : System.Windows.Forms.Form
    {
       /// <summary>
       /// Decides whether save() may run. It either calls save() once or shows a warning and moves
       /// focus to the field to correct.
       /// </summary>
       private void Save_btn_Click(object sender, EventArgs e)
       {
           // An empty coupon box selects the path without a coupon. Any non-empty text is treated
           // as a coupon number and looked up in the else branch.
           if (CouponNo_txt.Text=="")
           {               
               // Blank amount boxes are written back as "0", so the Convert.ToDecimal calls below
               // get a parsable string. The form then shows these zeros too.
               if (NetAmount_txt.Text == "")
               {
                  NetAmount_txt.Text = "0";
               }
               if (RountOf_txt.Text == "")
               {
                   RountOf_txt.Text = "0";
               }
               if (Discount_txt.Text == "")
               {
                   Discount_txt.Text = "0";
               }
               if (FinalDis_txt.Text == "")
               {
                   FinalDis_txt.Text = "0";
               }
               if (FinalAmount_txt.Text == "")
               {
                   FinalAmount_txt.Text = "0";
               }
               if (PaidAmount_txt.Text == "")
               {
                   PaidAmount_txt.Text = "0";
               }
               decimal amt = Convert.ToDecimal(FinalAmount_txt.Text);
               decimal amt1 = Convert.ToDecimal(PaidAmount_txt.Text);
               // Only a short payment needs a known customer. For example, FinalAmount 500 and
               // PaidAmount 300 take this branch, while PaidAmount 500 or more goes straight to
               // save().
               if (amt1 < amt)
               {                   
                   // Both contact and customer name must be filled in before the lookup is tried.
                   if (Contact_txt.Text =="" || CustomerName_txt.Text =="")
                   {
                       MessageBox.Show("Kindly check your customer information..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                       CustomerName_txt.Focus();
                   }
                   else
                   {
                       // The customer must match on both contact and name together. A correct
                       // contact with a differently spelled name does not pass.
                       string query = "select * from CustomerDetails_tbl where contact = @contact and customername = @customername ";
                       SqlCommand cmd = new SqlCommand(query, DataBase.con);
                       cmd.Parameters.AddWithValue("@contact", Contact_txt.Text);
                       cmd.Parameters.AddWithValue("@customername", CustomerName_txt.Text);
                       SqlDataReader rdr = cmd.ExecuteReader();
                       // Finding any matching row is enough; the row's contents are not read.
                       if (rdr.Read())
                       {
                           save();
                       }
                       else
                       {
                           MessageBox.Show("Kindly check your customer information..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                           CustomerName_txt.Focus();
                       }
                   }                   
               }
               else
               {
                  save();
               }    
           }            
           else
           {
               
               // A coupon is valid only if its number belongs to the entered contact and its
               // status is still 'Process'.
               string query5 = "select * from CouponDetails_tbl where couponno=@couponno  and contact=@contact " +
                          "and status='Process' ";
               SqlCommand cmd9 = new SqlCommand(query5, DataBase.con);
               cmd9.Parameters.AddWithValue("@couponno", CouponNo_txt.Text);
               cmd9.Parameters.AddWithValue("@contact", Contact_txt.Text);
               SqlDataReader redd2 = cmd9.ExecuteReader();
               if (redd2.Read())
               {
                   // The coupon's id is kept so that exactly this row can be updated below.
                   string amt5 = redd2["id"].ToString();
                   // In this branch the paid amount is compared with NetAmount_txt, not with
                   // FinalAmount_txt as in the path without a coupon.
                   decimal a = Convert.ToDecimal(NetAmount_txt.Text);
                   decimal b = Convert.ToDecimal(PaidAmount_txt.Text);
                   // The coupon is expired in every case except a cash payment that falls short.
                   // For example, net 500 with 300 paid in cash leaves it in 'Process'; 300 paid
                   // by any other pay type, or 500 paid, marks it 'Expired'. The update runs
                   // before save() is called.
                   if (!(b < a && PayType_combo.Text == "Cash"))
                   {
                       string adc = "update CouponDetails_tbl set status='Expired' where id=@id";
                       SqlCommand cmdd = new SqlCommand(adc, DataBase.con);
                       cmdd.Parameters.AddWithValue("@id", amt5);
                       cmdd.ExecuteNonQuery();
                   }
                   if (b < a)
                   {
                       // A short cash payment is refused. Short payments with any other pay type
                       // are saved.
                       if (PayType_combo.Text == "Cash")
                       {
                           MessageBox.Show("Kindly check your payment type of paid amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                           PayType_combo.Focus();
                       }
                       else
                       {
                           save();
                       }
                   }
                   else
                   {
                       save();
                   }
               }
               else
               {
                   MessageBox.Show("Kindly check your couponno..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                   CouponNo_txt.Focus();
               }
           }
       }

        /// <summary>
        /// Draws the whole receipt on one page. Most text is positioned by the integer yPos
        /// (header) and then ab (rows and totals), and each line advances it by a fixed step before
        /// it is drawn.
        /// </summary>
        private void printDocument1_PrintPage(XGraphics gfx)
        {
            int b = 1;
            int a = 1;  
            int i = 0;
            // The header below reads the fields shopname, doorno, address, area2, place, pincode,
            // shopcontact and gstno. shopinfo is called before any of them is used.
            shopinfo();
            int yPos = 0;
            string logoimg2 = "";
            string logoimg3 = "";
            string logoimg4 = "";
            string logoheightadjno = "0";
            // Only the first row of the logo settings table is read.
            string query = "select * from SalesPrintLogo_tbl ";
            SqlCommand cmd = new SqlCommand(query, DataBase.con);
            SqlDataReader rdr = cmd.ExecuteReader();
            if (rdr.Read())
            {
               
                    byte[] img = (byte[])(rdr["Logo"]);
                    logoimg2 = rdr["Shopnamewithlogo"].ToString();
                    logoimg3 = rdr["ImgWidth"].ToString();
                    logoimg4 = rdr["ImgHeight"].ToString();
                    logoheightadjno = rdr["Printheightlogoadjustno"].ToString();
                    ImageConverter imgconverter = new ImageConverter();
                    // The decoded image is stored in the logogimg field, not in a local variable.
                    logoimg = (Image)imgconverter.ConvertFrom(img);

                    double logoimgw = Convert.ToDouble(logoimg3);
                    // Centers the logo from its configured width rather than from the image's own
                    // size, then shifts it 18 points right. For example, a page 226 wide and
                    // ImgWidth 100 give (226-100)/2 = 63, rounded to 63, then 81.
                    double adsasd = ((gfx.PageSize.Width - logoimgw) / 2);
                    int sddsf = Convert.ToInt16(adsasd) + 18;
                    XImage ximage;
                    using (var ss = new MemoryStream())
                    {
                        // The image is re-encoded as PNG into memory, and the stream is rewound so
                        // XImage reads it from the first byte.
                        logoimg.Save(ss, System.Drawing.Imaging.ImageFormat.Png);
                        ss.Seek(0, SeekOrigin.Begin);
                        ximage = XImage.FromStream(ss);
                    }
                    gfx.DrawImage(ximage, sddsf, 10);//Adjust the left side
                    // The text starts below the logo, at 10 plus the configured ImgHeight.
                    yPos = 10 + Convert.ToInt16(logoimg4);
                
            }
            else
            {
                // Without a logo row there is no image, the flag is "No", and text starts at y =
                // 10.
                logoimg3 = "0";
                logoimg4 = "0";
                logoimg2 = "No";
                yPos = 10;
            }      
            if (logoimg2 == "Yes")
            {
                // When the shop name is part of the logo, yPos is pulled up by the adjustment
                // number so the text header moves up into the logo's area.
                yPos -= Convert.ToInt16(logoheightadjno);
            }

           // With TopRight, the x given to DrawString is the right edge of the text. This is used
           // for numeric columns, and TopLeft is used for labels.
           XStringFormat format = XStringFormats.TopRight;
           XStringFormat format1 = XStringFormats.TopLeft;
           
            //Shopname
            if (!string.IsNullOrEmpty(shopname))
            {
                XFont font = new XFont("Cambria", 15, XFontStyleEx.Bold);
                double textwidth = gfx.MeasureString(shopname, font).Width;
                // Each header line is centered as (page width minus text width) / 2. For example,
                // text 120 wide on a 226-wide page starts at 53.
                double xPos = (gfx.PageSize.Width - textwidth) / 2;
                gfx.DrawString(shopname, font, XBrushes.Black, new XPoint(xPos, yPos));
            }

            // These three blocks cover door number with address, door number only, and address
            // only. Each prints one line and advances y by 17, and nothing is printed when both
            // are empty.
            if (doorno != "" && address != "")
            {
                XFont font = new XFont("Cambria", 11, XFontStyleEx.Bold);
                double textwidth = gfx.MeasureString(doorno + ", " + address, font).Width;
                double xPos = (gfx.PageSize.Width - textwidth) / 2;
                gfx.DrawString(doorno + ", " + address, font, XBrushes.Black, new XPoint(xPos, yPos = yPos + 17));
            }
            if (doorno != "" && address == "")
            {
                XFont font = new XFont("Cambria", 11, XFontStyleEx.Bold);
                double textwidth = gfx.MeasureString(doorno, font).Width;
                double xPos = (gfx.PageSize.Width - textwidth) / 2;
                gfx.DrawString(doorno, font, XBrushes.Black, new XPoint(xPos, yPos = yPos + 17));
            }
            if (doorno == "" && address != "")
            {
                XFont font = new XFont("Cambria", 11, XFontStyleEx.Bold);
                double textwidth = gfx.MeasureString(address, font).Width;
                double xPos = (gfx.PageSize.Width - textwidth) / 2;
                gfx.DrawString(address, font, XBrushes.Black, new XPoint(xPos, yPos = yPos + 17));
            }

            if (area2 != "")
            {
                XFont font = new XFont("Cambria", 11, XFontStyleEx.Bold);
                double textwidth = gfx.MeasureString(area2, font).Width;
                double xPos = (gfx.PageSize.Width - textwidth) / 2;
                gfx.DrawString(area2, font, XBrushes.Black, new XPoint(xPos, yPos = yPos + 16));
            }
            // Either value alone is enough to print this line, which always includes the " - "
            // separator, e.g. "Town - " when the pincode is empty.
            if (place != "" || pincode != "")
            {
                XFont font = new XFont("Cambria", 11, XFontStyleEx.Bold);
                double textwidth = gfx.MeasureString(place + " - " + pincode, font).Width;
                double xPos = (gfx.PageSize.Width - textwidth) / 2;
                gfx.DrawString(place + " - " + pincode, font, XBrushes.Black, new XPoint(xPos, yPos = yPos + 16));
            }
            if (shopcontact != "")
            {
                XFont font = new XFont("Cambria", 11, XFontStyleEx.Bold);
                double textwidth = gfx.MeasureString("Contact :" + shopcontact, font).Width;
                double xPos = (gfx.PageSize.Width - textwidth) / 2;
                gfx.DrawString("Contact :" + shopcontact, font, XBrushes.Black, new XPoint(xPos, yPos = yPos + 16));
            }
            // A GSTIN of "" or "0" counts as none, and no line is printed for it.
            if (gstno == "" || gstno == "0")
            {

            }
            else
            {
                XFont font = new XFont("Cambria", 11, XFontStyleEx.Bold);
                double textwidth = gfx.MeasureString("GSTIN : " + gstno, font).Width;
                double xPos = (gfx.PageSize.Width - textwidth) / 2;
                gfx.DrawString("GSTIN : " + gstno, font, XBrushes.Black, new XPoint(xPos, yPos = yPos + 17));
            }
            //billinfo

            gfx.DrawString("------------------------------------------------------------------------------------", new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, new XPoint(0, yPos = yPos + 15));
            gfx.DrawString("BillNo :" + serialno, new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, new XPoint(5, yPos = yPos + 13));
            // The date comes from the picker. The time on the next lines is the clock at the
            // moment of drawing, not the time the note was saved.
            DateTime Pdate = Convert.ToDateTime(dateTimePicker1.Text);
            gfx.DrawString("Date : " + Pdate.ToString("dd/MM/yyyy"), new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, new XPoint(5, yPos = yPos + 17));
            string ctime;
            DateTime now = DateTime.Now;
            ctime = now.ToLongTimeString();
            // The time shares the date's line: same y, at x = 140.
            gfx.DrawString("Time : " + ctime, new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, new XPoint(140, (yPos)));
            gfx.DrawString("------------------------------------------------------------------------------------", new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, new XPoint(0, yPos = yPos + 10));

            
            // The customer block, with its own separator, appears only when a name is entered. The
            // contact is printed only inside this block.
            if (CustomerName_txt.Text != "")
            {
                gfx.DrawString("Customer : " + CustomerName_txt.Text, new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, new XPoint(5, yPos = yPos + 13));
                if (Contact_txt.Text != "")
                {
                    gfx.DrawString("Contact    : " + Contact_txt.Text, new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, new XPoint(5, yPos = yPos + 17));
                }
                gfx.DrawString("------------------------------------------------------------------------------------", new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, new XPoint(0, yPos = yPos + 10));
            }
            
            // Header labels are left-aligned at fixed x positions. The values below are
            // right-aligned at nearby edges: column 3 at 145 under Price, column 4 at 165 under
            // Qty, and column 8 at 205 under Amount.
            gfx.DrawString("SNo", new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, new XPoint(3, yPos = yPos + 12));
            gfx.DrawString("Item", new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, new XPoint(45, yPos));
            gfx.DrawString("Price", new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, new XPoint(115, yPos));
            gfx.DrawString("Qty", new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, new XPoint(145, yPos));
            gfx.DrawString("Amount", new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, new XPoint(170, yPos));
            gfx.DrawString("------------------------------------------------------------------------------------", new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, new XPoint(0, yPos = yPos + 12));

            // From here on, ab is the row cursor; yPos is not advanced by the item rows or totals.
            int ab = (yPos + 7);

            while (i < dataGridView1.Rows.Count)
            {
                gfx.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new XFont("Calibri", 9, XFontStyleEx.Bold), XBrushes.Black, 145, ab, format);
                string item = dataGridView1[4, i].Value.ToString();
                decimal item1 = Convert.ToDecimal(item);
                if (item1 > 0)
                {
                    gfx.DrawString(dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new XFont("Calibri", 9, XFontStyleEx.Bold), XBrushes.Black, 165, ab, format);
                }
                else
                {
                    // A value that is not positive has its first character removed and a trailing
                    // "-" added, so "-2" prints as "2-". The value "0" also takes this branch and
                    // prints as "-".
                    string strr = item.Remove(0, 1);
                    gfx.DrawString(strr.ToString() + "-", new XFont("Calibri", 9, XFontStyleEx.Bold), XBrushes.Black, 165, ab, format);
                }
                string salesrate = dataGridView1.Rows[i].Cells[8].FormattedValue.ToString();

                double sales = Convert.ToDouble(salesrate);
                string endn = sales.ToString("0.00");
                string fgt = dataGridView1[8, i].Value.ToString();
                decimal fgt3 = Convert.ToDecimal(fgt);
                if (fgt3 > 0)
                {
                    gfx.DrawString(endn, new XFont("Calibri", 9, XFontStyleEx.Bold), XBrushes.Black, 205, ab, format);
                }
                else
                {
                    // Applies the same sign treatment to column 8, so "-45.50" prints as "45.50-".
                    // The positive branch prints the "0.00" formatted value instead.
                    string ert = fgt.Remove(0, 1);
                    gfx.DrawString(ert + "-", new XFont("Calibri", 9, XFontStyleEx.Bold), XBrushes.Black, 205, ab, format);
                }
               
                string pName = dataGridView1.Rows[i].Cells[2].FormattedValue.ToString();
                XFont font = new XFont("Calibri", 9, XFontStyleEx.Bold);
                XTextFormatter tf = new XTextFormatter(gfx);
                double width = 100;
                XPoint pos = new XPoint(35, ab);
                // The product name is wrapped inside a box 100 wide, starting at x = 35, so long
                // names flow onto extra lines below the row.
                tf.DrawString(pName, font, XBrushes.Black,new XRect(pos, new XSize(width, 500)), XStringFormats.TopLeft);
                // The serial number b is right-aligned at x = 25 and counts up from 1 per row.
                gfx.DrawString(b.ToString(), new XFont("Calibri", 9, XFontStyleEx.Bold), XBrushes.Black, 25, ab, format);//Foramt Align right =Decimal Values
                string disc1 = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                decimal disc2 = Convert.ToDecimal(disc1);
                // Rows with a non-zero discount percentage (column 7) get a second line, 15 lower,
                // showing the percentage and the column 6 amount as a negative.
                if (disc2 != 0)
                {
                    gfx.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[7].FormattedValue.ToString() + "%", new XFont("Calibri", 8, XFontStyleEx.Bold), XBrushes.Black, 5, ab + 15, format1);
                    string gza = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                    double ghj = Convert.ToDouble(gza);
                    string ddfdsf = ghj.ToString("0.00");
                    gfx.DrawString("-" + ddfdsf, new XFont("Calibri", 9, XFontStyleEx.Bold), XBrushes.Black, 205, ab + 15, format);
                }               
               
                
                
                int count = pName.Length;
                // Names of 24 or more characters are assumed to take a second wrapped line, so the
                // row gets 15 extra points. Longer names that wrap to three lines get no more
                // space than this.
                if (count >= 24)
                {
                    ab = ab + 15;
                }
                i++;
                a++;
                b++;
                // The base row height is 25, or 30 when a discount line was drawn. For example, a
                // discounted row with a 30-character name advances ab by 15 + 30 = 45.
                if (disc2 != 0)
                {
                    ab = ab + 30;
                }
                else
                {
                    ab = ab + 25;
                }                
            }
            decimal qtyy = 0;
            // Sums column 8, the same column printed under Amount, to give the grand figure drawn
            // at x = 205.
            for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
            {
                qtyy += Convert.ToDecimal(dataGridView1.Rows[i1].Cells[8].Value);
            }

            string sdaf = qtyy.ToString();
            decimal addd = Convert.ToDecimal(sdaf);
            decimal total = 0;
            // Sums column 6, the per-row discount amounts, for the Item Discount line.
            for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
            {
                total += Convert.ToDecimal(dataGridView1.Rows[i1].Cells[6].Value);
            }

            string sdaf1 = total.ToString();
            decimal addd1 = Convert.ToDecimal(sdaf1);

            gfx.DrawString("------------------------------------------------------------------------------------", new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, new XPoint(0, ab));
            // The summed amount and "Total Items" share one line, 15 below the separator. The
            // short dashes under the amount are drawn 15 lower still.
            gfx.DrawString(addd.ToString("0.00"), new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, 205, ab = ab + 15, format);
            gfx.DrawString("-------------", new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, new XPoint(165, ab + 15));
            gfx.DrawString("Total Items : " + NoOfItems_txt.Text, new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, 5, ab, format1);
            if(addd1 != 0)
            {
                // Item Discount is printed only when the row discounts add up to something
                // non-zero, at ab + 20, without moving ab.
                gfx.DrawString("Item Discount : -" + addd1.ToString("0.00"), new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, 5, ab + 20, format1);
            }
            // Total Qty is printed 40 below the totals line. ab is moved there, so the lines below
            // are measured from it.
            gfx.DrawString("Total Qty   : " + TotQty_txt.Text, new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, 5, ab = ab + 40, format1);

            string aa = "";
            string q2 = "select * from GstDetails_tbl where name = 'Sales'";
            SqlCommand isqq2 = new SqlCommand(q2, DataBase.con);
            SqlDataReader irdd2 = isqq2.ExecuteReader();
            // The GST lines depend on the gstprint value of the 'Sales' row. Only the exact text
            // "True" turns them on.
            if (irdd2.Read())
            {
                aa = irdd2["gstprint"].ToString();
            }
            if (aa == "True")
            {
                // Taxable is drawn 10 above the Total Qty line, on the right side. CGST and SGST
                // then step down by 5 and 10 from that line.
                gfx.DrawString("Taxable   : " + Tottaxable_txt.Text, new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, 205, ab - 10, format);                                                
                gfx.DrawString("CGST   : " + Totcgst_txt.Text, new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, 205,ab = ab + 5, format);             
                gfx.DrawString("SGST   : " + Totsgst_txt.Text, new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, 205, ab = ab + 10, format);                                                                        
            }
           
            // Both tests are always evaluated. A discount of "" or "0" prints no Discount Amount
            // line.
            if (Discount_txt.Text != "" & Discount_txt.Text != "0")
            {
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0.00";
                }
                double Distxt = Convert.ToDouble(Discount_txt.Text);
                gfx.DrawString("Discount Amount -: " + Distxt.ToString("0.00"), new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, 5, ab = ab + 25, format1);
            }           
            
            XFont font1 = new XFont("Cambria", 17, XFontStyleEx.Bold);
            // The width is measured on "Total :" and the amount, without the ₹ sign that the drawn
            // text includes.
            double textwidth1 = gfx.MeasureString("Total :" + Convert.ToDecimal(NetAmount_txt.Text).ToString("0.00"), font1).Width;
            double xPos1 = (gfx.PageSize.Width - textwidth1) / 2;
            gfx.DrawString("Total : ₹" + Convert.ToDecimal(NetAmount_txt.Text).ToString("0.00"), new XFont("Cambria", 17, XFontStyleEx.Bold), XBrushes.Black, new XPoint(xPos1, ab = ab + 27));
            // Blank paid and balance boxes are written back as "0.00", so the form holds numbers
            // after printing.
            if (PaidAmount_txt.Text == "")
            {
                PaidAmount_txt.Text = "0.00";
            }
            double paidamt = Convert.ToDouble(PaidAmount_txt.Text);
            
           
            if (BalanceAmoount_txt.Text == "")
            {
                BalanceAmoount_txt.Text = "0.00";
            }
            // The redeem block appears only for a named customer with a redeem reference. It
            // prints the class fields count and final as they stand when the page is drawn.
            if(CustomerName_txt.Text != "" && RedeemRef_txt.Text != "")
            {
                gfx.DrawString("Redeem Amount   : " + RedeemDis_txt.Text, new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, 8, ab = ab + 33, format1);
                gfx.DrawString("Current Bill Point  : " + count.ToString(), new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, 8, ab = ab + 17, format1);
                gfx.DrawString("Total Earn Point    : " + final.ToString(), new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, 8, ab = ab + 17, format1);
                
            }

            // The footer starts 35 below the last printed line. Its two centered strings have
            // their x rounded to whole points by Convert.ToInt16.
            gfx.DrawString("------------------------------------------------------------------------------------", new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, new XPoint(0, ab = ab + 35));
            XFont font3 = new XFont("Calibri", 10, XFontStyleEx.Bold);
            double textwidth3 = gfx.MeasureString("***THANK YOU COME AGAIN ***", font3).Width;
            double xPos3 = (gfx.PageSize.Width - textwidth3) / 2;
            int aaaa = Convert.ToInt16(xPos3);
            gfx.DrawString("***THANK YOU COME AGAIN ***", new XFont("Calibri", 10, XFontStyleEx.Bold), XBrushes.Black, new XPoint(aaaa, ab = ab + 12));
            XFont font2 = new XFont("Calibri", 7, XFontStyleEx.Bold);
            double textwidth2 = gfx.MeasureString("Technology Partner - VELNOMEX - 1800 555 0100", font2).Width;
            double xPos2 = (gfx.PageSize.Width - textwidth2) / 2;
            int aaaa2 = Convert.ToInt16(xPos2);
            gfx.DrawString("Technology Partner - VELNOMEX - 1800 555 0100", new XFont("Calibri", 7, XFontStyleEx.Bold), XBrushes.Black, new XPoint(aaaa2, ab = ab + 15));

            // The counters are reset when the page is finished.
            i = 0;
            a = 1;
        }
    }
}
