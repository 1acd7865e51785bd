/*
 * Draws one A5 page of a sales document through the PrintDocument page event. It paints a
 * background image from resources, then a shop header, with a logo layout when SalesPrintLogo_tbl
 * has a row and a centred text layout when it has none. Below that come a customer block looked up
 * in CustomerDetails_tbl, a totals and tax block read from the form's text boxes, and an optional
 * UPI payment QR code, then the item rows of dataGridView1. The fields m, serialno01 and pg carry
 * state between calls: a full page sets HasMorePages and returns, and the next call redraws
 * everything above the rows and resumes at row m. Only the call that prints the last row draws the
 * bank, terms and amount-in-words footer and resets those fields for the next print job.
 */
#pragma warning disable CS0105
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Mail;

using System.Runtime.InteropServices;


using System.Windows.Forms;
namespace SalesShop.Sales
{
    public partial class Quotationentry : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs once per printed page, so every statement outside the row loop is repeated on each
        /// page of a multi-page document.
        /// </summary>
        private void A5Print_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Any exception from the queries, the number parsing or the drawing is caught at the
            // bottom, so the page ends with whatever was drawn so far.
            try
            {
               
                // The template image is drawn first, at the origin and at its own size, so all
                // text and images drawn later sit on top of it.
                Bitmap bmp = Properties.Resources.SalesA5Bill;
                Image img = bmp;

                // add image to form  
                e.Graphics.DrawImage(img, 0, 0, img.Width, img.Height);

                // Runs before any header text is drawn, because the header reads the shopname,
                // doorno, address, area2, place, shopcontact and gstno fields.
                shopinfo();
                // Running y-coordinate of the header. Each line adds its step just before it is
                // drawn, so an empty field takes up no vertical space.
                int distance = 10;
                string logostatus = "";
                string imgw = "";
                string imgh = "";
                // Left edge of the header text in the logo layout: 40 plus the stored logo width.
                // For example, an ImgWidth of 60 puts the text at x = 100.
                int xPos = 40;
                // Only the first row is read. Any row at all selects the logo layout, and an empty
                // table selects the centred layout in the else branch.
                string q04 = "select * from SalesPrintLogo_tbl "; SqlCommand comq04 = new SqlCommand(q04, DataBase.con);
                SqlDataReader reader = comq04.ExecuteReader();
                if (reader.Read())
                {

                    // The Logo column is cast straight to a byte array, so a DBNull value throws
                    // InvalidCastException and ends up in the catch block.
                    byte[] logodata = (Byte[])reader["Logo"];
                    logostatus = reader["Shopnamewithlogo"].ToString();
                    imgw = reader["ImgWidth"].ToString();
                    imgh = reader["ImgHeight"].ToString();
                    // ImgWidth is stored as text and parsed here. A non-numeric value throws
                    // FormatException before anything else in the header is drawn.
                    xPos = xPos + Convert.ToInt32(imgw);

                    // The decoded image is copied into a new Bitmap so that logoimg stays usable
                    // after the memory stream and the temporary image are disposed. GDI+ images
                    // loaded from a stream need that stream to stay open.
                    using (var ms = new System.IO.MemoryStream(logodata))
                    using (var tmpimg = Image.FromStream(ms))
                        logoimg = new Bitmap(tmpimg);

                    // Centres the logo vertically in a 110-unit header band. An ImgHeight of 70
                    // gives (110 - 70) / 2 = 20, so the logo is drawn at y = 20.
                    float ih = float.Parse(imgh);
                    float vaxis = (110 - ih) / 2;
                    int vpos = Convert.ToInt16(vaxis);
                    Image image = logoimg;
                    // The logo is drawn at x = 20 at its natural size. The stored width only moves
                    // the text (xPos); it does not scale the image.
                    e.Graphics.DrawImage(image, 20, vpos);

                    // In the logo layout the shop name sits at y = 10 beside the logo, because
                    // distance has not been advanced yet.
                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(xPos, distance));
                    }
                    // When both parts are present they are joined with ", ". When only one is
                    // present, that one is printed alone, and when neither is, no line is drawn.
                    // Each branch sits 25 units below the shop name.
                    if (doorno != "" && address != "")
                    {
                        Font fontstyle = new Font("Cambria", 9, FontStyle.Bold);
                        float hwidth = e.Graphics.MeasureString(doorno + ", " + address, fontstyle).Width;
                        float xaxis = (e.PageBounds.Width - hwidth) / 2;
                        int hpos = Convert.ToInt16(xaxis);

                        // Unlike the centred layout, the text is left-aligned at xPos next to the
                        // logo.
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(xPos, (distance = distance + 25)));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font fontstyle = new Font("Cambria", 9, FontStyle.Bold);
                        float hwidth = e.Graphics.MeasureString(doorno, fontstyle).Width;
                        float xaxis = (e.PageBounds.Width - hwidth) / 2;
                        int hpos = Convert.ToInt16(xaxis);

