/*
 * Draws a quotation receipt for a 4-inch roll printer and picks which print document to preview.
 * The PrintPage handler reads logo settings from SalesPrintLogo_tbl and the GST print flag from
 * GstDetails_tbl, then lays out the shop header, bill number and date, customer, one block per
 * grid row, the totals, optional GST lines, terms, an optional UPI QR code and a footer. It moves
 * down the page with two running offsets: l for the header and y from the item table onward. The
 * row index i is a class field that the handler advances while drawing and resets at the end. The
 * click handler chooses a document by GST status and paper setting and opens it in
 * printPreviewDialog1.
 */
using RFusionBackRes;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using QRCoder;
using Guna.UI2.WinForms;

namespace SalesShop.Report
{
    public partial class QuotationDetails : Form
    {

        /// <summary>
        /// Runs for each render of the print4inch document, so a preview followed by a print from
        /// the preview calls it twice. e.HasMorePages is never set, so the whole receipt goes on
        /// one page. Text is centred by measuring it and placing it at (printable width − text
        /// width) / 2; for example, a 120-unit string on a 280-unit area starts at x = 80.
        /// </summary>
        private void print4inch_PrintPage(object sender, PrintPageEventArgs e)
        {
            // These two calls run before any drawing, ahead of the reads of shopname, doorno,
            // address, gstno and the UPI fields below.
            shopinfo();

            BankDetails();

            // c is the serial number printed beside each item row, starting at 1.
            int a = 1, c = 1;

            int l = 0;

            l = 10;

            String Logo = "", imgwid = "", imght = "", heightadjustout = "0";

            string SrchSalesPrintlogoCmd = "select * from SalesPrintLogo_tbl ";

            SqlCommand SrchBillPrintlogoCmd = new SqlCommand(SrchSalesPrintlogoCmd, DataBase.con);

            // Only the first row of SalesPrintLogo_tbl is used.
            SqlDataReader SrchBillPrintlogoReader = SrchBillPrintlogoCmd.ExecuteReader();

            if (SrchBillPrintlogoReader.Read())
            {
                byte[] imageBytes = (byte[])SrchBillPrintlogoReader["Logo"];

                Logo = SrchBillPrintlogoReader["Shopnamewithlogo"].ToString();

                imgwid = SrchBillPrintlogoReader["ImgWidth"].ToString();

                imght = SrchBillPrintlogoReader["ImgHeight"].ToString();

                heightadjustout = SrchBillPrintlogoReader["Printheightlogoadjustno"].ToString();

                using (MemoryStream ms = new MemoryStream(imageBytes))
                {
                    // The decoded image is copied into a new Bitmap so that the copy stays usable
                    // after the MemoryStream and the source image are disposed. The copy is kept
                    // in the logoimg field.
                    using (Image src = Image.FromStream(ms)) { logoimg = new Bitmap(src); }
                }

                float x = float.Parse(imgwid);
                // The logo is centred using the ImgWidth value stored in the table, not the real
                // bitmap width. Convert.ToInt16 throws OverflowException outside −32768..32767.
                float xxx = (e.PageSettings.PrintableArea.Width - x) / 2;
                int xxxx = Convert.ToInt16(xxx);

                Image img = logoimg;

                e.Graphics.DrawImage(img, xxxx, 10);
                // The header starts below the logo: 10 for the top margin plus the stored
                // ImgHeight.
                l = 10 + (Convert.ToInt16(imght));
            }
            else
            {
                // With no logo row the header starts at 10 and the Shopnamewithlogo adjustment
                // below is skipped, because Logo becomes "No".
                imgwid = "0";
                imght = "0";
                Logo = "No";
                l = 10;
            }


            // When Shopnamewithlogo is "Yes", the shop name moves up by Printheightlogoadjustno,
            // so it can sit on or closer to the logo. For example, ImgHeight 80 with adjustment 30
            // puts the name at 10 + 80 − 30 = 60.
            if (Logo == "Yes")
            {
                l = (l) - (Convert.ToInt16(heightadjustout));
            }


            if (shopname != "")
            {
                System.Drawing.Font fontone111008 = new System.Drawing.Font("Cambria", 16, FontStyle.Bold);
                float width11008 = e.Graphics.MeasureString(shopname, fontone111008).Width;
                float xx11008 = ((e.PageSettings.PrintableArea.Width - width11008) / 2);
                int xx1008 = Convert.ToInt16(xx11008);


                // The shop name is drawn at the current l without advancing it. The next header
                // line adds its own step (27 after the name, 17 between the smaller lines).
                e.Graphics.DrawString(shopname, new System.Drawing.Font("Cambria", 16, FontStyle.Bold),
                            System.Drawing.Brushes.Black, new System.Drawing.Point(xx1008, l));
            }

            // These three branches cover the door number and address combinations so that exactly
            // one line, or none, is printed. When both are present they are joined with ", ".
            if (doorno != "" && address != "")
            {
                System.Drawing.Font fontone11108 = new System.Drawing.Font("Calibri", 11, FontStyle.Bold);
                float width11108 = e.Graphics.MeasureString(doorno + ", " + address, fontone11108).Width;
                float xx11108 = ((e.PageSettings.PrintableArea.Width - width11108) / 2);
                int xx1108 = Convert.ToInt16(xx11108);

                e.Graphics.DrawString(doorno + ", " + address, new System.Drawing.Font("Calibri", 11, FontStyle.Bold),
                       System.Drawing.Brushes.Black, new System.Drawing.Point(xx1108, l = l + 27));
            }

            if (doorno != "" && address == "")
            {
                System.Drawing.Font fontone11109 = new System.Drawing.Font("Calibri", 11, FontStyle.Bold);
                float width11109 = e.Graphics.MeasureString(doorno, fontone11109).Width;
                float xx11109 = ((e.PageSettings.PrintableArea.Width - width11109) / 2);
                int xx1109 = Convert.ToInt16(xx11109);

                e.Graphics.DrawString(doorno, new System.Drawing.Font("Calibri", 11, FontStyle.Bold),
                     System.Drawing.Brushes.Black, new System.Drawing.Point(xx1109, l = l + 27));
            }


            if (doorno == "" && address != "")
            {

                System.Drawing.Font fontone11110 = new System.Drawing.Font("Calibri", 11, FontStyle.Bold);
                float width11110 = e.Graphics.MeasureString(address, fontone11110).Width;
                float xx11110 = ((e.PageSettings.PrintableArea.Width - width11110) / 2);
                int xx1110 = Convert.ToInt16(xx11110);

                e.Graphics.DrawString(address, new System.Drawing.Font("Calibri", 11, FontStyle.Bold),
                     System.Drawing.Brushes.Black, new System.Drawing.Point(xx1110, l = l + 27));
            }

            if (area2 != "")
            {

                System.Drawing.Font fontone11010 = new System.Drawing.Font("Calibri", 11, FontStyle.Bold);
                float width11010 = e.Graphics.MeasureString(area2, fontone11010).Width;
                float xx11010 = ((e.PageSettings.PrintableArea.Width - width11010) / 2);
                int xx1010 = Convert.ToInt16(xx11010);


                e.Graphics.DrawString(area2, new System.Drawing.Font("Calibri", 11, FontStyle.Bold),
                     System.Drawing.Brushes.Black, new System.Drawing.Point(xx1010, l = l + 17));



            }

            // This line prints if either part is present, and the " - " separator is always
            // included. A place with no pincode prints as "place - ".
            if (place != "" || pincode != "")
            {
                System.Drawing.Font fontone11003 = new System.Drawing.Font("Calibri", 11, FontStyle.Bold);
                float width11003 = e.Graphics.MeasureString(place + " - " + pincode, fontone11003).Width;
                float xx11003 = ((e.PageSettings.PrintableArea.Width - width11003) / 2);
                int xx1003 = Convert.ToInt16(xx11003);


                e.Graphics.DrawString(place + " - " + pincode, new System.Drawing.Font("Calibri", 11, FontStyle.Bold),
                      System.Drawing.Brushes.Black, new System.Drawing.Point(xx1003, l = l + 17));
            }


            if (shopcontact != "")
            {

                System.Drawing.Font fontone110 = new System.Drawing.Font("Calibri", 11, FontStyle.Bold);
                float width110 = e.Graphics.MeasureString("Contact :" + shopcontact, fontone110).Width;
                float xx110 = ((e.PageSettings.PrintableArea.Width - width110) / 2);
                int xx100 = Convert.ToInt16(xx110);

                e.Graphics.DrawString("Contact :" + shopcontact, new System.Drawing.Font("Calibri", 11, FontStyle.Bold),
                       System.Drawing.Brushes.Black, new System.Drawing.Point(xx100, l = l + 17));
            }

            // A GST number that is blank or exactly "0" is treated as absent and no GSTIN line is
            // printed.
            if (gstno == "" || gstno == "0")
            {

            }
            else
            {


                System.Drawing.Font fontone111 = new System.Drawing.Font("Calibri", 11, FontStyle.Bold);
                float width111 = e.Graphics.MeasureString("GSTIN : " + gstno, fontone111).Width;
                float xx111 = ((e.PageSettings.PrintableArea.Width - width111) / 2);
                int xx1011 = Convert.ToInt16(xx111);



                e.Graphics.DrawString("GSTIN : " + gstno, new System.Drawing.Font("Calibri", 11, FontStyle.Bold),
         System.Drawing.Brushes.Black, new System.Drawing.Point(xx1011, l = l + 17));

            }


            e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
                  System.Drawing.Brushes.Black, new System.Drawing.Point(0, l = l + 15));

