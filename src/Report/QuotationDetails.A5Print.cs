/*
 * Draws one page of an A5 quotation or tax invoice from the PrintDocument PrintPage callback. It
 * paints a background bitmap, a shop header with or without a stored logo, customer and invoice
 * details, totals, tax figures, an optional UPI QR code, and the item rows from dataGridView1. The
 * header, customer block, totals and tax block are drawn before the row loop, so they repeat on
 * every page, while the bank details, terms, description and amount in words appear only after the
 * last row. The fields m, serialno01 and pg carry the next row index, serial number and page
 * number between calls, and are reset once all rows are printed.
 */
using QRCoder;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;
using DataGridView = System.Windows.Forms.DataGridView;
using DataSet = System.Data.DataSet;
using Paper = System.Drawing.Printing.PaperSize;
using PrintDialog = System.Windows.Forms.PrintDialog;

namespace SalesShop.Report
{
    public partial class QuotationDetails : Form
    {
        /// <summary>
        /// Called by the print framework once per page; when the rows do not fit, it sets
        /// e.HasMorePages and returns early, and the framework calls it again to continue from row
        /// m.
        /// </summary>
        private void A5Print_PrintPage(object sender, PrintPageEventArgs e)
        {
    		try
            {

                // The background resource is drawn first, at its own pixel size from the page
                // origin, so all text and images below are painted over it.
                Bitmap bm = SalesShop.Properties.Resources.SalesA5Bill;
                e.Graphics.DrawImage(bm, 0, 0, bm.Width, bm.Height);
                // shopinfo() runs before any shop field (shopname, doorno, address, area2, place,
                // shopcontact, gstno) is read below.
                shopinfo();
                // l is the running y of the header lines; each line advances it as it is drawn, so
                // a skipped field leaves no gap.
                int l = 10;
                string iff = "";
                string imgwidth = "";
                string imgheight = "";
                // With a logo, header text starts 40 units past the stored logo width, e.g. an
                // ImgWidth of 100 puts the text at x 140.
                int logoX = 40;
                // Only the first row of SalesPrintLogo_tbl is used; when the table is empty, the
                // else branch prints a centered text-only header instead.
                string q = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmd = new SqlCommand(q, DataBase.con);
                SqlDataReader read4 = cmd.ExecuteReader();
                if (read4.Read())
                {
                    byte[] img = (byte[])(read4["Logo"]);
                    iff = read4["Shopnamewithlogo"].ToString();
                    imgwidth = read4["ImgWidth"].ToString();
                    imgheight = read4["ImgHeight"].ToString();
                    logoX += Convert.ToInt32(imgwidth);
                    using (var imgPh = new MemoryStream(img))
                    {
                        // The decoded image is copied into a new Bitmap so that it no longer
                        // depends on the MemoryStream, which is disposed when the using block
                        // ends.
                        using (Image streamImg = Image.FromStream(imgPh)) { logoimg = new Bitmap(streamImg); }
                    }
                    // The logo is centered vertically in a 110-unit band: an ImgHeight of 80 gives
                    // (110 - 80) / 2 = 15, so it is drawn at y 15. Convert.ToInt16 rounds to
                    // nearest with ties to even, so 17.5 becomes 18.
                    float imgh = float.Parse(imgheight);
                    var dif = (110 - imgh) / 2;
                    var Yy = Convert.ToInt16(dif);
                    var Rimage1 = logoimg;
                    // The logo is drawn at x 20 at its native size; the text beside it is placed
                    // using the stored width, not the bitmap's actual width.
                    e.Graphics.DrawImage(Rimage1, 20, Yy);
                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(logoX, l));
                    }
                    // Door number and address share one line, joined by ", ", when both are set;
                    // if only one is set it prints alone, and if neither is set l does not move.
                    // In this logo branch every header line is left-aligned at logoX. The address
                    // line sits 25 units below the name, and later lines are 13 apart.
                    if (doorno != "" && address != "")
                    {
                        Font ft = new Font("Cambria", 9, FontStyle.Bold);
                        var centerX12 = e.Graphics.MeasureString(doorno + ", " + address, ft).Width;
                        var x123 = (e.PageBounds.Width - centerX12) / 2;
                        var x1234 = Convert.ToInt16(x123);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(logoX, l += 25));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font ft = new Font("Cambria", 9, FontStyle.Bold);
                        var centerX1 = e.Graphics.MeasureString(doorno, ft).Width;
                        var x = (e.PageBounds.Width - centerX1) / 2;
                        var x123 = Convert.ToInt16(x);
                        e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(logoX, l += 25));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font ft = new Font("Cambria", 9, FontStyle.Bold);
                        var centerX1 = e.Graphics.MeasureString(address, ft).Width;
                        var x = (e.PageBounds.Width - centerX1) / 2;
                        var x123 = Convert.ToInt16(x);
                        e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(logoX, l += 25));

                    }

                    if (area2 != "")
                    {
                        Font ft = new Font("Cambria", 9, FontStyle.Bold);
                        var centerX1 = e.Graphics.MeasureString(area2, ft).Width;
                        var x = (e.PageBounds.Width - centerX1) / 2;
                        var x123 = Convert.ToInt16(x);
                        e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(logoX, l += 13));
                    }
                    if (place != "")
                    {
                        Font ft = new Font("Cambria", 9, FontStyle.Bold);
                        var centerX1 = e.Graphics.MeasureString(place, ft).Width;
                        var x = (e.PageBounds.Width - centerX1) / 2;
                        var x123 = Convert.ToInt16(x);
                        e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(logoX, l += 13));
                    }
                    if (shopcontact != "")
                    {
                        Font ft = new Font("Cambria", 9, FontStyle.Bold);
                        var centerX1 = e.Graphics.MeasureString("Contact :" + shopcontact, ft).Width;
                        var x = (e.PageBounds.Width - centerX1) / 2;
                        var x123 = Convert.ToInt16(x);
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(logoX, l += 13));
                    }
                    // The GSTIN line is skipped when gstno is empty or the literal "0".
                    if (gstno == "" || gstno == "0")
                    {
                    }
                    else
                    {

                        Font ft = new Font("Cambria", 9, FontStyle.Bold);
                        var centerX1 = e.Graphics.MeasureString("GSTIN : " + gstno, ft).Width;
                        var x = (e.PageBounds.Width - centerX1) / 2;
                        var x123 = Convert.ToInt16(x);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(logoX, l += 13));
                    }
                }
                else
                {
                    // Without a logo each line is centered: x is (page width - measured text
                    // width) / 2, so a 183-wide line on a 583-wide page starts at x 200. The
                    // address line sits 20 units under the name here instead of 25.
                    if (shopname != "")
                    {
                        Font ft = new Font("Cambria", 14, FontStyle.Bold);
                        var centerX1 = e.Graphics.MeasureString(shopname, ft).Width;
                        var x = (e.PageBounds.Width - centerX1) / 2;
                        var x123 = Convert.ToInt16(x);
                        e.Graphics.DrawString(shopname, new Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(x123, l));
                    }
                    if (doorno != "" && address != "")
                    {
                        Font ft = new Font("Cambria", 9, FontStyle.Bold);
                        var centerX1 = e.Graphics.MeasureString(doorno + ", " + address, ft).Width;
                        var x = (e.PageBounds.Width - centerX1) / 2;
                        var x123 = Convert.ToInt16(x);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(x123, l += 20));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font ft = new Font("Cambria", 9, FontStyle.Bold);
                        var centerX1 = e.Graphics.MeasureString(doorno, ft).Width;
                        var x = (e.PageBounds.Width - centerX1) / 2;
                        var x123 = Convert.ToInt16(x);
                        e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(x123, l += 20));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font ft = new Font("Cambria", 9, FontStyle.Bold);
                        var centerX1 = e.Graphics.MeasureString(address, ft).Width;
                        var x = (e.PageBounds.Width - centerX1) / 2;
                        var x123 = Convert.ToInt16(x);
                        e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(x123, l += 20));

                    }

                    if (area2 != "")
                    {
                        Font ft = new Font("Cambria", 9, FontStyle.Bold);
                        var centerX1 = e.Graphics.MeasureString(area2, ft).Width;
                        var x = (e.PageBounds.Width - centerX1) / 2;
                        var x123 = Convert.ToInt16(x);
                        e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(x123, l += 13));
                    }
                    if (place != "")
                    {
                        Font ft = new Font("Cambria", 9, FontStyle.Bold);
                        var centerX1 = e.Graphics.MeasureString(place, ft).Width;
                        var x = (e.PageBounds.Width - centerX1) / 2;
                        var x123 = Convert.ToInt16(x);
                        e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(x123, l += 13));
                    }
                    if (shopcontact != "")
                    {
                        Font ft = new Font("Cambria", 9, FontStyle.Bold);
                        var centerX1 = e.Graphics.MeasureString("Contact :" + shopcontact, ft).Width;
                        var x = (e.PageBounds.Width - centerX1) / 2;
                        var x123 = Convert.ToInt16(x);
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(x123, l += 13));
                    }
                    if (gstno == "" || gstno == "0")
                    {
                    }
                    else
                    {

                        Font ft = new Font("Cambria", 9, FontStyle.Bold);
                        var centerX1 = e.Graphics.MeasureString("GSTIN : " + gstno, ft).Width;
                        var x = (e.PageBounds.Width - centerX1) / 2;
                        var x123 = Convert.ToInt16(x);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(x123, l += 13));
                    }

                }
                // From here on the coordinates are constants, so they do not depend on how many
                // header lines were printed above.
                e.Graphics.DrawString("Tax Invoice", new Font("cambria", 9, FontStyle.Underline), Brushes.Black, new Point(490, 15));
                e.Graphics.DrawString("Customer Details:", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(10, 107));

                string custadd = "";
                string custgst = "";


                // The customer is looked up by the exact name in CustomerNm_txt; column 3 is read
                // as the address and column 2 as the GST number, and both stay empty when no row
                // matches.
                string checkCustDet = "select * from CustomerDetails_tbl where customername=@customername";
                SqlCommand checkCustDetcmd = new SqlCommand(checkCustDet, DataBase.con);
                checkCustDetcmd.Parameters.AddWithValue("@customername", CustomerNm_txt.Text);
                SqlDataReader checkCustDetRd = checkCustDetcmd.ExecuteReader();
                if (checkCustDetRd.Read())
                {
                    custadd = checkCustDetRd[3].ToString();
                    custgst = checkCustDetRd[2].ToString();
                }
                // t tracks the customer block's y, starting at the "Customer Details:" label at
                // 107 and moving down 15 per line.
                int t = 107;
                e.Graphics.DrawString(CustomerNm_txt.Text, new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(10, t += 15));
                // The address prints only when it is non-empty and not "0"; MeasureString with a
                // width of 400 yields the wrapped size, and drawing into that rectangle wraps long
                // addresses onto extra lines.
                if (custadd != "" && custadd != "0")
                {
                    Graphics graphics = e.Graphics;
                    Font font = new Font(new FontFamily("cambria"), 8, FontStyle.Regular, GraphicsUnit.Point);
                    SizeF size = graphics.MeasureString(custadd, font, 400);
                    graphics.DrawString(custadd, new Font(new FontFamily("cambria"), 8, FontStyle.Regular, GraphicsUnit.Point), Brushes.Black
                    , new RectangleF(new PointF(10, t += 15), size), StringFormat.GenericTypographic);
                }
                // The GST line drops 25 instead of 15 when the address is longer than 50
                // characters, leaving room for a wrapped second line; the length is tested even
                // when the address was not printed.
                int c1 = custadd.Length;
                if (c1 > 50)
                {
                    e.Graphics.DrawString(custgst, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(10, t += 25));
                }
                else
                {
                    e.Graphics.DrawString(custgst, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(10, t += 15));
                }
                e.Graphics.DrawString("Invocie No : " + BillNo_txt.Text, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 107));
                DateTime currentDate = DateTime.Now;
                string dtn = currentDate.ToLongTimeString();
                // dat must hold a date string that Convert.ToDateTime can parse under the current
                // culture; the printed time is taken when the page is printed.
                DateTime dtm = Convert.ToDateTime(dat);
                e.Graphics.DrawString("Date : " + dtm.ToString("dd/MM/yyyy"), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 123));
                e.Graphics.DrawString("Time : " + DateTime.Now.ToString("hh:mm:ss tt"), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 140));
                // pg is the current page number, raised by the row loop on each page break.
                e.Graphics.DrawString("Page:" + pg.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 155));
                e.Graphics.DrawString("No.Of.Items : " + Count_txt.Text, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 560));


                // An empty total is written back into the text box as "0" so that
                // Convert.ToDecimal does not throw; the visible field changes too.
                if (TotalAmount_txt.Text == "")
                {
                    TotalAmount_txt.Text = "0";
                }
                var totAmt = Convert.ToDecimal(TotalAmount_txt.Text);
                // Convert.ToInt32 on a decimal rounds to nearest with ties to even, so 1234.5
                // becomes 1234.
                string num = ConvertNumbertoWords(Convert.ToInt32(totAmt));

                // totcgst and totsgst are strings that must parse as decimals; their sum is the
                // Tax Amount row, e.g. "45.00" + "45.00" gives 90.00.
                decimal totaltax = Convert.ToDecimal(totcgst) + Convert.ToDecimal(totsgst);
                // Only the "Excluding" method prints a Tax Amount row; any other value uses an
                // 11-point layout without that row, with Round Off and Final Amount moved up.
                if (gstmethod == "Excluding")
                {
                    e.Graphics.DrawString("Sub Total", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 560));
                    e.Graphics.DrawString(SubTotal_txt.Text, new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 560), format);

                    e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 580));
                    e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 580), format);

                    e.Graphics.DrawString("(-) Redeem Amount", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 600));
                    e.Graphics.DrawString(RedeemDis_txt.Text, new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 600), format);

                    e.Graphics.DrawString("Tax Amount", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 620));
                    e.Graphics.DrawString(totaltax.ToString("0.00"), new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 620), format);

                    if (RountOf_txt.Text == "")
                    {
                        RountOf_txt.Text = "0";
                    }
                    Decimal abcd = Convert.ToDecimal(RountOf_txt.Text);
                    e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 640));
                    // A negative round-off is printed with its sign at the end: "-0.40" loses its
                    // first character and gains a trailing "-", giving "0.40-". This relies on the
                    // text starting with the minus sign.
                    if (abcd >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 640), format);
                    }
                    else
                    {
                        e.Graphics.DrawString(RountOf_txt.Text.Remove(0, 1).ToString() + "-", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 640), format);
                    }

                    e.Graphics.DrawString("Final Amount", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(330, 660));
                    e.Graphics.DrawString(TotalAmount_txt.Text, new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, 555, 660, format);
                }
                else
                {
                    e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(330, 560));
                    e.Graphics.DrawString(SubTotal_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 560), format);

                    e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(330, 583));
                    e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 583), format);

                    e.Graphics.DrawString("(-) Redeem Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(330, 605));
                    e.Graphics.DrawString(RedeemDis_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 605), format);


                    if (RountOf_txt.Text == "")
                    {
                        RountOf_txt.Text = "0";
                    }
                    string Round = RountOf_txt.Text;
                    decimal add = Convert.ToDecimal(Round);
                    e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(330, 625));
                    if (add >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 625), format);
                    }
                    else
                    {
                        // Same trailing-minus form as in the Excluding branch.
                        e.Graphics.DrawString(Round.Remove(0, 1) + "-", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 625), format);
                    }

                    e.Graphics.DrawString("Final Amount", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(330, 645));
                    e.Graphics.DrawString(TotalAmount_txt.Text, new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, 555, 645, format);
                }

                // add1 adds up the "amount" cell of every grid row on every page, and the sum is
                // printed with two decimals at y 530, just above the totals block.
                decimal add1 = default;
                for (int j = 0; j < dataGridView1.Rows.Count; j++)
                {
                    add1 += Convert.ToDecimal(dataGridView1.Rows[j].Cells["amount"].Value);

                }
                string totalamt = add1.ToString();
                Decimal num1 = Convert.ToDecimal(totalamt);
                e.Graphics.DrawString(num1.ToString("0.00"), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, 550, 530, format);

                // qrstatus is checked first: when it is "True", the QR holds a UPI link with only
                // the payee address and name. Otherwise, when qramtstatus is "True", the link also
                // carries the final amount as am and cu=INR. With neither flag set, no QR is
                // drawn. GetGraphic(2) renders each module as 2 pixels.
                if (qrstatus == "True")
                {
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q);

                    QRCode qrcode = new QRCode(qrCodeData);

                    Bitmap qrCodeImage = qrcode.GetGraphic(2);

                    e.Graphics.DrawImage(qrCodeImage, 219, 595);
                }
                else if (qramtstatus == "True")
                {
                    decimal finalamt = Convert.ToDecimal(TotalAmount_txt.Text);
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + finalamt.ToString() + "&cu=INR", QRCodeGenerator.ECCLevel.Q);

                    QRCode qrcode = new QRCode(qrCodeData);

                    Bitmap qrCodeImage = qrcode.GetGraphic(2);

                    e.Graphics.DrawImage(qrCodeImage, 215, 590);

                }

                // Taxable, CGST and SGST are drawn to the left of the QR on rows 590, 615 and 640,
                // with labels at x 10 and values at x 180.
                e.Graphics.DrawString("Taxable ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 590));
                e.Graphics.DrawString(FinalTaxableAmt_txt.Text, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(180, 590), format);
                e.Graphics.DrawString(totcgst, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(180, 615), format);
                e.Graphics.DrawString(totsgst, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(180, 640), format);

                e.Graphics.DrawString("Cgst ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 615));
                e.Graphics.DrawString("Sgst ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 640));



                // y is the row position on the current page and is local, so each call starts its
                // rows at 220.
                int y = 220;

                // m is a field, so after a page break the next call resumes at the first unprinted
                // row instead of row 0.
                while (m < dataGridView1.Rows.Count)
                {
                    // Once y passes 510 the page is full: HasMorePages requests another page, pg
                    // goes up, and the method returns before the bank details, terms and amount in
                    // words. With the 25-unit step, rows land at 220, 245, … 495, so 12 short rows
                    // fit on a page.
                    if (y > 510)
                    {
                        e.HasMorePages = true;
                        y = 230;
                        pg = pg + 1;
                        return;
                    }


                    string hsn = dataGridView1.Rows[m].Cells["hsn"].FormattedValue.ToString();
                    string qty = dataGridView1.Rows[m].Cells["qty"].FormattedValue.ToString();
                    string unit = dataGridView1.Rows[m].Cells["unitprc"].FormattedValue.ToString();
                    string dis = dataGridView1.Rows[m].Cells["disperc"].FormattedValue.ToString();
                    string gst = dataGridView1.Rows[m].Cells["GstPerc"].FormattedValue.ToString();
                    string taxable = dataGridView1.Rows[m].Cells["Taxable"].FormattedValue.ToString();
                    string amount = dataGridView1.Rows[m].Cells["amount"].FormattedValue.ToString();



                    RectangleF MS = new RectangleF(10, 10, 200, 30);
                    // serialno01 carries across pages, so numbering continues on the next page.
                    e.Graphics.DrawString(serialno01.ToString(), new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, new Point(10, y));

                    // Cell 1 holds the row's description text; it wraps inside a 130-wide box at x
                    // 35, and the HSN wraps inside a 30-wide box at x 195.
                    string extractedString0 = dataGridView1.Rows[m].Cells[1].FormattedValue.ToString();
                    int c2 = extractedString0.Length;
                    Graphics graphics1 = e.Graphics;
                    Font font1 = new Font(new FontFamily("Calibri"), 7, FontStyle.Bold, GraphicsUnit.Point);
                    SizeF size1 = graphics1.MeasureString(extractedString0, font1, 130);
                    graphics1.DrawString(extractedString0, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold, GraphicsUnit.Point), Brushes.Black
                    , new RectangleF(new PointF(35, y), size1), StringFormat.GenericTypographic);
                    Graphics graphics2 = e.Graphics;
                    Font font2 = new Font(new FontFamily("Calibri"), 7, FontStyle.Bold, GraphicsUnit.Point);
                    SizeF size2 = graphics2.MeasureString(hsn, font2, 30);
                    graphics2.DrawString(hsn, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold, GraphicsUnit.Point), Brushes.Black
                    , new RectangleF(new PointF(195, y), size2), StringFormat.GenericTypographic);

                    // The numeric columns use fixed x positions with the shared format, in the
                    // order qty, unit price, discount, taxable, GST and amount.
                    e.Graphics.DrawString(qty, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 269, y, format);
                    e.Graphics.DrawString(unit, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 329, y, format);

                    e.Graphics.DrawString(dis, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 379, y, format);


                    e.Graphics.DrawString(taxable, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 439, y, format);
                    e.Graphics.DrawString(gst, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 479, y, format);
                    e.Graphics.DrawString(amount, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 560, y, format);



                    // Row height follows the description length to fit its wrapped lines: over 70
                    // characters steps 55 in total, 51 to 70 steps 45, and 50 or fewer steps 25.
                    if (c2 > 70)
                    {
                        y += 30;
                    }
                    else if (c2 > 50)
                    {
                        y += 20;
                    }
                    y += 25;

                    m++;
                    serialno01++;
                }
                // Reaching this line means every row has been printed, so the page counter returns
                // to 1 for the next print job; the footer below appears only on this last page.
                pg = 1;


                // The bank details are stacked at x 55, from y 713 down to 775.
                e.Graphics.DrawString(MerchantName, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 713));
                e.Graphics.DrawString(BankName, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 733));
                e.Graphics.DrawString(AccNo, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 755));
                e.Graphics.DrawString(IFSCCode, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 775));

                e.Graphics.DrawString("Terms & Conditions", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(330, 690));

                e.Graphics.DrawString("Authorised Signatory", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(190, 690));
                // Description1 wraps inside a 220-wide box under "Terms & Conditions"; when it is
                // empty, nothing is drawn there.
                if (Description1 != "")
                {
                    Graphics graphics2 = e.Graphics;
                    Font font2 = new Font(new FontFamily("cambria"), 8, FontStyle.Bold, GraphicsUnit.Point);
                    SizeF size2 = graphics2.MeasureString(Description1, font2, 220);
                    graphics2.DrawString(Description1, new Font(new FontFamily("cambria"), 8, FontStyle.Bold, GraphicsUnit.Point), Brushes.Black
                    , new RectangleF(new PointF(340, 720), size2), StringFormat.GenericTypographic);
                }


                if (TotalAmount_txt.Text == "")
                {
                    TotalAmount_txt.Text = "0";
                }
                // ToString("00") rounds the decimal to a whole number with midpoints away from
                // zero, so 1234.5 becomes "1235" before it is converted to words. This can differ
                // by one from the Convert.ToInt32 result computed earlier.
                decimal aa = Convert.ToDecimal(TotalAmount_txt.Text);
                string B = aa.ToString("00");
                string words = ConvertNumbertoWords(Convert.ToInt32(B));
                e.Graphics.DrawString("Amount In Words :  " + words + "   Only", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(10, 530));

                // Resetting m and serialno01 lets the next print of this form start again at the
                // first row with serial number 1.
                m = 0;
                serialno01 = 1;
            }
            catch (Exception exp)
            {
                // Any exception is shown in a message box, and the page ends with whatever was
                // already drawn. HasMorePages is set only just before a return, so it is false
                // here and the print job ends. m, serialno01 and pg keep their current values.
                MessageBox.Show(exp.Message);
            }
    	}
    }
}
