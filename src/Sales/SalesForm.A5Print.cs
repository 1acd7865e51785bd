/*
 * Draws one page of an A5 sales bill as a PrintPageEventHandler. It paints a background image and
 * a shop header: when a logo row exists the text sits beside the logo, otherwise it is centred. It
 * then paints the customer block, the invoice number, date, time and page, the totals, the tax
 * lines, an optional UPI QR code and the product rows from dataGridView1. The form-level fields m,
 * pg and serialno01 carry the next row index, the page number and the running serial number from
 * one call to the next. Setting HasMorePages and returning early lets the following call continue
 * the rows. Everything before the row loop is redrawn on every page, while the footer after the
 * loop appears only once the rows run out.
 */
using QRCoder;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class SalesForm : Form
    {
        private void A5Print_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // The background is drawn first, at its own pixel size from the page origin, so
                // every later string and image lies on top of it.
                Bitmap billblank = global::SalesShop.Properties.Resources.SalesA5Bill;
                Image BillBorder = billblank;
                e.Graphics.DrawImage(BillBorder, 0, 0, BillBorder.Width, BillBorder.Height);

                // The header below reads shopname, doorno, address, area2, place, shopcontact and
                // gstno, so this call has to come before any of them is used, on every page.
                shopinfo();

                // Running Y position of the header lines. Each line adds its step inside the Point
                // argument before drawing. In the logo branch with every field filled, the lines
                // land at 10, 35, 48, 61, 74 and 87.
                int shoplogoposition = 10;

                string ShopNameWithLogo = "";
                string width1 = "";
                string height1 = "";
                // X where header text starts in the logo branch: 40 plus the stored logo width, so
                // a logo 60 wide puts the text at 100.
                int startpointx = 40;


                // Only the first row of SalesPrintLogo_tbl is read. If the table has no row, the
                // else branch prints a centred header without a logo. The query runs on the shared
                // DataBase.con connection.
                string shoplogoss = "select * from SalesPrintLogo_tbl ";
                SqlCommand shoplogocmss = new SqlCommand(shoplogoss, DataBase.con);
                SqlDataReader shoplogords = shoplogocmss.ExecuteReader();
                if (shoplogords.Read())
                {
                    // A null Logo value makes this cast throw, and the page then ends in the catch
                    // block with a message box.
                    byte[] imgArray = (byte[])shoplogords["Logo"];
                    ShopNameWithLogo = shoplogords["Shopnamewithlogo"].ToString();
                    width1 = shoplogords["ImgWidth"].ToString();
                    height1 = shoplogords["ImgHeight"].ToString();

                    // ImgWidth is stored as text and must parse as an integer, or Convert.ToInt32
                    // throws a FormatException.
                    startpointx += Convert.ToInt32(width1);

                    using (var ms = new MemoryStream(imgArray))
                    {
                        // Image.FromStream keeps reading from its stream, and the stream is
                        // disposed when the using block ends, so logoimg holds a copy.
                        using (Image tmp = Image.FromStream(ms)) logoimg = new Bitmap(tmp);
                    }
                    // These lines centre the logo vertically in a band 110 units high. A stored
                    // height of 70 gives (110 - 70) / 2 = 20 as the top Y. A height above 110
                    // gives a negative Y.
                    float imageheight1 = float.Parse(height1);
                    float shoplogoalignwhite1 = (110 - imageheight1) / 2;
                    short shoplogoalign1 = Convert.ToInt16(shoplogoalignwhite1);
                    Image saveimg = logoimg;
                    // The logo is drawn at X 20 in its own size, so ImgWidth and ImgHeight need to
                    // match the stored image for the text beside it to clear it.
                    e.Graphics.DrawImage(saveimg, 20, shoplogoalign1);

                    if (shopname != "")
                    {
                        // In this branch every header line is drawn left-aligned at startpointx,
                        // beside the logo. The centring widths measured below do not move the
                        // text.
                        e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(startpointx, shoplogoposition));
                    }
                    // Door number and address share one line, joined by ", " when both are filled.
                    // When only one is filled it prints alone. When both are empty nothing is
                    // drawn and the Y position does not advance.
                    if (doorno != "" && address != "")
                    {
                        Font doorfont = new Font("Cambria", 9, FontStyle.Bold);
                        float doorwidth = e.Graphics.MeasureString(doorno + ", " + address, doorfont).Width;

                        float doorposition = (e.PageBounds.Width - doorwidth) / 2;
                        short doorposition1 = Convert.ToInt16(doorposition);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(startpointx, shoplogoposition = shoplogoposition + 25));

                    }
                    else if (doorno != "" && address == "")
                    {
                        Font doorfont = new Font("Cambria", 9, FontStyle.Bold);
                        float doorwidth = e.Graphics.MeasureString(doorno, doorfont).Width;
                        float doorposition = (e.PageBounds.Width - doorwidth) / 2;
                        short doorposition1 = Convert.ToInt16(doorposition);
                        e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(startpointx, shoplogoposition = shoplogoposition + 25));

                    }
                    else if (doorno == "" && address != "")
                    {
                        Font doorfont = new Font("Cambria", 9, FontStyle.Bold);
                        float doorwidth = e.Graphics.MeasureString(address, doorfont).Width;
                        float doorposition = (e.PageBounds.Width - doorwidth) / 2;
                        short doorposition1 = Convert.ToInt16(doorposition);
                        e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(startpointx, shoplogoposition = shoplogoposition + 25));

                    }
                    // After the address line, each further header line steps down 13 units.
                    if (area2 != "")
                    {

                        Font areafont = new Font("Cambria", 9, FontStyle.Bold);
                        float areawidth = e.Graphics.MeasureString(area2, areafont).Width;
                        float areaposition = (e.PageBounds.Width - areawidth) / 2;
                        short areasposition1 = Convert.ToInt16(areaposition);
                        e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(startpointx, shoplogoposition = shoplogoposition + 13));

                    }
                    if (place != "")
                    {
                        Font placefont = new Font("Cambria", 9, FontStyle.Bold);
                        float placewidth = e.Graphics.MeasureString(place, placefont).Width;
                        float placewhite = (e.PageBounds.Width - placewidth) / 2;
                        short placealign = Convert.ToInt16(placewhite);
                        e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(startpointx, shoplogoposition = shoplogoposition + 13));


                    }
                    if (shopcontact != "")
                    {
                        Font placefont = new Font("Cambria", 9, FontStyle.Bold);
                        float placewidth = e.Graphics.MeasureString("Contact :" + shopcontact, placefont).Width;
                        float placewhite = (e.PageBounds.Width - placewidth) / 2;
                        short placealign = Convert.ToInt16(placewhite);
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(startpointx, shoplogoposition = shoplogoposition + 13));


                    }
                    // The GSTIN line is skipped both when the value is empty and when it is the
                    // text "0".
                    if (gstno != "" && gstno != "0")
                    {
                        Font placefont = new Font("Cambria", 9, FontStyle.Bold);
                        float placewidth = e.Graphics.MeasureString("GSTIN : " + gstno, placefont).Width;
                        float placewhite = (e.PageBounds.Width - placewidth) / 2;
                        short placealign = Convert.ToInt16(placewhite);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(startpointx, shoplogoposition = shoplogoposition + 13));
                    }
                }
                else
                {
                    // Without a logo every line is centred: X = (page width - text width) / 2. On
                    // a page 583 wide, text 183 wide starts at 200. Convert.ToInt16 rounds the
                    // float to the nearest whole unit.
                    if (shopname != "")
                    {
                        Font doorfont = new Font("Cambria", 14, FontStyle.Bold);
                        float doorwidth = e.Graphics.MeasureString(shopname, doorfont).Width;
                        float doorposition = (e.PageBounds.Width - doorwidth) / 2;
                        short doorposition1 = Convert.ToInt16(doorposition);
                        e.Graphics.DrawString(shopname, new Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(doorposition1, shoplogoposition));
                    }
                    // In the centred layout the address line steps 20 below the shop name instead
                    // of 25.
                    if (doorno != "" && address != "")
                    {
                        Font doorfont = new Font("Cambria", 9, FontStyle.Bold);
                        float doorwidth = e.Graphics.MeasureString(doorno + ", " + address, doorfont).Width;

                        float doorposition = (e.PageBounds.Width - doorwidth) / 2;
                        short doorposition1 = Convert.ToInt16(doorposition);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(doorposition1, shoplogoposition = shoplogoposition + 20));

                    }
                    else if (doorno != "" && address == "")
                    {
                        Font doorfont = new Font("Cambria", 9, FontStyle.Bold);
                        float doorwidth = e.Graphics.MeasureString(doorno, doorfont).Width;
                        float doorposition = (e.PageBounds.Width - doorwidth) / 2;
                        short doorposition1 = Convert.ToInt16(doorposition);
                        e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(doorposition1, shoplogoposition = shoplogoposition + 20));

                    }
                    else if (doorno == "" && address != "")
                    {
                        Font doorfont = new Font("Cambria", 9, FontStyle.Bold);
                        float doorwidth = e.Graphics.MeasureString(address, doorfont).Width;
                        float doorposition = (e.PageBounds.Width - doorwidth) / 2;
                        short doorposition1 = Convert.ToInt16(doorposition);
                        e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(doorposition1, shoplogoposition = shoplogoposition + 20));

                    }
                    if (area2 != "")
                    {

                        Font areafont = new Font("Cambria", 9, FontStyle.Bold);
                        float areawidth = e.Graphics.MeasureString(area2, areafont).Width;
                        float areaposition = (e.PageBounds.Width - areawidth) / 2;
                        short areasposition1 = Convert.ToInt16(areaposition);
                        e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(areasposition1, shoplogoposition = shoplogoposition + 13));

                    }
                    if (place != "")
                    {
                        Font placefont = new Font("Cambria", 9, FontStyle.Bold);
                        float placewidth = e.Graphics.MeasureString(place, placefont).Width;
                        float placewhite = (e.PageBounds.Width - placewidth) / 2;
                        short placealign = Convert.ToInt16(placewhite);
                        e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(placealign, shoplogoposition = shoplogoposition + 13));


                    }
                    if (shopcontact != "")
                    {
                        Font placefont = new Font("Cambria", 9, FontStyle.Bold);
                        float placewidth = e.Graphics.MeasureString("Contact :" + shopcontact, placefont).Width;
                        float placewhite = (e.PageBounds.Width - placewidth) / 2;
                        short placealign = Convert.ToInt16(placewhite);
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(placealign, shoplogoposition = shoplogoposition + 13));


                    }
                    if (gstno != "" && gstno != "0")
                    {
                        Font placefont = new Font("Cambria", 9, FontStyle.Bold);
                        float placewidth = e.Graphics.MeasureString("GSTIN : " + gstno, placefont).Width;
                        float placewhite = (e.PageBounds.Width - placewidth) / 2;
                        short placealign = Convert.ToInt16(placewhite);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(placealign, shoplogoposition = shoplogoposition + 13));
                    }
                }

                if (ShopNameWithLogo == "Yes")
                {
                }
                else
                {
                }
                // Everything from here on uses fixed page coordinates tuned to the background
                // image.
                e.Graphics.DrawString("Tax Invoice", new Font("cambria", 9, FontStyle.Underline), Brushes.Black, new Point(490, 15));
                e.Graphics.DrawString("Customer Details:", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(10, 107));
                string mobileno = "";
                string custoadd = "";
                string gstin = "";

                // The customer is matched by the exact name typed in CustomerName_txt, through a
                // parameter. Only the first match is read, with columns taken by position (3, 2
                // and 11). With no match, the mobile, address and GSTIN stay empty.
                string cus = "select * from CustomerDetails_tbl where customername=@customername";
                SqlCommand cmdcus = new SqlCommand(cus, DataBase.con);
                cmdcus.Parameters.AddWithValue("@customername", CustomerName_txt.Text);
                SqlDataReader dtrcus = cmdcus.ExecuteReader();

                if (dtrcus.Read())
                {
                    mobileno = dtrcus[3].ToString();
                    custoadd = dtrcus[2].ToString();
                    gstin = dtrcus[11].ToString();
                }

                // Running Y for the customer block, starting at the "Customer Details:" heading at
                // 107. The name lands at 122, the mobile at 137 when printed, and then the
                // address.
                int custmobile = 107;

                e.Graphics.DrawString(CustomerName_txt.Text, new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(10, custmobile = custmobile + 15));

                if (mobileno != "" && mobileno != "0")
                {
                    var g = e.Graphics;

                    // The measure wraps the text at a width of 400. The drawing rectangle takes
                    // the measured size, so wrapped text gets the height it needs.
                    SizeF textSize = g.MeasureString(mobileno, new Font(new FontFamily("cambria"), 8, FontStyle.Regular), 400);

                    g.DrawString(mobileno, new Font(new FontFamily("cambria"), 8, FontStyle.Regular), Brushes.Black,
                new RectangleF(new PointF(10, (float)(custmobile = custmobile + 15)),
                    textSize), StringFormat.GenericTypographic);
                }
                // The gap before the address depends on the mobile text's length: over 50
                // characters steps 25, otherwise 15.
                int mblength = mobileno.Length;
                if (mblength > 50)
                {
                    e.Graphics.DrawString(custoadd, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(10, (custmobile = custmobile + 25)));
                }
                else
                {
                    e.Graphics.DrawString(custoadd, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(10, (custmobile = custmobile + 15)));
                }
                // The GSTIN goes in the right-hand part of the block, 5 units above the address
                // line, using the form's format object. With no mobile printed, the address is at
                // 137 and the GSTIN at 132.
                e.Graphics.DrawString(gstin, new Font("cambria", 8, FontStyle.Regular), Brushes.Black, new Point(379, custmobile = custmobile - 5), format);

                e.Graphics.DrawString("Invocie No : " + SerialNo_txt.Text, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 107));
                // The bill date is parsed from the picker's text and printed as day/month/year.
                // The time line is the moment of printing, not a stored bill time.
                e.Graphics.DrawString("Date : " + Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 123));
                e.Graphics.DrawString("Time : " + DateTime.Now.ToString("hh:mm:ss tt"), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 140));
                // pg is raised just before a continued page is requested, so the second call
                // prints "Page:2".
                e.Graphics.DrawString("Page:" + pg.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(390, 155));


                e.Graphics.DrawString("No.Of.Items : " + NoOfItems_txt.Text, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 560));

                // An empty final amount is written back into the text box as "0", so the form
                // shows the change too.
                if (FinalAmount_txt.Text == "")
                {
                    FinalAmount_txt.Text = "0";
                }
                decimal fa = Convert.ToDecimal(FinalAmount_txt.Text);
                var amt = ConvertNumbertoWords(Convert.ToInt32(fa));


                // Both tax boxes must hold numbers. An empty box makes Convert.ToDecimal throw,
                // and the page ends in the catch block.
                decimal totaltax = Convert.ToDecimal(Totcgst_txt.Text) + Convert.ToDecimal(Totsgst_txt.Text);
                // "Excluding" adds a Tax Amount line and uses 9-point rows 20 apart from 560. Any
                // other value leaves out the tax line and uses 11-point rows at 560, 583, 605 and
                // 625.
                if (gstmethod == "Excluding")
                {

                    int taxposition = 852;
                    e.Graphics.DrawString("Sub Total", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 560));
                    e.Graphics.DrawString(Subatotal_txt.Text, new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 560), format);
                    e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 580));
                    e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 580), format);

                    e.Graphics.DrawString("(-) Redeem Amount", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 600));
                    e.Graphics.DrawString(RedeemDis_txt.Text, new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 600), format);

                    e.Graphics.DrawString("Tax Amount", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 620));
                    // Total tax is CGST plus SGST with two decimals, so 12.5 and 12.5 print as
                    // 25.00.
                    e.Graphics.DrawString(totaltax.ToString("0.00"), new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 620), format);

                    // The other branch also treats an empty round-off box as "0".
                    if (RountOf_txt.Text == "")
                    {
                        RountOf_txt.Text = "0";
                    }
                    decimal r = Convert.ToDecimal(RountOf_txt.Text);
                    e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 640));

                    // A negative round-off is printed with its sign moved to the end. Remove(0, 1)
                    // drops the first character, so "-0.40" prints as "0.40-".
                    if (r >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 640), format);
                    }
                    else
                    {
                        e.Graphics.DrawString(RountOf_txt.Text.Remove(0, 1).ToString() + "-", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(550, 640), format);

                    }

                    e.Graphics.DrawString("Final Amount", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(330, 660));
                    decimal final = Convert.ToDecimal(FinalAmount_txt.Text);
                    // Math.Round on a decimal rounds halves to the even neighbour: 1234.50 shows
                    // as 1234 and 1235.50 as 1236.
                    e.Graphics.DrawString(Math.Round(final).ToString(), new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, 555, 660, format);
                }
                else
                {

                    int taxposition = 852;
                    e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(330, 560));
                    e.Graphics.DrawString(Subatotal_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 560), format);
                    e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(330, 583));
                    e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 583), format);

                    e.Graphics.DrawString("(-) Redeem Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(330, 605));
                    e.Graphics.DrawString(RedeemDis_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 605), format);

                    // Here an empty round-off only counts as 0 for the sign test. The text box is
                    // left unchanged, so the non-negative branch draws its empty text.
                    string rou = RountOf_txt.Text == "" ? "0" : RountOf_txt.Text;
                    decimal rou1 = Convert.ToDecimal(rou);
                    e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(330, 625));

                    if (rou1 >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 625), format);
                    }
                    else
                    {

                        // The negative case strips the first character from rou, the same way as
                        // the other branch, so "-0.25" prints as "0.25-".
                        e.Graphics.DrawString(rou.Remove(0, 1) + "-", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(550, 625), format);

                    }
                    e.Graphics.DrawString("Final Amount", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(330, 645));
                    decimal final = Convert.ToDecimal(FinalAmount_txt.Text);
                    e.Graphics.DrawString(Math.Round(final).ToString(), new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, 555, 645, format);
                }

                // The sum covers every grid row's amount cell. A cell with a null value converts
                // to 0 and adds nothing. A non-numeric value throws.
                decimal suf = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    suf = suf + Convert.ToDecimal(dataGridView1.Rows[i].Cells["amount"].Value);
                }
                var totsuf = suf.ToString();
                decimal totsuf2 = Convert.ToDecimal(totsuf);
                // The grid total is printed with two decimals just above the amount-in-words line
                // at Y 530.
                e.Graphics.DrawString(totsuf2.ToString("0.00"), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, 550, 530, format);

                // qrstatus "True" wins and encodes a UPI payment link with only the payee address
                // and name. qramtstatus "True" also adds the amount and INR. With neither set, no
                // QR code is drawn. GetGraphic(2) makes each QR module 2 pixels wide.
                if (qrstatus == "True")
                {
                    QRCodeGenerator generator = new QRCodeGenerator();
                    QRCodeData qrCodeData = generator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q);
                    QRCode qrcode = new QRCode(qrCodeData);
                    Bitmap qrImage = qrcode.GetGraphic(2);

                    e.Graphics.DrawImage(qrImage, 210, 590);
                }
                else if (qramtstatus == "True")
                {
                    // The amount in the link comes from the unrounded final amount text, so
                    // 1234.50 is encoded as "1234.50" even though the printed final amount is
                    // rounded.
                    decimal withamt = Convert.ToDecimal(FinalAmount_txt.Text);

                    QRCodeGenerator generator = new QRCodeGenerator();
                    QRCodeData qrCodeData = generator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + withamt.ToString() + "&cu=INR", QRCodeGenerator.ECCLevel.Q);
                    QRCode qrcode = new QRCode(qrCodeData);
                    Bitmap qrImage = qrcode.GetGraphic(2);

                    e.Graphics.DrawImage(qrImage, 210, 585);
                }
                // The left tax panel lists Taxable, Cgst and Sgst at Y 590, 615 and 640, with
                // values right of the labels at X 180.
                e.Graphics.DrawString("Taxable ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 590));
                e.Graphics.DrawString(FinalTaxableAmt_txt.Text, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(180, 590), format);

                e.Graphics.DrawString(Totcgst_txt.Text, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(180, 615), format);

                e.Graphics.DrawString(Totsgst_txt.Text, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(180,640), format);

                e.Graphics.DrawString("Cgst ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 615));

                e.Graphics.DrawString("Sgst ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 640));

                // Product rows start at Y 220 on every page, because this local is set again on
                // each call.
                int productrow = 220;

                // Rows are drawn from the form-level index m, not from zero, so a page resumes
                // where the last one stopped; m is reset to 0 once every row has been printed,
                // or by the catch when an exception stops the page part-way.
                while (m < dataGridView1.Rows.Count)
                {
                    // The page-break test runs before a row is drawn. Once Y passes 510, the
                    // handler asks for another page, raises pg and returns without drawing or
                    // advancing row m, so the next call starts with that row. With plain 25-unit
                    // rows, Y runs 220, 245 … 495, which gives 12 rows per page.
                    if (productrow > 510)
                    {
                        e.HasMorePages = true;

                        productrow = 230;

                        pg = pg + 1;

                        return;
                    }
                    // Cell values are read through FormattedValue by column name, so they print as
                    // the grid displays them.
                    var name1 = dataGridView1.Rows[m].Cells["prodname"].FormattedValue.ToString();
                    var hsn1 = dataGridView1.Rows[m].Cells["hsn"].FormattedValue.ToString();
                    var quantity1 = dataGridView1.Rows[m].Cells["quantity"].FormattedValue.ToString();
                    var amount1 = dataGridView1.Rows[m].Cells["amount"].FormattedValue.ToString();
                    var unit1 = dataGridView1.Rows[m].Cells["unitprice"].FormattedValue.ToString();
                    var discount1 = dataGridView1.Rows[m].Cells["disperc"].FormattedValue.ToString();
                    var vat1 = dataGridView1.Rows[m].Cells["vat"].FormattedValue.ToString();
                    var taxable1 = dataGridView1.Rows[m].Cells["taxable"].FormattedValue.ToString();
                    var cgst1 = dataGridView1.Rows[m].Cells["sgst"].FormattedValue.ToString();
                    var sgst1 = dataGridView1.Rows[m].Cells["cgst"].FormattedValue.ToString();
                    RectangleF rectF1 = new RectangleF(10, 10, 200, 30);
                    e.Graphics.DrawString(serialno01.ToString(), new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, new Point(10, productrow));

                    // The wrapped name text comes from column index 2. Its character count sets
                    // the extra spacing below the row.
                    string whitename1 = dataGridView1.Rows[m].Cells[2].FormattedValue.ToString();
                    int wordcount1 = whitename1.Length;
                    var g = e.Graphics;
                    // The name wraps inside a width of 130 at X 35, and the HSN wraps inside 30 at
                    // X 205. Both rectangles take the measured size, so long text grows downward.
                    SizeF textSize = g.MeasureString(whitename1, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), 130);
                    g.DrawString(whitename1, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), Brushes.Black,
            new RectangleF(new PointF(35, (float)productrow),
                textSize), StringFormat.GenericTypographic);

                    var hsn12 = g.MeasureString(hsn1, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), 30);
                    g.DrawString(hsn1, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), Brushes.Black,
new RectangleF(new PointF(205, (float)productrow),
    hsn12), StringFormat.GenericTypographic);

                    // Numeric columns are drawn at fixed X positions using the form's format
                    // object, matching the columns on the background image.
                    e.Graphics.DrawString(quantity1, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 269, productrow, format);
                    e.Graphics.DrawString(unit1, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 329, productrow, format);
                    e.Graphics.DrawString(discount1, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 379, productrow, format);
                    e.Graphics.DrawString(taxable1, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 439, productrow, format);
                    e.Graphics.DrawString(vat1, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 479, productrow, format);
                    e.Graphics.DrawString(amount1, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 560, productrow, format);

                    // Row height grows with the name length: over 70 characters adds 30, over 50
                    // adds 20, plus the base 25. So rows take 55, 45 or 25 units.
                    if (wordcount1 > 70)
                    {
                        productrow = productrow + 30;
                    }
                    else if (wordcount1 > 50)
                    {
                        productrow = productrow + 20;
                    }


                    productrow = productrow + 25;
                    // m moves to the next grid row. serialno01 keeps counting across pages, so
                    // numbering continues on a new page.
                    m++;
                    serialno01++;


                }

                // The page number on this sheet has already been drawn. pg goes back to 1 so the
                // next print job starts at page 1.
                pg = 1;

                // The bank details, terms, signature, description and amount in words are reached
                // only after every row is drawn, so they appear on the last page alone.
                e.Graphics.DrawString(MerchantName, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 713));
                e.Graphics.DrawString(BankName, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 733));
                e.Graphics.DrawString(AccNo, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 755));
                e.Graphics.DrawString(IFSCCode, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 775));

                e.Graphics.DrawString("Terms & Conditions", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(330, 690));

                e.Graphics.DrawString("Authorised Signatory", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(190, 690));

                // Description1 wraps inside a width of 220 at (340, 720) and is skipped when
                // empty.
                string Tamilword01 = Description1;

                if (Tamilword01 != "")
                {

                    var g = e.Graphics;

                    SizeF textSize = g.MeasureString(Description1, new Font(new FontFamily("cambria"), 8, FontStyle.Bold), 220);

                    g.DrawString(Description1, new Font(new FontFamily("cambria"), 8, FontStyle.Bold), Brushes.Black,
                new RectangleF(new PointF(340, 720),
                    textSize), StringFormat.GenericTypographic);


                }

                if (FinalAmount_txt.Text == "")
                {
                    FinalAmount_txt.Text = "0";
                }
                // ToString("00") drops the decimals, rounding halves away from zero, so 1234.50
                // becomes "1235" before it is turned into words. A value beyond the int range
                // makes Convert.ToInt32 throw.
                decimal sufix12 = Convert.ToDecimal(FinalAmount_txt.Text);
                string final1 = sufix12.ToString("00");
                var amt1 = ConvertNumbertoWords(Convert.ToInt32(final1));


                e.Graphics.DrawString("Amount In Words :  " + amt1 + "   Only", new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(10, 530));

                // Resetting the row index and serial number after the last row lets the next print
                // job start from the first row, numbered 1.
                m = 0;

                serialno01 = 1;
            }
            catch (Exception ex)
            {
                // Only m is reset here; pg and serialno01 keep their current values. HasMorePages
                // is set only at a page break, so after an exception before that point no further
                // page is requested.
                m = 0;
                MessageBox.Show(ex.Message);
            }

        }
    }
}
