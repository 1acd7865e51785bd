/*
 * Draws one A4 page of a tax invoice for the bill on this form: shop header with logo, party box,
 * item table, totals, tax summary, bank details and QR code. Shop, logo and customer data are read
 * from the database; amounts come from the form's textboxes and grid. Each call repeats the frame,
 * header and footer, then prints grid rows from the field m until the cursor passes 760. If rows
 * remain it sets HasMorePages and returns, keeping m, pg and sno for the next call; after the last
 * row it prints the amount in words and resets them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SalesShop.Report
{
    public partial class OldBillDetails : System.Windows.Forms.Form
    {
        /// <summary>
        /// All positions are page coordinates. The frame spans x 20 to 800 and y 20 to 1130, split
        /// into bands: header to 156, party box 156 to 270, item table 270 to 775, totals row 775
        /// to 810, amount in words 810 to 845, and footer 845 to 1130.
        /// </summary>
        private void A4Print_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Everything that can fail, from parsing form text to database reads, sits inside this
            // try, so a failure shows a message instead of stopping the application.
            try
            {
                // Baseline of the first item row; because it is local, it restarts at 315 on every
                // page, just under the column heading underline at 300.
                int y = 315;


                // Called on every page before the header reads shopname, doorno, address, area2,
                // place, shopcontact and gstno.
                shopinfo();
                // Vertical cursor for the shop lines, advanced inline by sd = sd + n only when a
                // line is drawn, so a blank field takes no space. With a logo and all fields set,
                // the lines land at 40, 65, 78, 91, 104 and 117; without a logo at 40, 60, 73, 86,
                // 99 and 112.
                int sd = 10;


                // One-unit pen shared by nearly every rule and frame line on the page.
                System.Drawing.Pen blackPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                // Top edge of the frame at y 20; the side edges below run down to 1130, where the
                // bottom edge is drawn later.
                System.Drawing.PointF topl = new System.Drawing.PointF(20, 20);
                System.Drawing.PointF topr = new System.Drawing.PointF(800, 20);
                e.Graphics.DrawLine(blackPen, topl, topr);
                System.Drawing.PointF l1 = new System.Drawing.PointF(20, 20);
                System.Drawing.PointF l2 = new System.Drawing.PointF(20, 1130);
                e.Graphics.DrawLine(blackPen, l1, l2);
                System.Drawing.PointF r2 = new System.Drawing.PointF(800, 20);
                System.Drawing.PointF r1 = new System.Drawing.PointF(800, 1130);
                e.Graphics.DrawLine(blackPen, r2, r1);

                // The title is drawn at the top right on every page, because the whole layout is
                // repeated for each page.
                e.Graphics.DrawString(" Tax Invoice "
                         , new System.Drawing.Font("cambria", 12, System.Drawing.FontStyle.Underline)
                         , System.Drawing.Brushes.Black,
                         new System.Drawing.Point(700, 25));



                string imageName = "";
                string width = "";
                string height = "";
                // Left x of the shop text in the logo layout; the stored logo width is added to it
                // below.
                int imr = 50;

                // Only the first row of SalesPrintLogo_tbl is read. Whether a row exists at all
                // chooses between the logo layout and the centred text-only layout below.
                string s = "select * from SalesPrintLogo_tbl ";

                // Runs on the shared DataBase.con connection each time a page is printed.
                System.Data.SqlClient.SqlCommand cmh = new System.Data.SqlClient.SqlCommand(s, DataBase.con);
                System.Data.SqlClient.SqlDataReader dr = cmh.ExecuteReader();

                if (dr.Read())
                {
                    // A DBNull logo fails this cast, and the exception ends the page through the
                    // catch at the bottom.
                    byte[] logodata = (byte[])dr["Logo"];
                    imageName = dr["Shopnamewithlogo"].ToString();
                    width = dr["ImgWidth"].ToString();
                    height = dr["ImgHeight"].ToString();

                    // Shop text starts 50 units to the right of the stored logo width: for
                    // ImgWidth 120 the text x is 170. ImgWidth must parse as an integer, otherwise
                    // the page is abandoned.
                    imr = imr + Convert.ToInt32(width);
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream(logodata))
                    {
                        // Copying into a new Bitmap lets the MemoryStream and the decoded image be
                        // disposed at once, since an image read with Image.FromStream needs its
                        // stream kept open for its whole life; the copy is held in logoimg.
                        using (Image tmp = System.Drawing.Image.FromStream(ms)) logoimg = new Bitmap(tmp);
                    }


                    // Centres the logo vertically in the 156-high header band: ImgHeight 100 gives
                    // (156 - 100) / 2 = 28, so the logo is drawn at x 30, y 28. Convert.ToInt16
                    // rounds halves to even, so 27.5 becomes 28.
                    float f = float.Parse(height);
                    float pageHeight = 156;
                    float diff = (pageHeight - f) / 2;
                    int result = Convert.ToInt16(diff);


                    System.Drawing.Image img = logoimg;
                    e.Graphics.DrawImage(img, 30, result);





                    // In the logo layout every shop line is left-aligned at imr beside the logo;
                    // the first step of 30 puts the name at y 40 in 16-point bold.
                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname, new System.Drawing.Font("Cambria", 16, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(imr, sd = sd + 30));
                    }
                    // Door number and address share one line, joined by a comma, when both exist;
                    // otherwise whichever is present prints alone, and with neither, sd does not
                    // move.
                    if (doorno != "" && address != "")
                    {
                        System.Drawing.Font prname = new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float prsize = e.Graphics.MeasureString(doorno + ", " + address, prname).Width;
                        float x = (e.PageBounds.Width - prsize) / 2;
                        int prx = Convert.ToInt16(x);
                        e.Graphics.DrawString(doorno + ", " + address, new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(imr, sd = sd + 25));
                    }
                    else if (doorno != "" && address == "")
                    {
                        System.Drawing.Font prname = new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float prsize = e.Graphics.MeasureString(doorno, prname).Width;
                        float x = (e.PageBounds.Width - prsize) / 2;
                        int prx = Convert.ToInt16(x);
                        e.Graphics.DrawString(doorno, new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(imr, sd = sd + 25));
                    }
                    else if (doorno == "" && address != "")
                    {
                        System.Drawing.Font prname = new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float prsize = e.Graphics.MeasureString(address, prname).Width;
                        float x = (e.PageBounds.Width - prsize) / 2;
                        int prx = Convert.ToInt16(x);
                        e.Graphics.DrawString(address, new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(imr, sd = sd + 25));
                    }
                    // Each remaining shop line sits 13 below the one before it.
                    if (area2 != "")
                    {
                        System.Drawing.Font prname = new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float prsize = e.Graphics.MeasureString(area2, prname).Width;
                        float x = (e.PageBounds.Width - prsize) / 2;
                        int prx = Convert.ToInt16(x);
                        e.Graphics.DrawString(area2, new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(imr, sd = sd + 13));
                    }
                    if (place != "")
                    {
                        System.Drawing.Font prname = new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float prsize = e.Graphics.MeasureString(place, prname).Width;
                        float x = (e.PageBounds.Width - prsize) / 2;
                        int prx = Convert.ToInt16(x);
                        e.Graphics.DrawString(place, new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(imr, sd = sd + 13));
                    }
                    if (shopcontact != "")
                    {
                        System.Drawing.Font prname = new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float prsize = e.Graphics.MeasureString("Contact :" + shopcontact, prname).Width;
                        float x = (e.PageBounds.Width - prsize) / 2;
                        int prx = Convert.ToInt16(x);

                        e.Graphics.DrawString("Contact :" + shopcontact, new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(imr, sd = sd + 13));
                    }
                    // A GSTIN that is blank or 0 is treated as absent and its line is skipped.
                    if (gstno == "" || gstno == "0")
                    {

                    }
                    else
                    {

                        System.Drawing.Font prname = new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float prsize = e.Graphics.MeasureString("GSTIN : " + gstno, prname).Width;
                        float x = (e.PageBounds.Width - prsize) / 2;
                        int prx = Convert.ToInt16(x);

                        e.Graphics.DrawString("GSTIN : " + gstno, new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(imr, sd = sd + 13));
                    }

                }
                else
                {

                    // Text-only layout, used when no logo row exists: each line is centred on the
                    // page, and the name is 14 point instead of 16.
                    if (shopname != "")
                    {

                        System.Drawing.Font prname = new System.Drawing.Font("Cambria", 14, System.Drawing.FontStyle.Bold);
                        float prsize = e.Graphics.MeasureString(shopname, prname).Width;
                        // The centre x is half of the page width minus the text width: on a page
                        // 827 wide, a name 300 wide gives 263.5, which Convert.ToInt16 rounds to
                        // 264.
                        float x = (e.PageBounds.Width - prsize) / 2;
                        int prx = Convert.ToInt16(x);

                        e.Graphics.DrawString(shopname, new System.Drawing.Font("Cambria", 14, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(prx, sd = sd + 30));
                    }
                    // In this layout the address line sits 20 below the name instead of 25.
                    if (doorno != "" && address != "")
                    {
                        System.Drawing.Font prname = new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float prsize = e.Graphics.MeasureString(doorno + ", " + address, prname).Width;
                        float x = (e.PageBounds.Width - prsize) / 2;
                        int prx = Convert.ToInt16(x);
                        e.Graphics.DrawString(doorno + ", " + address, new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(prx, sd = sd + 20));
                    }
                    else if (doorno != "" && address == "")
                    {
                        System.Drawing.Font prname = new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float prsize = e.Graphics.MeasureString(doorno, prname).Width;
                        float x = (e.PageBounds.Width - prsize) / 2;
                        int prx = Convert.ToInt16(x);
                        e.Graphics.DrawString(doorno, new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(prx, sd = sd + 20));
                    }
                    else if (doorno == "" && address != "")
                    {
                        System.Drawing.Font prname = new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float prsize = e.Graphics.MeasureString(address, prname).Width;
                        float x = (e.PageBounds.Width - prsize) / 2;
                        int prx = Convert.ToInt16(x);
                        e.Graphics.DrawString(address, new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(prx, sd = sd + 20));
                    }
                    if (area2 != "")
                    {
                        System.Drawing.Font prname = new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float prsize = e.Graphics.MeasureString(area2, prname).Width;
                        float x = (e.PageBounds.Width - prsize) / 2;
                        int prx = Convert.ToInt16(x);
                        e.Graphics.DrawString(area2, new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(prx, sd = sd + 13));
                    }
                    if (place != "")
                    {

                        System.Drawing.Font prname = new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float prsize = e.Graphics.MeasureString(place, prname).Width;
                        float x = (e.PageBounds.Width - prsize) / 2;
                        int prx = Convert.ToInt16(x);
                        e.Graphics.DrawString(place, new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(prx, sd = sd + 13));
                    }
                    if (shopcontact != "")
                    {
                        System.Drawing.Font prname = new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float prsize = e.Graphics.MeasureString("Contact :" + shopcontact, prname).Width;
                        float x = (e.PageBounds.Width - prsize) / 2;
                        int prx = Convert.ToInt16(x);
                        e.Graphics.DrawString("Contact :" + shopcontact, new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(prx, sd = sd + 13));
                    }
                    if (gstno == "" || gstno == "0")
                    {

                    }
                    else
                    {

                        System.Drawing.Font prname = new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold);
                        float prsize = e.Graphics.MeasureString("GSTIN : " + gstno, prname).Width;
                        float x = (e.PageBounds.Width - prsize) / 2;
                        int prx = Convert.ToInt16(x);

                        e.Graphics.DrawString("GSTIN : " + gstno, new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(prx, sd = sd + 13));
                    }

                }

                // Party box: a rectangle from y 156 to 270 across the full width, split at x 550
                // into the customer cell on the left and the invoice cell on the right.
                System.Drawing.PointF linePoint16 = new System.Drawing.PointF(20, 156);
                System.Drawing.PointF linePoint19 = new System.Drawing.PointF(20, 270);
                System.Drawing.PointF linePoint2 = new System.Drawing.PointF(20, 156);
                System.Drawing.PointF linePoint3 = new System.Drawing.PointF(800, 156);
                System.Drawing.PointF linePoint4 = new System.Drawing.PointF(800, 156);
                System.Drawing.PointF linePoint5 = new System.Drawing.PointF(800, 270);
                System.Drawing.PointF linePoint13 = new System.Drawing.PointF(20, 270);
                System.Drawing.PointF linePoint18 = new System.Drawing.PointF(800, 270);

                System.Drawing.PointF linePoint6 = new System.Drawing.PointF(550, 156);
                System.Drawing.PointF linePoint7 = new System.Drawing.PointF(550, 270);

                e.Graphics.DrawLine(blackPen, linePoint16, linePoint19);


                e.Graphics.DrawLine(blackPen, linePoint2, linePoint3);

                e.Graphics.DrawLine(blackPen, linePoint4, linePoint5);

                e.Graphics.DrawLine(blackPen, linePoint13, linePoint18);
                e.Graphics.DrawLine(blackPen, linePoint6, linePoint7);

                e.Graphics.DrawString("Party Details:", new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(30, 163));


                string emailid = "";
                string add = "";
                string custgstno = "";


                // The customer is found in CustomerDetails_tbl by the exact name in
                // CustomerNm_txt, and only the first match is read. Its columns are taken by
                // ordinal, index 3 as the email and index 2 as the address, so reordering the
                // table's columns changes what prints.
                string sl = "select * from CustomerDetails_tbl where customername=@customername";

                System.Data.SqlClient.SqlCommand com = new System.Data.SqlClient.SqlCommand(sl, DataBase.con);
                com.Parameters.AddWithValue("@customername", CustomerNm_txt.Text);
                System.Data.SqlClient.SqlDataReader dr1 = com.ExecuteReader();
                // With no matching customer, both values stay empty: the email line is skipped and
                // an empty address is drawn.
                if (dr1.Read())
                {
                    emailid = dr1[3].ToString();

                    add = dr1[2].ToString();
                }


                // Cursor for the customer lines, starting level with the Party Details heading, so
                // the name lands at y 183.
                int eml = 163;

                e.Graphics.DrawString(CustomerNm_txt.Text
                        , new System.Drawing.Font("cambria", 8, System.Drawing.FontStyle.Bold)
                        , System.Drawing.Brushes.Black,
                        new System.Drawing.Point(30, eml = eml + 20));
                // An email that is blank or 0 is skipped. Otherwise it is drawn at y 198 into a
                // box sized by MeasureString with a maximum width of 440, so long text wraps
                // inside the left cell.
                if (emailid != "" && emailid != "0")
                {
                    e.Graphics.DrawString(emailid
                       , new System.Drawing.Font(new System.Drawing.FontFamily("cambria"), 8, System.Drawing.FontStyle.Regular)
                       , System.Drawing.Brushes.Black,
                        new System.Drawing.RectangleF(new Point(30, eml = eml + 15),
                              e.Graphics.MeasureString(emailid
                               , new System.Drawing.Font(new System.Drawing.FontFamily("cambria"), 8, System.Drawing.FontStyle.Regular)
                               , (int)(440))),
                       System.Drawing.StringFormat.GenericTypographic);

                }
                // Email length stands in for wrapping: over 50 characters moves the address 25
                // down instead of 15, leaving room for a second email line. With the email
                // skipped, the address lands at 198.
                int emaillength = emailid.Length;

                if (emaillength > 50)
                {
                    e.Graphics.DrawString(add, new System.Drawing.Font("cambria", 8, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(30, eml = eml + 25));

                }
                else
                {

                    e.Graphics.DrawString(add, new System.Drawing.Font("cambria", 8, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(30, eml = eml + 15));
                }

                // Splits the right cell at y 183, with the invoice date above and the invoice
                // number below.
                System.Drawing.PointF l9 = new System.Drawing.PointF(550, 183);
                System.Drawing.PointF l11 = new System.Drawing.PointF(800, 183);
                e.Graphics.DrawLine(blackPen, l9, l11);



                DateTime tim = DateTime.Now;
                string time = tim.ToLongTimeString();
                // The printed date comes from the dat field, not the current clock, and prints as
                // day/month/year; a value that Convert.ToDateTime cannot parse abandons the page.
                DateTime date = Convert.ToDateTime(dat);

                e.Graphics.DrawString("Invoice Date "
                            , new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Regular)
                            , System.Drawing.Brushes.Black,
                            new System.Drawing.Point(560, 163));
                e.Graphics.DrawString(date.ToString("dd/MM/yyyy")
                              , new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Regular)
                              , System.Drawing.Brushes.Black,
                              new System.Drawing.Point(650, 163));

                e.Graphics.DrawString("Invoice No "
                             , new System.Drawing.Font("cambria", 12, System.Drawing.FontStyle.Bold)
                             , System.Drawing.Brushes.Black,
                             new System.Drawing.Point(560, 200));
                e.Graphics.DrawString(BillNo_txt.Text
                              , new System.Drawing.Font("cambria", 12, System.Drawing.FontStyle.Bold)
                              , System.Drawing.Brushes.Black,
                              new System.Drawing.Point(650, 200));


                // Table-1
                e.Graphics.DrawString("Sno", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(30, 280));
                // Item table columns: rules at x 60, 275, 345, 400, 470, 540, 630 and 710 run from
                // y 270 to 775, with each heading at y 280 between them.
                System.Drawing.PointF l10 = new System.Drawing.PointF(60, 270);
                System.Drawing.PointF lo11 = new System.Drawing.PointF(60, 775);
                e.Graphics.DrawLine(blackPen, l10, lo11);
                e.Graphics.DrawString("Item Name", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(70, 280));
                System.Drawing.PointF l12 = new System.Drawing.PointF(275, 270);
                System.Drawing.PointF l13 = new System.Drawing.PointF(275, 775);
                e.Graphics.DrawLine(blackPen, l12, l13);
                e.Graphics.DrawString("Hsn", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(295, 280));
                System.Drawing.PointF l13l = new System.Drawing.PointF(345, 270);
                System.Drawing.PointF l13r = new System.Drawing.PointF(345, 775);
                e.Graphics.DrawLine(blackPen, l13l, l13r);
                e.Graphics.DrawString("Qty", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(360, 280));
                System.Drawing.PointF l14l = new System.Drawing.PointF(400, 270);
                System.Drawing.PointF l14r = new System.Drawing.PointF(400, 775);
                e.Graphics.DrawLine(blackPen, l14l, l14r);
                e.Graphics.DrawString("Price", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(415, 280));
                System.Drawing.PointF l15l = new System.Drawing.PointF(470, 270);
                System.Drawing.PointF l15r = new System.Drawing.PointF(470, 775);
                e.Graphics.DrawLine(blackPen, l15l, l15r);
                e.Graphics.DrawString("Dis%", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(500, 280));
                System.Drawing.PointF l16l = new System.Drawing.PointF(540, 270);
                System.Drawing.PointF l16r = new System.Drawing.PointF(540, 775);
                e.Graphics.DrawLine(blackPen, l16l, l16r);
                e.Graphics.DrawString("Taxable", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(555, 280));
                System.Drawing.PointF l17l = new System.Drawing.PointF(630, 270);
                System.Drawing.PointF l17r = new System.Drawing.PointF(630, 775);
                e.Graphics.DrawLine(blackPen, l17l, l17r);
                e.Graphics.DrawString("Gst%", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(655, 280));
                System.Drawing.PointF l18l = new System.Drawing.PointF(710, 270);
                System.Drawing.PointF l18r = new System.Drawing.PointF(710, 775);
                e.Graphics.DrawLine(blackPen, l18l, l18r);
                e.Graphics.DrawString("Total", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(740, 280));

                // Underline of the column headings; item rows start at 315 below it.
                System.Drawing.PointF l16 = new System.Drawing.PointF(20, 300);
                System.Drawing.PointF l17 = new System.Drawing.PointF(800, 300);
                e.Graphics.DrawLine(blackPen, l16, l17);

                // Default-width pen, used only for the rule above the bank details.
                Pen p = new Pen(Color.Black);
                // Horizontal rules at 845, 775 and 810 close the item table and bound the totals
                // row and the amount-in-words row.
                System.Drawing.PointF l9l = new System.Drawing.PointF(20, 845);
                System.Drawing.PointF l9r = new System.Drawing.PointF(800, 845);
                e.Graphics.DrawLine(blackPen, l9l, l9r);

                System.Drawing.PointF l91 = new System.Drawing.PointF(20, 775);
                System.Drawing.PointF l911 = new System.Drawing.PointF(800, 775);
                e.Graphics.DrawLine(blackPen, l91, l911);
                System.Drawing.PointF l912 = new System.Drawing.PointF(20, 810);
                System.Drawing.PointF l913 = new System.Drawing.PointF(800, 810);
                e.Graphics.DrawLine(blackPen, l912, l913);

                // Totals row at y 780: the item count and total quantity come straight from the
                // form's Count_txt and TotQty_txt.
                e.Graphics.DrawString("No.Of.Items : ", new System.Drawing.Font("cambria", 12, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(40, 780));
                e.Graphics.DrawString(Count_txt.Text, new System.Drawing.Font("cambria", 12, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(170, 780), format);


                e.Graphics.DrawString("Total Qty : " + TotQty_txt.Text, new System.Drawing.Font("cambria", 12, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(250, 780));


                // Sums column index 4 over every grid row, not only this page's rows, so each page
                // shows the whole bill's figure at x 790. A null cell adds 0; text that is not a
                // number abandons the page.
                decimal Total = 0;
                for (int i = 0; i < dataGridView1.Rows.Count - 0; i++)
                {
                    Total += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                }

                // The string round trip leaves the value unchanged; the 0.00 format then gives two
                // decimals, e.g. 1234.5 prints as 1234.50.
                String z = Total.ToString();
                decimal g = Convert.ToDecimal(z);





                e.Graphics.DrawString(g.ToString("0.00"), new System.Drawing.Font("cambria", 12, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(790, 780), format);


                // The tax amount is the stored CGST total plus the SGST total, e.g. 45.00 + 45.00
                // = 90.00; both fields must parse as decimals.
                decimal total = Convert.ToDecimal(totcgst) + Convert.ToDecimal(totsgst);
                // Only Excluding shows a Tax Amount line. Any other gstmethod value drops that
                // line and moves Round Off and Final Amount up by 25.
                if (gstmethod == "Excluding")
                {
                    // Summary lines step by 25 from y 852, with labels at x 480 and values at x
                    // 790: Sub Total 852, Discount 877, Redeem 902, Tax 927, Round Off 952, Final
                    // Amount 977.
                    int k = 852;
                    e.Graphics.DrawString("Sub Total",
                  new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(480, k));



                    e.Graphics.DrawString(SubTotal_txt.Text,
                   new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(790, k), format);
                    e.Graphics.DrawString("(-) Discount Amount",
                 new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(480, k = k + 25));

                    e.Graphics.DrawString(Discount_txt.Text,
                   new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(790, k), format);

                    e.Graphics.DrawString("(-) Redeem Amount",
                 new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(480, k = k + 25));

                    e.Graphics.DrawString(RedeemDis_txt.Text,
                   new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(790, k), format);

                    e.Graphics.DrawString("Tax Amount",
                  new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(480, k = k + 25));

                    e.Graphics.DrawString(total.ToString("0.00"),
                   new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(790, k), format);
                    // RountOf_txt must parse as a decimal; its sign decides how it is shown.
                    String rnd = RountOf_txt.Text;
                    Decimal round = Convert.ToDecimal(rnd);
                    e.Graphics.DrawString("(+/-) Round Off",
                 new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(480, k = k + 25));

                    if (round >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text,
                       new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(790, k), format);
                    }
                    else
                    {
                        // A negative round-off prints with the sign moved to the end, so -0.40
                        // becomes 0.40-; this relies on the text starting with the minus sign.
                        e.Graphics.DrawString(rnd.Remove(0, 1) + "-",
                       new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(790, k), format);
                    }


                    // Final Amount is the form total rounded to a whole number by Math.Round,
                    // which rounds halves to even: 1234.50 prints as 1234 and 1235.50 as 1236.
                    Decimal amt = Convert.ToDecimal(TotalAmount_txt.Text);
                    e.Graphics.DrawString("Final Amount",
                   new System.Drawing.Font("cambria", 14, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(480, k = k + 25));

                    e.Graphics.DrawString(Math.Round(amt).ToString(),
                   new System.Drawing.Font("cambria", 14, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(790, k), format);
                }

                else
                {

                    // Same summary without the Tax Amount line: Sub Total 852, Discount 877,
                    // Redeem 902, Round Off 927, Final Amount 952.
                    int k = 852;
                    e.Graphics.DrawString("Sub Total",
                  new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(480, k));



                    e.Graphics.DrawString(SubTotal_txt.Text,
                   new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(790, k), format);
                    e.Graphics.DrawString("(-) Discount Amount",
                 new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(480, k = k + 25));

                    e.Graphics.DrawString(Discount_txt.Text,
                   new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(790, k), format);
                    e.Graphics.DrawString("(-) Redeem Amount",
                   new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(480, k = k + 25));

                    e.Graphics.DrawString(RedeemDis_txt.Text,
                   new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(790, k), format);

                

                    String rnd = RountOf_txt.Text;
                    Decimal round = Convert.ToDecimal(rnd);
                    e.Graphics.DrawString("(+/-) Round Off",
                 new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(480, k = k + 25));

                    if (round >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text,
                       new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(790, k), format);
                    }
                    else
                    {
                        e.Graphics.DrawString(rnd.Remove(0, 1) + "-",
                       new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(790, k), format);
                    }

                    Decimal amt = Convert.ToDecimal(TotalAmount_txt.Text);
                    e.Graphics.DrawString("Final Amount",
                   new System.Drawing.Font("cambria", 14, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(480, k = k + 25));

                    e.Graphics.DrawString(Math.Round(amt).ToString(),
                   new System.Drawing.Font("cambria", 14, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(790, k), format);
                }

                // The rule at 1005 starts the bank block in the left footer column; labels sit at
                // x 40 and values at x 120, stepping 22 from 1039 to 1105.
                System.Drawing.PointF bk1 = new System.Drawing.PointF(20, 1005);
                System.Drawing.PointF bk2 = new System.Drawing.PointF(800, 1005);
                e.Graphics.DrawLine(p, bk1, bk2);
                e.Graphics.DrawString("Our Bank Details : ", new System.Drawing.Font("cambria", 12, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(40, 1010));
                e.Graphics.DrawString("A/C NAME", new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(40, 1039));
                e.Graphics.DrawString("BANK", new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(40, 1061));
                e.Graphics.DrawString("A/C", new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(40, 1083));
                e.Graphics.DrawString("IFSC", new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(40, 1105));

                e.Graphics.DrawString(MerchantName, new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(120, 1039));
                e.Graphics.DrawString(BankName, new System.Drawing.Font("Cambria", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(120, 1061));
                e.Graphics.DrawString(AccNo, new System.Drawing.Font("Cambria", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(120, 1083));
                e.Graphics.DrawString(IFSCCode, new System.Drawing.Font("Cambria", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(120, 1105));
                // Vertical rules at x 280 and 470, from 845 to 1130, split the footer into three
                // columns: tax summary and bank details on the left, QR code and signatory in the
                // middle, totals and terms on the right.
                System.Drawing.PointF xl1 = new System.Drawing.PointF(470, 845);
                System.Drawing.PointF xl2 = new System.Drawing.PointF(470, 1130);
                e.Graphics.DrawLine(blackPen, xl1, xl2);
                System.Drawing.PointF l22 = new System.Drawing.PointF(280, 845);
                System.Drawing.PointF l23 = new System.Drawing.PointF(280, 1130);
                e.Graphics.DrawLine(blackPen, l22, l23);
                System.Drawing.PointF l245 = new System.Drawing.PointF(270, 1005);
                System.Drawing.PointF l246 = new System.Drawing.PointF(270, 1130);

                // Tax summary: labels at x 30 with values anchored at x 270 through format, at y
                // 850, 885 and 920; CGST and SGST print with two decimals.
                e.Graphics.DrawString("Taxable ",
              new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(30, 850));

                e.Graphics.DrawString(FinalTaxableAmt_txt.Text,
               new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 270, 850, format);


                e.Graphics.DrawString("Cgst ",
             new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(30, 885));

                e.Graphics.DrawString((Convert.ToDecimal(totcgst)).ToString("0.00"),
               new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 270, 885, format);

                e.Graphics.DrawString("Sgst ",
             new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(30, 920));

                e.Graphics.DrawString((Convert.ToDecimal(totsgst)).ToString("0.00"),
               new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 270, 920, format);



                // Blank discount or total text is replaced with 0.00 on the form itself, so the
                // change also shows on screen and carries into later pages.
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0.00";
                }
                if (TotalAmount_txt.Text == "")
                {
                    TotalAmount_txt.Text = "0.00";
                }


                // QR choice: qrstatus True gives a UPI payment code with only the payee address
                // and name; otherwise qramtstatus True adds the bill total and currency; if
                // neither is True, no code is drawn. qrstatus wins when both are True.
                if (qrstatus == "True")
                {


                    QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                    // The payee address comes from UPI and the name from MerchantName; the code is
                    // built with QRCoder at error correction level Q, 2 pixels per module, and
                    // drawn in the middle footer column.
                    QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.Q);
                    QRCoder.QRCode QrCode = new QRCoder.QRCode(qrCodeData); System.Drawing.Bitmap qrCodeImage = QrCode.GetGraphic(2);

                    e.Graphics.DrawImage(qrCodeImage, 340, 875);
                }
                else if (qramtstatus == "True")
                {
                    // The amount is TotalAmount_txt as a decimal in its default string form, e.g.
                    // 1234.50, without the whole-number rounding used for Final Amount.
                    Decimal it = Convert.ToDecimal(TotalAmount_txt.Text);
                    QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                    QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + it.ToString() + "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.Q);
                    QRCoder.QRCode QrCode = new QRCoder.QRCode(qrCodeData); System.Drawing.Bitmap qrCodeImage = QrCode.GetGraphic(2);

                    e.Graphics.DrawImage(qrCodeImage, 330, 880);
                }

                // The signatory and terms headings share y 1013 above the rule at 1040, in the
                // middle and right footer columns.
                e.Graphics.DrawString("Authorised Signatory",
              new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(290, 1013));

                e.Graphics.DrawString("Terms & Conditions",
               new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(480, 1013));
                // Description1 is wrapped to a width of 320 under the terms heading at (480,
                // 1044); blank text skips it.
                if (Description1 != "")
                {
                    e.Graphics.DrawString(Description1
                    , new System.Drawing.Font(new System.Drawing.FontFamily("cambria"), 8, System.Drawing.FontStyle.Bold)
                    , System.Drawing.Brushes.Black, new System.Drawing.RectangleF(new Point(480, 1044), e.Graphics.MeasureString(Description1
                    , new System.Drawing.Font(new System.Drawing.FontFamily("cambria"), 8, System.Drawing.FontStyle.Bold)
                    , (int)(320))), System.Drawing.StringFormat.GenericTypographic);
                }

                System.Drawing.PointF xl24 = new System.Drawing.PointF(280, 1040);
                System.Drawing.PointF xl25 = new System.Drawing.PointF(800, 1040);
                e.Graphics.DrawLine(blackPen, xl24, xl25);
                // Bottom edge of the frame, closing the side edges drawn at the start.
                System.Drawing.PointF l31 = new System.Drawing.PointF(20, 1130);
                System.Drawing.PointF l32 = new System.Drawing.PointF(800, 1130);
                e.Graphics.DrawLine(blackPen, l31, l32);


                // m is a field rather than a local, so it carries the next grid row index between
                // PrintPage calls; page two starts where page one stopped.
                while (m < dataGridView1.Rows.Count)
                {

                    // The check runs before a row is drawn: rows at 315, 340 and so on up to 740
                    // fit, so 18 rows with short names fill a page, and the row that would start
                    // at 765 moves to the next page.
                    if (y > 760)
                    {
                        // Asking for another page and returning here skips the amount in words and
                        // the counter reset, which run only after the last row.
                        e.HasMorePages = true;
                        y = 315;

                        // Page number at the bottom right, drawn only on pages followed by
                        // another; pg then advances for the next page.
                        e.Graphics.DrawString("Page " + pg + "",
                           new System.Drawing.Font("cambria", 8, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(790, 1132), format);
                        pg++;
                        return;
                    }

                    // Cells are read by column name through FormattedValue, so values print as the
                    // grid formats them; renaming a grid column breaks these lookups.
                    string produtname = dataGridView1.Rows[m].Cells["prodname"].FormattedValue.ToString();
                    string hsn = dataGridView1.Rows[m].Cells["hsn"].FormattedValue.ToString();
                    string qty = dataGridView1.Rows[m].Cells["qty"].FormattedValue.ToString();
                    string unitprc = dataGridView1.Rows[m].Cells["unitprc"].FormattedValue.ToString();

                    string dper = dataGridView1.Rows[m].Cells["disperc"].FormattedValue.ToString();
                    string gstperc = dataGridView1.Rows[m].Cells["GstPerc"].FormattedValue.ToString();
                    string Taxable = dataGridView1.Rows[m].Cells["Taxable"].FormattedValue.ToString();

                    string amt = dataGridView1.Rows[m].Cells["amount"].FormattedValue.ToString();
                    System.Drawing.RectangleF boxArea = new System.Drawing.RectangleF(10, 10, 200, 30);


                    // sno is a field counting printed rows across pages, so numbering continues on
                    // the next page.
                    e.Graphics.DrawString(sno.ToString(), new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(27, y));
                    // The item name is read by index 1. It is wrapped to a width of 210 in the
                    // Item Name column, and its length decides the extra row height below.
                    string itemname = dataGridView1.Rows[m].Cells[1].FormattedValue.ToString();
                    int length = itemname.Length;
                    // Item Name
                    e.Graphics.DrawString(itemname
                       , new System.Drawing.Font(new System.Drawing.FontFamily("Calibri"), 9, System.Drawing.FontStyle.Bold)
                       , System.Drawing.Brushes.Black,
                       new System.Drawing.RectangleF(new Point(70, y),
                          e.Graphics.MeasureString(itemname
                          , new System.Drawing.Font(new System.Drawing.FontFamily("Calibri"), 9, System.Drawing.FontStyle.Bold)
                         , (int)(210))),
                       System.Drawing.StringFormat.GenericTypographic);

                    // Hsn
                    e.Graphics.DrawString(hsn
                       , new System.Drawing.Font(new System.Drawing.FontFamily("Calibri"), 9, System.Drawing.FontStyle.Bold)
                       , System.Drawing.Brushes.Black,
                       new System.Drawing.RectangleF(new Point(310, y),
                          e.Graphics.MeasureString(hsn
                          , new System.Drawing.Font(new System.Drawing.FontFamily("Calibri"), 9, System.Drawing.FontStyle.Bold)
                         , (int)(60))),
                       System.Drawing.StringFormat.GenericTypographic);

                    // Numeric cells are drawn with format at an x just left of each column's right
                    // rule: qty 395 before 400, price 460 before 470, discount 530 before 540,
                    // taxable 620 before 630, GST 685 before 710, and total 800 at the frame edge.
                    e.Graphics.DrawString(qty, new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 395, y, format);

                    e.Graphics.DrawString(unitprc, new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 460, y, format);
                    e.Graphics.DrawString(dper, new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 530, y, format);
                    e.Graphics.DrawString(Taxable, new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 620, y, format);

                    e.Graphics.DrawString(gstperc, new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 685, y, format);

                    e.Graphics.DrawString(amt, new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 800, y, format);
                    // Names over 32 characters are treated as wrapping onto a second line and get
                    // 15 extra, so such a row takes 40 instead of 25.
                    if (length > 32)
                    {
                        y = y + 15;
                    }
                    y = y + 25;
                    m++;
                    sno++;
                }



                // This point is reached only after every row is printed, so the amount in words
                // appears on the last page only.
                if (TotalAmount_txt.Text == "")
                {
                    TotalAmount_txt.Text = "0";
                }
                Decimal a = Convert.ToDecimal(TotalAmount_txt.Text);
                // Format 00 rounds to a whole number with at least two digits, e.g. 1234.60 gives
                // 1235 and 5 gives 05. Convert.ToInt32 reads it back, and a total beyond Int32
                // abandons the page.
                string val = a.ToString("00");

                string wrds = ConvertNumbertoWords(Convert.ToInt32(val));

                e.Graphics.DrawString("Amount In Words :  " + wrds + "   Only",
                   new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(30, 820));

                // Resetting the row index, page number and serial counter lets the next print
                // start from the first row on page 1.
                m = 0;
                pg = 1;
                sno = 1;

            }
            catch (Exception ex)
            {
                // Any failure, from a bad number or image to a database error, shows its message
                // and ends drawing for this page.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
