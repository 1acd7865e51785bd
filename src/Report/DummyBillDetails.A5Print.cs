/*
 * Prints an A5 sales bill for the form's current bill and supplies a helper that spells an integer
 * amount in words. The print-page handler draws a background image, then a shop header with or
 * without a stored logo, then customer and invoice details. It then draws totals and an optional
 * UPI payment QR code and as many item rows as fit. The fields m, serialno01 and pg carry over
 * between page calls so a long bill continues on the next page, and they are reset once the last
 * row is drawn. The amount-in-words text on the last page comes from ConvertNumbertoWords.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static SalesShop.DataBase;

namespace SalesShop.Report
{
    public partial class DummyBillDetails : Form
    {
        /// <summary>
        /// Builds English words for an integer by peeling off the largest place value that is
        /// present, spelling its count recursively and moving on with the remainder, e.g. 12345
        /// gives "Twelve Thousand " from 12, then "Three Hundred " from 3, then "And Forty Five"
        /// from 45. Only zero yields the upper-case "ZERO", and words for other values keep their
        /// mixed case and may end in a space.
        /// </summary>
        public static string ConvertNumbertoWords(int number)
        {
            if (number == 0)
                return "ZERO";
            // Negative input is spelled through its absolute value with a lower-case prefix, e.g.
            // -7 gives "minus Seven". For int.MinValue, Math.Abs throws OverflowException.
            if (number < 0)
                return "minus " + ConvertNumbertoWords(Math.Abs(number));
            string words = "";

            if ((number / 1000000000) > 0)
            {
                words += ConvertNumbertoWords(number / 1000000000) + " Billion ";
                number %= 1000000000;
            }
            // This check runs before the crore and million checks and leaves a remainder below
            // 100000. For example, 250000 gives "Two Lakh " and then "Fifty Thousand " from the
            // remaining 50000.
            if ((number / 100000) > 0)
            {
                words += ConvertNumbertoWords(number / 100000) + " Lakh ";
                number %= 100000;
            }
            if ((number / 10000000) > 0)
            {
                words += ConvertNumbertoWords(number / 10000000) + " Crore ";
                number %= 10000000;
            }
            if ((number / 1000000) > 0)
            {
                words += ConvertNumbertoWords(number / 1000000) + " Million ";
                number %= 1000000;
            }
            if ((number / 1000) > 0)
            {
                words += ConvertNumbertoWords(number / 1000) + " Thousand ";
                number %= 1000;
            }
            if ((number / 100) > 0)
            {
                words += ConvertNumbertoWords(number / 100) + " Hundred ";
                number %= 100;
            }
            // What is left here is 1 to 99. "And " is only added when a larger place was already
            // written, so 105 gives "One Hundred And Five" while 5 alone gives "Five".
            if (number > 0)
            {
                if (words != "")
                    words += "And ";
                var unitsMap = new[] { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
                var tensMap = new[] { "Zero", "Ten", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

                // Values below 20 are looked up directly. Larger values join a tens word and a
                // units word, e.g. 45 gives tensMap[4] "Forty" plus unitsMap[5] "Five", while 40
                // gives just "Forty".
                if (number < 20)
                    words += unitsMap[number];
                else
                {
                    words += tensMap[number / 10];
                    if ((number % 10) > 0)
                        words += " " + unitsMap[number % 10];
                }
            }
            return words;
        }
        /// <summary>
        /// Runs once per printed page. Everything above the item rows, including header, totals and
        /// QR code, is drawn again on each page. The bank details, terms and amount in words are
        /// only reached after the row loop has consumed every grid row, so they appear on the last
        /// page only.
        /// </summary>
        private void A5Print_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // The bill background comes from the embedded ManualA5Bill resource and is drawn
                // at its own pixel size from the page's top-left corner. All later text is placed
                // on top of it at fixed coordinates.
                System.Drawing.Bitmap img1 = global::SalesShop.Properties.Resources.ManualA5Bill;

                System.Drawing.Image bilimg = (System.Drawing.Image)img1;

                e.Graphics.DrawImage(bilimg, 0, 0, bilimg.Width, bilimg.Height);
                // shopinfo() is called before any shop field below (shopname, doorno, address,
                // area2, place, shopcontact, gstno) is read.
                shopinfo();
                // test1 is the vertical cursor for the header lines. It starts at 10 and each
                // drawn line advances it, so lines for empty fields take no space.
                int test1 = 10;
                string Logoenable = "", imgwidth = "", imgheight = "";
                int logowidth = 40;
                string abc = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmd3 = new SqlCommand(abc, con);
                SqlDataReader dr3 = cmd3.ExecuteReader();
                // Only the first row of the logo table is used. If there is a row, the header is
                // printed beside the logo. If there is none, the header is centred without a logo
                // in the else branch.
                if (dr3.Read())
                {
                    byte[] img = (byte[])dr3["Logo"];
                    Logoenable = dr3["Shopnamewithlogo"].ToString();
                    imgwidth = dr3["ImgWidth"].ToString();
                    imgheight = dr3["ImgHeight"].ToString();
                    // Header text in this branch starts 40 units right of the logo's stored width,
                    // e.g. an ImgWidth of 100 puts the text at x = 140.
                    logowidth += Convert.ToInt32(imgwidth);
                    using (var ms = new MemoryStream(img))
                    using (var streamImg = Image.FromStream(ms))
                    {
                        // The logo is copied into a new Bitmap inside the using block, so the
                        // image outlives the stream and the decoded image that are disposed here.
                        logoimg = new Bitmap(streamImg);
                    }
                    float fontsize = float.Parse(imgheight);
                    // Centres the logo vertically in a 110-unit band from its stored height. For
                    // example, ImgHeight 60 gives (110 - 60) / 2 = 25, so the logo is drawn at
                    // (20, 25).
                    float centerf = (110 - (fontsize)) / 2;
                    int centeri = Convert.ToInt16(centerf);
                    Image bil = logoimg;
                    e.Graphics.DrawImage(bil, 20, centeri);
                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname, new System.Drawing.Font("Cambria", 16, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(logowidth, test1));
                    }
                    // Door number and address share one line, joined by ", " when both are
                    // present. The first line under the shop name drops 25 units here, and each
                    // later line drops 13. With all fields set, the lines fall at y = 10, 35, 48,
                    // 61, 74 and 87.
                    if (doorno != "" && address != "")
                    {
                        Font font000 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontSize000 = e.Graphics.MeasureString(doorno + ", " + address, font000).Width;
                        float center10000 = ((e.PageBounds.Width - fontSize000) / 2);
                        int center0999 = Convert.ToInt16(center10000);
                        e.Graphics.DrawString(doorno + ", " + address, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(logowidth, test1 += 25));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font font000 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontSize000 = e.Graphics.MeasureString(doorno, font000).Width;
                        float center10000 = ((e.PageBounds.Width - fontSize000) / 2);
                        int center0999 = Convert.ToInt16(center10000);
                        e.Graphics.DrawString(doorno, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(logowidth, test1 += 25));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font font000 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontSize000 = e.Graphics.MeasureString(address, font000).Width;
                        float center10000 = ((e.PageBounds.Width - fontSize000) / 2);
                        int center0999 = Convert.ToInt16(center10000);
                        e.Graphics.DrawString(address, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(logowidth, test1 += 25));
                    }
                    if (area2 != "")
                    {
                        Font font0001 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontSize0001 = e.Graphics.MeasureString(area2, font0001).Width;
                        float center10001 = ((e.PageBounds.Width - fontSize0001) / 2);
                        int center0991 = Convert.ToInt16(center10001);
                        e.Graphics.DrawString(area2, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(logowidth, test1 += 13));
                    }
                    if (place != "")
                    {
                        Font font00002 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontSize00002 = e.Graphics.MeasureString(place, font00002).Width;
                        float center10002 = ((e.PageBounds.Width - fontSize00002) / 2);
                        int center09992 = Convert.ToInt16(center10002);
                        e.Graphics.DrawString(place, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(logowidth, test1 += 13));
                    }

                    if (shopcontact != "")
                    {
                        Font font3 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontSize3 = e.Graphics.MeasureString("Contact :" + shopcontact, font3).Width;
                        float center13 = ((e.PageBounds.Width - fontSize3) / 2);
                        int center033 = Convert.ToInt16(center13);
                        e.Graphics.DrawString("Contact :" + shopcontact, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(logowidth, test1 += 13));
                    }

                    // A GST number that is empty or the text "0" is treated as absent and prints
                    // nothing, so it takes no vertical space.
                    if (gstno == "" || gstno == "0") { }
                    else
                    {
                        Font fon66 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontSize66 = e.Graphics.MeasureString("GSTIN : " + gstno, fon66).Width;
                        float center0666 = ((e.PageBounds.Width - fontSize66) / 2);
                        int ce = Convert.ToInt16(center0666);
                        e.Graphics.DrawString("GSTIN : " + gstno, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(logowidth, test1 += 13));
                    }
                }
                else
                {
                    if (shopname != "")
                    {
                        Font font1 = new Font("Cambria", 14, FontStyle.Bold);
                        float fontSize1 = e.Graphics.MeasureString(shopname, font1).Width;
                        float center1 = ((e.PageBounds.Width - fontSize1) / 2);
                        int center02 = Convert.ToInt16(center1);
                        e.Graphics.DrawString(shopname, new System.Drawing.Font("Cambria", 14, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(center02, test1));
                    }
                    if (doorno != "" && address != "")
                    {
                        Font font00 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontSize00 = e.Graphics.MeasureString(doorno + ", " + address, font00).Width;
                        float center1000 = ((e.PageBounds.Width - fontSize00) / 2);
                        int center099 = Convert.ToInt16(center1000);
                        e.Graphics.DrawString(doorno + ", " + address, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(center099, test1 += 20));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font font00 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontSize00 = e.Graphics.MeasureString(doorno, font00).Width;
                        float center1000 = ((e.PageBounds.Width - fontSize00) / 2);
                        int center099 = Convert.ToInt16(center1000);
                        e.Graphics.DrawString(doorno, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(center099, test1 += 20));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font font00 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontSize00 = e.Graphics.MeasureString(address, font00).Width;
                        float center1000 = ((e.PageBounds.Width - fontSize00) / 2);
                        int center099 = Convert.ToInt16(center1000);
                        e.Graphics.DrawString(address, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(center099, test1 += 20));
                    }
                    if (area2 != "")
                    {
                        Font font001 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontSize001 = e.Graphics.MeasureString(area2, font001).Width;
                        float center1001 = ((e.PageBounds.Width - fontSize001) / 2);
                        int center091 = Convert.ToInt16(center1001);
                        e.Graphics.DrawString(area2, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(center091, test1 += 13));
                    }
                    if (place != "")
                    {
                        Font font002 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontSize002 = e.Graphics.MeasureString(place, font002).Width;
                        float center1002 = ((e.PageBounds.Width - fontSize002) / 2);
                        int center092 = Convert.ToInt16(center1002);
                        e.Graphics.DrawString(place, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(center092, test1 += 13));
                    }

                    if (shopcontact != "")
                    {
                        Font font3 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontSize3 = e.Graphics.MeasureString("Contact :" + shopcontact, font3).Width;
                        float center13 = ((e.PageBounds.Width - fontSize3) / 2);
                        int center033 = Convert.ToInt16(center13);
                        e.Graphics.DrawString("Contact :" + shopcontact, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(center033, test1 += 13));
                    }

                    if (gstno == "" || gstno == "0") { }
                    else
                    {
                        Font fon66 = new Font("Cambria", 9, FontStyle.Bold);
                        float fontSize66 = e.Graphics.MeasureString("GSTIN : " + gstno, fon66).Width;
                        float center0666 = ((e.PageBounds.Width - fontSize66) / 2);
                        int ce = Convert.ToInt16(center0666);
                        e.Graphics.DrawString("GSTIN : " + gstno, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(ce, test1 += 13));
                    }
                }
                // The invoice caption, customer block and invoice block sit at fixed positions on
                // the background image, whichever header branch ran.
                e.Graphics.DrawString("Sales Invoice", new System.Drawing.Font("cambria",9,FontStyle.Underline), System.Drawing.Brushes.Black, new System.Drawing.Point(480, 15));

                e.Graphics.DrawString("Customer Details:", new System.Drawing.Font("Calibri", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(10, 107));

                string customeraddress = "";
                string customercontact = "";

                // The customer is looked up by the name typed on the form, and only the first
                // matching row is read. If none matches, address and contact stay empty.
                string custdet = "select * from CustomerDetails_tbl where customername=@customername";
                SqlCommand cmdcust = new SqlCommand(custdet, con);
                cmdcust.Parameters.AddWithValue("@customername", CustomerNm_txt.Text);
                SqlDataReader drcust = cmdcust.ExecuteReader();
                if (drcust.Read())
                {
                    // Columns are read by position: index 3 is used as the address and index 2 as
                    // the contact.
                    customeraddress = drcust[3].ToString();
                    customercontact = drcust[2].ToString();



                }

                // y is the cursor for the customer block. The name goes at 122, and the address,
                // when present, at 137.
                int y = 107;
                e.Graphics.DrawString(CustomerNm_txt.Text, new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(10, y += 15));
                if (customeraddress != "" && customeraddress != "0")
                {
                    SizeF stringSize1 = new SizeF();
                    // The address is measured with a 400-unit width limit, so long addresses wrap
                    // inside the returned box instead of running across the invoice details at x =
                    // 390.
                    stringSize1 = e.Graphics.MeasureString(customeraddress, new System.Drawing.Font(new System.Drawing.FontFamily("cambria"), 8, FontStyle.Regular), 400);
                    e.Graphics.DrawString(customeraddress, new Font(new System.Drawing.FontFamily("cambria"), 8, FontStyle.Regular), Brushes.Black, new RectangleF(new System.Drawing.PointF(10, y += 15), stringSize1), StringFormat.GenericTypographic);
                }
               int addlength= customeraddress.Length;
                // The contact line drops further after an address longer than 50 characters, to
                // clear a likely wrapped second line. For example, with a 60-character address the
                // contact lands at 137 + 25 = 162 instead of 152.
                if (addlength> 50)
                {
                    e.Graphics.DrawString(customercontact, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(10,y+= 25));
                }
                else
                {
                    e.Graphics.DrawString(customercontact, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(10, y += 15));
                }




                e.Graphics.DrawString("Invocie No : " + BillNo_txt.Text, new System.Drawing.Font("Calibri", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(390, 107));
                DateTime date1 = DateTime.Now;
                string dt = date1.ToLongTimeString();

                // The printed date comes from the dat field and is shown as day/month/year. The
                // printed time is read from the clock at the moment the page is drawn.
                DateTime Intime = Convert.ToDateTime(dat);
                e.Graphics.DrawString("Date : " + Intime.ToString("dd/MM/yyyy"), new System.Drawing.Font("Calibri", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(390, 123));
                e.Graphics.DrawString("Time : " + System.DateTime.Now.ToString("hh:mm:ss tt"), new System.Drawing.Font("Calibri", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(390, 140));

                // pg is the page counter shared across calls. It is incremented when a page break
                // is requested and set back to 1 after the last row.
                e.Graphics.DrawString("Page:" + pg.ToString(), new System.Drawing.Font("Calibri", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(390, 155));

                e.Graphics.DrawString("No.Of.Items : " + Count_txt.Text, new System.Drawing.Font("Cambria", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(10, 530));
                // Sums column index 8 over every grid row and prints the result as the Sub Total.
                // Null cells convert to 0 through Convert.ToDecimal(object).
                decimal frate = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    frate += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                }

                string sub = frate.ToString();
                decimal sum1 = Convert.ToDecimal(sub);
                decimal rowamount = 0;

                // Sums column index 6 over every grid row and prints the result beside the "(-)
                // Item Discount" label.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {

                    rowamount += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);

                }

                string amtt = rowamount.ToString();
                decimal sum2 = Convert.ToDecimal(amtt);

                e.Graphics.DrawString("Sub Total", new System.Drawing.Font("cambria", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(330, 560));
                e.Graphics.DrawString("(-) Item Discount", new System.Drawing.Font("cambria", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(330, 590));
                e.Graphics.DrawString("(-) Discount Amount", new System.Drawing.Font("cambria", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(330, 620));
                // The amounts are drawn at x = 550 together with the shared format field, which
                // sets how each value sits against that point.
                e.Graphics.DrawString(sum1.ToString("0.00"), new System.Drawing.Font("cambria", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(550, 560), format);
                e.Graphics.DrawString(sum2.ToString("0.00"), new System.Drawing.Font("cambria", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(550, 590), format);
                e.Graphics.DrawString(Discount_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(550, 620), format);
                e.Graphics.DrawString("Final Amount", new System.Drawing.Font("cambria", 12, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(330, 650));
                decimal finalamt = Convert.ToDecimal(TotalAmount_txt.Text);
                // Math.Round with no mode rounds half to even, so a total of 1234.50 prints as
                // 1234 and 1235.50 prints as 1236.
                e.Graphics.DrawString(Math.Round(finalamt).ToString(), new System.Drawing.Font("Cambria", 12, FontStyle.Bold), System.Drawing.Brushes.Black, 555, 650,format);

                // The "amount" column is totalled over all rows and printed small at (550, 530),
                // on the same line as the item count.
                decimal famt = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    famt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["amount"].Value);
                }

               string famt1 = famt.ToString();
                decimal totalminval = Convert.ToDecimal(famt1);
                

                e.Graphics.DrawString(totalminval.ToString("0.00"), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, 550, 530, format);




                e.Graphics.DrawString("(Scan To Pay)", new System.Drawing.Font("cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(220, 670));
                // Only one QR code is printed. The plain UPI payee code is checked first. The code
                // that also carries the bill total and currency is used only when the first flag
                // is not "True". If neither flag is "True", only the "(Scan To Pay)" caption
                // appears.
                if (qrstatus == "True")
                {

                    QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                    QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.Q);

                    QRCoder.QRCode qrcode = new QRCoder.QRCode(qrCodeData);
                    // GetGraphic(2) renders each QR module as 2 pixels, which keeps the code small
                    // enough for the space beside the totals.
                    Bitmap qrCodeImage = qrcode.GetGraphic(2);


                    e.Graphics.DrawImage(qrCodeImage, 220, 575);
                }
                else if (qramtstatus == "True")
                {
                    // The amount embedded in the payment link is the unrounded bill total, while
                    // the printed Final Amount is rounded.
                    decimal famount = Convert.ToDecimal(TotalAmount_txt.Text);
                    QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                    QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + famount.ToString() + "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.Q);
                    QRCoder.QRCode qrcode = new QRCoder.QRCode(qrCodeData);
                    Bitmap qrCodeImage = qrcode.GetGraphic(2);

                    e.Graphics.DrawImage(qrCodeImage, 215, 575);
                }

                // K is the row cursor and is reset to 220 on every page. Row drawing continues
                // from field m, so after a page break the next call resumes at the first row not
                // yet printed.
                int K = 220;
                while (m < dataGridView1.Rows.Count)
                {
                    // A row is only started while K is at most 510. Setting HasMorePages and
                    // returning makes the print engine call this handler again for a new page.
                    // With short names, rows start at 220, 245 … 495, which is 12 rows per page,
                    // and the 13th would start at 520.
                    if (K > 510)
                    {
                        e.HasMorePages = true;

                        K = 230;
                        pg++;
                        return;
                    }
                    string name = this.dataGridView1.Rows[m].Cells["prodname"].FormattedValue.ToString();
                    string quantity = this.dataGridView1.Rows[m].Cells["qty"].FormattedValue.ToString();
                    string price = this.dataGridView1.Rows[m].Cells["unitprc"].FormattedValue.ToString();
                    string discount = this.dataGridView1.Rows[m].Cells["disperc"].FormattedValue.ToString();
                    string discprice = this.dataGridView1.Rows[m].Cells["Discount"].FormattedValue.ToString();
                    string total = this.dataGridView1.Rows[m].Cells["amount"].FormattedValue.ToString();
                    RectangleF rect1 = new RectangleF(10, 10, 200, 30);
                    e.Graphics.DrawString(serialno01.ToString(), new System.Drawing.Font("Cambria", 7, FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(10, K));
                    // The product name text is wrapped in a box 130 units wide starting at x = 35,
                    // so long names spill onto extra lines instead of overlapping the quantity
                    // column.
                    string prodname = this.dataGridView1.Rows[m].Cells[2].FormattedValue.ToString();
                    int length = prodname.Length;
                    SizeF stringSize = new SizeF();
                    stringSize = e.Graphics.MeasureString(prodname, new System.Drawing.Font(new System.Drawing.FontFamily("Calibri"), 7, FontStyle.Bold), 130);
                    e.Graphics.DrawString(prodname, new Font(new System.Drawing.FontFamily("Calibri"), 7, FontStyle.Bold), Brushes.Black, new RectangleF(new System.Drawing.PointF(35, K), stringSize), StringFormat.GenericTypographic);
                    e.Graphics.DrawString(quantity, new System.Drawing.Font("Cambria", 9, FontStyle.Regular), System.Drawing.Brushes.Black, 269, K, format);
                    e.Graphics.DrawString(price, new System.Drawing.Font("Cambria", 9, FontStyle.Regular), System.Drawing.Brushes.Black, 340, K, format);
                    e.Graphics.DrawString(discount, new System.Drawing.Font("Cambria", 9, FontStyle.Regular), System.Drawing.Brushes.Black, 395, K, format);
                    e.Graphics.DrawString(discprice, new System.Drawing.Font("Cambria", 9, FontStyle.Regular), System.Drawing.Brushes.Black, 465, K, format);
                    e.Graphics.DrawString(total, new System.Drawing.Font("Cambria", 9, FontStyle.Regular), System.Drawing.Brushes.Black, 560, K, format);
                    // Extra height is reserved for names that wrap: 25 for a name up to 50
                    // characters, 45 for 51 to 70, and 55 for longer names.
                    if (length > 70)
                    {
                        K += 30;
                    }
                    else if (length > 50) { K += 20; }
                    K = K + 25;
                    m++;
                    // serialno01 is a field, so numbering continues across pages instead of
                    // restarting at 1.
                    serialno01++;
                }

                // Reached only after every row has been drawn, so this page is the last. Resetting
                // pg here makes the next print job start its count at 1.
                pg = 1;
                e.Graphics.DrawString(MerchantName, new System.Drawing.Font("Cambria", 8, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(55, 713));
                e.Graphics.DrawString(BankName, new System.Drawing.Font("Cambria", 8, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(55, 733));
                e.Graphics.DrawString(AccNo, new System.Drawing.Font("Cambria", 8, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(55, 755));
                e.Graphics.DrawString(IFSCCode, new System.Drawing.Font("Cambria", 8, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(55, 775));
                e.Graphics.DrawString("Terms & Conditions", new System.Drawing.Font("Cambria", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(330, 690));
                e.Graphics.DrawString("Authorised Signatory", new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(190, 690));
                if (Description1 != "")
                {
                    SizeF stringSize1 = new SizeF();
                    stringSize1 = e.Graphics.MeasureString(Description1, new System.Drawing.Font(new System.Drawing.FontFamily("cambria"), 8, FontStyle.Bold), 220);
                    e.Graphics.DrawString(Description1, new Font(new System.Drawing.FontFamily("cambria"), 8, FontStyle.Bold), Brushes.Black, new RectangleF(new System.Drawing.PointF(340, 720), stringSize1), StringFormat.GenericTypographic);
                }
                // An empty total is written back to the form's text box as "0", so the words line
                // reads "ZERO ONLY.".
                if (TotalAmount_txt.Text == "")
                {
                    TotalAmount_txt.Text = "0";
                }
                decimal digit = Convert.ToDecimal(TotalAmount_txt.Text);
                e.Graphics.DrawString("Amount In Words ", new System.Drawing.Font("Cambria", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(10, 560));
                // Convert.ToInt32 on a decimal rounds to the nearest integer, with ties going to
                // the even number, so 1234.50 is spelled as 1234 and 1235.50 as 1236. Totals
                // beyond the int range throw OverflowException, which the catch below shows.
                string inWords = ConvertNumbertoWords(Convert.ToInt32(digit));
                SizeF stringSize200 = new SizeF();
                // The wrapping box is measured at 12 points and 160 units wide, but the text is
                // drawn at 10 points. This leaves spare room in the box rather than clipping the
                // last words.
                stringSize200 = e.Graphics.MeasureString(inWords + " ONLY.", new System.Drawing.Font(new System.Drawing.FontFamily("Cambria"), 12, FontStyle.Bold), 160);
                e.Graphics.DrawString(inWords + " ONLY.", new Font(new System.Drawing.FontFamily("Cambria"), 10, FontStyle.Bold), Brushes.Black, new RectangleF(new System.Drawing.PointF(10, 590), stringSize200), StringFormat.GenericTypographic);

                // Resetting the row index and serial number after the final row lets the next
                // print of this form start again from the first grid row.
                m = 0;
                serialno01 = 1;


            }
            catch (Exception ec)
            {
                // Any failure, such as a database error or a text that cannot be converted, is
                // shown in a message box. The page ends with whatever had already been drawn, and
                // since HasMorePages is not set on this path, the print job stops.
                MessageBox.Show(ec.Message);
            }

        }

        /// <summary>
        /// Disposes the designer component container only on explicit disposal and only when it
        /// exists, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