                        e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(xPos, (distance = distance + 25)));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font fontstyle = new Font("Cambria", 9, FontStyle.Bold);
                        float hwidth = e.Graphics.MeasureString( address, fontstyle).Width;
                        float xaxis = (e.PageBounds.Width - hwidth) / 2;
                        int hpos = Convert.ToInt16(xaxis);

                        e.Graphics.DrawString( address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(xPos, (distance = distance + 25)));
                    }

                    // Area, place, contact and GSTIN lines each move down 13 units, but only when
                    // their value is non-empty.
                    if (area2 != "")
                    {
                        Font fontstyle = new Font("Cambria", 9, FontStyle.Bold);
                        float hwidth = e.Graphics.MeasureString(area2, fontstyle).Width;
                        float xaxis = (e.PageBounds.Width - hwidth) / 2;
                        int hpos = Convert.ToInt16(xaxis);

                        e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(xPos, (distance = distance + 13)));
                    }
                    if (place != "")
                    {
                        Font fontstyle = new Font("Cambria", 9, FontStyle.Bold);
                        float hwidth = e.Graphics.MeasureString(place, fontstyle).Width;
                        float xaxis = (e.PageBounds.Width - hwidth) / 2;
                        int hpos = Convert.ToInt16(xaxis);

                        e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(xPos, (distance = distance + 13)));
                    }

                    if (shopcontact != "")
                    {
                        Font fontstyle = new Font("Cambria", 9, FontStyle.Bold);
                        float hwidth = e.Graphics.MeasureString("Contact :" + shopcontact, fontstyle).Width;
                        float xaxis = (e.PageBounds.Width - hwidth) / 2;
                        int hpos = Convert.ToInt16(xaxis);
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(xPos, (distance = distance + 13)));
                    }
                    // An empty gstno and the literal "0" are both treated as "no GSTIN", so the
                    // line is left out.
                    if (gstno == "" || gstno == "0")
                    {

                    }
                    else
                    {
                        Font fontstyle = new Font("Cambria", 9, FontStyle.Bold);
                        float hwidth = e.Graphics.MeasureString("GSTIN : " + gstno, fontstyle).Width;
                        float xaxis = (e.PageBounds.Width - hwidth) / 2;
                        int hpos = Convert.ToInt16(xaxis);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(xPos, (distance = distance + 13)));
                    }
                }
                else
                {
                    // Centred layout: each line's x is (page width − text width) / 2, converted to
                    // Int16. For a page 583 wide and text 200 wide, this gives 191.5, which rounds
                    // to 192.
                    if (shopname != "")
                    {
                        Font fontstyle = new Font("Cambria", 14, FontStyle.Bold);
                        float hwidth = e.Graphics.MeasureString(shopname, fontstyle).Width;
                        float xaxis = (e.PageBounds.Width - hwidth) / 2;
                        int hpos = Convert.ToInt16(xaxis);
                        e.Graphics.DrawString(shopname, new Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(hpos, distance));
                    }
                    // The address line here moves down 20 units rather than the logo layout's 25,
                    // because the 14-point name is smaller than the logo layout's 16-point one.
                    if (doorno != "" && address != "")
                    {
                        Font fontstyle = new Font("Cambria", 9, FontStyle.Bold);
                        float hwidth = e.Graphics.MeasureString(doorno + ", " + address, fontstyle).Width;
                        float xaxis = (e.PageBounds.Width - hwidth) / 2;
                        int hpos = Convert.ToInt16(xaxis);

                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(hpos, (distance = distance + 20)));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font fontstyle = new Font("Cambria", 9, FontStyle.Bold);
                        float hwidth = e.Graphics.MeasureString(doorno, fontstyle).Width;
                        float xaxis = (e.PageBounds.Width - hwidth) / 2;
                        int hpos = Convert.ToInt16(xaxis);

                        e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(hpos, (distance = distance + 20)));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font fontstyle = new Font("Cambria", 9, FontStyle.Bold);
                        float hwidth = e.Graphics.MeasureString(address, fontstyle).Width;
                        float xaxis = (e.PageBounds.Width - hwidth) / 2;
                        int hpos = Convert.ToInt16(xaxis);

                        e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(hpos, (distance = distance + 20)));
                    }

                 
                    if (area2 != "")
                    {
                        Font fontstyle = new Font("Cambria", 9, FontStyle.Bold);
                        float hwidth = e.Graphics.MeasureString(area2, fontstyle).Width;
                        float xaxis = (e.PageBounds.Width - hwidth) / 2;
                        int hpos = Convert.ToInt16(xaxis);

                        e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(hpos, (distance = distance + 13)));
                    }
                    if (place != "")
                    {
                        Font fontstyle = new Font("Cambria", 9, FontStyle.Bold);
                        float hwidth = e.Graphics.MeasureString(place, fontstyle).Width;
                        float xaxis = (e.PageBounds.Width - hwidth) / 2;
                        int hpos = Convert.ToInt16(xaxis);

                        e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(hpos, (distance = distance + 13)));
                    }

                    if (shopcontact != "")
                    {
                        Font fontstyle = new Font("Cambria", 9, FontStyle.Bold);
                        float hwidth = e.Graphics.MeasureString("Contact :" + shopcontact, fontstyle).Width;
                        float xaxis = (e.PageBounds.Width - hwidth) / 2;
                        int hpos = Convert.ToInt16(xaxis);
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(hpos, (distance = distance + 13)));
                    }
                    if (gstno == "" || gstno == "0")
                    {

                    }
                    else
                    {
                        Font fontstyle = new Font("Cambria", 9, FontStyle.Bold);
                        float hwidth = e.Graphics.MeasureString("GSTIN : " + gstno, fontstyle).Width;
                        float xaxis = (e.PageBounds.Width - hwidth) / 2;
                        int hpos = Convert.ToInt16(xaxis);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(hpos, (distance = distance + 13)));
                    }
                }

                // From here on the labels use fixed page coordinates, independent of how tall the
                // header turned out.
                e.Graphics.DrawString("Tax Invoice", new Font("cambria", 9, FontStyle.Underline), Brushes.Black, new Point(490, 15));
                e.Graphics.DrawString("Customer Details:", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(10, 107));
                string address03 = "";
                string contactno = "";
                string gstnosearch = "";
                // The customer is found by an exact match on the name typed in CustomerName_txt,
                // and only the first matching row is used. Columns are read by position: index 3
                // into address03 and index 2 into contactno.
                string q03 = "select * from CustomerDetails_tbl where customername=@customername"; SqlCommand comq03 = new SqlCommand(q03, DataBase.con);
                comq03.Parameters.AddWithValue("@customername", CustomerName_txt.Text);
                SqlDataReader dr03 = comq03.ExecuteReader();
                if (dr03.Read())
                {
                    address03 =dr03[3].ToString();
                    contactno = dr03[2].ToString();

                }
                // Running y-coordinate of the customer block. It starts at the "Customer Details:"
                // heading (107), and the name goes 15 units lower.
                int distance01 = 107;
                e.Graphics.DrawString(CustomerName_txt.Text, new System.Drawing.Font("cambria", 8, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(10, (distance01 = distance01 + 15)));
                // The address is skipped when it is empty or "0". MeasureString with a width of
                // 400 returns the wrapped size, and drawing into a rectangle of that size wraps
                // long addresses onto extra lines.
                if (address03 != "" && address03 != "0")
                {
                    var g =e.Graphics;
                    SizeF layoutSize = g.MeasureString(address03,
                       new System.Drawing.Font(new System.Drawing.FontFamily("cambria"), 8, FontStyle.Regular), 400);
                    g.DrawString(address03,
                       new System.Drawing.Font(new System.Drawing.FontFamily("cambria"), 8, FontStyle.Regular),
                       Brushes.Black,
                       new RectangleF(new PointF(10, (distance01 = distance01 + 15)), layoutSize),
                       StringFormat.GenericTypographic);
                }
                // An address longer than 50 characters pushes the contact line down 25 instead of
                // 15. When no customer row was found, address03 is empty and the step is 15.
                int simpleadd = address03.Length;
                if (simpleadd > 50)
                {
                    e.Graphics.DrawString(Contact_txt.Text, new System.Drawing.Font("cambria", 8, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(10, (distance01 = distance01 + 25)));
                }
                else
                {
                    e.Graphics.DrawString(Contact_txt.Text, new System.Drawing.Font("cambria", 8, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(10, (distance01 = distance01 + 15)));
                }
                // The right-hand column at x = 390 holds the serial number, the date from the
                // picker re-formatted as dd/MM/yyyy, the current clock time at printing, and the
                // page counter pg.
                e.Graphics.DrawString("Invocie No : " + SerialNo_txt.Text, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 107));
                e.Graphics.DrawString("Date : " + Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 123));
                e.Graphics.DrawString("Time : " + System.DateTime.Now.ToString("hh:mm:ss tt"), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 140));
                e.Graphics.DrawString("Page:" + pg.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 155));
                e.Graphics.DrawString("No.Of.Items : " + NoOfItems_txt.Text, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 560));

                // An empty final-amount box is written back as "0" on the form itself, so printing
                // changes the box's text.
                if (FinalAmount_txt.Text == "")
                {
                    FinalAmount_txt.Text = "0";
                }
                decimal roundoffamout = Convert.ToDecimal(FinalAmount_txt.Text);
                // Convert.ToInt32 on a decimal rounds halves to even, so 1234.50 becomes 1234.
                string words = ConvertNumbertoWords(Convert.ToInt32(roundoffamout));
                // Both tax boxes must hold numbers. An empty box throws FormatException here.
                decimal sgstcgsttot = Convert.ToDecimal(Totcgst_txt.Text) + Convert.ToDecimal(Totsgst_txt.Text);

                // "Excluding" selects the 9-point summary, which includes a Tax Amount line
                // showing the CGST + SGST total. Any other gstmethod value selects the 11-point
                // summary without that line, with slightly different row positions.
                if (gstmethod == "Excluding")
                {
                    int g = 852;
                    e.Graphics.DrawString("Sub Total", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 560));
                    e.Graphics.DrawString(Subatotal_txt.Text, new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 560), format);

                    e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 580));
                    e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 580), format);

                    e.Graphics.DrawString("Tax Amount", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 600));
                    e.Graphics.DrawString(sgstcgsttot.ToString("0.00"), new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 600), format);

                    // The Excluding layout turns an empty round-off box into "0". The other
                    // layout reads an empty box as 0.
                    if (RountOf_txt.Text == "")
                    {
                        RountOf_txt.Text = "0";
                    }
                    // The round-off is parsed only to test its sign. The text itself is what gets
                    // printed.
                    decimal Rountvalue = Convert.ToDecimal(RountOf_txt.Text);

                    e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 620));
                    if (Rountvalue >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 620), format);

                    }
                    else
                    {
                        // A negative round-off is printed with its sign moved to the end: "-0.25"
                        // loses its first character to become "0.25", and then "-" is appended to
                        // give "0.25-".
                        e.Graphics.DrawString(RountOf_txt.Text.Remove(0, 1).ToString() + "-", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 620), format);

                    }
                    e.Graphics.DrawString("Final Amount", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(330, 640));

                    decimal total2 = Convert.ToDecimal(FinalAmount_txt.Text);
                    // The final amount is printed rounded to a whole number with Math.Round, which
                    // rounds halves to even: 1234.50 prints as 1234 and 1235.50 as 1236. This
                    // layout draws it at x = 555.
                    e.Graphics.DrawString((Math.Round(total2)).ToString(), new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, 555, 640, format);
                }
                else
                {

                    int g = 852;
                    e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(330, 560));
                    e.Graphics.DrawString(Subatotal_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 560), format);

                    e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(330, 583));
                    e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 583), format);
                    // The parsed value comes from a local copy, so an empty box stays empty on the
                    // form and also prints as empty on the Round Off line.
                    string Rountvalue02 = RountOf_txt.Text;
                    if (Rountvalue02 == "") Rountvalue02 = "0";
                    decimal Rountvalue = Convert.ToDecimal(Rountvalue02);

                    e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(330, 605));
                    if (Rountvalue >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 605), format);
                    }
                    else
                    {
                        // Same sign-to-the-end display as the other layout: "-0.40" is printed as
                        // "0.40-".
                        string Rountvalue021 = Rountvalue02.Remove(0, 1) + "-";
                        e.Graphics.DrawString(Rountvalue021, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 605), format);

                    }
                    e.Graphics.DrawString("Final Amount", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(330, 630));

                    decimal total2 = Convert.ToDecimal(FinalAmount_txt.Text);
                    e.Graphics.DrawString((Math.Round(total2)).ToString(), new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, 550, 630, format);
                }

                // Sums the Amount cell of every grid row. A null cell value converts to 0, so
                // empty cells add nothing. The sum is drawn at (550, 530) on every page, because
                // this runs before the row loop.
                decimal sum02 = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    sum02 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["Amount"].Value);

                }
                string value02 = sum02.ToString();
                decimal value = Convert.ToDecimal(value02);
                e.Graphics.DrawString(value.ToString("0.00"), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, 550, 530, format);


                // qrstatus takes precedence. When it is "True", the QR code carries only the payee
                // address and name. Only when it is not "True" and qramtstatus is "True" does the
                // code also include the amount and INR as the currency.
                if (qrstatus == "True")
                {
                    QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                    QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.Q);

                    QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                    // GetGraphic(2) draws each QR module as 2 pixels square, which keeps the code
                    // small enough to fit beside the totals.
                    System.Drawing.Bitmap qrCodeAsBitmap = qrCode.GetGraphic(2);
                    e.Graphics.DrawImage(qrCodeAsBitmap, 210, 590);
                }
                else if (qramtstatus == "True")
                {
                    // The amount in the QR payload is the unrounded decimal text of the final
                    // amount. For example, 1234.50 is sent as "1234.50", while the page shows the
                    // rounded figure.
                    decimal roundoffamount = Convert.ToDecimal(FinalAmount_txt.Text);
                    QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                    QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + roundoffamount.ToString() + "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.Q);

                    QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                    System.Drawing.Bitmap qrCodeAsBitmap = qrCode.GetGraphic(2);
                    e.Graphics.DrawImage(qrCodeAsBitmap, 200, 585);
                }


                // The taxable amount and the CGST and SGST totals go in the lower-left block, with
                // their values drawn at x = 180 using the shared format.
                e.Graphics.DrawString("Taxable ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 590));
                e.Graphics.DrawString(FinalTaxableAmt_txt.Text, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(180, 590), format);

                e.Graphics.DrawString(Totcgst_txt.Text, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(180, 615), format);
                e.Graphics.DrawString(Totsgst_txt.Text, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(180, 640), format);
                e.Graphics.DrawString("Cgst ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 615));
                e.Graphics.DrawString("Sgst ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 640));

                // Local y-coordinate of the first item row. It starts again at 220 on every page.
                int c = 220;

                // m is a field and is not reset at the top of the method, so each page resumes at
                // the first row the previous page did not print.
                while (m < dataGridView1.Rows.Count)
                {
                    // Checked before a row is drawn. Once c is past 510, the page ends:
                    // HasMorePages asks for another call, pg goes up, and the return skips the
                    // footer and the reset of m. Rows with short names advance 25 each, so they
                    // are drawn at 220, 245, …, 495, which gives 12 per page.
                    if (c> 510)
                    {
                        e.HasMorePages = true;
                        c = 230;
                        

                        pg++;
                       
                        return;
                    }
                    // Cells are read through FormattedValue, so the text is printed as the grid
                    // displays it, not as the raw cell value.
                    string productname = dataGridView1.Rows[m].Cells["prodname"].FormattedValue.ToString();
                    string hsn = dataGridView1.Rows[m].Cells["hsn"].FormattedValue.ToString();
                    string quantity = dataGridView1.Rows[m].Cells["quantity"].FormattedValue.ToString();
                    string unitprice = dataGridView1.Rows[m].Cells["unitprice"].FormattedValue.ToString();

                    string distributor = dataGridView1.Rows[m].Cells["disperc"].FormattedValue.ToString();
                    string vatt = dataGridView1.Rows[m].Cells["vat"].FormattedValue.ToString();
                    string taxable = dataGridView1.Rows[m].Cells["taxable"].FormattedValue.ToString();
                    string sgst = dataGridView1.Rows[m].Cells["sgst"].FormattedValue.ToString();
                    string cgst = dataGridView1.Rows[m].Cells["cgst"].FormattedValue.ToString();
                    string amt = dataGridView1.Rows[m].Cells["amount"].FormattedValue.ToString();

                   

                    RectangleF rect1 = new RectangleF(10, 10, 200, 30);
                    // serialno01 keeps counting across pages, so numbering continues on the next
                    // page instead of restarting at 1.
                    e.Graphics.DrawString(serialno01.ToString(), new Font("Cambria", 7, FontStyle.Regular), Brushes.Black,  new Point(15, c));
                    // The printed product name comes from the cell at index 2, not from the named
                    // prodname column read above.
                    string proname = dataGridView1.Rows[m].Cells[2].FormattedValue.ToString();
                    int l = proname.Length;

                    var g = e.Graphics;
                    // The name is wrapped within a width of 130 at x = 35. The HSN code below is
                    // wrapped within a width of 30 at x = 195.
                    SizeF layoutSize = g.MeasureString(proname,
                       new System.Drawing.Font(new System.Drawing.FontFamily("Calibri"), 7, FontStyle.Bold), 130);
                    g.DrawString(proname,
                       new System.Drawing.Font(new System.Drawing.FontFamily("Calibri"), 7, FontStyle.Bold),
                       Brushes.Black,
                       new RectangleF(new PointF(35, c), layoutSize),
                       StringFormat.GenericTypographic);

                    var h = e.Graphics;
                    SizeF layoutSize1 = h.MeasureString(hsn,
                       new System.Drawing.Font(new System.Drawing.FontFamily("Calibri"), 7, FontStyle.Bold), 30);
                    h.DrawString(hsn,
                       new System.Drawing.Font(new System.Drawing.FontFamily("Calibri"), 7, FontStyle.Bold),
                       Brushes.Black,
                       new RectangleF(new PointF(195, c), layoutSize1),
                       StringFormat.GenericTypographic);

                    // The numeric columns are each drawn at a fixed x with the shared format.
                    // Their x values must stay in step with the column positions of the background
                    // template.
                    e.Graphics.DrawString(quantity, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 269, c, format);

                    e.Graphics.DrawString(unitprice, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 329, c, format);

                    e.Graphics.DrawString(distributor, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 379, c, format);

                    e.Graphics.DrawString(taxable, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 439, c, format);

                    e.Graphics.DrawString(vatt, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 479, c, format);
       
                    e.Graphics.DrawString(amt, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 560, c, format);


                    // A row advances 25 units, plus 30 more when the name is longer than 70
                    // characters, or 20 more when it is longer than 50. So a 60-character name
                    // advances 45, and an 80-character name advances 55.
                    if (l > 70)
                    {
                        c = c + 30;
                    }
                    else if (l > 50)
                    {
                        c = c + 20;
                    }
                    c = c + 25;
                    m++;
                    serialno01++;

                }

                // This point is reached only after the last row has been drawn. Resetting pg makes
                // the next print job start at page 1; this page's number has already been drawn
                // above.
                pg = 1;
                // The merchant and bank lines are stacked at x = 55 in the bottom-left corner.
                e.Graphics.DrawString(MerchantName, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 713));
                e.Graphics.DrawString(BankName, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 733));
                e.Graphics.DrawString(AccNo, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 755));
                e.Graphics.DrawString(IFSCCode, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 775));
              
                e.Graphics.DrawString("Terms & Conditions", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(330, 690));
                e.Graphics.DrawString("Authorised Signatory", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(190, 690));

                // The description text is wrapped within a width of 220 and placed under the Terms
                // & Conditions heading.
                if (Description1 != "")
                {
                    var k = e.Graphics;
                    SizeF layoutSize = k.MeasureString(Description1,
                       new System.Drawing.Font(new System.Drawing.FontFamily("cambria"), 8, FontStyle.Bold), 220);
                    k.DrawString(Description1,
                       new System.Drawing.Font(new System.Drawing.FontFamily("cambria"), 8, FontStyle.Bold),
                       Brushes.Black,
                       new RectangleF(new PointF(340, 720), layoutSize),
                       StringFormat.GenericTypographic);
                }


                // Repeats the empty-to-"0" rewrite of the final-amount box before it is converted
                // for the amount in words.
                if (FinalAmount_txt.Text == "")
                {
                    FinalAmount_txt.Text = "0";
                }
                decimal roundoffamout1 = Convert.ToDecimal(FinalAmount_txt.Text);
                // The "00" format gives a whole-number string with at least two digits, which is
                // then parsed back to an int. For example, 5.00 gives "05", which becomes 5.
                string srt = roundoffamout1.ToString("00");
                string amttowords = ConvertNumbertoWords(Convert.ToInt32(srt));

             
              
                // The amount in words appears only on the last page, because earlier pages return
                // from inside the row loop before this line.
                e.Graphics.DrawString("Amount In Words :  " + amttowords + "   Only", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(10, 530));


                // Resets the row cursor and the serial number so that the next print starts at the
                // first grid row, numbered 1. This runs only after the last page.
                m = 0;
                serialno01 = 1;
            }
            catch (Exception ex)
            {
                // After an error, HasMorePages keeps its default of false, so printing stops. m
                // and serialno01 keep the values they had when the error occurred.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