            e.Graphics.DrawString("BillNo ", new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
                  System.Drawing.Brushes.Black, new System.Drawing.Point(5, l = l + 13));

            // The bill number is drawn in 20-point type one step below its label.
            e.Graphics.DrawString(BillNo_txt.Text, new System.Drawing.Font("Calibri", 20, FontStyle.Bold),
                  System.Drawing.Brushes.Black, new System.Drawing.Point(5, l = l + 13));


            DateTime time = DateTime.Now;

            string dt = time.ToLongTimeString();
            // The time is the current clock time at render, not a stored value. It goes at x 230,
            // 10 units above the bill number line, so it sits to the right of the large number.
            e.Graphics.DrawString("Time :" + dt, new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
                  System.Drawing.Brushes.Black, new System.Drawing.Point(230, (l) - 10));


            // The date comes from the dat field and is printed as dd/MM/yyyy.
            e.Graphics.DrawString("Date  :" + Convert.ToDateTime(dat).ToString("dd/MM/yyyy"), new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
             System.Drawing.Brushes.Black, new System.Drawing.Point(230, l = l + 15));


            e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
             System.Drawing.Brushes.Black, new System.Drawing.Point(0, l = l + 12));

            // The customer block and the separator under it appear only when a customer name is
            // entered. The contact line is nested inside, so it needs the name as well.
            if (CustomerNm_txt.Text != "")
            {

                e.Graphics.DrawString("Customer : " + CustomerNm_txt.Text, new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
System.Drawing.Brushes.Black, new System.Drawing.Point(5, l = l + 13));


                if (cuscontact != "")
                {
                    e.Graphics.DrawString("Contact    : " + cuscontact, new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
         System.Drawing.Brushes.Black, new System.Drawing.Point(5, l = l + 17));

                }


                e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
      System.Drawing.Brushes.Black, new System.Drawing.Point(0, l = l + 10));

            }




            // Column header x positions (SNo 5, Item 45, Price 200, Qty 250, Amount 290) line up
            // with the row values drawn below, which are anchored at 25, 35, 230, 270 and 345
            // using the shared format field.
            e.Graphics.DrawString("SNo", new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
            System.Drawing.Brushes.Black, new System.Drawing.Point(5, l = l + 12));

            e.Graphics.DrawString("Item", new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
             System.Drawing.Brushes.Black, new System.Drawing.Point(45, l));


            e.Graphics.DrawString("Price", new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
              System.Drawing.Brushes.Black, new System.Drawing.Point(200, l));
            e.Graphics.DrawString("Qty", new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
             System.Drawing.Brushes.Black, new System.Drawing.Point(250, l));
            e.Graphics.DrawString("Amount", new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
             System.Drawing.Brushes.Black, new System.Drawing.Point(290, l));

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
              System.Drawing.Brushes.Black, new System.Drawing.Point(0, l = l + 12));

            int y = l + 14;
            // The loop uses the class field i, so drawing resumes from wherever i stands. The
            // reset at the end of the handler sets it back to 0 for the next render. Cell 1 is the
            // name, 2 the quantity, 3 the price, 7 the discount amount, 8 the discount percent and
            // 9 the line amount.
            while (i < dataGridView1.Rows.Count)
            {

                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[2].FormattedValue.ToString(), new System.Drawing.Font("Calibri", 9, FontStyle.Bold),
                System.Drawing.Brushes.Black, 230, y, format);






                // The price goes through a "0.00" string and back so that the sign test and the
                // fallback text both use the two-decimal form.
                string MRP1 = dataGridView1.Rows[i].Cells[3].Value.ToString();
                decimal mrp11 = Convert.ToDecimal(MRP1);
                string mrp12 = mrp11.ToString("0.00");
                decimal mrp13 = Convert.ToDecimal(mrp12);

                if (mrp13 > 0)
                {
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new System.Drawing.Font("Calibri", 9, FontStyle.Bold),
      System.Drawing.Brushes.Black, 270, y, format);
                }
                else
                {
                    // Prices that are zero or negative take this branch. The first character is
                    // dropped and a minus is added at the end, so −12.5 becomes "-12.50" and
                    // prints as "12.50-".
                    string mrpremove = mrp12.Remove(0, 1);

                    e.Graphics.DrawString(mrpremove.ToString() + "-", new System.Drawing.Font("Calibri", 9, FontStyle.Bold),
     System.Drawing.Brushes.Black, 270, y, format);
                }



                string retamt = dataGridView1.Rows[i].Cells[9].FormattedValue.ToString();
                decimal amt = Convert.ToDecimal(retamt);
                string namt = amt.ToString("0.00");


                // The sign test and the negative text use the raw cell Value, not the formatted
                // "0.00" string. For example, −150.5 prints as "150.5-" without padding to two
                // decimals.
                string amtnn = dataGridView1[9, i].Value.ToString();
                decimal retamtnn = Convert.ToDecimal(amtnn);

                if (retamtnn > 0)
                {
                    e.Graphics.DrawString(namt, new System.Drawing.Font("Calibri", 9, FontStyle.Bold),
               System.Drawing.Brushes.Black, 345, y, format);
                }
                else
                {
                    string ramount = amtnn.Remove(0, 1);


                    e.Graphics.DrawString(ramount + "-", new System.Drawing.Font("Calibri", 9, FontStyle.Bold),
               System.Drawing.Brushes.Black, 345, y, format);
                }






                string FinalName = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                // Item names are cut to at most 14 characters to fit between the serial and price
                // columns. Shorter names print in full.
                e.Graphics.DrawString(FinalName.Substring(0, Math.Min(14, FinalName.Length)), new System.Drawing.Font("Calibri", 9, FontStyle.Bold),
            System.Drawing.Brushes.Black, new System.Drawing.Point(35, y));


                e.Graphics.DrawString(c.ToString(), new System.Drawing.Font("Calibri", 9, FontStyle.Bold),
                System.Drawing.Brushes.Black, 25, y, format);


                string discountstr = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                decimal discount1 = Convert.ToDecimal(discountstr);

                // A nonzero discount adds a second line under the row with the percent from cell 8
                // and the amount from cell 7 followed by a trailing minus.
                if (discount1 != 0)
                {
                    e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[8].FormattedValue.ToString() + "%", new System.Drawing.Font("Calibri", 8, FontStyle.Bold),
                     System.Drawing.Brushes.Black, new System.Drawing.Point(5, y + 15));

                    string disct = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();

                    double damt = Convert.ToDouble(disct);

                    string f = damt.ToString("0.00");

                    e.Graphics.DrawString(f + "-", new System.Drawing.Font("Calibri", 9, FontStyle.Bold),
                    System.Drawing.Brushes.Black, 340, y + 15, format);




                }










                i++;
                a = a + 1;

                c = c + 1;

                // A row with a discount line takes 30 units of height, and a row without one takes
                // 25.
                if (discount1 != 0)
                {
                    y += 30;
                }
                else
                {
                    y += 25;
                }

            }


            decimal tm = 0;

            // These for loops declare their own local i, which hides the field i inside each loop
            // body. The row index field is not changed here.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {

                // The subtotal is quantity × price summed over all rows, before item discounts.
                // For example, rows 2 × 50 and 1 × 30 give tm = 130.
                tm = tm + Convert.ToDecimal(dataGridView1.Rows[i].Cells[2].Value) * Convert.ToDecimal(dataGridView1.Rows[i].Cells[3].Value);
            }

            string tm1 = tm.ToString();
            decimal tm2 = Convert.ToDecimal(tm1);

            decimal tm3 = 0;

            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {

                tm3 = tm3 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[7].Value);
            }

            string tm4 = tm3.ToString();
            decimal tm5 = Convert.ToDecimal(tm4);


            // tm6 is the subtotal after item discounts. With the rows above and item discounts of
            // 10, tm5 = 10 and tm6 = 120. The string round trips for tm and tm3 give back the same
            // decimal values.
            decimal tm6 = tm2 - tm5;


            e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
                  System.Drawing.Brushes.Black, new System.Drawing.Point(0, y));

            e.Graphics.DrawString(tm6.ToString("0.00"), new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
                System.Drawing.Brushes.Black, 345, y = y + 15, format);

            // A short rule is drawn under the subtotal on the right, and the item and quantity
            // counts are printed on the left at the subtotal's height.
            e.Graphics.DrawString("-------------", new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
  System.Drawing.Brushes.Black, new System.Drawing.Point(290, y + 15));



            e.Graphics.DrawString("Total Items : " + Count_txt.Text, new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
            System.Drawing.Brushes.Black, new System.Drawing.Point(3, y));

            e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
            System.Drawing.Brushes.Black, new System.Drawing.Point(3, y = y + 19));


            decimal tma = 0;

            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {

                // tma sums the line amounts in cell 9, which is the figure shown as Total Amount.
                tma = tma + Convert.ToDecimal(dataGridView1.Rows[i].Cells[9].Value);
            }

            string tma1 = tma.ToString();
            decimal tma2 = Convert.ToDecimal(tma1);
            decimal discount = Discount_txt.Text == "" ? 0 : Convert.ToDecimal(Discount_txt.Text);

            // Total Amount is printed only when there is an item discount or a bill discount.
            // Otherwise the subtotal line already shows the total.
            if (tm5 != 0 || discount != 0)
            {
                e.Graphics.DrawString("Total Amount : " + tma2.ToString("0.00"), new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
         System.Drawing.Brushes.Black, new System.Drawing.Point(3, y = y + 19));

                if (tm5 != 0)
                {
                    e.Graphics.DrawString("Item Discount : -" + tm5.ToString("0.00"), new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
          System.Drawing.Brushes.Black, new System.Drawing.Point(3, y = y + 25));

                }
            }



            // sts holds the gstprint value of the 'Sales' row and stays empty if that row is
            // missing, which turns off the GST lines below.
            string sts = "", setting = "select * from GstDetails_tbl where name = 'Sales'";
            SqlCommand cmndd = new SqlCommand(setting, DataBase.con);
            SqlDataReader drr = cmndd.ExecuteReader();

            if (drr.Read())
            {


                sts = drr["gstprint"].ToString();
            }


            // Blank discount and total boxes are written back to the form as "0.00", so the
            // controls change on screen too and the Convert.ToDecimal calls below get a number.
            if (Discount_txt.Text == "")
            {
                Discount_txt.Text = "0.00";
            }

            if (TotalAmount_txt.Text == "")
            {
                TotalAmount_txt.Text = "0.00";
            }


            decimal GrossAmt = Convert.ToDecimal(Discount_txt.Text) + Convert.ToDecimal(TotalAmount_txt.Text);



            // The discount line is skipped only when the text is exactly "0" or blank, so this
            // test works on the text, not on its numeric value.
            if (Discount_txt.Text != "" && Discount_txt.Text != "0")
            {

                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0.00";
                }

                double f = Convert.ToDouble(Discount_txt.Text);


                e.Graphics.DrawString("Discount Amount : -" + f.ToString("0.00"), new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
         System.Drawing.Brushes.Black, new System.Drawing.Point(3, y = y + 20));


            }

            if (sts == "True")
            {

                // The Taxable, CGST and SGST lines print only when GST printing is on and totcgst
                // is above zero. The values of totcgst and totsgst are printed as given, without
                // reformatting.
                decimal gstcgt = Convert.ToDecimal(totcgst);

                if (gstcgt > 0)
                {

                    e.Graphics.DrawString("Taxable   : " + Convert.ToDecimal(FinalTaxableAmt_txt.Text).ToString(), new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
                    System.Drawing.Brushes.Black, 345, y = y + 7, format);

                    string cgst = "CGST   : " + totcgst;
                    string sgst = "SGST   : " + totsgst;



                    e.Graphics.DrawString(cgst.ToString(), new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
                 System.Drawing.Brushes.Black, 345, y = y + 15, format);
                    e.Graphics.DrawString(sgst.ToString(), new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
                 System.Drawing.Brushes.Black, 345, y = y + 15, format);
                }
            }


            // The printed total is rounded to a whole number before formatting, so 123.46 prints
            // as "123.00". Math.Round uses banker's rounding by default, so 10.5 becomes 10 and
            // 11.5 becomes 12.
            decimal NETAMT = Convert.ToDecimal(TotalAmount_txt.Text);

            System.Drawing.Font fontone773 = new System.Drawing.Font("Cambria", 17, FontStyle.Bold);
            float width773 = e.Graphics.MeasureString("Total :" + (NETAMT).ToString("0.00"), fontone773).Width;
            float xx773 = ((e.PageSettings.PrintableArea.Width - width773) / 2);
            int xx73 = Convert.ToInt16(xx773);

            e.Graphics.DrawString("Total :₹" + Math.Round(NETAMT).ToString("0.00"), new System.Drawing.Font("Cambria", 17, FontStyle.Bold),
            System.Drawing.Brushes.Black, new System.Drawing.Point(xx73, y = y + 30));

            if (Description1 != "")
            {
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
                      System.Drawing.Brushes.Black, new System.Drawing.Point(0, y = y + 26));

                e.Graphics.DrawString("Terms & Conditions  ", new System.Drawing.Font("Cambria", 11, FontStyle.Bold),
       System.Drawing.Brushes.Black, new System.Drawing.Point(5, y = y + 22));




                if (Description1 != "")
                {

                    Graphics g = e.Graphics;

                    Font font = new Font(new FontFamily("Cambria"), 9, FontStyle.Bold);

                    // The terms text is measured with a 345-unit width limit and drawn into a
                    // rectangle of that measured size, so it wraps within that width.
                    SizeF fsize = g.MeasureString(Description1, font, 345);

                    g.DrawString(Description1, new Font(new FontFamily("Cambria"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(5, y = y + 22), fsize), StringFormat.GenericTypographic);


                    // The space left after the terms comes from fixed steps, plus 15 more when the
                    // text is longer than 100 characters, not from the measured height in fsize.
                    int s = Description1.Length;

                    if (s > 100)
                    {
                        y += 15;
                    }



                }

            }

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
     System.Drawing.Brushes.Black, new System.Drawing.Point(0, y = y + 26));



            // The static QR code encodes only the UPI address and the payee name, and it takes
            // priority over the amount QR when both flags are "True". GetGraphic(2) draws each QR
            // module as 2 pixels, and the image is centred on the printable width.
            if (qrstatus == "True")
            {




                var qrGenerator = new QRCodeGenerator();
                var qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q);
                var qrCode = new QRCode(qrCodeData);
                var qrCodeImage = qrCode.GetGraphic(2);



                float paperwidth = e.PageSettings.PrintableArea.Width;

                float qrwidth = qrCodeImage.Width;

                float x = (paperwidth - qrwidth) / 2;

                e.Graphics.DrawImage(qrCodeImage, x, y = y + 10);
                // A fixed 60 units is added after the QR image instead of the image height, so a
                // bigger code would run into the next separator.
                y += 60;

                e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
     System.Drawing.Brushes.Black, new System.Drawing.Point(0, y = y + 20));



            }



            else if (qramtstatus == "True")
            {
                // This QR code also carries the bill total and currency INR, so a payment app can
                // fill in the amount. It is followed by a larger fixed 70-unit gap.
                decimal BillAmt = Convert.ToDecimal(TotalAmount_txt.Text);



                var qrGenerator = new QRCodeGenerator();
                var qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + BillAmt.ToString() + "&cu=INR", QRCodeGenerator.ECCLevel.Q);
                var qrCode = new QRCode(qrCodeData);
                var qrCodeImage = qrCode.GetGraphic(2);


                float paperwidth = e.PageSettings.PrintableArea.Width;

                float qrwidth = qrCodeImage.Width;

                float x = (paperwidth - qrwidth) / 2;

                e.Graphics.DrawImage(qrCodeImage, x, y = y + 10);
                y += 70;

                e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
     System.Drawing.Brushes.Black, new System.Drawing.Point(0, y = y + 20));

            }



            System.Drawing.Font fontone1 = new System.Drawing.Font("Calibri", 10, FontStyle.Bold);
            float width1 = e.Graphics.MeasureString("***THANK YOU COME AGAIN ***", fontone1).Width;
            float xx1 = ((e.PageSettings.PrintableArea.Width - width1) / 2);
            int xx = Convert.ToInt16(xx1);

            // The footer is centred using a measurement of a slightly different string from the
            // one drawn, so the centring is approximate.
            e.Graphics.DrawString("*** THANK YOU - COME AGAIN ***", new System.Drawing.Font("Calibri", 10, FontStyle.Bold),
                    System.Drawing.Brushes.Black, new System.Drawing.Point(xx, y = y + 12));



            // An optional small footer line is added when techpartner is "True".
            if (techpartner == "True")
            {
                System.Drawing.Font fontone = new System.Drawing.Font("Calibri", 7, FontStyle.Bold); float width = e.Graphics.MeasureString("Technology Partner - VELNOMEX - 1800 555 0100", fontone).Width;
                float xx11 = ((e.PageSettings.PrintableArea.Width - width) / 2);
                int xx10 = Convert.ToInt16(xx11);

                e.Graphics.DrawString("Technology Partner - VELNOMEX - 1800 555 0100", new System.Drawing.Font("Calibri", 7, FontStyle.Bold),
             System.Drawing.Brushes.Black, new System.Drawing.Point(xx10, y = y + 15));
            }


            // Resetting the row field i lets the next render (for example, printing after the
            // preview) start again from the first grid row.
            i = 0;
            a = 1;


        }


        /// <summary>
        /// gststatus() runs first and is followed by the reads of status and printstatus. status
        /// "NonGst" selects between NongstA4print, printDocument3 and print4inch. Any other status
        /// also allows A5Print. A printstatus that matches no branch opens no preview.
        /// </summary>
        private void guna2GradientButton1_Click(object sender, EventArgs e)
        {
            gststatus();

            // printer.SetDefaultPrinter is called with salesprinter before any branch. In the
            // non-GST A4 branch it is called again with printername.
            printer.SetDefaultPrinter(salesprinter);

            if (status == "NonGst")
            {


                if (printstatus == "A4")
                {
                    printer.SetDefaultPrinter(printername);
                    NongstA4print.DefaultPageSettings.Landscape = false;
                    // The A4 paper size is found by RawKind. If several entries match, the last
                    // one wins. If none match, the page settings keep their current paper size.
                    for (int i = 0; i < NongstA4print.PrinterSettings.PaperSizes.Count; i++)
                    {
                        if (NongstA4print.PrinterSettings.PaperSizes[i].RawKind == (int)PaperKind.A4)
                        {
                            NongstA4print.DefaultPageSettings.PaperSize = NongstA4print.PrinterSettings.PaperSizes[i];


                        }
                    }

                    printPreviewDialog1.Document = NongstA4print;
                    // The preview is modal. Printing, if any, starts from the preview dialog,
                    // which runs the chosen document's PrintPage handler again.
                    printPreviewDialog1.ShowDialog();

                }


                else if (printstatus == "3Inch")
                {
                    printPreviewDialog1.Document = printDocument3;
                    printPreviewDialog1.ShowDialog();
                }
                else if (printstatus == "4Inch")
                {

                    printPreviewDialog1.Document = print4inch;
                    printPreviewDialog1.ShowDialog();

                }

            }

            else
            {




                if (printstatus == "A4")
                {
                    printer.SetDefaultPrinter(salesprinter);
                    A4Print.DefaultPageSettings.Landscape = false;
                    for (int i = 0; i < A4Print.PrinterSettings.PaperSizes.Count; i++)
                    {
                        if (A4Print.PrinterSettings.PaperSizes[i].RawKind == (int)PaperKind.A4)
                        {
                            A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[i];


                        }
                    }

                    printPreviewDialog1.Document = A4Print;
                    printPreviewDialog1.ShowDialog();

                }


                else if (printstatus == "3Inch")
                {
                    printPreviewDialog1.Document = printDocument3;
                    printPreviewDialog1.ShowDialog();
                }
                else if (printstatus == "4Inch")
                {

                    printPreviewDialog1.Document = print4inch;
                    printPreviewDialog1.ShowDialog();

                }
                else if (printstatus == "A5")
                {

                    printer.SetDefaultPrinter(salesprinter);
                    A5Print.DefaultPageSettings.Landscape = false;
                    // Like the A4 branches, this picks the printer's A5 entry by RawKind and sets
                    // portrait orientation before previewing A5Print.
                    for (int i = 0; i < A5Print.PrinterSettings.PaperSizes.Count; i++)
                    {
                        if (A5Print.PrinterSettings.PaperSizes[i].RawKind == (int)PaperKind.A5)
                        {
                            A5Print.DefaultPageSettings.PaperSize = A5Print.PrinterSettings.PaperSizes[i];


                        }
                    }

                    printPreviewDialog1.Document = A5Print;
                    printPreviewDialog1.ShowDialog();



                }
            }
        }
    }
}
