/*
 * Prints one A5 sales invoice page by page through a PrintDocument PrintPage handler that draws
 * onto a pre-printed template image. Each call draws the template, a shop header (with a stored
 * logo if SalesPrintLogo_tbl has a row, otherwise centred text), customer details, bill totals and
 * an optional UPI QR code, then as many grid rows as fit. The fields m (next grid row), serialno01
 * (serial number) and pg (page number) carry progress between calls. When rows remain, the handler
 * sets HasMorePages and returns early, so the printing system calls it again and the whole page,
 * totals included, is drawn again for the rest of the rows. Bank details, terms and the amount in
 * words are drawn only on the last page, and the counters are reset there.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using RFusionExport;
using Guna.UI2.WinForms;
using Newtonsoft.Json;
using RFusionBackRes;
using System.Net.Http;
using QRCoder;
namespace SalesShop.Sales
{
    public partial class SalesDelete : Form
    {
        /// <summary>
        /// Called once per printed page; it relies on m, serialno01 and pg being 0, 1 and 1 when a
        /// print job starts, and it restores those values both after the last page and on any
        /// exception.
        /// </summary>
        private void A5Print_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Any failure, such as an empty or non-numeric tax box, a failed query or a bad date,
            // is shown in a message box, and the page counters are reset so the next print starts
            // clean.
            try
            {
                // The template is drawn first at its own pixel size from the origin, so every
                // later string and image lands on top of it.
                Bitmap logoimage = Properties.Resources.SalesA5Bill;
                Image pimg = logoimage;
                e.Graphics.DrawImage(pimg, 0, 0, pimg.Width, pimg.Height);
                // Refreshes the shop fields (shopname, doorno, address, area2, place, shopcontact,
                // gstno) that the header below reads; they are not set anywhere else in this
                // method.
                shopinfo();
                // s is the vertical cursor for header lines, starting 10 from the top; y becomes
                // the left edge of the header text when a logo is printed.
                int s = 10; string shopimgwithname = ""; string imgwidth = ""; string imgheight = "";
                int y = 40;
                string shopname_logo_sql = "select * from SalesPrintLogo_tbl "; SqlCommand shopnamecmd = new SqlCommand(shopname_logo_sql, DataBase.con); SqlDataReader shopnamecmd1 = shopnamecmd.ExecuteReader();
                string convrt;
                decimal finalvalC;
                string finalvaluestr;
                decimal finvalue;
                // Only the first row of the logo table is used; if it exists the header is drawn
                // beside the logo, otherwise the centred text-only header below is used.
                if (shopnamecmd1.Read())
                {
                    byte[] image = (byte[])shopnamecmd1["Logo"];
                    shopimgwithname = shopnamecmd1["Shopnamewithlogo"].ToString();
                    imgwidth = shopnamecmd1["ImgWidth"].ToString();
                    imgheight = shopnamecmd1["ImgHeight"].ToString();
                    // The text starts right of the logo: with ImgWidth 80 the header text is drawn
                    // at x = 40 + 80 = 120.
                    y = y + (Convert.ToInt32(imgwidth));
                    using (MemoryStream ms = new MemoryStream(image))
                    {
                        // The image is copied into a new Bitmap so the memory stream can be
                        // disposed; an Image loaded with FromStream needs its stream to stay open.
                        using (Image tmp = Image.FromStream(ms)) logoimg = new Bitmap(tmp);
                    }
                    float stimgheight = float.Parse(imgheight);
                    // Centres the logo vertically in a 110-unit band: ImgHeight 60 gives (110 -
                    // 60) / 2 = 25 as the top edge.
                    float tomm = 110 - stimgheight;
                    float tt = tomm / 2;
                    // Convert.ToInt16 rounds a float to the nearest integer, ties to even, so 24.5
                    // becomes 24 and 25.5 becomes 26.
                    int myInt = Convert.ToInt16(tt);
                    Image img = logoimg;
                    e.Graphics.DrawImage(img, 20, myInt);
                    // In this logo layout every header line is left-aligned at x = y, with the
                    // shop name at s = 10.
                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(y, s));
                    }
                    if (doorno != "" && address != "")
                    {
                        // The address line sits 25 below the shop name; door number and address
                        // are joined with a comma only when both are present.
                        Font sname = new Font("Cambria", 9, FontStyle.Bold); float snamewidth = e.Graphics.MeasureString(doorno + ", " + address, sname).Width; float snamePos = ((e.PageBounds.Width) - snamewidth) / 2; int snamePosPoint = Convert.ToInt16(snamePos); e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(y, s += 25));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font sname = new Font("Cambria", 9, FontStyle.Bold); float snamewidth = e.Graphics.MeasureString(doorno, sname).Width; float snamePos = ((e.PageBounds.Width) - snamewidth) / 2; int snamePosPoint = Convert.ToInt16(snamePos); e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(y, s += 25));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font sname = new Font("Cambria", 9, FontStyle.Bold); float snamewidth = e.Graphics.MeasureString(address, sname).Width; float snamePos = ((e.PageBounds.Width) - snamewidth) / 2; int snamePosPoint = Convert.ToInt16(snamePos); e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(y, s += 25));
                    }
                    // Area, place, contact and GSTIN lines each sit 13 below the previous line
                    // that was printed, so skipped lines leave no gap.
                    if (area2 != "")
                    {
                        Font sname = new Font("Cambria", 9, FontStyle.Bold); float snamewidth = e.Graphics.MeasureString(area2, sname).Width; float snamePos = ((e.PageBounds.Width) - snamewidth) / 2; int snamePosPoint = Convert.ToInt16(snamePos); e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(y, s += 13));
                    }
                    if (place != "")
                    {
                        Font sname = new Font("Cambria", 9, FontStyle.Bold); float snamewidth = e.Graphics.MeasureString(place, sname).Width; float snamePos = ((e.PageBounds.Width) - snamewidth) / 2; int snamePosPoint = Convert.ToInt16(snamePos); e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(y, s += 13));
                    }
                    if (shopcontact != "")
                    {
                        Font sname = new Font("Cambria", 9, FontStyle.Bold); float snamewidth = e.Graphics.MeasureString("Contact :" + shopcontact, sname).Width; float snamePos = ((e.PageBounds.Width) - snamewidth) / 2; int snamePosPoint = Convert.ToInt16(snamePos); e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(y, s += 13));
                    }
                    // A GSTIN of "" or "0" is treated as not set and its line is left out.
                    if (gstno == "" || gstno == "0")
                    {

                    }
                    else
                    {
                        Font sname = new Font("Cambria", 9, FontStyle.Bold); float snamewidth = e.Graphics.MeasureString("GSTIN : " + gstno, sname).Width; float snamePos = ((e.PageBounds.Width) - snamewidth) / 2; int snamePosPoint = Convert.ToInt16(snamePos); e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(y, s += 13));
                    }
                }
                else
                {
                    if (shopname != "")
                    {
                        Font sname = new Font("Cambria", 14, FontStyle.Bold); float snamewidth = e.Graphics.MeasureString(shopname, sname).Width; float snamePos = ((e.PageBounds.Width) - snamewidth) / 2; int snamePosPoint = Convert.ToInt16(snamePos); e.Graphics.DrawString(shopname, new Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(snamePosPoint, s));
                    }
                    if (doorno != "" && address != "")
                    {
                        // In the text-only header the address line sits 20 below the shop name
                        // rather than 25, and the shop name uses a 14-point font instead of 16.
                        Font sname = new Font("Cambria", 9, FontStyle.Bold); float snamewidth = e.Graphics.MeasureString(doorno + ", " + address, sname).Width; float snamePos = ((e.PageBounds.Width) - snamewidth) / 2; int snamePosPoint = Convert.ToInt16(snamePos); e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(snamePosPoint, s += 20));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font sname = new Font("Cambria", 9, FontStyle.Bold); float snamewidth = e.Graphics.MeasureString(doorno, sname).Width; float snamePos = ((e.PageBounds.Width) - snamewidth) / 2; int snamePosPoint = Convert.ToInt16(snamePos); e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(snamePosPoint, s += 20));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font sname = new Font("Cambria", 9, FontStyle.Bold); float snamewidth = e.Graphics.MeasureString(address, sname).Width; float snamePos = ((e.PageBounds.Width) - snamewidth) / 2; int snamePosPoint = Convert.ToInt16(snamePos); e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(snamePosPoint, s += 20));
                    }
                    if (area2 != "")
                    {
                        Font sname = new Font("Cambria", 9, FontStyle.Bold); float snamewidth = e.Graphics.MeasureString(area2, sname).Width; float snamePos = ((e.PageBounds.Width) - snamewidth) / 2; int snamePosPoint = Convert.ToInt16(snamePos); e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(snamePosPoint, s += 13));
                    }
                    if (place != "")
                    {
                        Font sname = new Font("Cambria", 9, FontStyle.Bold); float snamewidth = e.Graphics.MeasureString(place, sname).Width; float snamePos = ((e.PageBounds.Width) - snamewidth) / 2; int snamePosPoint = Convert.ToInt16(snamePos); e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(snamePosPoint, s += 13));
                    }
                    if (shopcontact != "")
                    {
                        Font sname = new Font("Cambria", 9, FontStyle.Bold); float snamewidth = e.Graphics.MeasureString("Contact :" + shopcontact, sname).Width; float snamePos = ((e.PageBounds.Width) - snamewidth) / 2; int snamePosPoint = Convert.ToInt16(snamePos); e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(snamePosPoint, s += 13));
                    }
                    if (gstno == "" || gstno == "0")
                    {

                    }
                    else
                    {
                        Font sname = new Font("Cambria", 9, FontStyle.Bold); float snamewidth = e.Graphics.MeasureString("GSTIN : " + gstno, sname).Width; float snamePos = ((e.PageBounds.Width) - snamewidth) / 2; int snamePosPoint = Convert.ToInt16(snamePos); e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(snamePosPoint, s += 13));
                    }
                }
                // The title, customer block and invoice block use fixed coordinates that match the
                // template image.
                e.Graphics.DrawString("Tax Invoice", new Font("cambria", 9, FontStyle.Underline), new SolidBrush(Color.Black), new Point(490, 15));
                e.Graphics.DrawString("Customer Details:", new Font("Calibri", 9, FontStyle.Bold), new SolidBrush(Color.Black), new Point(10, 107));
                string gstin = "";
                string customername = "", address3 = "";
                // The customer is matched on the exact name in CustomerName1_txt; only the first
                // matching row is read, with column 3 used as the GSTIN and column 2 as the
                // address.
                string c_name = "select * from CustomerDetails_tbl where customername=@customername";
                SqlCommand cmn = new SqlCommand(c_name, DataBase.con);
                cmn.Parameters.AddWithValue("@customername", CustomerName1_txt.Text);
                SqlDataReader cmn1 = cmn.ExecuteReader();
                if (cmn1.Read())
                {
                    gstin = cmn1[3].ToString();
                    address3 = cmn1[2].ToString();
                }
                // z is the vertical cursor for the customer block; the name lands at 122, the
                // GSTIN at 137, and the address 15 below the last printed line.
                int z = 107;
                e.Graphics.DrawString(CustomerName1_txt.Text, new Font("cambria", 8, FontStyle.Bold), new SolidBrush(Color.Black), new Point(10, z += 15));
                if (gstin != "" && gstin != "0")
                {
                    // The GSTIN is measured with a 400-wide limit and drawn inside that rectangle,
                    // so a long value wraps onto more lines.
                    Graphics address3width = e.Graphics; SizeF Address3SIze = address3width.MeasureString(gstin, new Font(new FontFamily("cambria"), 8, FontStyle.Regular), 400);
                    address3width.DrawString(gstin, new Font(new FontFamily("cambria"), 8, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(new PointF(10, z += 15), Address3SIze), StringFormat.GenericTypographic);
                }
                int gstinlan = gstin.Length;
                // A GSTIN longer than 50 characters has probably wrapped, so the address is pushed
                // down 25 instead of 15.
                if (gstinlan > 50)
                {
                    e.Graphics.DrawString(address3, new Font("cambria", 8, FontStyle.Regular), new SolidBrush(Color.Black), new Point(10, z += 25));
                }
                else
                {
                    e.Graphics.DrawString(address3, new Font("cambria", 8, FontStyle.Regular), new SolidBrush(Color.Black), new Point(10, z += 15));
                }
                e.Graphics.DrawString("Invocie No : " + BillNo_txt.Text, new Font("Calibri", 9, FontStyle.Bold), new SolidBrush(Color.Black), new Point(390, 107));
                // The date is parsed from the picker's text using the current culture and
                // reprinted as day/month/year, while the time is the moment of printing.
                e.Graphics.DrawString("Date : " + Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"), new Font("Calibri", 9, FontStyle.Bold), new SolidBrush(Color.Black), new Point(390, 123));
                e.Graphics.DrawString("Time : " + DateTime.Now.ToString("hh:mm:ss tt"), new Font("Calibri", 9, FontStyle.Bold), new SolidBrush(Color.Black), new Point(390, 140));
                // pg is the page number carried between calls; it goes up each time a page break
                // is taken below.
                e.Graphics.DrawString("Page:" + pg.ToString(), new Font("Calibri", 9, FontStyle.Bold), new SolidBrush(Color.Black), new Point(390, 155));
                e.Graphics.DrawString("No.Of.Items : " + NoOfItems_txt.Text, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 560));
                // An empty total is written back into the text box as "0", so every later
                // conversion of TotFinal_txt succeeds.
                if (TotFinal_txt.Text == "") { TotFinal_txt.Text = "0"; }
                decimal convert = Convert.ToDecimal(TotFinal_txt.Text);
                convrt = ConvertNumbertoWords(Convert.ToInt32(convert));
                // The tax shown is CGST plus SGST; if either box is empty or not a number, Convert
                // throws and the catch block handles it.
                decimal lsttot_tax = Convert.ToDecimal(Totcgst_txt.Text) + Convert.ToDecimal(Totsgst_txt.Text);

                // With the "Excluding" GST method the summary adds a Tax Amount row and uses
                // 9-point text at 20-unit spacing; otherwise there is no tax row and the text is
                // 11-point.
                if (gstmethod == "Excluding")
                {
                    int pos = 852;
                    e.Graphics.DrawString("Sub Total", new Font("cambria", 9, FontStyle.Bold), new SolidBrush(Color.Black), new Point(330, 560));
                    e.Graphics.DrawString(Subatotal_txt.Text, new Font("cambria", 9, FontStyle.Bold), new SolidBrush(Color.Black), new Point(550, 560), format);
                    e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 9, FontStyle.Bold), new SolidBrush(Color.Black), new Point(330, 580));

                    e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 9, FontStyle.Bold), new SolidBrush(Color.Black), new Point(550, 580), format);
                    e.Graphics.DrawString("(-) Redeem Amount", new Font("cambria", 9, FontStyle.Bold), new SolidBrush(Color.Black), new Point(330, 600));
                    e.Graphics.DrawString(RedeemDis_txt.Text, new Font("cambria", 9, FontStyle.Bold), new SolidBrush(Color.Black), new Point(550, 600), format);

                    e.Graphics.DrawString("Tax Amount", new Font("cambria", 9, FontStyle.Bold), new SolidBrush(Color.Black), new Point(330, 620));
                    e.Graphics.DrawString(lsttot_tax.ToString("0.00"), new Font("cambria", 9, FontStyle.Bold), new SolidBrush(Color.Black), new Point(550, 620), format);
                    if (RountOf_txt.Text == "") { RountOf_txt.Text = "0"; }
                    decimal roundval = Convert.ToDecimal(RountOf_txt.Text);
                    e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 9, FontStyle.Bold), new SolidBrush(Color.Black), new Point(330, 640));
                    // A non-negative round-off is printed as typed.
                    if (roundval >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 9, FontStyle.Bold), new SolidBrush(Color.Black), new Point(550, 640), format);
                    }
                    else
                    {
                        // A negative round-off has its leading sign moved to the end: "-0.25"
                        // prints as "0.25-".
                        e.Graphics.DrawString(RountOf_txt.Text.Remove(0, 1).ToString() + "-", new Font("cambria", 9, FontStyle.Bold), new SolidBrush(Color.Black), new Point(550, 640), format);
                    }
                    e.Graphics.DrawString("Final Amount", new Font("cambria", 12, FontStyle.Bold), new SolidBrush(Color.Black), new Point(330, 660));
                    decimal j = Convert.ToDecimal(TotFinal_txt.Text);
                    // Math.Round on a decimal rounds ties to even, so 250.5 prints as 250 and
                    // 251.5 as 252.
                    e.Graphics.DrawString(Math.Round(j).ToString(), new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, 555, 660, format);
                }
                else
                {
                    int pos = 852;
                    e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), new SolidBrush(Color.Black), new Point(330, 560));
                    e.Graphics.DrawString(Subatotal_txt.Text, new Font("cambria", 11, FontStyle.Bold), new SolidBrush(Color.Black), new Point(550, 560), format);
                    e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), new SolidBrush(Color.Black), new Point(330, 583));
                    e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11, FontStyle.Bold), new SolidBrush(Color.Black), new Point(550, 583), format);
                    e.Graphics.DrawString("(-) Redeem Amount", new Font("cambria", 11, FontStyle.Bold), new SolidBrush(Color.Black), new Point(330, 605));
                    e.Graphics.DrawString(RedeemDis_txt.Text, new Font("cambria", 11, FontStyle.Bold), new SolidBrush(Color.Black), new Point(550, 605), format);


                    if (RountOf_txt.Text == "") { RountOf_txt.Text = "0"; }
                    string roundsr = RountOf_txt.Text;
                    decimal roundval = Convert.ToDecimal(roundsr);
                    e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11, FontStyle.Bold), new SolidBrush(Color.Black), new Point(330, 625));
                    if (roundval >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 11, FontStyle.Bold), new SolidBrush(Color.Black), new Point(550, 625), format);
                    }
                    else
                    {
                        e.Graphics.DrawString(roundsr.Remove(0, 1) + "-", new Font("cambria", 11, FontStyle.Bold), new SolidBrush(Color.Black), new Point(550, 625), format);
                    }
                    e.Graphics.DrawString("Final Amount", new Font("cambria", 12, FontStyle.Bold), new SolidBrush(Color.Black), new Point(330, 645));

                    decimal j = Convert.ToDecimal(TotFinal_txt.Text);
                    e.Graphics.DrawString(Math.Round(j).ToString(), new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, 555, 645, format);

                }


                // Adds up the Amount cell of every grid row; Convert.ToDecimal returns 0 for a
                // null cell value, so empty cells add nothing.
                finalvalC = 0; for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    finalvalC += Convert.ToDecimal(dataGridView1.Rows[i].Cells["Amount"].Value);
                }
                finalvaluestr = finalvalC.ToString();
                finvalue = Convert.ToDecimal(finalvaluestr);
                // This item total is drawn on every page, because it comes before the row loop.
                e.Graphics.DrawString(finvalue.ToString("0.00"), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, 550, 530, format);
                // qrstatus is checked first, so the QR code with an amount is used only when the
                // plain one is turned off.
                if (qrstatus == "True")
                {
                    QRCodeGenerator upi = new QRCodeGenerator();
                    // Builds a UPI payment URI with payee address and name, encodes it with
                    // Q-level error correction, and renders it at 2 pixels per module.
                    QRCodeData qr_Data1 = upi.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q); QRCode qr11 = new QRCode(qr_Data1); Bitmap img = qr11.GetGraphic(2);
                    e.Graphics.DrawImage(img, 210, 590);

                }
                else if (qramtstatus == "True")
                {
                    decimal final = Convert.ToDecimal(TotFinal_txt.Text);
                    QRCodeGenerator upi = new QRCodeGenerator();
                    // This version adds the bill total as the amount, using the decimal's own text
                    // without rounding, and fixes the currency to INR.
                    QRCodeData qr_Data1 = upi.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + final.ToString() + "&cu=INR", QRCodeGenerator.ECCLevel.Q); QRCode qr11 = new QRCode(qr_Data1); Bitmap img = qr11.GetGraphic(2);
                    e.Graphics.DrawImage(img, 200, 585);
                }
                // The tax summary (taxable amount, CGST and SGST) is printed from the form's total
                // boxes at the lower left of every page.
                e.Graphics.DrawString("Taxable ", new Font("cambria", 10, FontStyle.Bold), new SolidBrush(Color.Black), new Point(10, 590)); e.Graphics.DrawString(FinalTaxableAmt_txt.Text, new Font("cambria", 10, FontStyle.Bold), new SolidBrush(Color.Black), new Point(180, 590), format);
                e.Graphics.DrawString(Totcgst_txt.Text, new Font("cambria", 10, FontStyle.Bold), new SolidBrush(Color.Black), new Point(180, 615), format);
                e.Graphics.DrawString(Totsgst_txt.Text, new Font("cambria", 10, FontStyle.Bold), new SolidBrush(Color.Black), new Point(180, 640), format);
                e.Graphics.DrawString("Cgst ", new Font("cambria", 10, FontStyle.Bold), new SolidBrush(Color.Black), new Point(10, 615));
                e.Graphics.DrawString("Sgst ", new Font("cambria", 10, FontStyle.Bold), new SolidBrush(Color.Black), new Point(10, 640));

                // Every page starts its rows at 220, whether it is the first page or a
                // continuation.
                int pos1 = 220;

                // m is a field, so a continuation page resumes at the first row that did not fit
                // on the previous page.
                while (m < dataGridView1.Rows.Count)
                {
                    // The break is checked before a row is drawn: with short item names each row
                    // adds 25, so rows print at 220 through 495 (12 rows), after which 520 > 510
                    // ends the page. Returning here skips the footer, so bank details, terms and
                    // the amount in words appear only on the last page.
                    if (pos1 > 510)
                    {
                        e.HasMorePages = true;
                        pos1 = 230;
                        pg++;
                        return;
                    }

                    string Material_Name = dataGridView1.Rows[m].Cells["prodname"].FormattedValue.ToString();
                    string hsnCode = dataGridView1.Rows[m].Cells["hsn"].FormattedValue.ToString();
                    string quantity = dataGridView1.Rows[m].Cells["qty"].FormattedValue.ToString();
                    string price = dataGridView1.Rows[m].Cells["price"].FormattedValue.ToString();
                    string discount = dataGridView1.Rows[m].Cells["disperc"].FormattedValue.ToString();
                    string gst = dataGridView1.Rows[m].Cells["gst"].FormattedValue.ToString();
                    string texableAmount = dataGridView1.Rows[m].Cells["taxable"].FormattedValue.ToString();
                    string sgst = dataGridView1.Rows[m].Cells["sgst"].FormattedValue.ToString();
                    string cgst = dataGridView1.Rows[m].Cells["cgst"].FormattedValue.ToString();
                    string amount = dataGridView1.Rows[m].Cells["amount"].FormattedValue.ToString();

                    RectangleF Stnonrct = new RectangleF(10, 10, 200.0F, 30.0F);
                    e.Graphics.DrawString(serialno01.ToString(), new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, new Point(10, pos1));
                    // The item name is taken from column 2 and wrapped within a 130-wide box at x
                    // = 35, so long names can take several lines.
                    string itemname = dataGridView1.Rows[m].Cells[2].FormattedValue.ToString();
                    int caratedlength = itemname.Length;
                    Graphics Stockname = e.Graphics;
                    SizeF Stockname1 = Stockname.MeasureString(itemname, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), 130);
                    Stockname.DrawString(itemname, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(new PointF(35, pos1), Stockname1), StringFormat.GenericTypographic);

                    Graphics print45 = e.Graphics;
                    // The HSN code is wrapped within a 30-wide box, so codes wider than that
                    // continue onto a second line.
                    SizeF print65 = print45.MeasureString(hsnCode, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), 30);
                    print45.DrawString(hsnCode, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(new PointF(195, pos1), print65), StringFormat.GenericTypographic);
                    // Numeric columns are drawn at fixed x positions using the shared format.
                    e.Graphics.DrawString(quantity, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 269, pos1, format);
                    e.Graphics.DrawString(price, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 329, pos1, format);
                    e.Graphics.DrawString(discount, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 379, pos1, format);
                    e.Graphics.DrawString(texableAmount, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 439, pos1, format);
                    e.Graphics.DrawString(gst, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 479, pos1, format);
                    e.Graphics.DrawString(amount, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 560, pos1, format);
                    // Rows with long names get extra height for the wrapped lines: a 60-character
                    // name advances pos1 by 45, an 80-character name by 55.
                    if (caratedlength > 70)
                    {
                        pos1 = pos1 + 30;
                    }
                    else if (caratedlength > 50)
                    {
                        pos1 = pos1 + 20;
                    }
                    pos1 = pos1 + 25;
                    m++;
                    // The serial number keeps counting across pages, so numbering does not restart
                    // on a new page.
                    serialno01 = serialno01 + 1;
                }
                // Reached only after the last row is drawn, so the next print job's first page
                // shows page 1.
                pg = 1;
                e.Graphics.DrawString(MerchantName, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 713));
                e.Graphics.DrawString(BankName, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 733));
                e.Graphics.DrawString(AccNo, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 755));
                e.Graphics.DrawString(IFSCCode, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 775));
                e.Graphics.DrawString("Terms & Conditions", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(330, 690));
                e.Graphics.DrawString("Authorised Signatory", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(190, 690));
                // The terms text is drawn only when present, wrapped within a 220-wide box below
                // the Terms & Conditions heading.
                if (Description1 != "")
                {
                    Graphics plan = e.Graphics; SizeF Planf = plan.MeasureString(Description1, new Font(new FontFamily("cambria"), 8, FontStyle.Bold), 220); plan.DrawString(Description1, new Font(new FontFamily("cambria"), 8, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(new PointF(340, 720), Planf), StringFormat.GenericTypographic);

                }
                if (TotFinal_txt.Text == "") { TotFinal_txt.Text = "0"; }
                decimal j1 = Convert.ToDecimal(TotFinal_txt.Text);
                // The "00" format rounds to a whole number, ties away from zero, with at least two
                // digits: 7.5 gives "08" and 1234.4 gives "1234". Convert.ToInt32 then reads it
                // back as 8 or 1234.
                string FinAmt = j1.ToString("00");
                string FinAmtinWords = ConvertNumbertoWords(Convert.ToInt32(FinAmt));
                e.Graphics.DrawString("Amount In Words :  " + FinAmtinWords + "   Only", new Font("cambria", 9, FontStyle.Bold), new SolidBrush(Color.Black), new Point(10, 530));

                // Resets the row index and serial number after the final page, so the next print
                // starts again from the first grid row.
                m = 0; serialno01 = 1;
            }
            catch (Exception ex)
            {
                // HasMorePages is left false here, so the job stops after this page, and all three
                // counters go back to their starting values.
                MessageBox.Show(ex.Message);
                m = 0; serialno01 = 1; pg = 1;
            }

        }

    }
}
