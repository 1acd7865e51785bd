/*
 * Draws a quotation receipt for a narrow roll as one printed page. It centres a stored logo and
 * the shop header, then prints the bill number, time and date, the customer, one block per grid
 * row, the totals and tax lines, optional terms, an optional payment QR code and a closing line.
 * Layout uses one running vertical coordinate, y for the header and c from the item rows on, and
 * each drawn line moves it by a fixed offset, so adding or removing a line shifts everything below
 * it. The row index i is form state: the item loop advances it, and the end of the handler resets
 * it to zero.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Linq;
using Guna.UI2.WinForms;

namespace SalesShop.Report
{
    public partial class QuotationDetails : Form 
    {
        /// <summary>
        /// Hands number-to-words conversion to DummyBillDetails, so this form and that one share a
        /// single implementation.
        /// </summary>
        static string ConvertNumbertoWords(int number) => DummyBillDetails.ConvertNumbertoWords(number);

        /// <summary>
        /// Nested helper whose only member forwards default-printer selection to
        /// DummyBillDetails.printer and returns that call's result unchanged.
        /// </summary>
        public static class printer
        {
            public static bool SetDefaultPrinter(string printer) => DummyBillDetails.printer.SetDefaultPrinter(printer);
        }

        /// <summary>
        /// PrintPage handler that draws the whole receipt. HasMorePages is never set, so everything
        /// lands on one page however many grid rows there are. shopinfo and BankDetails run first,
        /// and the shop fields read below (shopname, doorno, address, area2, place, pincode,
        /// shopcontact, gstno) are form fields rather than values read here.
        /// </summary>
        private void printDocument3_PrintPage(object sender, PrintPageEventArgs e)
        {
            shopinfo();
            BankDetails();
            // Serial number shown in the SNo column. It starts at 1 and goes up once per printed
            // row, separately from the row index i.
            int Column2Y = 1;
            int y = 0;
            // Top margin of 10 page units. If there is no logo row, the header text starts here.
            y = 10;
            // These defaults describe a page without a logo. Every one of them is overwritten when
            // a logo row is read.
            string lop = "";
            string wi = "";
            string he = "";
            string ad = "0";
            // Only the first row of the logo table is read, so one logo configuration applies to
            // every receipt.
            string sss = "select * from SalesPrintLogo_tbl ";
            SqlCommand cmd3 = new SqlCommand(sss, DataBase.con);
            SqlDataReader dwr3 = cmd3.ExecuteReader();
            if (dwr3.Read())
            {
                byte[] img = (byte[])(dwr3["Logo"]);
                lop = dwr3["Shopnamewithlogo"].ToString();
                wi = dwr3["ImgWidth"].ToString();
                he = dwr3["ImgHeight"].ToString();
                ad = dwr3["Printheightlogoadjustno"].ToString();
                // The decoded image is copied into a new Bitmap inside the using blocks. GDI+
                // needs the source stream open for as long as an Image made by FromStream is in
                // use, and the copy stays valid after both are disposed.
                using (System.IO.MemoryStream mstream = new System.IO.MemoryStream(img))
                {
                    using (Image streamImg = Image.FromStream(mstream))
                    {
                        logoimg = new Bitmap(streamImg);
                    }
                }
                // The logo is centred using the stored ImgWidth, not the bitmap's own size. For
                // example, a printable width of 280 and an ImgWidth of 120 give (280 - 120) / 2 =
                // 80, so the logo is drawn at x = 80, y = 10.
                float width = float.Parse(wi);
                float PrintableAreaWidth = (e.PageSettings.PrintableArea.Width - width) / 2;
                // Convert.ToInt16 rounds to the nearest whole number and throws OverflowException
                // outside the short range. The same applies to every centring step below.
                int PrintableAreaWidth1 = Convert.ToInt16(PrintableAreaWidth);
                e.Graphics.DrawImage(logoimg, PrintableAreaWidth1, 10);
                // Header text starts below the logo by the stored ImgHeight. With ImgHeight "60",
                // y becomes 70.
                y = 10 + Convert.ToInt16(he);
            }
            else
            {
                wi = "0";
                he = "0";
                lop = "No";
                y = 10;
            }
            // When Shopnamewithlogo is exactly "Yes", y is pulled back up by
            // Printheightlogoadjustno. For example, y = 70 with an adjust value of 20 gives 50, so
            // the name is drawn higher.
            if (lop == "Yes")
            {
                y = y - Convert.ToInt16(ad);
            }
           
            // compname1 is just the character count of shopname. It picks the title size (11 pt
            // from 16 characters up, 16 pt below that) and also the gap before the address line
            // (23 after the smaller title, 27 after the larger).
            string compname=shopname.Length.ToString();
            decimal compname1 = Convert.ToDecimal(compname);
            // If the shop name is empty, no title is drawn. The address line still moves y down by
            // its usual gap.
            if (shopname != "")
            {
              
                if (compname1 >= 16) 
                {
                    // Each centred line follows the same steps: measure the text in its font, then
                    // start drawing at (printable width - text width) / 2.
                    float anyName = e.Graphics.MeasureString(shopname, new Font("Cambria", 11, FontStyle.Bold)).Width;
                    float CenterX;
                    CenterX = (e.PageSettings.PrintableArea.Width - anyName) / 2;
                    int PrintableAreaWidth = Convert.ToInt16(CenterX);
                    e.Graphics.DrawString(shopname, new Font("Cambria", 11, FontStyle.Bold), Brushes.Black, new Point(PrintableAreaWidth, y));
                }
                else
                {
                    float anyName = e.Graphics.MeasureString(shopname, new Font("Cambria", 16, FontStyle.Bold)).Width;
                    float CenterX;
                    CenterX = (e.PageSettings.PrintableArea.Width - anyName) / 2;
                    int PrintableAreaWidth = Convert.ToInt16(CenterX);
                    e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(PrintableAreaWidth, y));
                }
            }
            // The address block has three mutually exclusive cases: door and address together,
            // door only, and address only. Whichever one applies draws at most one line.
            if (doorno != "" && address != "")
            {
                if (compname1 >= 16)
                {
                    float anyName = e.Graphics.MeasureString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold)).Width;
                    float CenterX;
                    CenterX = (e.PageSettings.PrintableArea.Width - anyName) / 2;
                    int PrintableAreaWidth = Convert.ToInt16(CenterX);
                    // y is advanced inside the Point argument, so the new line position is set and
                    // used in the same call.
                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(PrintableAreaWidth, y = y + 23));
                }
                else
                {
                    float anyName = e.Graphics.MeasureString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold)).Width;
                    float CenterX;
                    CenterX = (e.PageSettings.PrintableArea.Width - anyName) / 2;
                    int PrintableAreaWidth = Convert.ToInt16(CenterX);
                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(PrintableAreaWidth, y = y + 27));
                }
            }
            // Door number without an address. In the short-name branch only doorno is measured and
            // drawn.
            if(doorno!="" && address =="")
            {
                if (compname1 >= 16)
                {
                    float anyName = e.Graphics.MeasureString(doorno + ", " +address, new Font("Calibri", 11, FontStyle.Bold)).Width;
                    float CenterX;
                    CenterX = (e.PageSettings.PrintableArea.Width - anyName) / 2;
                    int PrintableAreaWidth = Convert.ToInt16(CenterX);
                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(PrintableAreaWidth, y = y + 23));
                }
                else
                {
                    float anyName = e.Graphics.MeasureString(doorno, new Font("Calibri", 11, FontStyle.Bold)).Width;
                    float CenterX;
                    CenterX = (e.PageSettings.PrintableArea.Width - anyName) / 2;
                    int PrintableAreaWidth = Convert.ToInt16(CenterX);
                    e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(PrintableAreaWidth, y = y + 27));
                }
            }
            // Address without a door number. In the short-name branch only the address is measured
            // and drawn.
            if (doorno == "" && address !="" )
            {
                if (compname1 >= 16)
                {
                    float anyName = e.Graphics.MeasureString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold)).Width;
                    float CenterX;
                    CenterX = (e.PageSettings.PrintableArea.Width - anyName) / 2;
                    int PrintableAreaWidth = Convert.ToInt16(CenterX);
                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(PrintableAreaWidth, y = y + 23));
                }
                else
                {
                    float anyName = e.Graphics.MeasureString(address, new Font("Calibri", 11, FontStyle.Bold)).Width;
                    float CenterX;
                    CenterX = (e.PageSettings.PrintableArea.Width - anyName) / 2;
                    int PrintableAreaWidth = Convert.ToInt16(CenterX);
                    e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(PrintableAreaWidth, y = y + 27));
                }
            }
            // Each optional contact line below moves y by 17 only when it is drawn, so a missing
            // field takes up no space.
            if (area2 != "")
            {
                float anyName = e.Graphics.MeasureString(area2, new Font("Calibri", 11, FontStyle.Bold)).Width;
                float CenterX;
                CenterX = (e.PageSettings.PrintableArea.Width - anyName) / 2;
                int PrintableAreaWidth = Convert.ToInt16(CenterX);
                e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(PrintableAreaWidth, y = y + 17));
            }
            // Drawn when either place or pincode is present, with the two joined by " - ".
            if (place != "" || pincode != "")
            {
                float anyName = e.Graphics.MeasureString(place +" - "+ pincode, new Font("Calibri", 11, FontStyle.Bold)).Width;
                float CenterX;
                CenterX = (e.PageSettings.PrintableArea.Width - anyName) / 2;
                int PrintableAreaWidth = Convert.ToInt16(CenterX);
                e.Graphics.DrawString(place + " - "+ pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(PrintableAreaWidth, y = y + 17));
            }
            if (shopcontact != "")
            {
                float anyName = e.Graphics.MeasureString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold)).Width;
                float CenterX;
                CenterX = (e.PageSettings.PrintableArea.Width - anyName) / 2;
                int PrintableAreaWidth = Convert.ToInt16(CenterX);
                e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(PrintableAreaWidth, y = y + 17));
            }
          
            
                
            // The GSTIN line is skipped when gstno is empty or exactly "0".
            if (gstno == "" || gstno =="0")
            {
       
            }
            else
            {
                float anyName = e.Graphics.MeasureString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold)).Width;
                float CenterX;
                CenterX = (e.PageSettings.PrintableArea.Width - anyName) / 2;
                int PrintableAreaWidth = Convert.ToInt16(CenterX);
                e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(PrintableAreaWidth, y = y + 17));
            }
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 15));
            // The "BillNo" label sits 13 units above the bill number, which is drawn in 20 pt so
            // it stands out.
            e.Graphics.DrawString("BillNo ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));
            e.Graphics.DrawString("" + BillNo_txt.Text, new Font("Calibri", 20, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));
            DateTime theTime4 = DateTime.Now;
            string dtt = theTime4.ToLongTimeString();
            // The time is drawn at y - 10, level with the large bill number, at x = 165. It is the
            // clock time when the page is printed, while the date below comes from the dat field.
            e.Graphics.DrawString("Time :" + dtt , new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, y-10));
            // Convert.ToDateTime parses dat with the current culture and throws FormatException if
            // it is not a date.
            DateTime date1 = Convert.ToDateTime(dat);
            e.Graphics.DrawString("Date  :" + date1.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, y = y + 15));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 12));
            // The customer block and its closing rule appear only when a customer name is entered.
            // The contact line is nested inside it, so a contact number without a name is not
            // printed.
            if (CustomerNm_txt.Text != "")
            {
                e.Graphics.DrawString("Customer : " + CustomerNm_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));
                if (cuscontact != "")
                {
                    e.Graphics.DrawString("Contact    : " + cuscontact, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 17));
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 10));
            }
            // Column headings all share one y. Their x positions (3, 45, 130, 190, 225) are fixed,
            // so changing them means matching the x values used in the row loop.
            e.Graphics.DrawString("SNo", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, y = y + 12));
            e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(45, y));
            e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(130, y));
            e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(190, y));
            e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(225, y));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 12));
            // c takes over from y as the running line position for the item rows and everything
            // after them.
            int c = y + 14;
            // The loop runs on the form field i, so it starts from whatever value i holds. The
            // reset at the end of the handler keeps the next print starting at row 0.
            while (i < dataGridView1.Rows.Count)
            {
                // The numeric cells 2, 3 and 9 are drawn with this.format at x = 160, 210 and 280.
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 160, c, this.format);
                // Negative unit prices are printed with the sign at the end. For -12.5, the "0.00"
                // text is "-12.50"; removing the first character and appending '-' gives "12.50-".
                string unitpricewithminussymbol = dataGridView1.Rows[i].Cells[3].Value.ToString();
                decimal unitpricewithminussymbolvatlue = Convert.ToDecimal(unitpricewithminussymbol);
                string unitpricenumber = unitpricewithminussymbolvatlue.ToString("0.00");
                decimal unitpricenumbervalue = Convert.ToDecimal(unitpricenumber);
                if (unitpricenumbervalue > 0)
                {
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, c, this.format);
                }
                else
                {
                    var a = unitpricenumber.Remove(0, 1);
                    e.Graphics.DrawString((a) + '-', new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, c, this.format);
                }

                // The amount is parsed from the cell's formatted text. Positive amounts are then
                // printed as "0.00" text, for example 40 becomes "40.00".
                string totalamountwithminussymbol = dataGridView1.Rows[i].Cells[9].FormattedValue.ToString();
                decimal totalamountwithwithoutminussymbolvatlue = Convert.ToDecimal(totalamountwithminussymbol);
                string totalamountnumber = totalamountwithwithoutminussymbolvatlue.ToString("0.00");
                string totalamountwithoutminussymbol = dataGridView1[9, i].Value.ToString();
                decimal totalamountwothoutminussymbolvalue = Convert.ToDecimal(totalamountwithoutminussymbol);

                if (totalamountwothoutminussymbolvalue > 0)
                {
                    e.Graphics.DrawString(totalamountnumber, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, c, this.format);
                }
                else
                {
                    // Other amounts use the raw cell Value instead, with the first character
                    // removed and '-' appended. A Value of "-40" prints as "40-", keeping the
                    // stored digits rather than "0.00" formatting.
                    var a = totalamountwithoutminussymbol.Remove(0, 1);
                    e.Graphics.DrawString((a) + '-', new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, c, this.format);
                }
                var itemname = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                // Item names are cut to 14 characters so they do not run into the Price column.
                // "Chocolate Biscuits" prints as "Chocolate Bisc".
                e.Graphics.DrawString(itemname.Substring(0, Math.Min(14, itemname.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(35, c));
                e.Graphics.DrawString(Column2Y.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 25, c, this.format);
                var itemdiscountvalue = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                decimal itemdiscount = Convert.ToDecimal(itemdiscountvalue);
                if (itemdiscount != 0)
                {
                    e.Graphics.DrawString("DISCOUNT :" + (dataGridView1.Rows[i].Cells[8].FormattedValue.ToString()) + '%', new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(5, c + 15));
                }
                var itemdiscountvalue1 = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                if (itemdiscount != 0)
                {
                    double itemdiscount1 = Convert.ToDouble(itemdiscountvalue1);
                    string itemdiscount2 = itemdiscount1.ToString("0.00");

                    e.Graphics.DrawString((itemdiscount2) + '-', new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, c + 15, this.format);
                }
                // Both counters advance before spacing is chosen, so the next row gets both the
                // next grid index and the next serial number.
                i++;
                Column2Y++;
                // Rows with a discount take 30 units, which leaves room for the extra line; plain
                // rows take 25.
                if (itemdiscount != 0)
                {
                    c = c + 30;
                }
                else
                {
                    c = c + 25;

                }
            }
            // Subtotal is the sum of cell 2 times cell 3 over all rows, minus the sum of cell 7
            // discounts. Rows of 2 × 50 and 1 × 30 give 130, and 10 of discounts makes the printed
            // figure 120.00. These loops declare their own local i, so the form field is left as
            // the item loop set it.
            decimal price = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                price += Convert.ToDecimal(dataGridView1.Rows[i].Cells[2].Value) * Convert.ToDecimal(dataGridView1.Rows[i].Cells[3].Value);
            }
            string carting = price.ToString();
            decimal carting1 = Convert.ToDecimal(carting);
            decimal m = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                m += Convert.ToDecimal(dataGridView1.Rows[i].Cells[7].Value);
            }
            string discount = m.ToString();
            decimal discount1 = Convert.ToDecimal(discount);
            decimal totalprice = carting1 - discount1;
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, c));
            // The subtotal is drawn 15 below the rule, and "Total Items" is drawn at that same c,
            // so the two share a row. The short rule sits under the subtotal at x = 230.
            e.Graphics.DrawString(totalprice.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, c = c + 15, this.format);
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, c + 15));
          

            e.Graphics.DrawString("Total Items : " + Count_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, c));
            e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, c = c + 19));
            // discount4 is the sum of cell 9, the same row amounts printed in the Amount column.
            // It is printed as "Total Amount" only when there is an item discount or a bill-level
            // discount.
            decimal discount2 = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                discount2 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[9].Value);
            }
            string discount3 = discount2.ToString();
            decimal discount4 = Convert.ToDecimal(discount3);
            // An empty bill discount box counts as zero here.
            decimal discount5 = Discount_txt.Text == "" ? 0 : Convert.ToDecimal(Discount_txt.Text);
            if (m != 0 || discount5 != 0)
            {
                e.Graphics.DrawString("Total Amount : " + discount4.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, c = c + 19));
            }
            if (m != 0)
            {
                e.Graphics.DrawString("Item Discount : -" + m.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, c = c + 25));

            }
            // The tax lines depend on the gstprint value of the 'Sales' row in GstDetails_tbl. If
            // there is no such row, gstSetqry stays empty and no tax lines are drawn.
            string gstSetqry = "";
            string gstSetSql = "select * from GstDetails_tbl where name = 'Sales'";
            SqlCommand GstSetCmd = new SqlCommand(gstSetSql, DataBase.con);
            SqlDataReader GstSetdwr = GstSetCmd.ExecuteReader();
            if (GstSetdwr.Read())
            {
                gstSetqry = GstSetdwr["gstprint"].ToString();
            }
            

            // Empty discount or total boxes are filled with "0.00" in the form itself. Printing
            // therefore changes what the user sees, and the conversions below never receive empty
            // text.
            if (Discount_txt.Text == "")
            {
                Discount_txt.Text = "0.00";
            }
            if (TotalAmount_txt.Text == "")
            {
                TotalAmount_txt.Text = "0.00";
            }
            decimal taxableamount = Convert.ToDecimal(Discount_txt.Text) + Convert.ToDecimal(TotalAmount_txt.Text);
            // The test is on the text, so only an exact "0" hides the discount line; any other
            // text, including "0.00", prints it.
            if (Discount_txt.Text != "" && Discount_txt.Text != "0")
            {
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0.00";
                }
                double bilamt11 = Convert.ToDouble(Discount_txt.Text);
                e.Graphics.DrawString("Discount Amount : -" + bilamt11.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, c = c + 25));
            }

            // Taxable, CGST and SGST lines appear only when the GST print setting is "True" and
            // totcgst is above zero. They are drawn at x = 280 with this.format.
            if (gstSetqry == "True")
            {
                decimal totalgst111 = Convert.ToDecimal(totcgst);
                if (totalgst111 > 0)
                {
                    e.Graphics.DrawString("Taxable   : " + (Convert.ToDecimal(FinalTaxableAmt_txt.Text)).ToString(), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, c = c + 7, this.format);
                    e.Graphics.DrawString("CGST   : " + totcgst, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, c = c + 15, this.format);
                    e.Graphics.DrawString("SGST   : " + totsgst, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, c = c + 15, this.format);
                }
            }
            // The grand total is drawn with the rupee sign and rounded with Math.Round. On
            // decimals this rounds halves to the even number, so 244.50 prints as 244.00 and
            // 245.50 as 246.00. Centring measures the text without the sign and without rounding.
            decimal totalamt1 = Convert.ToDecimal(TotalAmount_txt.Text);
            Font fontstyle = new Font("Cambria", 17, FontStyle.Bold);
            float anyNameTotal = e.Graphics.MeasureString("Total :" + (totalamt1).ToString("0.00"), fontstyle).Width;
            float CenterXTotal;
            CenterXTotal = (e.PageSettings.PrintableArea.Width - anyNameTotal) / 2;
            int PrintableAreaWidthTotal = Convert.ToInt16(CenterXTotal);
            e.Graphics.DrawString("Total :" + "₹" + (Math.Round(totalamt1)).ToString("0.00"), new Font("Cambria", 17, FontStyle.Bold), Brushes.Black, new Point(PrintableAreaWidthTotal, c = c + 30));
          
            // The terms block appears only when Description1 is non-empty.
            if(Description1 != "")
            {
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, c = c + 26));
                e.Graphics.DrawString("Terms & Conditions  ", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(5, c = c + 22));
                if (Description1 != "")
                {
                    // The text is drawn into a rectangle measured at a maximum width of 280, so
                    // long terms wrap within the roll. c then moves by fixed amounts, adding 15
                    // more only when the text is over 100 characters, rather than by the measured
                    // height.
                    e.Graphics.DrawString(Description1, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(5, c = c + 22), e.Graphics.MeasureString(Description1,
                   new Font(new FontFamily("cambria"), 9, FontStyle.Bold), 280)), StringFormat.GenericTypographic);
                    int des = Description1.Length;
                    if (des > 100)
                    {
                        c = c + 15;
                    }
                }
            }
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, c = c + 30));

            // qrstatus takes priority over qramtstatus. Only when qrstatus is not "True" is the
            // amount-bearing code considered.
            if (qrstatus == "True")
            {
                QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                // The UPI payment link carries only the payee address and name, so the payer
                // enters the amount.
                QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" +  UPI + "&pn=" + MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.Q);

                QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                // GetGraphic(2) draws each QR module as 2 pixels. The image is centred using its
                // own width and the printable width.
                Bitmap qrCodeImage = qrCode.GetGraphic(2);

                var xPos = (float)e.PageSettings.PrintableArea.Width;
                var imgSeventyPercentHeight = (float)qrCodeImage.Width;
                e.Graphics.DrawImage(qrCodeImage, ((xPos - imgSeventyPercentHeight) / 2), c = c + 10);
                // After the image is placed 10 units down, c skips 60 more to clear it before the
                // rule. The amount variant below skips 70.
                c = c + 60;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, c = c + 20));
            }
            else if (qramtstatus == "True")
            {
                decimal totalamt7 = Convert.ToDecimal(TotalAmount_txt.Text);

                QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                // This variant adds the unrounded TotalAmount_txt value as the amount, with
                // currency INR.
                QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" +  UPI + "&pn=" + MerchantName + "&am=" + totalamt7.ToString() + "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.Q);

                QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                Bitmap qrCodeImage = qrCode.GetGraphic(2);

                var xPos = (float)e.PageSettings.PrintableArea.Width;
                var imgSeventyPercentHeight = (float)qrCodeImage.Width;
                e.Graphics.DrawImage(qrCodeImage, ((xPos - imgSeventyPercentHeight) / 2), c = c + 10);
                c = c + 70;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, c = c + 20));
            }
            // The closing line is centred the same way as the header lines, 12 units below the
            // last drawn element.
            Font fontstyle1 = new Font("Calibri", 10, FontStyle.Bold);
            float anyName1 = e.Graphics.MeasureString("***THANK YOU COME AGAIN ***", fontstyle1).Width;
            float CenterX1;
            CenterX1 = (e.PageSettings.PrintableArea.Width - anyName1) / 2;
            int PrintableAreaWidthThanks = Convert.ToInt16(CenterX1);
            e.Graphics.DrawString("*** THANK YOU COME AGAIN ***", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(PrintableAreaWidthThanks, c = c + 12));
           // An optional 7 pt credit line, printed only when techpartner is exactly "True".
           if (techpartner == "True")
            {
                Font fontstyle2 = new Font("Calibri", 7, FontStyle.Bold);
                float anyName2 = e.Graphics.MeasureString("Technology Partner - Sample Systems - 1800 0000 000", fontstyle2).Width;
                float CenterX2;
                CenterX2 = (e.PageSettings.PrintableArea.Width - anyName2) / 2;
                int PrintableAreaWidth2 = Convert.ToInt16(CenterX2);
                e.Graphics.DrawString("Technology Partner - Sample Systems - 1800 0000 000", new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(PrintableAreaWidth2, c = c + 15));
            }
            // Resetting the field makes the next print start at grid row 0. An exception thrown
            // earlier in the handler skips this reset.
            i = 0;
        }
        /// <summary>
        /// Closes the quotation form.
        /// </summary>
        private void Close_btn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
