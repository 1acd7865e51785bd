/*
 * Draws one A5 page of a bill from a PrintPage handler, so the printing PrintDocument calls it
 * again for each page while HasMorePages is set. Each call paints the background template, a shop
 * header (logo layout or centered layout), the customer block, invoice number, date, time and page
 * number, the totals, the tax rows and an optional UPI payment QR code, then lists grid rows from
 * the class member m until the row area is full. The members m, serialno01 and pg carry the
 * position across calls: a full page returns early with HasMorePages set, and the next call
 * resumes at row m. Only after the last row does it draw the bank details, terms and amount in
 * words, then reset those members for the next print run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using Guna.UI2.WinForms;
using System.Management;
using System.IO;

namespace SalesShop.Report
{
    public partial class OldBillDetails : Form
    {

        /// <summary>
        /// Reads the logo row and the customer row through DataBase.con on every page, and reads
        /// the totals straight from the form's text boxes, so those boxes must hold text
        /// Convert.ToDecimal accepts. Empty TotalAmount_txt and RountOf_txt are replaced by "0" in
        /// the form itself before they are parsed, so printing can change what the form shows.
        /// </summary>
        private void A5Print_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Any exception, such as a non-numeric text box, a logo size that will not parse or a
            // missing grid column, shows its message and ends the drawing of this page;
            // HasMorePages is then still false, so the print job stops there.
            try
            {
                // The printed bill template is drawn first at its own size from the page origin,
                // so every later string and image is painted on top of it.
                Bitmap Bill = Properties.Resources.SalesA5Bill;

                Image i = Bill;
                e.Graphics.DrawImage(i, 0, 0, i.Width, i.Height);
                // shopinfo runs before any of shopname, doorno, address, area2, place, shopcontact
                // or gstno is read in the header below.
                shopinfo();
                // s is the running y position of the header; each line adds its gap to s as it is
                // drawn, so a line left out takes no space. In the logo layout all header text
                // starts at x imgx.
                int s = 10;
                string logoStatus = "";
                string imgwidth = "";
                string imgheight = "";
                // imgx ends up as 40 plus the stored logo width, e.g. a logo 60 wide puts the
                // header text at x 100, to the right of the logo, which is drawn at x 20.
                int imgx = 40;
                string ch = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmd3 = new SqlCommand(ch, DataBase.con);
                SqlDataReader dr = cmd3.ExecuteReader();
                // Any row in the logo table selects the logo layout, and only the first row is
                // read; with no row the header is centered across the page instead.
                if (dr.Read())
                {
                    // Logo must hold a byte array; a database null cannot be cast to byte[], so
                    // the cast throws and the catch ends the page.
                    byte[] img = (byte[])(dr["Logo"]);
                    logoStatus = dr["Shopnamewithlogo"].ToString();
                    imgwidth = dr["ImgWidth"].ToString();
                    imgheight = dr["ImgHeight"].ToString();
                    // ImgWidth must be whole-number text, because Convert.ToInt32 on a string with
                    // a fraction such as "60.5" throws, while ImgHeight below is parsed as a
                    // float.
                    imgx += Convert.ToInt32(imgwidth);

                    // Image.FromStream needs its stream open for as long as the image lives, so
                    // the pixels are copied into a new Bitmap kept in logoimg and both the stream
                    // and the decoded image are disposed at the end of this block.
                    using (var ms = new MemoryStream(img))
                    using (var streamImg = Image.FromStream(ms))
                    {
                        logoimg = new Bitmap(streamImg);
                    }

                    // The logo is centered against a height of 110 using the stored height: a
                    // height of 70 gives (110 - 70) / 2 = 20, so the logo is drawn at y 20; a
                    // stored height above 110 gives a negative y and starts the logo above the
                    // page edge.
                    float logoHgt = float.Parse(imgheight) ;
                    float subAlignLogo = (110 - logoHgt) / 2;
                    int alignLogo = Convert.ToInt16(subAlignLogo);

                    Image returnImage = logoimg;
                    e.Graphics.DrawImage(returnImage, 20, alignLogo);


                    // The shop name stays at y 10 in 16 point; when it is empty nothing is drawn,
                    // but the lines below still step down from 10.
                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname, new System.Drawing.Font("Cambria", 16, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(imgx, s));

                    }


                    // Door number and address share one line, joined by a comma, when both are
                    // set; otherwise whichever one exists is printed alone. In this layout that
                    // line sits 25 below the name, at y 35.
                    if (doorno != "" && address != "")
                    {
                        Font stringFont2 = new Font("Cambria", 9, FontStyle.Bold);

                        float shopAddress = e.Graphics.MeasureString(doorno + ", " + address, stringFont2).Width;
                        float subshopAddress = (e.PageBounds.Width - shopAddress) / 2;
                        int alignYourShopAddress = Convert.ToInt16(subshopAddress);
                        e.Graphics.DrawString(doorno + ", " + address, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(imgx, s += 25));

                    }
                    else if (doorno != "" && address == "")
                    {
                        Font stringFont2 = new Font("Cambria", 9, FontStyle.Bold);
                        float YourShopAbout = e.Graphics.MeasureString(doorno, stringFont2).Width;
                        float subShopAbout = (e.PageBounds.Width - YourShopAbout) / 2;
                        int alignYourShopAbout = Convert.ToInt16(subShopAbout);
                        e.Graphics.DrawString(doorno, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(imgx, s += 25));

                    }
                    else if (doorno == "" && address != "")
                    {
                        Font stringFont2 = new Font("Cambria", 9, FontStyle.Bold);

                        float shopAddress = e.Graphics.MeasureString(address, stringFont2).Width;
                        float subshopAddress = (e.PageBounds.Width - shopAddress) / 2;
                        int alignYourShopAddress = Convert.ToInt16(subshopAddress);
                        e.Graphics.DrawString(address, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(imgx, s += 25));

                    }
                    // area2, place, contact and GST number each sit 13 below the previous line:
                    // with all of them set they land at 48, 61, 74 and 87. A missing address line
                    // moves them up, e.g. area2 to 23.
                    if (area2 != "")
                    {
                        Font stringFont1 = new Font("Cambria", 9, FontStyle.Bold);
                        float YourShopAbout = e.Graphics.MeasureString(area2, stringFont1).Width;
                        float subShopAbout = (e.PageBounds.Width - YourShopAbout) / 2;
                        int alignYourShopAbout = Convert.ToInt16(subShopAbout);
                        e.Graphics.DrawString(area2, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(imgx, s += 13));

                    }
                    if (place != "")
                    {
                        Font stringFont12 = new Font("Cambria", 9, FontStyle.Bold);
                        float YourShopAbout = e.Graphics.MeasureString(place, stringFont12).Width;
                        float subShopAbout = (e.PageBounds.Width - YourShopAbout) / 2;
                        int alignYourShopAbout = Convert.ToInt16(subShopAbout);
                        e.Graphics.DrawString(place, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(imgx, s += 13));

                    }
                    // The contact line is labelled "Contact :" with no space after the colon, and
                    // the label is included in the measured width.
                    if (shopcontact != "")
                    {
                        Font stringFont2 = new Font("Cambria", 9, FontStyle.Bold);
                        float YourShop = e.Graphics.MeasureString("Contact :" + shopcontact, stringFont2).Width;
                        float subShop = (e.PageBounds.Width - YourShop) / 2;
                        int alignYourShopNo = Convert.ToInt16(subShop);
                        e.Graphics.DrawString("Contact :" + shopcontact, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(imgx, s += 13));

                    }
                    // A GST number of "" or "0" counts as absent and prints nothing; any other
                    // value is printed after "GSTIN : ".
                    if (gstno == "" || gstno == "0")
                    {
                    }
                    else
                    {
                        Font stringFont3 = new Font("Cambria", 9, FontStyle.Bold);
                        float YourGstno11 = e.Graphics.MeasureString("GSTIN : " + gstno, stringFont3).Width;
                        float subGstno = (e.PageBounds.Width - YourGstno11) / 2;
                        int alignYourShopGSTno = Convert.ToInt16(subGstno);
                        e.Graphics.DrawString("GSTIN : " + gstno, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(imgx, s += 13));

                    }

                }
                else
                {
                    if (shopname != "")
                    {
                        Font stringFont = new Font("Cambria", 14, FontStyle.Bold);
                        float YourShop = e.Graphics.MeasureString(shopname, stringFont).Width;
                        float subShop = (e.PageBounds.Width - YourShop) / 2;
                        int alignYourShopNo = Convert.ToInt16(subShop);
                        // The name is measured and drawn in the same 14 point font, so the
                        // centering matches the drawn text; keep both fonts equal if one is
                        // changed.
                        e.Graphics.DrawString(shopname, new System.Drawing.Font("Cambria", 14, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(alignYourShopNo, s));

                    }


                    // In the centered layout the address line sits 20 below the name, at y 30, and
                    // the later lines follow 13 apart, as in the logo layout.
                    if (doorno != "" && address != "")
                    {
                        Font stringFont2 = new Font("Cambria", 9, FontStyle.Bold);

                        float shopAddress = e.Graphics.MeasureString(doorno + ", " + address, stringFont2).Width;
                        float subshopAddress = (e.PageBounds.Width - shopAddress) / 2;
                        int alignYourShopAddress = Convert.ToInt16(subshopAddress);
                        e.Graphics.DrawString(doorno + ", " + address, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(alignYourShopAddress, s += 20));

                    }
                    else if (doorno != "" && address == "")
                    {
                        Font stringFont2 = new Font("Cambria", 9, FontStyle.Bold);
                        float YourShopAbout = e.Graphics.MeasureString(doorno, stringFont2).Width;
                        float subShopAbout = (e.PageBounds.Width - YourShopAbout) / 2;
                        int alignYourShopAbout = Convert.ToInt16(subShopAbout);
                        e.Graphics.DrawString(doorno, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(alignYourShopAbout, s += 20));

                    }
                    else if (doorno == "" && address != "")
                    {
                        Font stringFont2 = new Font("Cambria", 9, FontStyle.Bold);

                        float shopAddress = e.Graphics.MeasureString(address, stringFont2).Width;
                        float subshopAddress = (e.PageBounds.Width - shopAddress) / 2;
                        int alignYourShopAddress = Convert.ToInt16(subshopAddress);
                        e.Graphics.DrawString(address, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(alignYourShopAddress, s += 20));

                    }
                    if (area2 != "")
                    {
                        Font stringFont1 = new Font("Cambria", 9, FontStyle.Bold);
                        float YourShopAbout = e.Graphics.MeasureString(area2, stringFont1).Width;
                        float subShopAbout = (e.PageBounds.Width - YourShopAbout) / 2;
                        int alignYourShopAbout = Convert.ToInt16(subShopAbout);
                        e.Graphics.DrawString(area2, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(alignYourShopAbout, s += 13));

                    }
                    if (place != "")
                    {
                        Font stringFont12 = new Font("Cambria", 9, FontStyle.Bold);
                        float YourShopAbout = e.Graphics.MeasureString(place, stringFont12).Width;
                        float subShopAbout = (e.PageBounds.Width - YourShopAbout) / 2;
                        int alignYourShopAbout = Convert.ToInt16(subShopAbout);
                        e.Graphics.DrawString(place, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(alignYourShopAbout, s += 13));

                    }
                    if (shopcontact != "")
                    {
                        Font stringFont2 = new Font("Cambria", 9, FontStyle.Bold);
                        float YourShop = e.Graphics.MeasureString("Contact :" + shopcontact, stringFont2).Width;
                        float subShop = (e.PageBounds.Width - YourShop) / 2;
                        int alignYourShopNo = Convert.ToInt16(subShop);
                        e.Graphics.DrawString("Contact :" + shopcontact, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(alignYourShopNo, s += 13));

                    }
                    if (gstno == "" || gstno == "0")
                    {
                    }
                    else
                    {
                        Font stringFont3 = new Font("Cambria", 9, FontStyle.Bold);
                        float YourGstno11 = e.Graphics.MeasureString("GSTIN : " + gstno, stringFont3).Width;
                        float subGstno = (e.PageBounds.Width - YourGstno11) / 2;
                        int alignYourShopGSTno = Convert.ToInt16(subGstno);
                        e.Graphics.DrawString("GSTIN : " + gstno, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(alignYourShopGSTno, s += 13));

                    }
                }



                if (logoStatus == "Yes")
                {

                }
                else
                {

                }


                // The document title is drawn at a fixed spot in the upper right, in both header
                // layouts.
                e.Graphics.DrawString("Tax Invoice", new System.Drawing.Font("cambria", 9, FontStyle.Underline), System.Drawing.Brushes.Black, new System.Drawing.Point(490, 15));


                // The customer block runs down the left from y 107, while the invoice number,
                // date, time and page number sit at x 390 beside it.
                e.Graphics.DrawString("Customer Details:", new System.Drawing.Font("Calibri", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(010, 107));
                string cusAddr = "";
                string cusGstno = "";
                string cusPh = "";
                // The customer is looked up by the exact name in CustomerNm_txt, passed as a
                // parameter; when no row matches, address and GST number stay empty and only the
                // name prints.
                string cuspin = "select * from CustomerDetails_tbl where customername=@customername";
                SqlCommand cmd4 = new SqlCommand(cuspin, DataBase.con);
                cmd4.Parameters.AddWithValue("@customername", CustomerNm_txt.Text);
                SqlDataReader dr1 = cmd4.ExecuteReader();
                if (dr1.Read())
                {
                    // Columns are read by position, index 3 as the address and index 2 as the GST
                    // number, so this depends on the column order of the customer table.
                    cusAddr = dr1[3].ToString();
                    cusGstno = dr1[2].ToString();

                }

                // The name prints at y 122 and the address at 137 when present; the GST number
                // follows 15 below the last line, or 25 when the address is over 50 characters,
                // giving 162 for a long address, 152 for a short one and 137 with none.
                int YAxis = 107;
                e.Graphics.DrawString(CustomerNm_txt.Text, new System.Drawing.Font("cambria", 8, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(010, YAxis += 15));

                // An address of "" or "0" is not drawn, yet its length is still what sets the gap
                // before the GST number.
                if (cusAddr != "" && cusAddr != "0")
                {
                    Graphics nullAlign = e.Graphics;
                    // Measuring with a width of 400 makes the layout rectangle wrap the address at
                    // that width and grow as tall as the wrapped text needs.
                    var sizr = nullAlign.MeasureString(cusAddr, new Font(new FontFamily("cambria"), 8, FontStyle.Regular), 400);
                    nullAlign.DrawString(cusAddr, new Font(new FontFamily("cambria"), 8, FontStyle.Regular), Brushes.Black, new RectangleF(new PointF(10, YAxis += 15), sizr), StringFormat.GenericTypographic);

                }
                int oStrlen = cusAddr.Length;
                if (oStrlen > 50)
                {
                    e.Graphics.DrawString(cusGstno, new System.Drawing.Font("cambria", 8, FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(010, YAxis += 25));
                }
                else
                {
                    e.Graphics.DrawString(cusGstno, new System.Drawing.Font("cambria", 8, FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(010, YAxis += 15));

                }


                e.Graphics.DrawString("Invocie No : " + BillNo_txt.Text, new System.Drawing.Font("Calibri", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(390, 107));

                DateTime now = DateTime.Now;
                string time = now.ToLongTimeString();
                // dat must convert with Convert.ToDateTime; it prints as day/month/year, while the
                // time line shows the clock at the moment of printing rather than a stored time.
                DateTime Date = Convert.ToDateTime(dat);
                e.Graphics.DrawString("Date : " + Date.ToString("dd/MM/yyyy"), new System.Drawing.Font("Calibri", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(390, 123));
                e.Graphics.DrawString("Time : " + DateTime.Now.ToString("hh:mm:ss tt"), new System.Drawing.Font("Calibri", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(390, 140));

                // pg is the number of the page being drawn; it is raised before each early return
                // that asks for another page.
                e.Graphics.DrawString("Page:" + pg.ToString(), new System.Drawing.Font("Calibri", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(390, 155));

                // The item count is printed as typed in Count_txt, not counted from the grid.
                e.Graphics.DrawString("No.Of.Items : " + Count_txt.Text, new System.Drawing.Font("Cambria", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(10, 560));

                if (TotalAmount_txt.Text == "")
                {
                    TotalAmount_txt.Text = "0";
                }
                decimal Billamt = Convert.ToDecimal(TotalAmount_txt.Text);
                string billannumber = ConvertNumbertoWords(Convert.ToInt32(Billamt));
                // totcgst and totsgst are text that must parse as decimals; their sum is shown as
                // the tax amount in the Excluding layout.
                decimal totalTax = Convert.ToDecimal(totcgst) + Convert.ToDecimal(totsgst);
                // Only the "Excluding" method, matched as exact text, shows a Tax Amount row in 9
                // point; any other value uses 11 point, leaves that row out and places round off
                // and final amount at 625 and 645.
                if (gstmethod == "Excluding")
                {

                    int YAxis1 = 852;
                    e.Graphics.DrawString("Sub Total", new System.Drawing.Font("cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(330, 560));

                    // Amount values are placed at x 550 using the class member format, so their
                    // alignment about that point follows that StringFormat.
                    e.Graphics.DrawString(SubTotal_txt.Text, new System.Drawing.Font("cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(550, 560), format);


                    e.Graphics.DrawString("(-) Discount Amount", new System.Drawing.Font("cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(330, 580));

                    e.Graphics.DrawString(Discount_txt.Text, new System.Drawing.Font("cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(550, 580), format);

                    e.Graphics.DrawString("(-) Redeem Amount", new System.Drawing.Font("cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(330, 600));

                    e.Graphics.DrawString(RedeemDis_txt.Text, new System.Drawing.Font("cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(550, 600), format);

                    e.Graphics.DrawString("Tax Amount", new System.Drawing.Font("cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(330, 620));
                    e.Graphics.DrawString(totalTax.ToString("0.00"), new System.Drawing.Font("cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(550, 620), format);

                    // An empty round-off is written back as "0" before Convert.ToDecimal, in both
                    // branches.
                    if (RountOf_txt.Text == "")
                    {
                        RountOf_txt.Text = "0";
                    }


                    decimal roundOffValue = Convert.ToDecimal(RountOf_txt.Text);
                    e.Graphics.DrawString("(+/-) Round Off", new System.Drawing.Font("cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(330, 640));
                    // A negative round off is shown with its sign moved to the end by dropping the
                    // first character: "-0.40" prints as "0.40-". Zero and positive values print
                    // as typed.
                    if (roundOffValue >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new System.Drawing.Font("cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(550, 640), format);

                    }
                    else
                    {
                        e.Graphics.DrawString(RountOf_txt.Text.Remove(0, 1).ToString() + "-", new System.Drawing.Font("cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(550, 640), format);

                    }


                    decimal Totalamt = Convert.ToDecimal(TotalAmount_txt.Text);

                    e.Graphics.DrawString("Final Amount", new System.Drawing.Font("cambria", 12, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(330, 660));

                    // Math.Round with no mode uses banker's rounding, so a total of 1234.50 prints
                    // 1234 and 1235.50 prints 1236; this value is drawn at x 555 in 12 point.
                    e.Graphics.DrawString(Math.Round(Totalamt).ToString(), new System.Drawing.Font("Cambria", 12, FontStyle.Bold), System.Drawing.Brushes.Black, 555, 660, format);


                }
                else
                {
                    int YAxis1 = 852;
                    e.Graphics.DrawString("Sub Total", new System.Drawing.Font("cambria", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(330, 560));
                    e.Graphics.DrawString(SubTotal_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(550, 560), format);

                    e.Graphics.DrawString("(-) Discount Amount", new System.Drawing.Font("cambria", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(330, 583));

                    e.Graphics.DrawString(Discount_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(550, 583), format);

                    e.Graphics.DrawString("(-) Redeem Amount", new System.Drawing.Font("cambria", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(330, 605));

                    e.Graphics.DrawString(RedeemDis_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(550, 605), format);

                    if (RountOf_txt.Text == "")
                    {
                        RountOf_txt.Text = "0";
                    }
                    string roundTxt = RountOf_txt.Text;
                    decimal value10 = Convert.ToDecimal(roundTxt);
                    e.Graphics.DrawString("(+/-) Round Off", new System.Drawing.Font("cambria", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(330, 625));
                    if (value10 >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new System.Drawing.Font("cambria", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(550, 625), format);

                    }
                    else
                    {
                        // Same trailing-sign display as the Excluding layout, working on the copy
                        // held in roundTxt.
                        e.Graphics.DrawString(roundTxt.Remove(0, 1) + "-", new System.Drawing.Font("cambria", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(550, 625), format);

                    }


                    decimal Totalamt = Convert.ToDecimal(TotalAmount_txt.Text);

                    e.Graphics.DrawString("Final Amount", new System.Drawing.Font("cambria", 12, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(330, 645));

                    e.Graphics.DrawString(Math.Round(Totalamt).ToString(), new System.Drawing.Font("Cambria", 12, FontStyle.Bold), System.Drawing.Brushes.Black, 555, 645, format);

                }

                // Sums the amount column over every grid row, not only the rows on this page, so
                // each page shows the whole bill's line total at (550, 530). A null cell value
                // adds 0, while a value that is not a number throws.
                decimal quantity04 = 0;
                for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
                {

                    quantity04 += Convert.ToDecimal(dataGridView1.Rows[i1].Cells["amount"].Value);
                }
                string addTotal = quantity04.ToString();
                decimal add04 = Convert.ToDecimal(addTotal);

                e.Graphics.DrawString(add04.ToString("0.00"), new System.Drawing.Font("Cambria", 7, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(550, 530), format);

                // qrstatus is checked first: "True" prints a UPI payment code carrying only the
                // payee address and name, so the payer enters the amount. Only otherwise does
                // qramtstatus "True" add am with the bill total and cu=INR, fixing the amount in
                // the code.
                if (qrstatus == "True")
                {
                    QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();

                    QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.Q);

                    QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);

                    // GetGraphic(2) renders each QR module as a square 2 pixels wide.
                    Bitmap qrImage = qrCode.GetGraphic(2);
                    e.Graphics.DrawImage(qrImage, 219, 595);
                }
                else if (qramtstatus == "True")
                {
                    // invamt.ToString() follows the current culture, so the am value takes that
                    // culture's decimal separator.
                    decimal invamt = Convert.ToDecimal(TotalAmount_txt.Text);
                    QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();

                    QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + invamt.ToString() + "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.Q);

                    QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);

                    Bitmap qrImage = qrCode.GetGraphic(2);
                    e.Graphics.DrawImage(qrImage, 215, 590);
                }

                // The taxable, CGST and SGST totals at the lower left are printed as the text
                // already held by the form and the class members, with no parsing.
                e.Graphics.DrawString("Taxable ", new System.Drawing.Font("cambria", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(10, 590));

                e.Graphics.DrawString(FinalTaxableAmt_txt.Text, new System.Drawing.Font("cambria", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(180, 590), format);



                e.Graphics.DrawString(totcgst, new System.Drawing.Font("cambria", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(180, 615), format);

                e.Graphics.DrawString(totsgst, new System.Drawing.Font("cambria", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(180, 640), format);

                e.Graphics.DrawString("Cgst ", new System.Drawing.Font("cambria", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(010, 615));

                e.Graphics.DrawString("Sgst ", new System.Drawing.Font("cambria", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(010, 640));

                // page is the y of the next item row. Rows begin at 220 and a new page starts only
                // when a row would begin below 510: with short names each row takes 25, so rows at
                // 220 through 495 fit, twelve per page, and the thirteenth starts the next page.
                int page = 220;
                // m is declared on the class, so it survives between PrintPage calls and a
                // following page resumes at the first row not yet drawn; the header and totals
                // above are drawn again on every page.
                while (m < dataGridView1.Rows.Count)
                {
                    if (page > 510)
                    {
                        // Returning here skips the footer and the reset of m, serialno01 and pg,
                        // which must keep their values for the next call.
                        e.HasMorePages = true;
                        page = 230;
                        pg++;
                        return;
                    }
                    // Cells are read by column name, except the item name below, which is read by
                    // index 1; FormattedValue gives the text as the grid displays it.
                    String hsn = dataGridView1.Rows[m].Cells["hsn"].FormattedValue.ToString();
                    String qty = dataGridView1.Rows[m].Cells["qty"].FormattedValue.ToString();
                    String unprice = dataGridView1.Rows[m].Cells["unitprc"].FormattedValue.ToString();
                    String disamt = dataGridView1.Rows[m].Cells["disperc"].FormattedValue.ToString();
                    String gst = dataGridView1.Rows[m].Cells["GstPerc"].FormattedValue.ToString();

                    String taxable = dataGridView1.Rows[m].Cells["Taxable"].FormattedValue.ToString();
                    String tamt = dataGridView1.Rows[m].Cells["amount"].FormattedValue.ToString();

                    RectangleF textRect = new RectangleF(10, 10, 200, 30);

                    // serialno01 keeps counting across pages, so item numbers continue on the next
                    // page instead of starting again at 1.
                    e.Graphics.DrawString(serialno01.ToString(), new System.Drawing.Font("Cambria", 7, FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(010, page));

                    string oGstname = dataGridView1.Rows[m].Cells[1].FormattedValue.ToString();
                    int oGstnamelen = oGstname.Length;

                    Graphics gstName = e.Graphics;
                    // The item name wraps within 130 wide at x 35 and the HSN code within 30 wide
                    // at x 205, so long text grows downward into the space the extra row gaps
                    // leave.
                    var gstsize = gstName.MeasureString(oGstname, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), 130);
                    gstName.DrawString(oGstname, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(35, page), gstsize), StringFormat.GenericTypographic);

                    Graphics hsnText = e.Graphics;
                    var hsnsize = hsnText.MeasureString(hsn, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), 30);
                    hsnText.DrawString(hsn, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(205, page), hsnsize), StringFormat.GenericTypographic);




                    // The numeric columns are drawn at fixed x positions with the class member
                    // format, each value shown as its grid text.
                    e.Graphics.DrawString(qty, new System.Drawing.Font("Cambria", 9, FontStyle.Regular), System.Drawing.Brushes.Black, 269, page, format);
                    e.Graphics.DrawString(unprice, new System.Drawing.Font("Cambria", 9, FontStyle.Regular), System.Drawing.Brushes.Black, 329, page, format);
                    e.Graphics.DrawString(disamt, new System.Drawing.Font("Cambria", 9, FontStyle.Regular), System.Drawing.Brushes.Black, 379, page, format);
                    e.Graphics.DrawString(taxable, new System.Drawing.Font("Cambria", 9, FontStyle.Regular), System.Drawing.Brushes.Black, 439, page, format);
                    e.Graphics.DrawString(gst, new System.Drawing.Font("Cambria", 9, FontStyle.Regular), System.Drawing.Brushes.Black, 479, page, format);
                    e.Graphics.DrawString(tamt, new System.Drawing.Font("Cambria", 9, FontStyle.Regular), System.Drawing.Brushes.Black, 560, page, format);


                    // Longer names get extra space after the row: over 70 characters adds 30 and
                    // over 50 adds 20, so a row advances by 55, 45 or 25. The test counts
                    // characters, not the measured wrapped height.
                    if (oGstnamelen > 70)
                    {
                        page += 30;

                    }
                    else if (oGstnamelen > 50)
                    {
                        page += 20;
                    }

                    page += 25;
                    m++;
                    serialno01++;
                }
                // Reached only after every row is drawn, so the page counter is set back to 1, and
                // the footer below prints on the last page only.
                pg = 1;
                // Merchant name, bank name, account number and IFSC code print as a column at x 55
                // from y 713 down.
                e.Graphics.DrawString(MerchantName, new System.Drawing.Font("Cambria", 8, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(055, 713));

                e.Graphics.DrawString(BankName, new System.Drawing.Font("Cambria", 8, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(055, 733));

                e.Graphics.DrawString(AccNo, new System.Drawing.Font("Cambria", 8, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(055, 755));

                e.Graphics.DrawString(IFSCCode, new System.Drawing.Font("Cambria", 8, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(055, 775));

                e.Graphics.DrawString("Terms & Conditions", new System.Drawing.Font("Cambria", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(330, 690));

                e.Graphics.DrawString("Authorised Signatory", new System.Drawing.Font("Cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(190, 690));

                // The terms text wraps within 220 wide starting at (340, 720); an empty
                // Description1 leaves that area blank.
                if (Description1 != "")
                {
                    Graphics nullAlign = e.Graphics;
                    var sizr = nullAlign.MeasureString(Description1, new Font(new FontFamily("cambria"), 8, FontStyle.Bold), 220);
                    nullAlign.DrawString(Description1, new Font(new FontFamily("cambria"), 8, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(340, 720), sizr), StringFormat.GenericTypographic);

                }

                if (TotalAmount_txt.Text == "")
                {
                    TotalAmount_txt.Text = "0";
                }
                decimal num = Convert.ToDecimal(TotalAmount_txt.Text);
                {
                    // Formatting with "00" rounds the total to a whole number with halves away
                    // from zero, e.g. 1234.50 gives "1235", before Convert.ToInt32 reads it back
                    // for the words.
                    string x = num.ToString("00");
                    string amt = ConvertNumbertoWords(Convert.ToInt32(x));
                    e.Graphics.DrawString("Amount In Words :  " + amt + "   Only", new System.Drawing.Font("cambria", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(10, 530));

                    // Resetting the row index and serial number here lets the same document be
                    // printed again from the first row.
                    m = 0;
                    serialno01 = 1;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

    }
}
