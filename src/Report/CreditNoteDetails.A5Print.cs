/*
 * Draws the credit note onto A5 print pages. Shop details, the logo and customer contact come from
 * the database, and amounts and item rows come from the form's text boxes and grid. Each call
 * repaints the whole frame: background, shop header, customer and invoice block, totals, tax
 * summary and an optional UPI QR code. It then prints grid rows from field m until vertical space
 * runs out. If rows remain it requests another page and returns, and the next call redraws the
 * frame and resumes at row m. After the final row it draws the bank and terms footer and the
 * amount in words, then resets m, serialno01 and pg.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using QRCoder;

#pragma warning disable IDE1006

namespace SalesShop.Report
{
    public partial class CreditNoteDetails : Form
    {
        /// <summary>
        /// Runs once per printed page. The fields m (next grid row), serialno01 (next serial
        /// number) and pg (page number) carry state between calls, so they must be 0, 1 and 1 when
        /// a job begins. This handler restores those values at the end of the last page and on
        /// failure.
        /// </summary>
        private void A5Print_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The stock background is drawn first at its own pixel size from the top-left
                // corner, so every string and image after it lands on top of it.
                Bitmap myResources = Properties.Resources.SalesA5Bill;
                Image newImage = (Image) myResources;
                e.Graphics.DrawImage(newImage, 0, 0, newImage.Width, newImage.Height);
                // shopinfo is called before any of the shop fields used below (shopname, doorno,
                // address, area2, place, shopcontact, gstno) are read.
                shopinfo();

                // a is the running y of the header lines. Each printed line adds its step to a
                // inside its own DrawString call, so a line that is skipped leaves no gap.
                int a = 10;
                string pr = "";
                string wd = "";
                string ht = "";
                // defxcd is the x where header text starts when a logo is printed: 40 plus the
                // logo width. For example, a stored width of 120 puts the text at x 160, to the
                // right of the logo drawn at x 20.
                int defxcd = 40;

                string LogoQry = "select * from SalesPrintLogo_tbl ";
                SqlCommand LogoCmd = new SqlCommand(LogoQry, DataBase.con);

                // Whether a row exists picks the header layout: with a logo row the text is
                // left-aligned beside the logo, and without one every header line is centred on
                // the page. Only the first row is read.
                SqlDataReader img = LogoCmd.ExecuteReader();

                if (img.Read())
                {
                    // The Logo column is cast straight to a byte array, so it must hold image data
                    // that Image.FromStream can decode; anything else throws and cancels the
                    // print.
                    byte[] imageBytes = (byte[]) img["Logo"];
                    pr = img["Shopnamewithlogo"].ToString();
                    wd = img["ImgWidth"].ToString();
                    ht = img["ImgHeight"].ToString();

                    // ImgWidth and ImgHeight are stored as text and parsed here and below, so a
                    // non-numeric value throws and cancels the whole job.
                    defxcd = defxcd + Convert.ToInt32(wd);

                    using (var ms = new MemoryStream(imageBytes))
                    {
                        using (Image streamImg = Image.FromStream(ms))
                        {
                            // The decoded image is copied into a new Bitmap held in the logoimg
                            // field, so it stays usable after the MemoryStream is disposed. A GDI+
                            // image read from a stream otherwise needs that stream to stay open.
                            logoimg = new Bitmap(streamImg);
                        }
                    }

                    float heigh = float.Parse(ht);
                    // Centres the logo vertically in a 110-unit header band. A height of 60 gives
                    // (110 - 60) / 2 = 25, so the logo is drawn at y 25. A logo taller than 110
                    // gets a negative y and starts above the page top.
                    float ylogo = (110 - heigh) / 2;
                    int ylo = Convert.ToInt16(ylogo);

                    Image img2 = logoimg;

                    e.Graphics.DrawImage(img2, 20, ylo);

                    if (shopname != "")
                    {

                        // In the logo layout the shop name sits at y 10 and later lines start at
                        // defxcd. The address line steps 25 down and each line after it steps 13,
                        // for example address at 35, area at 48, place at 61.
                        e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(defxcd, a));
                    }
                    // Door number and address are joined with a comma when both exist. Otherwise
                    // whichever one is present prints alone, and the line is left out when both
                    // are empty.
                    if (doorno != "" && address != "")
                    {
                        Font sample6 = new Font("Cambria", 9, FontStyle.Bold);
                        float sampleWidth7 = e.Graphics.MeasureString(doorno + ", " + address, sample6).Width;
                        float center5 = (e.PageBounds.Width - sampleWidth7) / 2;
                        int cnter5 = Convert.ToInt16(center5);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(defxcd, a = a + 25));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font sample6 = new Font("Cambria", 9, FontStyle.Bold);
                        float sampleWidth7 = e.Graphics.MeasureString(doorno, sample6).Width;
                        float center5 = (e.PageBounds.Width - sampleWidth7) / 2;
                        int cnter5 = Convert.ToInt16(center5);
                        e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(defxcd, a = a + 25));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font sample6 = new Font("Cambria", 9, FontStyle.Bold);
                        float sampleWidth7 = e.Graphics.MeasureString(address, sample6).Width;
                        float center5 = (e.PageBounds.Width - sampleWidth7) / 2;
                        int cnter5 = Convert.ToInt16(center5);
                        e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(defxcd, a = a + 25));
                    }
                    if (area2 != "")
                    {
                        Font sample1 = new Font("Cambria", 9, FontStyle.Bold);
                        float sampleWidth2 = e.Graphics.MeasureString(area2, sample1).Width;
                        float center2 = (e.PageBounds.Width - sampleWidth2) / 2;
                        int cnter2 = Convert.ToInt16(center2);
                        e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(defxcd, a = a + 13));
                    }
                    if (place != "")
                    {
                        Font sample5 = new Font("Cambria", 9, FontStyle.Bold);
                        float sampleWidth6 = e.Graphics.MeasureString(place, sample5).Width;
                        float center4 = (e.PageBounds.Width - sampleWidth6) / 2;
                        int cnter4 = Convert.ToInt16(center4);
                        e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(defxcd, a = a + 13));
                    }
                    if (shopcontact != "")
                    {
                        Font sample4 = new Font("Cambria", 9, FontStyle.Bold);
                        float sampleWidth5 = e.Graphics.MeasureString("Contact :" + shopcontact, sample4).Width;
                        float center3 = (e.PageBounds.Width - sampleWidth5) / 2;
                        int cnter3 = Convert.ToInt16(center3);
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(defxcd, a = a + 13));
                    }
                    // A GST number of "" or "0" counts as absent and prints nothing.
                    if (gstno == "" || gstno == "0")
                    { }
                    else
                    {
                        Font sample7 = new Font("Cambria", 9, FontStyle.Bold);
                        float sampleWidth8 = e.Graphics.MeasureString("GSTIN : " + gstno, sample7).Width;
                        float center6 = (e.PageBounds.Width - sampleWidth8) / 2;
                        int cnter6 = Convert.ToInt16(center6);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(defxcd, a = a + 13));
                    }
                }
                else
                {
                    // Without a logo row each line is centred as x = (page width - measured text
                    // width) / 2, so a 200-wide line on a 580-wide page starts at 190. The name is
                    // 14 pt here instead of 16, and the address step is 20 instead of 25.
                    if (shopname != "")
                    {
                        Font sample = new Font("Cambria", 14, FontStyle.Bold);
                        float sampleWidth1 = e.Graphics.MeasureString(shopname, sample).Width;
                        float center = (e.PageBounds.Width - sampleWidth1) / 2;
                        // Convert.ToInt16 rounds the centred float to a whole number, because
                        // Point takes integer coordinates.
                        int cnter = Convert.ToInt16(center);
                        e.Graphics.DrawString(shopname, new Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(cnter, a));
                    }
                    if (doorno != "" && address != "")
                    {
                        Font sample2 = new Font("Cambria", 9, FontStyle.Bold);
                        float sampleWidth3 = e.Graphics.MeasureString(doorno + ", " + address, sample2).Width;
                        float center = (e.PageBounds.Width - sampleWidth3) / 2;
                        int cnter = Convert.ToInt16(center);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(cnter, a = a + 20));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font sample2 = new Font("Cambria", 9, FontStyle.Bold);
                        float sampleWidth3 = e.Graphics.MeasureString(doorno, sample2).Width;
                        float center = (e.PageBounds.Width - sampleWidth3) / 2;
                        int cnter = Convert.ToInt16(center);
                        e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(cnter, a = a + 20));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font sample2 = new Font("Cambria", 9, FontStyle.Bold);
                        float sampleWidth3 = e.Graphics.MeasureString(address, sample2).Width;
                        float center = (e.PageBounds.Width - sampleWidth3) / 2;
                        int cnter = Convert.ToInt16(center);
                        e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(cnter, a = a + 20));
                    }
                    if (area2 != "")
                    {
                        Font sample1 = new Font("Cambria", 9, FontStyle.Bold);
                        float sampleWidth2 = e.Graphics.MeasureString(area2, sample1).Width;
                        float center2 = (e.PageBounds.Width - sampleWidth2) / 2;
                        int cnter2 = Convert.ToInt16(center2);
                        e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(cnter2, a = a + 13));
                    }
                    if (place != "")
                    {
                        Font sample5 = new Font("Cambria", 9, FontStyle.Bold);
                        float sampleWidth6 = e.Graphics.MeasureString(place, sample5).Width;
                        float center4 = (e.PageBounds.Width - sampleWidth6) / 2;
                        int cnter4 = Convert.ToInt16(center4);
                        e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(cnter4, a = a + 13));
                    }
                    if (shopcontact != "")
                    {
                        Font sample4 = new Font("Cambria", 9, FontStyle.Bold);
                        float sampleWidth5 = e.Graphics.MeasureString("Contact :" + shopcontact, sample4).Width;
                        float center3 = (e.PageBounds.Width - sampleWidth5) / 2;
                        int cnter3 = Convert.ToInt16(center3);
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(cnter3, a = a + 13));
                    }
                    if (gstno == "" || gstno == "0")
                    { }
                    else
                    {
                        Font sample6 = new Font("Cambria", 9, FontStyle.Bold);
                        float sampleWidth7 = e.Graphics.MeasureString("GSTIN : " + gstno, sample6).Width;
                        float center5 = (e.PageBounds.Width - sampleWidth7) / 2;
                        int cnter5 = Convert.ToInt16(center5);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(cnter5, a = a + 13));
                    }
                }

                if (pr == "Yes")
                {
                }
                else
                {
                }
                // From here on positions are fixed page coordinates, the same whichever header
                // layout ran.
                e.Graphics.DrawString("Credit Note", new Font("cambria", 9, FontStyle.Underline), Brushes.Black, new Point(490, 15));
                e.Graphics.DrawString("Customer Details:", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(10, 107));
                string mail = "";
                string addr = "";
                string phone = "";
                // The customer is looked up by the name in CustomerNm_txt. If no row matches, mail
                // and addr stay empty, so the name prints followed by an empty address line.
                string cusqry = "select * from CustomerDetails_tbl where customername=@customername";
                SqlCommand displaycmd = new SqlCommand(cusqry, DataBase.con);
                displaycmd.Parameters.AddWithValue("@customername", CustomerNm_txt.Text);

                SqlDataReader dr = displaycmd.ExecuteReader();
                if (dr.Read())
                {
                    // Columns are read by position, index 3 as the mail line and index 2 as the
                    // address, so a change in the table's column order changes what prints here.
                    mail = dr[3].ToString();
                    addr = dr[2].ToString();
                }

                // xv walks down the customer block from y 107: name at 122, mail at 137 when
                // present, then the address 15 or 25 lower.
                int xv = 107;
                e.Graphics.DrawString(CustomerNm_txt.Text, new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(10, xv = xv + 15));
                if (mail != "" && mail != "0")
                {
                    // The mail is measured against a 400-unit width and drawn into that rectangle,
                    // so long text wraps onto more lines instead of running into the invoice
                    // column at x 390.
                    SizeF mailSize = e.Graphics.MeasureString(mail, new Font(new FontFamily("cambria"), 8, FontStyle.Regular), 400);
                    e.Graphics.DrawString(mail, new Font(new FontFamily("cambria"), 8, FontStyle.Regular), Brushes.Black, new RectangleF(new PointF(10, xv = xv + 15), mailSize), StringFormat.GenericTypographic);
                }
                int mailLength = mail.Length;
                // Mail longer than 50 characters is treated as needing a second line, so the
                // address drops 25 instead of 15 to clear it.
                if (mailLength > 50)
                {
                    e.Graphics.DrawString(addr, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(10, xv = xv + 25));
                }
                else
                {
                    e.Graphics.DrawString(addr, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(10, xv = xv + 15));
                }
                e.Graphics.DrawString("Invocie No : " + BillNo_txt.Text, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 107));
                var dt1 = DateTime.Now;
                string dt = dt1.ToLongTimeString();
                // The printed date comes from the dat field, parsed under the current culture's
                // rules. The time line shows the clock at the moment of printing.
                DateTime dt3 = Convert.ToDateTime(dat);
                e.Graphics.DrawString("Date : " + dt3.ToString("dd/MM/yyyy"), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 123));
                e.Graphics.DrawString("Time : " + DateTime.Now.ToString("hh:mm:ss tt"), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 140));
                // pg rises on each page break and is set back to 1 after the last page.
                e.Graphics.DrawString("Page:" + pg, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 155));
                // The item count and all summary amounts are printed as the text boxes hold them;
                // they are not recalculated here.
                e.Graphics.DrawString("No.Of.Items : " + Count_txt.Text, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 560));
                // An empty total is written back into the text box as "0" before parsing, so the
                // form shows 0 afterwards.
                if (TotalAmount_txt.Text == "") { TotalAmount_txt.Text = "0"; }
                decimal totalamo = Convert.ToDecimal(TotalAmount_txt.Text);
                string inwords = ConvertNumbertoWords(Convert.ToInt32(totalamo));
                // Tax is the sum of the CGST and SGST strings, e.g. "45.00" and "45.00" give
                // 90.00. An empty or non-numeric value in either throws.
                decimal finalTaxAmt = Convert.ToDecimal(totcgst) + Convert.ToDecimal(totsgst);
                // "Excluding" selects a 9 pt summary that includes a Tax Amount line, with rows 20
                // units apart. Any other value gets an 11 pt summary with no tax line and rows
                // about 20 to 23 units apart.
                if (gstmethod == "Excluding")
                {
                    int xcv = 852;
                    e.Graphics.DrawString("Sub Total", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 560));
                    e.Graphics.DrawString(SubTotal_txt.Text, new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 560), format);
                    e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 580));
                    e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 580), format);
                    e.Graphics.DrawString("(-) Redeem Amount", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 600));
                    e.Graphics.DrawString(RedeemDis_txt.Text, new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 600), format);
                    e.Graphics.DrawString("Tax Amount", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 620));
                    e.Graphics.DrawString(finalTaxAmt.ToString("0.00"), new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 620), format);
                    if (RountOf_txt.Text == "") { RountOf_txt.Text = "0"; }
                    // A negative round-off is shown with the sign moved to the end: "-0.40" loses
                    // its first character and becomes "0.40-". This relies on the minus sign being
                    // the first character of the text.
                    decimal valu = Convert.ToDecimal(RountOf_txt.Text);
                    e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 640));
                    if (valu >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 640), format);
                    }
                    else
                    {
                        e.Graphics.DrawString(RountOf_txt.Text.Remove(0, 1).ToString() + "-", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 640), format);
                    }
                    decimal kk = Convert.ToDecimal(TotalAmount_txt.Text);
                    e.Graphics.DrawString("Final Amount", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(330, 660));
                    // Math.Round on a decimal rounds half to even, so 100.50 prints as 100 and
                    // 101.50 as 102.
                    e.Graphics.DrawString(Math.Round(kk).ToString(), new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, 555, 660, format);

                }
                else
                {
                    int xcv = 852;
                    e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(330, 560));
                    e.Graphics.DrawString(SubTotal_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 560), format);

                    e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(330, 583));
                    e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 583), format);


                    e.Graphics.DrawString("(-) Redeem Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(330, 605));
                    e.Graphics.DrawString(RedeemDis_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 605), format);

                    if (RountOf_txt.Text == "") { RountOf_txt.Text = "0"; }
                    string textValue = RountOf_txt.Text;
                    // As in the other layout, an empty round-off is set to "0" before
                    // Convert.ToDecimal reads it.
                    decimal totk1 = Convert.ToDecimal(textValue);
                    e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(330, 625));
                    if (totk1 >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 625), format);
                    }
                    else
                    {
                        // Same trailing-minus display as the Excluding layout, e.g. "-0.25" prints
                        // as "0.25-".
                        e.Graphics.DrawString(textValue.Remove(0, 1) + "-", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 625), format);
                    }
                    decimal kk = Convert.ToDecimal(TotalAmount_txt.Text);
                    e.Graphics.DrawString("Final Amount", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(330, 645));
                    e.Graphics.DrawString(Math.Round(kk).ToString(), new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, 555, 645, format);                  
                }
                // Sums the amount cell of every grid row, including rows that print on later
                // pages, so each page shows the full total at (550, 530). A null cell counts as 0.
                decimal subTotal = Convert.ToDecimal(0.00);
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    subTotal = subTotal + Convert.ToDecimal(dataGridView1.Rows[i].Cells["amount"].Value);
                }

                string getsubTotal = subTotal.ToString();
                decimal subTotalamount = Convert.ToDecimal(getsubTotal);
                e.Graphics.DrawString(subTotalamount.ToString("0.00"), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, 550, 530, format);

                // qrstatus wins: when it is "True" the QR carries only the payee address and name.
                // The amount QR is drawn only when qrstatus is not "True" and qramtstatus is.
                if (qrstatus == "True")
                {
                    QRCodeGenerator qrGenerate = new QRCodeGenerator();
                    QRCodeData QRCodeData_b = qrGenerate.CreateQrCode(
                        "upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q, false, false, QRCodeGenerator.EciMode.Default, -1);
                    QRCode QrCode = new QRCode(QRCodeData_b);

                    // GetGraphic(2) renders each QR module as 2 pixels, keeping the code small
                    // enough for its slot near x 215 to 219.
                    Bitmap qrImage = QrCode.GetGraphic(2);
                    e.Graphics.DrawImage(qrImage, 219, 595);
                }
                else if (qramtstatus == "True")
                {
                    // This variant adds the total as the am parameter and INR as cu, so the
                    // payment request also carries the amount.
                    decimal totamount = Convert.ToDecimal(TotalAmount_txt.Text);
                    QRCodeGenerator qrGenerate = new QRCodeGenerator();
                    QRCodeData QRCodeData_b = qrGenerate.CreateQrCode(
                        "upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + totamount.ToString() + "&cu=INR", QRCodeGenerator.ECCLevel.Q, false, false, QRCodeGenerator.EciMode.Default, -1);
                    QRCode QrCode = new QRCode(QRCodeData_b);

                    Bitmap qrImage = QrCode.GetGraphic(2);
                    e.Graphics.DrawImage(qrImage, 215, 590);
                }

                // The taxable, CGST and SGST summary is drawn before the row loop, so it repeats
                // on every page.
                e.Graphics.DrawString("Taxable ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 590));
                e.Graphics.DrawString(FinalTaxableAmt_txt.Text, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(180, 590), format);
                e.Graphics.DrawString(totcgst, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(180, 615), format);
                e.Graphics.DrawString(totsgst, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(180, 640), format);
                e.Graphics.DrawString("Cgst ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 615));
                e.Graphics.DrawString("Sgst ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 640));

                // top is the y of the next item row. Rows start at 220 and print while top is at
                // most 510. A short-description row takes 25 units, so a page holds 12 such rows
                // (220, 245, ..., 495).
                int top = 220;
                // m persists across calls, so a continuation page resumes at the first unprinted
                // row.
                while (m < dataGridView1.Rows.Count)
                {
                    if (top > 510)
                    {
                        // Returning here leaves the footer and amount in words for the last page.
                        // The handler is called again for the next page, redraws the whole frame
                        // and carries on from row m.
                        e.HasMorePages = true;
                        top = 230;
                        pg++;
                        return;
                    }
                    string hsncode = dataGridView1.Rows[m].Cells["hsn"].FormattedValue.ToString();           
                    string qty = dataGridView1.Rows[m].Cells["qty"].FormattedValue.ToString();
                    string price = dataGridView1.Rows[m].Cells["unitprc"].FormattedValue.ToString();                    
                    string disper = dataGridView1.Rows[m].Cells["disperc"].FormattedValue.ToString();
                    string gstper = dataGridView1.Rows[m].Cells["GstPerc"].FormattedValue.ToString();
                    string taxmou = dataGridView1.Rows[m].Cells["Taxable"].FormattedValue.ToString();
                    string amt = dataGridView1.Rows[m].Cells["amount"].FormattedValue.ToString();
                    RectangleF rectF1 = new RectangleF(10, 10, 200, 30);
                    e.Graphics.DrawString(serialno01.ToString(), new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, new Point(10, top));
                    // The description comes from column index 1 and wraps within a width of 130.
                    // Its length also decides the row height below.
                    string Des1 = dataGridView1.Rows[m].Cells[1].FormattedValue.ToString();
                    int dd = Des1.Length;
                    SizeF size = e.Graphics.MeasureString(Des1, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), 130);
                    e.Graphics.DrawString(Des1, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(35, top), size), StringFormat.GenericTypographic);
                    SizeF size1 = e.Graphics.MeasureString(hsncode, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), 30);
                    e.Graphics.DrawString(hsncode, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(205, top), size1), StringFormat.GenericTypographic);
                    e.Graphics.DrawString(qty, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 269, top, format);
                    e.Graphics.DrawString(price, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 329, top, format);
                    e.Graphics.DrawString(disper, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 379, top, format);
                    e.Graphics.DrawString(taxmou, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 439, top, format);
                    e.Graphics.DrawString(gstper, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 479, top, format);
                    e.Graphics.DrawString(amt, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 560, top, format);
                    // Long descriptions get extra height on top of the base 25: more than 70
                    // characters adds 30 and more than 50 adds 20. For example, 60 characters
                    // moves top by 45.
                    if (dd > 70)
                    {
                        top = top + 30;
                    }
                    else if (dd > 50)
                    {
                        top = top + 20;
                    }
                    top = top + 25;
                    m = m + 1;
                    serialno01++;
                }
                // Reached only once every row has printed, so everything from here runs on the
                // last page alone.
                pg = 1;
                e.Graphics.DrawString(MerchantName, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 713));
                e.Graphics.DrawString(BankName, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 733));
                e.Graphics.DrawString(AccNo, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 755));
                e.Graphics.DrawString(IFSCCode, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 775));
                e.Graphics.DrawString("Terms & Conditions", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(330, 690));
                e.Graphics.DrawString("Authorised Signatory", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(190, 690));

                // Description1 wraps inside a 220-wide box under the terms heading and is skipped
                // when empty.
                if (Description1 != "")
                {
                    SizeF size2 = e.Graphics.MeasureString(Description1, new Font(new FontFamily("cambria"), 8, FontStyle.Bold), 220);
                    e.Graphics.DrawString(Description1, new Font(new FontFamily("cambria"), 8, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(340, 720), size2), StringFormat.GenericTypographic);
                }

                if (TotalAmount_txt.Text == "") { TotalAmount_txt.Text = "0"; }
                decimal totalamt = Convert.ToDecimal(TotalAmount_txt.Text);
                // The "00" format turns the total into a whole-number string of at least two
                // digits, e.g. 1234.56 gives "1235", before it is converted to words.
                string a3 = totalamt.ToString("00");
                string amtinwords = ConvertNumbertoWords(Convert.ToInt32(a3));
                e.Graphics.DrawString("Amount In Words :  " + amtinwords + "   Only", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(10, 530));
                // Resetting m and serialno01 here makes the next print job start again from the
                // first row with serial 1.
                m = 0;
                serialno01 = 1;
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad number, a missing column or a database error, cancels
                // the print job, resets the row position and shows the message.
                e.Cancel = true;
                // HasMorePages is cleared too, so no further page is requested after the cancel,
                // and the resets below make a retry start from the first row.
                e.HasMorePages = false;
                m = 0;
                serialno01 = 1;
                pg = 1;
                MessageBox.Show(ex.Message);
            }
        }
    }
}
