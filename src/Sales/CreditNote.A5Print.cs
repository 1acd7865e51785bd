/*
 * Draws one A5 credit-note page onto the print graphics, and printing calls it again for each
 * further page. Every call draws the background artwork, the shop header, customer and invoice
 * details, the totals block, an optional UPI QR code and the tax summary. Then it draws as many
 * grid rows as fit. When rows remain, it sets HasMorePages and returns, and the saved row index
 * lets the next call resume. After the last row it adds bank details, terms, the description and
 * the amount in words, then resets the paging counters. Shop fields are read after calling
 * shopinfo(), and every other value comes straight from the form's text boxes and dataGridView1.
 */
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QRCoder;
using SalesShop.Sales;
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class CreditNote : Form
    {
        /// <summary>
        /// Runs once per printed page. The fields m (next grid row), serialno01 (running item
        /// number) and pg (page number) carry state between calls. They are reset at the end,
        /// after the last row, or when printing fails, so the next print job starts again from row 0.
        /// </summary>
        private void A5Print_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // The background is drawn at the origin at its own size. Every fixed coordinate
                // below places text into that artwork's boxes, so changing the resource image
                // means rechecking all of those coordinates.
                Bitmap image = Properties.Resources.SalesA5Bill;
                var loadedimage = image;
                e.Graphics.DrawImage(loadedimage, 0, 0, loadedimage.Width, loadedimage.Height);
                // This runs on every page, before any shop field such as shopname, doorno or gstno
                // is read.
                shopinfo();
                int alinel = 10;
                string img = "";
                string width = "";
                string height = "";
                // This is the left edge for header text when a logo row exists, and the logo's
                // ImgWidth is added to it so the text clears the image. For example, ImgWidth 120
                // gives a text x of 160.
                int l = 40;
                string qry = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmm = new SqlCommand(qry, DataBase.con);
                SqlDataReader rr = cmm.ExecuteReader();
                // Only the first row of the logo table is used. If the table is empty, control
                // goes to the else branch, which centres the header text with no logo.
                if (rr.Read())
                {
                    // A DBNull Logo makes this cast throw, and the catch block then ends the whole
                    // page with a message box.
                    byte[] lg = (byte[])rr["Logo"];
                    img = rr["Shopnamewithlogo"].ToString();
                    width = rr["ImgWidth"].ToString();
                    height = rr["ImgHeight"].ToString();
                    l += Convert.ToInt32(width);
                    using (MemoryStream m = new MemoryStream(lg))
                    {
                        // The decoded image is copied into a new Bitmap because an Image built by
                        // FromStream needs its stream kept open. The copy stays usable after the
                        // MemoryStream is disposed.
                        using (Image tmp = Image.FromStream(m)) logoimg = new Bitmap(tmp);
                    }
                    // The logo is centred vertically in a 110-unit header band. For example,
                    // ImgHeight 70 gives (110 - 70) / 2 = 20, and ImgHeight 75 gives 17.5, which
                    // Convert.ToInt16 rounds to 18. A blank or non-numeric ImgHeight makes
                    // float.Parse throw.
                    float x = float.Parse(height);
                    float y = (110 - x) / 2;
                    int toat = System.Convert.ToInt16(y);
                    Image w = logoimg;
                    e.Graphics.DrawImage(w, 20, toat);
                    if (shopname != "")
                    {
                        // With a logo, the shop name sits at y = 10 in a 16-point font,
                        // left-aligned at l beside the image.
                        e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point((l), alinel));
                    }
                    // At most one of these three cases draws, so door number and address share a
                    // single line, joined by ", " when both are present. The first line after the
                    // shop name steps down 25 units, and each later header line steps down 13.
                    if (doorno != "" && address != "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float nk = e.Graphics.MeasureString(doorno + ", " + address, font).Width;
                        float x2 = (e.PageBounds.Width - nk) / 2;
                        int toat2 = System.Convert.ToInt16(x2);
                        // The compound assignment inside the call moves alinel down before the
                        // text is drawn. With a logo the address lands at y = 35, and the
                        // following lines land at 48, 61 and so on.
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point((l), alinel += 25));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float nk = e.Graphics.MeasureString(doorno, font).Width;
                        float x2 = (e.PageBounds.Width - nk) / 2;
                        int toat2 = System.Convert.ToInt16(x2);
                        e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point((l), alinel += 25));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float nk = e.Graphics.MeasureString(address, font).Width;
                        float x2 = (e.PageBounds.Width - nk) / 2;
                        int toat2 = System.Convert.ToInt16(x2);
                        e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point((l), alinel += 25));
                    }
                    if (area2 != "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float nk = e.Graphics.MeasureString(area2, font).Width;
                        float x2 = (e.PageBounds.Width - nk) / 2;
                        int toat2 = System.Convert.ToInt16(x2);
                        e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point((l), alinel += 13));
                    }
                    if (place != "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float nk = e.Graphics.MeasureString(place, font).Width;
                        float x2 = (e.PageBounds.Width - nk) / 2;
                        int toat2 = System.Convert.ToInt16(x2);
                        e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point((l), alinel += 13));
                    }
                    if (shopcontact != "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float nk = e.Graphics.MeasureString("Contact :" + shopcontact, font).Width;
                        float x2 = (e.PageBounds.Width - nk) / 2;
                        int toat2 = System.Convert.ToInt16(x2);
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point((l), alinel += 13));
                    }
                    // A GST number of "0" is treated the same as a blank one, so no GSTIN line is
                    // printed.
                    if (gstno != "" && gstno != "0")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float nk = e.Graphics.MeasureString("GSTIN : " + gstno, font).Width;
                        float x2 = (e.PageBounds.Width - nk) / 2;
                        int toat2 = System.Convert.ToInt16(x2);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point((l), alinel += 13));
                    }
                }
                else
                {
                    // Without a logo, each header line is centred horizontally. Its x is (page
                    // width − measured text width) / 2; a 580-wide page and a 200-wide name give x
                    // = 190.
                    if (shopname != "")
                    {
                        Font font = new Font("Cambria", 14, FontStyle.Bold);
                        float nk = e.Graphics.MeasureString(shopname, font).Width;
                        float x2 = (e.PageBounds.Width - nk) / 2;
                        int toat2 = System.Convert.ToInt16(x2);
                        e.Graphics.DrawString(shopname, new Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point((toat2), alinel));
                    }
                    if (doorno != "" && address != "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float nk = e.Graphics.MeasureString(doorno + ", " + address, font).Width;
                        float x2 = (e.PageBounds.Width - nk) / 2;
                        int toat2 = System.Convert.ToInt16(x2);
                        // In the centred layout the first line after the name steps down 20
                        // instead of 25, because the name font is 14 points rather than 16.
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point((toat2), alinel += 20));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float nk = e.Graphics.MeasureString(doorno, font).Width;
                        float x2 = (e.PageBounds.Width - nk) / 2;
                        int toat2 = System.Convert.ToInt16(x2);
                        e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point((toat2), alinel += 20));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float nk = e.Graphics.MeasureString(address, font).Width;
                        float x2 = (e.PageBounds.Width - nk) / 2;
                        int toat2 = System.Convert.ToInt16(x2);
                        e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point((toat2), alinel += 20));
                    }
                    if (area2 != "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float nk = e.Graphics.MeasureString(area2, font).Width;
                        float x2 = (e.PageBounds.Width - nk) / 2;
                        int toat2 = System.Convert.ToInt16(x2);
                        e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point((toat2), alinel += 13));
                    }
                    if (place != "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float nk = e.Graphics.MeasureString(place, font).Width;
                        float x2 = (e.PageBounds.Width - nk) / 2;
                        int toat2 = System.Convert.ToInt16(x2);
                        e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point((toat2), alinel += 13));
                    }
                    if (shopcontact != "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float nk = e.Graphics.MeasureString("Contact :" + shopcontact, font).Width;
                        float x2 = (e.PageBounds.Width - nk) / 2;
                        int toat2 = System.Convert.ToInt16(x2);
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point((toat2), alinel += 13));
                    }
                    if (gstno != "" && gstno != "0")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float nk = e.Graphics.MeasureString("GSTIN : " + gstno, font).Width;
                        float x2 = (e.PageBounds.Width - nk) / 2;
                        int toat2 = System.Convert.ToInt16(x2);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point((toat2), alinel += 13));
                    }
                }
                // The title and the "Customer Details:" caption are at fixed positions and appear
                // on every page.
                e.Graphics.DrawString("Credit Note", new Font("cambria", 9, FontStyle.Underline), Brushes.Black, new Point(490, 15));
                e.Graphics.DrawString("Customer Details:", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(10, 107));
                string phoneno = "";
                string caddress = ""; string gst1 = "";
                // The customer is found by the exact name in CustomerName_txt, and only the first
                // matching row is read. Columns are taken by position: 2 is the address, 3 the
                // phone and 11 the GST number. With no match, all three stay empty and print as
                // blank.
                string qry1 = "select * from CustomerDetails_tbl where customername=@customername";
                SqlCommand cmd = new SqlCommand(qry1, DataBase.con);
                cmd.Parameters.AddWithValue("@customername", CustomerName_txt.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    phoneno = dr[3].ToString();
                    caddress = dr[2].ToString();
                    gst1 = dr[11].ToString();
                }
                int cdetails = 107;
                e.Graphics.DrawString(CustomerName_txt.Text, new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(10, cdetails += 15));
                // A phone value that is empty or "0" is skipped. The 400-unit measure width lets a
                // long value wrap inside its rectangle instead of running off the page.
                if (phoneno != "" && phoneno != "0")
                {
                    Graphics ph = e.Graphics;
                    SizeF phsize = ph.MeasureString(phoneno, new Font(new FontFamily("cambria"), 8, FontStyle.Regular), 400);
                    ph.DrawString(phoneno, new Font(new FontFamily("cambria"), 8, FontStyle.Regular), Brushes.Black, new RectangleF(new PointF(10, cdetails += 15), phsize), StringFormat.GenericTypographic);
                }
                // A phone value longer than 50 characters pushes the address 25 units down instead
                // of 15, leaving room for the wrapped phone text.
                if (phoneno.Length > 50)
                {
                    e.Graphics.DrawString(caddress, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(10, cdetails += 25));
                }
                else
                {
                    e.Graphics.DrawString(caddress, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(10, cdetails += 15));
                }
                // The customer GST number is drawn 5 units above the current line, at x = 379,
                // using the form's shared format field.
                e.Graphics.DrawString(gst1, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(379, cdetails -= 5), format);
                // The invoice number, date, time and page number form a fixed right-hand column at
                // x = 390. The time is the current clock time when the page is drawn.
                e.Graphics.DrawString("Invocie No : " + SerialNo_txt.Text, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 107));
                // The picker text is parsed with the current culture and printed as
                // day/month/year.
                e.Graphics.DrawString("Date : " + Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 123));
                e.Graphics.DrawString("Time : " + DateTime.Now.ToString("hh:mm:ss tt"), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 140));
                e.Graphics.DrawString("Page:" + pg.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 155));
                e.Graphics.DrawString("No.Of.Items : " + NoOfItems_txt.Text, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 560));
                // An empty final amount is written back into the text box as "0", so the form
                // itself changes as a side effect of printing.
                if (FinalAmount_txt.Text == "")
                {
                    FinalAmount_txt.Text = "0";
                }
                decimal sas1 = Convert.ToDecimal(FinalAmount_txt.Text);
                string tt01 = ConvertNumbertoWords(Convert.ToInt32(sas1));
                // The tax amount is the sum of the CGST and SGST totals. A blank or non-numeric
                // value in either box throws, and the catch block handles it.
                decimal c = Convert.ToDecimal(Totcgst_txt.Text) + Convert.ToDecimal(Totsgst_txt.Text);
                // With gstmethod "Excluding", the block shows an explicit Tax Amount line in
                // 9-point text. Any other value leaves the tax line out and uses 11-point text
                // with slightly different row positions.
                if (gstmethod == "Excluding")
                {

                    int pd = 852;
                    e.Graphics.DrawString("Sub Total", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 560));
                    e.Graphics.DrawString(Subatotal_txt.Text, new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 560), format);
                    e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 580));
                    e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 580), format);
                    e.Graphics.DrawString("(-) Redeem Amount", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 600));
                    e.Graphics.DrawString(RedeemDis_txt.Text, new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 600), format);
                    e.Graphics.DrawString("Tax Amount", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 620));
                    e.Graphics.DrawString(c.ToString("0.00"), new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 620), format);
                    if (RountOf_txt.Text == "")
                    {
                        RountOf_txt.Text = "0";
                    }
                    decimal rof = Convert.ToDecimal(RountOf_txt.Text);
                    e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 640));
                    // A negative round-off is printed with its sign moved to the end. For example,
                    // "-0.40" becomes "0.40-", because Remove(0, 1) drops the leading character
                    // before "-" is appended.
                    if (rof >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 640), format);
                    }
                    else
                    {
                        e.Graphics.DrawString(RountOf_txt.Text.Remove(0, 1).ToString() + "-", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 640), format);
                    }
                    e.Graphics.DrawString("Final Amount", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(330, 660));
                    decimal b = Convert.ToDecimal(FinalAmount_txt.Text);
                    // The final amount is rounded to a whole number with Math.Round, which rounds
                    // halves to even. So 1234.50 prints as 1234 and 1235.50 prints as 1236.
                    e.Graphics.DrawString(Math.Round(b).ToString(), new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, 555, 660, format);
                }
                else
                {
                    int pd = 852;
                    e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(330, 560));
                    e.Graphics.DrawString(Subatotal_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 560), format);
                    e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(330, 583));
                    e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 583), format);
                    e.Graphics.DrawString("(-) Redeem Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(330, 605));
                    e.Graphics.DrawString(RedeemDis_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 605), format);
                    if (RountOf_txt.Text == "")
                    {
                        RountOf_txt.Text = "0";
                    }
                    string rou = RountOf_txt.Text;
                    decimal rof = Convert.ToDecimal(rou);
                    e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(330, 625));
                    // This follows the same sign-to-end rule as the Excluding branch, applied to
                    // the copy held in rou.
                    if (rof >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 625), format);
                    }
                    else
                    {
                        e.Graphics.DrawString(rou.Remove(0, 1) + "-", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 625), format);
                    }
                    e.Graphics.DrawString("Final Amount", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(330, 645));
                    decimal e01 = Convert.ToDecimal(FinalAmount_txt.Text);
                    e.Graphics.DrawString(Math.Round(e01).ToString(), new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, 555, 645, format);
                }
                // The subtotal is the sum of the Amount cells over all grid rows, not just this
                // page's rows, so every page shows the same figure at (550, 530).
                decimal Subtotalamt = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    Subtotalamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["Amount"].Value);
                }
                string Subamtstring = Subtotalamt.ToString();
                decimal Finalsubamt = Convert.ToDecimal(Subamtstring);
                e.Graphics.DrawString(Finalsubamt.ToString("0.00"), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, 550, 530, format);
                // qrstatus takes priority and gives a payee-only UPI QR code. Otherwise
                // qramtstatus adds the unrounded final amount and INR currency, so scanning it
                // pre-fills the payment. GetGraphic(2) makes each QR module 2 pixels.
                if (qrstatus == "True")
                {
                    string upiPaymentData = "upi://pay?" + "pa=" + UPI + "&pn=" + MerchantName + " ";
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode(upiPaymentData, QRCodeGenerator.ECCLevel.Q);
                    QRCode qrCode = new QRCode(qrCodeData);
                    Bitmap qrCodeImage = qrCode.GetGraphic(2);
                    e.Graphics.DrawImage(qrCodeImage, 210, 590);
                }
                else if (qramtstatus == "True")
                {
                    decimal finaamt1 = Convert.ToDecimal(FinalAmount_txt.Text);
                    string upiPaymentData = "upi://pay?" + "pa=" + UPI + "&pn=" + MerchantName + "&am=" + finaamt1.ToString() + "&cu=INR";
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode(upiPaymentData, QRCodeGenerator.ECCLevel.Q);
                    QRCode qrCode = new QRCode(qrCodeData);
                    Bitmap qrCodeImage = qrCode.GetGraphic(2);
                    e.Graphics.DrawImage(qrCodeImage, 210, 585);
                }
                // The taxable, CGST and SGST summary is placed at y = 590, 615 and 640, written as
                // offsets of 25 from older positions. These values come from the total text boxes,
                // not from the grid.
                e.Graphics.DrawString("Taxable ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point((10), 615 - 25));
                e.Graphics.DrawString(FinalTaxableAmt_txt.Text, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(180, 615 - 25), format);
                e.Graphics.DrawString(Totcgst_txt.Text, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(180, 640 - 25), format);
                e.Graphics.DrawString(Totsgst_txt.Text, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(180, 665 - 25), format);
                e.Graphics.DrawString("Cgst ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 640 - 25));
                e.Graphics.DrawString("Sgst ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 665 - 25));
                // This is the y of the first item row on every page. Because r is a local, the
                // next page starts again at 220.
                int r = 220;//row default
                while (m < dataGridView1.Rows.Count)
                {
                    // The overflow check runs before each row is drawn. When r passes 510, the
                    // method returns with HasMorePages set and the row index unchanged, so the
                    // next call starts at the row that did not fit. With plain 25-unit rows, 12
                    // rows fit per page: 220, 245 and so on up to 495.
                    if (r > 510)
                    {
                        e.HasMorePages = true;
                        r = 230;
                        pg++;
                        return;
                    }                   
                    // Most cells are read by column name through FormattedValue, so the grid's
                    // display formatting is what gets printed.
                    string serial = dataGridView1.Rows[m].Cells["prodname"].FormattedValue.ToString();
                    string hsn = dataGridView1.Rows[m].Cells["hsn"].FormattedValue.ToString();
                    string qty = dataGridView1.Rows[m].Cells["quantity"].FormattedValue.ToString();
                    string unitprice = dataGridView1.Rows[m].Cells["unitprice"].FormattedValue.ToString();
                    string disc = dataGridView1.Rows[m].Cells["disperc"].FormattedValue.ToString();
                    string vat = dataGridView1.Rows[m].Cells["vat"].FormattedValue.ToString();
                    string taxable = dataGridView1.Rows[m].Cells["taxable"].FormattedValue.ToString();
                    string sgst = dataGridView1.Rows[m].Cells["sgst"].FormattedValue.ToString();
                    string cgst = dataGridView1.Rows[m].Cells["cgst"].FormattedValue.ToString();
                    string am = dataGridView1.Rows[m].Cells["amount"].FormattedValue.ToString();
                    RectangleF rectArea = new RectangleF(10, 10, 200, 30);
                    // The running item number comes from serialno01. It keeps counting across
                    // pages and is not reset when a new page begins.
                    e.Graphics.DrawString(serialno01.ToString(), new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, new Point(10, r));
                    // The item description is read from the third column by position, not by name,
                    // and its length decides the extra row height further down.
                    string text = dataGridView1.Rows[m].Cells[2].FormattedValue.ToString();
                    int filllengtn = text.Length;
                    Graphics yy = e.Graphics;
                    // The description wraps inside a 130-unit-wide box starting at x = 35. The HSN
                    // code wraps inside a 30-unit box at x = 205.
                    SizeF c12 = yy.MeasureString(text, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), 130);
                    yy.DrawString(text, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(35, r), c12), StringFormat.GenericTypographic);
                    Graphics xx = e.Graphics;
                    SizeF cc = xx.MeasureString(hsn, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), 30);
                    xx.DrawString(hsn, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(205, r), cc), StringFormat.GenericTypographic);
                    e.Graphics.DrawString(qty, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, new Point(269, r), format);
                    e.Graphics.DrawString(unitprice, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, new Point(329, r), format);
                    e.Graphics.DrawString(disc, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, new Point(379, r), format);
                    e.Graphics.DrawString(taxable, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, new Point(439, r), format);
                    e.Graphics.DrawString(vat, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, new Point(479, r), format);
                    e.Graphics.DrawString(am, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, new Point(560, r), format);
                    // Long descriptions take more vertical space. Over 70 characters the row
                    // advances 55 in total, from 51 to 70 characters it advances 45, and otherwise
                    // 25.
                    if (filllengtn > 70)
                    {
                        r += 30;
                    }
                    else if (filllengtn > 50)
                    {
                        r += 20;
                    }
                    r += 25;
                    m++;
                    serialno01++;
                }
                // The loop only finishes after the last row, so the page counter is reset here for
                // the next print job. This page's own number was already drawn above.
                pg = 1;
                // The bank details, terms heading and signatory caption are drawn only on the
                // final page, because earlier pages return from inside the row loop.
                e.Graphics.DrawString(MerchantName, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 713));
                e.Graphics.DrawString(BankName, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 733));
                e.Graphics.DrawString(AccNo, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 755));
                e.Graphics.DrawString(IFSCCode, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 775));
                e.Graphics.DrawString("Terms & Conditions", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point((330), 690));
                e.Graphics.DrawString("Authorised Signatory", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point((190), 690));

                // The description wraps inside a 220-unit-wide box at (340, 720) and is skipped
                // when empty.
                if (Description1 != "")
                {
                    Graphics yc = e.Graphics;
                    SizeF com11 = yc.MeasureString(Description1, new Font(new FontFamily("cambria"), 8, FontStyle.Bold), 220);
                    yc.DrawString(Description1, new Font(new FontFamily("cambria"), 8, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(340, 720), com11), StringFormat.GenericTypographic);
                }
                if (FinalAmount_txt.Text == "")
                {
                    FinalAmount_txt.Text = "0";
                }
                decimal sas = Convert.ToDecimal(FinalAmount_txt.Text);
                // Formatting with "00" rounds the amount to a whole number before it is converted
                // to words. For example, 1234.56 becomes "1235", which is then spelled out.
                string aa = sas.ToString("00");
                string tt = ConvertNumbertoWords(Convert.ToInt32(aa));
                e.Graphics.DrawString("Amount In Words :  " + tt + "   Only", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(10, 530));
                // Resetting the row index and item number after the last page lets the next print
                // job start again from the first grid row, with numbering from 1.
                m = 0;
                serialno01 = 1;
            }
            catch (Exception ex)
            {
                // Any failure shows only the exception message and resets all three counters.
                // HasMorePages stays false, so the print job ends with this page.
                MessageBox.Show(ex.Message);
                m = 0;
                serialno01 = 1;
                pg = 1;
            }
        }
    }
}
