/*
 * Prints a sales invoice on an A5 page and turns whole amounts into words for it. The PrintPage
 * handler draws a background image, then a shop header (with a logo or as centred text), customer
 * details looked up by name, totals summed from the grid, an optional UPI payment QR code and the
 * grid rows. Rows resume from the field m on each call, so a long grid spans pages through
 * HasMorePages. The fields m, serialno01 and pg are reset only after the last row is drawn. The
 * footer with bank details and the amount in words appears only on the page where the rows run
 * out.
 */
using Guna.UI2.WinForms;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;


namespace SalesShop.Sales
{
    public partial class DummySales : Form
    {
        /// <summary>
        /// Builds the words by taking place values from largest to smallest. For each one it
        /// converts the group's count by recursion, appends the scale word and keeps the remainder,
        /// then names the last two digits from the maps. For 123456: 1 Lakh gives "One Lakh ", 23
        /// Thousand gives "Twenty Three Thousand ", 4 Hundred gives "Four Hundred ", and 56 gives
        /// "And Fifty Six". A value ending on a scale keeps a trailing space, so 1000 gives "One
        /// Thousand ".
        /// </summary>
        public static string ConvertNumbertoWords(int number)
        {
            // Zero comes back in capitals and only from a top-level call, since recursion is
            // entered only when a group's count is above zero.
            if (number == 0)
                return "ZERO";
            // A negative value gets a lowercase "minus " prefix and is then converted from its
            // magnitude.
            if (number < 0)
                return "minus " + ConvertNumbertoWords(Math.Abs(number));
            string words = "";

            // Each scale block divides by its size, converts the quotient on its own and leaves
            // only the remainder for the smaller scales after it.
            if ((number / 1000000000) > 0)
            {
                words += ConvertNumbertoWords(number / 1000000000) + " Billion ";
                number %= 1000000000;
            }
            // Crore and Lakh are Indian scales: 25000000 gives 2 Crore with 5000000 left, which
            // becomes 50 Lakh, so the result is "Two Crore Fifty Lakh ".
            if ((number / 10000000) > 0)
            {
                words += ConvertNumbertoWords(number / 10000000) + " Crore ";
                number %= 10000000;
            }
            if ((number / 100000) > 0)
            {
                words += ConvertNumbertoWords(number / 100000) + " Lakh ";
                number %= 100000;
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
            if (number > 0)
            {
                // "And" is added only when a larger group was already written, so 105 becomes "One
                // Hundred And Five" while 5 alone stays "Five".
                if (words != "")
                    words += "And ";
                var unitsMap = new[] { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
                var tensMap = new[] { "Zero", "Ten", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

                // Numbers under 20 have their own names. From 20 to 99 the tens word is followed
                // by the unit word only when the unit is not zero, so 40 is "Forty" and 47 is
                // "Forty Seven".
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
        /// Runs once per printed page. Each call redraws the background, header, customer block,
        /// totals and QR code, then continues the item rows from m until the rows run out or the
        /// page fills.
        /// </summary>
        private void A5Print_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Any exception shows its message and ends this page. HasMorePages keeps its default,
            // so printing stops there, and m and serialno01 keep the values they had reached.
            try
            {
                // The background is drawn at its own size from the page origin, under everything
                // else.
                Bitmap img = Properties.Resources.ManualA5Bill;
                Image bg = img;
                e.Graphics.DrawImage(bg, 0, 0, bg.Width, bg.Height);
                // shopinfo() runs on every page before any of the shop fields below are read.
                shopinfo();
                // x is the running top edge of the header lines: it starts at 10 and moves down as
                // each line is drawn.
                int x = 10;
                string lgo = "", Width = "", Height = "";
                // w is the left edge of header text in the logo layout: 40 plus the logo width, so
                // a logo 100 wide puts the text at 140.
                int w = 40;
                string lgsel = "select * from SalesPrintLogo_tbl ";
                SqlCommand lgcmd = new SqlCommand(lgsel, DataBase.con);
                SqlDataReader lgedr = lgcmd.ExecuteReader();
                // Only the first row of the logo table is used. With a row, the logo sits at the
                // left and the text is left-aligned beside it. With none, every header line is
                // centred on the page.
                if (lgedr.Read())
                {
                    byte[] Logo = (byte[])lgedr["Logo"];
                    lgo = lgedr["Shopnamewithlogo"].ToString();
                    Width = lgedr["ImgWidth"].ToString();
                    Height = lgedr["ImgHeight"].ToString();
                    w = w + Convert.ToInt32(Width);
                    MemoryStream ms = new MemoryStream(Logo);
                    logoimg = Image.FromStream(ms);

                    float rheight = float.Parse(Height);
                    // The logo is centred vertically in a band 110 high: a height of 80 gives (110
                    // - 80) / 2 = 15 as its top edge.
                    float centalignlg = (110 - rheight) / 2;
                    int lalign = Convert.ToInt16(centalignlg);
                    Image img1 = logoimg;
                    e.Graphics.DrawImage(img1, 20, lalign);



                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(w, x));
                    }
                    // Door number and address share one line, joined by a comma, when both are
                    // present; otherwise whichever exists is drawn alone. With neither, x does not
                    // advance, so the later lines move up.
                    if (doorno != "" && address != "")
                    {
                        Font set = new Font("Cambria", 9, FontStyle.Bold);
                        float fontWidth = e.Graphics.MeasureString(doorno + ", " + address, set).Width;
                        float centalign = (e.PageBounds.Width - fontWidth) / 2;
                        int align = Convert.ToInt16(centalign);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(w, x = x + 25));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font setdoorno = new Font("Cambria", 9, FontStyle.Bold);
                        float fontWidthdoorno = e.Graphics.MeasureString(doorno, setdoorno).Width;
                        float centalignd = (e.PageBounds.Width - fontWidthdoorno) / 2;
                        int aligndd = Convert.ToInt16(centalignd);
                        e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(w, x = x + 25));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font setaddress = new Font("Cambria", 9, FontStyle.Bold);
                        float fontWidthaddress = e.Graphics.MeasureString(address, setaddress).Width;
                        float centalignaddress = (e.PageBounds.Width - fontWidthaddress) / 2;
                        int aligndaddress = Convert.ToInt16(centalignaddress);
                        e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(w, x = x + 25));
                    }

                    if (area2 != "")
                    {
                        Font setarea = new Font("Cambria", 9, FontStyle.Bold);
                        float fontWidtharea = e.Graphics.MeasureString(area2, setarea).Width;
                        float centalignarea = (e.PageBounds.Width - fontWidtharea) / 2;
                        int aligndarea = Convert.ToInt16(centalignarea);
                        e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(w, x = x + 13));
                    }
                    if (place != "")
                    {
                        Font setplace = new Font("Cambria", 9, FontStyle.Bold);
                        float fontWidthplace = e.Graphics.MeasureString(place, setplace).Width;
                        float centalignplace = (e.PageBounds.Width - fontWidthplace) / 2;
                        int aligndplace = Convert.ToInt16(centalignplace);
                        e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(w, x = x + 13));
                    }
                    if (shopcontact != "")
                    {
                        Font setcontact = new Font("Cambria", 9, FontStyle.Bold);
                        float fontWidthcontact = e.Graphics.MeasureString("Contact :" + shopcontact, setcontact).Width;
                        float centaligncontact = (e.PageBounds.Width - fontWidthcontact) / 2;
                        int aligndcontact = Convert.ToInt16(centaligncontact);
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(w, x = x + 13));
                    }
                    // A GSTIN line is drawn only when the number is neither empty nor "0".
                    if (gstno == "" || gstno == "0")
                    {

                    }
                    else
                    {
                        Font setgst = new Font("Cambria", 9, FontStyle.Bold);
                        float fontWidthgst = e.Graphics.MeasureString("GSTIN : " + gstno, setgst).Width;
                        float centaligngst = (e.PageBounds.Width - fontWidthgst) / 2;
                        int aligndgst = Convert.ToInt16(centaligngst);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(w, x = x + 13));
                    }
                }
                else
                {
                    if (shopname != "")
                    {
                        Font setshopname = new Font("Cambria", 14, FontStyle.Bold);
                        float fontWidthsname = e.Graphics.MeasureString(shopname, setshopname).Width;
                        float centalignshopname = (e.PageBounds.Width - fontWidthsname) / 2;
                        int aligndshopname = Convert.ToInt16(centalignshopname);
                        e.Graphics.DrawString(shopname, new Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(aligndshopname, x));
                    }
                    // In the centred layout the address line sits 20 below the shop name instead
                    // of 25.
                    if (doorno != "" && address != "")
                    {
                        Font set = new Font("Cambria", 9, FontStyle.Bold);
                        float fontWidth = e.Graphics.MeasureString(doorno + ", " + address, set).Width;
                        float centalign = (e.PageBounds.Width - fontWidth) / 2;
                        int align = Convert.ToInt16(centalign);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(align, x = x + 20));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font setdoorno = new Font("Cambria", 9, FontStyle.Bold);
                        float fontWidthdoorno = e.Graphics.MeasureString(doorno, setdoorno).Width;
                        float centalignd = (e.PageBounds.Width - fontWidthdoorno) / 2;
                        int aligndd = Convert.ToInt16(centalignd);
                        e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(aligndd, x = x + 20));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font setaddress = new Font("Cambria", 9, FontStyle.Bold);
                        float fontWidthaddress = e.Graphics.MeasureString(address, setaddress).Width;
                        float centalignaddress = (e.PageBounds.Width - fontWidthaddress) / 2;
                        int aligndaddress = Convert.ToInt16(centalignaddress);
                        e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(aligndaddress, x = x + 20));
                    }

                    if (area2 != "")
                    {
                        Font setarea = new Font("Cambria", 9, FontStyle.Bold);
                        float fontWidtharea = e.Graphics.MeasureString(area2, setarea).Width;
                        float centalignarea = (e.PageBounds.Width - fontWidtharea) / 2;
                        int aligndarea = Convert.ToInt16(centalignarea);
                        e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(aligndarea, x = x + 13));
                    }
                    if (place != "")
                    {
                        Font setplace = new Font("Cambria", 9, FontStyle.Bold);
                        float fontWidthplace = e.Graphics.MeasureString(place, setplace).Width;
                        float centalignplace = (e.PageBounds.Width - fontWidthplace) / 2;
                        int aligndplace = Convert.ToInt16(centalignplace);
                        e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(aligndplace, x = x + 13));
                    }
                    if (shopcontact != "")
                    {
                        Font setcontact = new Font("Cambria", 9, FontStyle.Bold);
                        float fontWidthcontact = e.Graphics.MeasureString("Contact :" + shopcontact, setcontact).Width;
                        float centaligncontact = (e.PageBounds.Width - fontWidthcontact) / 2;
                        int aligndcontact = Convert.ToInt16(centaligncontact);
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(aligndcontact, x = x + 13));
                    }
                    if (gstno == "" || gstno == "0")
                    {

                    }
                    else
                    {
                        Font setgst = new Font("Cambria", 9, FontStyle.Bold);
                        float fontWidthgst = e.Graphics.MeasureString("GSTIN : " + gstno, setgst).Width;
                        float centaligngst = (e.PageBounds.Width - fontWidthgst) / 2;
                        int aligndgst = Convert.ToInt16(centaligngst);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(aligndgst, x = x + 13));
                    }
                }
               
                // These labels use fixed coordinates, so they do not depend on how far the header
                // moved x.
                e.Graphics.DrawString("Sales Invoice", new Font("cambria", 9, FontStyle.Underline), Brushes.Black, new Point(480, 15));
                e.Graphics.DrawString("Customer Details:", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(10, 107));
                string cusaddress = "", address2 = "", address3 = "";
                // The customer is looked up by the exact text in CustomerName_txt, and only the
                // first match is read. Columns are taken by position: 3 is printed as the address
                // and 2 as the line after it. With no match both stay empty.
                string cussel = "select * from CustomerDetails_tbl where customername=@customername";
                SqlCommand cuscmd = new SqlCommand(cussel, DataBase.con);
                cuscmd.Parameters.AddWithValue("@customername", CustomerName_txt.Text);
                SqlDataReader cusedr = cuscmd.ExecuteReader();
                if (cusedr.Read())
                {
                    cusaddress = cusedr[3].ToString();
                    address2 = cusedr[2].ToString();

                }
                // y2 tracks the customer block's lines, starting at the label's height and moving
                // down 15 per line.
                int y2 = 107;

                e.Graphics.DrawString(CustomerName_txt.Text, new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(10, y2 = y2 + 15));
                // The address is measured with a wrap width of 400 and drawn into that measured
                // box, so long text wraps. An empty address or "0" is skipped without moving y2.
                if (cusaddress != "" && cusaddress != "0")
                {
                    Graphics graphics = e.Graphics;
                    SizeF textSize = graphics.MeasureString(cusaddress, new Font(new FontFamily("cambria"), 8, FontStyle.Regular), 400);
                    graphics.DrawString(cusaddress, new Font(new FontFamily("cambria"), 8, FontStyle.Regular), Brushes.Black, new RectangleF(new PointF(10, y2 = y2 + 15), textSize), StringFormat.GenericTypographic);
                }

                int adr2 = cusaddress.Length;

                // An address over 50 characters is treated as taking two lines, so the next line
                // drops 25 instead of 15.
                if (adr2 > 50)
                {
                    e.Graphics.DrawString(address2, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(10, y2 = y2 + 25));
                }
                else
                {
                    e.Graphics.DrawString(address2, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(10, y2 = y2 + 15));
                }
                // The invoice details stack in a right-hand column at x = 390.
                e.Graphics.DrawString("Invocie No : " + SerialNo_txt.Text, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 107));
                // The date is parsed from the picker's text and printed day/month/year. The time
                // is the clock at printing, in 12-hour form with AM/PM.
                e.Graphics.DrawString("Date : " + Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 123));
                e.Graphics.DrawString("Time : " + DateTime.Now.ToString("hh:mm:ss tt"), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 140));
                // pg is the page counter; it goes up each time the rows overflow a page.
                e.Graphics.DrawString("Page:" + pg.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 155));
                e.Graphics.DrawString("No.Of.Items : " + NoOfItems_txt.Text, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 530));

                
                // Sub Total is the sum of grid column 7 over every row. Convert.ToDecimal turns a
                // null cell into zero.
                decimal outdecimal = default;
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    outdecimal += Convert.ToDecimal(dataGridView1.Rows[i].Cells[7].Value);
                }
                string str1 = outdecimal.ToString();
                decimal d2 = Convert.ToDecimal(str1);

                // Item discount is the sum of grid column 5 over every row.
                decimal discperc = default;
                for (int j = 0; j < dataGridView1.Rows.Count; ++j)
                {
                    discperc += Convert.ToDecimal(dataGridView1.Rows[j].Cells[5].Value);
                }
                string str2 = discperc.ToString();
                decimal d3 = Convert.ToDecimal(str2);

                e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(330, 560));
                e.Graphics.DrawString("(-) Item Discount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(330, 590));
                e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(330, 620));
                e.Graphics.DrawString(d2.ToString("0.00"), new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 560), format);
                e.Graphics.DrawString(d3.ToString("0.00"), new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 590), format);
                // The overall discount is printed exactly as typed, not reformatted.
                e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 620), format);
                e.Graphics.DrawString("Final Amount", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(330, 650));
                decimal out7 = Convert.ToDecimal(NetAmount_txt.Text);
                // The final amount is rounded to a whole number by Math.Round's default to-even
                // rule: 12.5 prints as 12 and 13.5 as 14.
                e.Graphics.DrawString(Math.Round(out7).ToString(), new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, 555, 650, format);

                // The amount column, read by name, is summed again and printed beside the item
                // count at the foot of the rows area.
                decimal outn = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    outn += Convert.ToDecimal(dataGridView1.Rows[i].Cells["amount"].Value);
                }
                string straa = outn.ToString();
                decimal outer = Convert.ToDecimal(straa);


                
                e.Graphics.DrawString(outer.ToString("0.00"), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, 550, 530, format);
                e.Graphics.DrawString("(Scan To Pay)", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(215, 670));
                // When qrstatus is the text "True", the QR holds a UPI link with payee address and
                // name only. Otherwise, when qramtstatus is "True", the link also carries the net
                // amount and INR, and is drawn a little higher and further left. With neither, no
                // code is drawn but the "(Scan To Pay)" label still is.
                if (qrstatus == "True")
                {
                    QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                    QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.Q);
                    QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                    // GetGraphic(2) renders each QR module as a square 2 pixels wide.
                    Bitmap qrCodeImage = qrCode.GetGraphic(2);
                    e.Graphics.DrawImage(qrCodeImage, 215, 575);
                }
                else if (qramtstatus == "True")
                {
                    decimal Amount = Convert.ToDecimal(NetAmount_txt.Text);
                    QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                    QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + Amount.ToString() + "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.Q);
                    QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                    Bitmap qrCodeImage = qrCode.GetGraphic(2);
                    e.Graphics.DrawImage(qrCodeImage, 208, 570);
                }


                // ys is the top of the next row on this page; rows start at 220 on every page.
                int ys = 220;

                // Because m is a field, a new page picks up at the first row not yet printed.
                while (m < dataGridView1.Rows.Count)
                {
                    // Overflow is checked before a row is drawn. At 25 per row from 220, rows land
                    // at 220 through 495, which is twelve rows; the thirteenth finds ys at 520 and
                    // ends the page. Returning here skips the footer and the resets below.
                    if (ys > 510)
                    {
                        e.HasMorePages = true;
                        ys = 230;
                        pg++;
                        return;
                    }
                    else
                    {
                        string p1 = dataGridView1.Rows[m].Cells["prodname"].FormattedValue.ToString();
                        string p2 = dataGridView1.Rows[m].Cells["quantity"].FormattedValue.ToString();
                        string p3 = dataGridView1.Rows[m].Cells["unitprice"].FormattedValue.ToString();
                        string p4 = dataGridView1.Rows[m].Cells["dsisperc"].FormattedValue.ToString();
                        string p5 = dataGridView1.Rows[m].Cells["discount"].FormattedValue.ToString();
                        string p6 = dataGridView1.Rows[m].Cells["amount"].FormattedValue.ToString();

                        RectangleF rect = new RectangleF(10, 10, 200, 30);
                        // serialno01 is the printed item number; it keeps counting across pages.
                        e.Graphics.DrawString(serialno01.ToString(), new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, new Point(10, ys));
                        // The product name comes from column 1 and is wrapped to 130 wide at x =
                        // 35, in a box sized by measuring it first.
                        string str = dataGridView1.Rows[m].Cells[1].FormattedValue.ToString();
                        int prodlength = str.Length;
                        Graphics graphics = e.Graphics;
                        SizeF textSize = graphics.MeasureString(str, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), 130);
                        graphics.DrawString(str, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(35, ys), textSize), StringFormat.GenericTypographic);

                        e.Graphics.DrawString(p2, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 269, ys, format);
                        e.Graphics.DrawString(p3, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 340, ys, format);
                        e.Graphics.DrawString(p4, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 395, ys, format);
                        e.Graphics.DrawString(p5, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 465, ys, format);
                        e.Graphics.DrawString(p6, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 560, ys, format);
                        // Long names get extra room on top of the usual 25: over 70 characters
                        // adds 30 and over 50 adds 20. A 60-character name moves the next row 45
                        // down.
                        if (prodlength > 70)
                        {
                            ys += 30;
                        }
                        else if (prodlength > 50)
                        {
                            ys += 20;
                        }
                        ys += 25;
                        m++;
                        serialno01++;
                    }
                }
                // Reaching here means every row has been drawn. pg returns to 1 for the next print
                // job; this page has already shown its number.
                pg = 1;
                // Bank details fill a footer column at x = 55, drawn only on the page where the
                // rows run out.
                e.Graphics.DrawString(MerchantName, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 713));
                e.Graphics.DrawString(BankName, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 733));
                e.Graphics.DrawString(AccNo, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 755));
                e.Graphics.DrawString(IFSCCode, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 775));
                e.Graphics.DrawString("Terms & Conditions", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(330, 690));

                e.Graphics.DrawString("Authorised Signatory", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(190, 690));

                // Description1 is wrapped to 220 wide under the terms heading, in a box sized by
                // measuring it first.
                if (Description1 != "")
                {
                    Graphics graphics = e.Graphics;
                    SizeF textSize = graphics.MeasureString(Description1, new Font(new FontFamily("cambria"), 8, FontStyle.Bold), 220);
                    graphics.DrawString(Description1, new Font(new FontFamily("cambria"), 8, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(340, 720), textSize), StringFormat.GenericTypographic);

                }

                if (NetAmount_txt.Text == "")
                {
                    NetAmount_txt.Text = "0";
                }
                decimal words = Convert.ToDecimal(NetAmount_txt.Text);

                e.Graphics.DrawString("Amount In Words ", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 560));
                // Convert.ToInt32 rounds the decimal to the nearest whole number, ties to even. So
                // 1234.60 becomes 1235 and prints as "One Thousand Two Hundred And Thirty Five
                // ONLY."
                string amt = ConvertNumbertoWords(Convert.ToInt32(words));
                Graphics graphicss = e.Graphics;
                // The wrap box for the words is 160 wide, measured with the 12-point font.
                SizeF Size = graphicss.MeasureString(amt + " ONLY.", new Font(new FontFamily("Cambria"), 12, FontStyle.Bold), 160);
                graphicss.DrawString(amt + " ONLY.", new Font(new FontFamily("Cambria"), 10, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(10, 590), Size), StringFormat.GenericTypographic);


                // Resetting the shared counters after the last page lets the next print start
                // again from the first row at item number 1.
                m = 0;
                serialno01 = 1;


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Product_txt_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only when disposing is true; the base form is
            // disposed either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
