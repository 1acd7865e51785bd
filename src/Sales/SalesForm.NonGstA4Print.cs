/*
 * Draws one page of a sales invoice each time a PrintDocument raises its PrintPage event. Each
 * page has a bordered sheet with a shop header, a party and invoice box, an item table, totals,
 * bank details and terms. The header comes from the first row of SalesPrintLogo_tbl when there is
 * one, and otherwise from the shop fields centred on the page. The party lines come from a
 * customer lookup by the name typed on the form. Item rows are read from dataGridView1, starting
 * at the index kept in nongA4Row. That index and the page counter pg carry over between calls, so
 * a long grid spills onto further pages, each repeating the full frame, header and totals around
 * its own rows.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class SalesForm : Form
    {
        #region Nong4A4

        /// <summary>
        /// Index of the next grid row to print, kept between PrintPage calls. When a page fills,
        /// the row loop stores the first row that did not fit here, and the next call resumes from
        /// it. It goes back to 0 after the last row or on any exception, so the next print job
        /// starts at the top of the grid.
        /// </summary>
        private int nongA4Row = 0;

        private void NongstA4print_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Top of the first item row, just below the header underline drawn at 300. The row
                // loop moves y down by 25 per row, or 40 for long item names, and starts a new
                // page once y passes 810. Each new page begins again at 315.
                int y = 315;
                int pos_img = 10;
                // Serial numbers carry on across pages because they start from the resumed row
                // index. If page one held 20 rows, nongA4Row is 20 and page two numbers from 21.
                int sno = nongA4Row + 1;

                // ---------------------------------
                // BORDER & HEADER
                // ---------------------------------
                e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(20, 20), new PointF(800, 20)); // Top border
                // Only the top and the two sides are drawn here; the bottom edge at 1130 is drawn
                // with the footer further down.
                e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(20, 20), new PointF(20, 1130)); // Left border
                e.Graphics.DrawLine(new Pen(Color.Black, 1), new PointF(800, 20), new PointF(800, 1130)); // Right border

                e.Graphics.DrawString(" Sales Invoice ", new Font("cambria", 12, FontStyle.Underline),
                    Brushes.Black, new Point(700, 25));

                // ---------------------------------
                // LOGO + Shopname
                // ---------------------------------

                string a = "";
                string b = "";
                string c = "";
                // Left edge for header text in logo mode. It starts at 50 and has the stored image
                // width added, so the text sits to the right of the logo, which is drawn at x 30.
                // An ImgWidth of 120 puts the text at 170.
                int x = 50;

                string select = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmd = new SqlCommand(select, DataBase.con);
                // Only the first row of the logo table is read. Finding a row selects logo mode,
                // with the text beside the image; no row selects the centred text layout in the
                // else branch. ExecuteReader needs DataBase.con to be open already, because
                // nothing in this method opens it.
                SqlDataReader reader = cmd.ExecuteReader();

                if (reader.Read())
                {
                    // The Logo column is cast directly to a byte array, so a NULL logo throws and
                    // the whole page ends in the catch.
                    byte[] byteimg = (byte[])reader["Logo"];

                    a = reader["Shopnamewithlogo"].ToString();
                    b = reader["ImgWidth"].ToString();
                    c = reader["ImgHeight"].ToString();

                    // ImgWidth must hold an integer string; anything else throws a FormatException
                    // and the page aborts.
                    x = x + Convert.ToInt32(b);

                    // The decoded image is copied into a new Bitmap before the stream and
                    // temporary image are disposed, so logoimg stays usable after these using
                    // blocks close.
                    using (MemoryStream theMSTR = new MemoryStream(byteimg))
                        using (Image tmp = Image.FromStream(theMSTR)) logoimg = new Bitmap(tmp);

                    // float.Parse reads ImgHeight under the current culture.
                    float value = float.Parse(c);
                    // Centres the logo vertically in the band above the party box line at 156. An
                    // ImgHeight of 100 gives (156 - 100) / 2 = 28, so the image spans 28 to 128.
                    float sum = (float)(156 - value) / 2;
                    // Convert.ToInt16 rounds to the nearest whole number, with halves going to the
                    // even one. A height of 101 gives 27.5, which becomes 28.
                    short pos_img1 = Convert.ToInt16(sum);

                    Image img = logoimg;
                    e.Graphics.DrawImage(img, 30, pos_img1);

                    // --------------------
                    // SHOP NAME (left of logo width)
                    // --------------------
                    if (shopname != "")
                    {
                        // pos_img starts at 10, and each drawn line adds its own step before
                        // drawing, so the shop name lands at 40. Later lines move down only when
                        // their field is present, so a missing field leaves no gap. In this branch
                        // every line starts at x, left-aligned beside the logo.
                        e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold),
                            Brushes.Black, new Point(x, pos_img += 30));
                    }

                    // --------------------
                    // DOOR & ADDRESS
                    // --------------------
                    if (doorno != "" && address != "")
                    {
                        // Door number and address share one line, joined by a comma, when both are
                        // set. With only one set, that one is drawn alone. With neither, nothing
                        // is drawn and pos_img does not move. In logo mode this line sits 25 below
                        // the shop name.
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString(doorno + ", " + address, font).Width;
                        float center = (e.PageBounds.Width - textWidth) / 2;
                        short posDoor = Convert.ToInt16(center);

                        e.Graphics.DrawString(doorno + ", " + address,
                            new Font("Cambria", 9, FontStyle.Bold),
                            Brushes.Black,
                            new Point(x, pos_img += 25));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString(doorno, font).Width;
                        float center = (e.PageBounds.Width - textWidth) / 2;
                        short posDoor = Convert.ToInt16(center);

                        e.Graphics.DrawString(doorno,
                            new Font("Cambria", 9, FontStyle.Bold),
                            Brushes.Black,
                            new Point(x, pos_img += 25));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString(address, font).Width;
                        float center = (e.PageBounds.Width - textWidth) / 2;
                        short posDoor = Convert.ToInt16(center);

                        e.Graphics.DrawString(address,
                            new Font("Cambria", 9, FontStyle.Bold),
                            Brushes.Black,
                            new Point(x, pos_img += 25));
                    }

                    // --------------------
                    // AREA2
                    // --------------------
                    if (area2 != "")
                    {
                        // Area, place, contact and GSTIN lines each step down 13, so with every
                        // field present the logo-mode header lines run 40, 65, 78, 91, 104 and
                        // 117.
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString(area2, font).Width;
                        float center = (e.PageBounds.Width - textWidth) / 2;
                        short posArea = Convert.ToInt16(center);

                        e.Graphics.DrawString(area2,
                            new Font("Cambria", 9, FontStyle.Bold),
                            Brushes.Black,
                            new Point(x, pos_img += 13));
                    }

                    // --------------------
                    // PLACE
                    // --------------------
                    if (place != "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString(place, font).Width;
                        float center = (e.PageBounds.Width - textWidth) / 2;
                        short posComm = Convert.ToInt16(center);

                        e.Graphics.DrawString(place,
                            new Font("Cambria", 9, FontStyle.Bold),
                            Brushes.Black,
                            new Point(x, pos_img += 13));
                    }

                    // --------------------
                    // CONTACT
                    // --------------------
                    if (shopcontact != "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString("Contact :" + shopcontact, font).Width;
                        float center = (e.PageBounds.Width - textWidth) / 2;
                        short posSC = Convert.ToInt16(center);

                        e.Graphics.DrawString("Contact :" + shopcontact,
                            new Font("Cambria", 9, FontStyle.Bold),
                            Brushes.Black,
                            new Point(x, pos_img += 13));
                    }

                    // --------------------
                    // GSTIN
                    // --------------------
                    if (gstno != "" && gstno != "0")
                    {
                        // This block runs only when gstno is neither empty nor the text "0", so a
                        // stored 0 prints no GSTIN line.
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString("GSTIN : " + gstno, font).Width;
                        float center = (e.PageBounds.Width - textWidth) / 2;
                        short posGSTIN = Convert.ToInt16(center);

                        e.Graphics.DrawString("GSTIN : " + gstno,
                            new Font("Cambria", 9, FontStyle.Bold),
                            Brushes.Black,
                            new Point(x, pos_img += 13));
                    }
                }
                else
                {
                    // ---------------------------
                    // NO LOGO MODE
                    // ---------------------------

                    if (shopname != "")
                    {
                        // Without a logo, each header line is centred by measuring it in the font
                        // it is drawn with and starting it at half the spare page width. On a page
                        // 827 wide, a name measuring 300 starts at (827 - 300) / 2 = 263.5, which
                        // Convert.ToInt16 rounds to 264.
                        Font font = new Font("Cambria", 14, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString(shopname, font).Width;
                        float center = (e.PageBounds.Width - textWidth) / 2;
                        short posShopname = Convert.ToInt16(center);

                        e.Graphics.DrawString(shopname,
                            new Font("Cambria", 14, FontStyle.Bold),
                            Brushes.Black,
                            new Point(posShopname, pos_img += 30));
                    }

                    // Same three-way choice of door number and address as in logo mode, but
                    // stepped 20 below the shop name rather than 25, and centred instead of placed
                    // at x.
                    if (doorno != "" && address != "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString(doorno + ", " + address, font).Width;
                        float center = (e.PageBounds.Width - textWidth) / 2;
                        short posDoor = Convert.ToInt16(center);

                        e.Graphics.DrawString(doorno + ", " + address,
                            new Font("Cambria", 9, FontStyle.Bold),
                            Brushes.Black,
                            new Point(posDoor, pos_img += 20));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString(doorno, font).Width;
                        float center = (e.PageBounds.Width - textWidth) / 2;
                        short posDoor = Convert.ToInt16(center);

                        e.Graphics.DrawString(doorno,
                            new Font("Cambria", 9, FontStyle.Bold),
                            Brushes.Black,
                            new Point(posDoor, pos_img += 20));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString(address, font).Width;
                        float center = (e.PageBounds.Width - textWidth) / 2;
                        short posDoor = Convert.ToInt16(center);

                        e.Graphics.DrawString(address,
                            new Font("Cambria", 9, FontStyle.Bold),
                            Brushes.Black,
                            new Point(posDoor, pos_img += 20));
                    }

                    if (area2 != "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString(area2, font).Width;
                        float center = (e.PageBounds.Width - textWidth) / 2;
                        short posarea2 = Convert.ToInt16(center);

                        e.Graphics.DrawString(area2,
                            new Font("Cambria", 9, FontStyle.Bold),
                            Brushes.Black,
                            new Point(posarea2, pos_img += 13));
                    }

                    if (place != "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString(place, font).Width;
                        float center = (e.PageBounds.Width - textWidth) / 2;
                        short posplace = Convert.ToInt16(center);

                        e.Graphics.DrawString(place,
                            new Font("Cambria", 9, FontStyle.Bold),
                            Brushes.Black,
                            new Point(posplace, pos_img += 13));
                    }

                    if (shopcontact != "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString("Contact :" + shopcontact, font).Width;
                        float center = (e.PageBounds.Width - textWidth) / 2;
                        short possc = Convert.ToInt16(center);

                        e.Graphics.DrawString("Contact :" + shopcontact,
                            new Font("Cambria", 9, FontStyle.Bold),
                            Brushes.Black,
                            new Point(possc, pos_img += 13));
                    }

                    if (gstno != "" && gstno != "0")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float textWidth = e.Graphics.MeasureString("GSTIN : " + gstno, font).Width;
                        float center = (e.PageBounds.Width - textWidth) / 2;
                        short posgstin = Convert.ToInt16(center);

                        e.Graphics.DrawString("GSTIN : " + gstno,
                            new Font("Cambria", 9, FontStyle.Bold),
                            Brushes.Black,
                            new Point(posgstin, pos_img += 13));
                    }
                }

                // ---------------------------------
                // BORDER LINES
                // ---------------------------------
                e.Graphics.DrawLine(Pens.Black, new PointF(20, 156), new PointF(20, 270));
                // Party box, a rectangle from 20 to 800 across and 156 to 270 down. The line at
                // 550 splits it into the customer side on the left and the invoice date and number
                // on the right.
                e.Graphics.DrawLine(Pens.Black, new PointF(20, 156), new PointF(800, 156));
                e.Graphics.DrawLine(Pens.Black, new PointF(800, 156), new PointF(800, 270));
                e.Graphics.DrawLine(Pens.Black, new PointF(20, 270), new PointF(800, 270));
                e.Graphics.DrawLine(Pens.Black, new PointF(550, 156), new PointF(550, 270));

                e.Graphics.DrawString("Party Details:",
                    new Font("cambria", 10, FontStyle.Bold),
                    Brushes.Black,
                    new Point(30, 163));

                // The customer name prints exactly as typed in the text box, whether or not the
                // lookup below finds a match.
                e.Graphics.DrawString(CustomerName_txt.Text,
                    new Font("cambria", 10, FontStyle.Bold),
                    Brushes.Black,
                    new Point(30,183));

                string pono = "";
                string pogst = "";
                string pophone = "";

                string s = "select * from CustomerDetails_tbl where customername=@customername";
                SqlCommand cmd1 = new SqlCommand(s, DataBase.con);
                cmd1.Parameters.AddWithValue("@customername", CustomerName_txt.Text);
                // The lookup matches the typed name exactly through a parameter. Columns are read
                // by position, 3 then 2, so what prints depends on the column order of
                // CustomerDetails_tbl. With no match, both strings stay empty and nothing visible
                // is drawn for them.
                SqlDataReader reader1 = cmd1.ExecuteReader();
                if (reader1.Read())
                {
                    pono = reader1[3].ToString();
                    pogst = reader1[2].ToString();
                }

                Graphics g = e.Graphics;
                // pono is measured with a wrap width of 203 and drawn into a rectangle of exactly
                // that measured size. A long value therefore wraps onto extra lines below y 203,
                // not sideways toward the 550 divider.
                SizeF sf = g.MeasureString(pono, new Font(new FontFamily("cambria"), 10,
                                           FontStyle.Bold), 203);
                g.DrawString(pono, new Font(new FontFamily("cambria"), 10,
                             FontStyle.Bold), Brushes.Black,
                        new RectangleF(new PointF(30, 203), sf), StringFormat.GenericTypographic);

                e.Graphics.DrawString(pogst,
                    new Font("cambria", 10, FontStyle.Bold),
                    Brushes.Black,
                    new Point(30, 225));

                e.Graphics.DrawString(pophone,
                    new Font("cambria", 10, FontStyle.Bold),
                    Brushes.Black,
                    new Point(30, 245));

                // This short line across the right column separates the invoice date row at 163
                // from the invoice number at 200.
                e.Graphics.DrawLine(Pens.Black, new PointF(550, 183), new PointF(800, 183));

                DateTime localDate = DateTime.Now;
                string myTime = localDate.ToLongTimeString();

                e.Graphics.DrawString("Invoice Date ",
                    new Font("cambria", 10, FontStyle.Regular),
                    Brushes.Black,
                    new Point(560, 163));

                // The date is parsed back from the picker's display text by Convert.ToDateTime
                // under the current culture, then rewritten as day/month/year. Text that does not
                // parse throws and ends the page in the catch.
                e.Graphics.DrawString(Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"),
                    new Font("cambria", 10, FontStyle.Regular),
                    Brushes.Black,
                    new Point(650, 163));

                // INVOICE NO
                e.Graphics.DrawString("Invoice No ",
                    new Font("cambria", 12, FontStyle.Bold),
                    Brushes.Black,
                    new Point(560, 200));

                e.Graphics.DrawString(SerialNo_txt.Text,
                    new Font("cambria", 12, FontStyle.Bold),
                    Brushes.Black,
                    new Point(660, 200));

                // ---------------------------------
                // TABLE HEADER
                // ---------------------------------
                e.Graphics.DrawString("Sno", new Font("Calibri", 10, FontStyle.Bold),
                    Brushes.Black, new Point(30, 280));

                // Column dividers at 60, 320, 430, 549 and 650 run from the party box bottom at
                // 270 to the totals line at 840. They give the serial, item name, quantity, price,
                // discount percent and total columns, with headings at y 280.
                e.Graphics.DrawLine(Pens.Black,
                    new PointF(60, 270),
                    new PointF(60, 840));

                e.Graphics.DrawString("Item Name",
                    new Font("Calibri", 10, FontStyle.Bold),
                    Brushes.Black,
                    new Point(70, 280));

                e.Graphics.DrawLine(Pens.Black,
                    new PointF(320, 270),
                    new PointF(320, 840));

                e.Graphics.DrawString("Qty",
                    new Font("Calibri", 10, FontStyle.Bold),
                    Brushes.Black,
                    new Point(370, 280));

                e.Graphics.DrawLine(Pens.Black,
                    new PointF(430, 270),
                    new PointF(430, 840));

                e.Graphics.DrawString("Price",
                    new Font("Calibri", 10, FontStyle.Bold),
                    Brushes.Black,
                    new Point(465, 280));

                e.Graphics.DrawLine(Pens.Black,
                    new PointF(549, 270),
                    new PointF(549, 840));

                e.Graphics.DrawString("Dis%",
                    new Font("Calibri", 10, FontStyle.Bold),
                    Brushes.Black,
                    new Point(580, 280));

                e.Graphics.DrawLine(Pens.Black,
                    new PointF(650, 270),
                    new PointF(650, 840));

                e.Graphics.DrawString("Total",
                    new Font("Calibri", 10, FontStyle.Bold),
                    Brushes.Black,
                    new Point(740, 280));

                // Header bottom line
                e.Graphics.DrawLine(Pens.Black,
                    new PointF(20, 300),
                    new PointF(800, 300));

                // Bottom table line
                 Pen p = new Pen(Color.Black, 1);
                // The line at 870 closes the totals strip that starts at 840. Below it, the amount
                // in words sits on the left and the summary figures on the right.
                e.Graphics.DrawLine(p,
                    new PointF(20, 870),
                    new PointF(800, 870));

                // ---------------------------------
                // TOTALS SECTION
                // ---------------------------------
                decimal Total = 0;
                decimal Total2 = 0;
                decimal Total3 = 0;
                decimal Total4 = 0;
                decimal Total5 = 0;
                decimal Total6 = 0;
                decimal Total7 = 0;
                decimal Total8 = 0;
                decimal Total9 = 0;
                decimal qty = 0;
                decimal total1 = 0;
                decimal tamount1 = 0;
                decimal total3 = 0;
                decimal subamt = 0;

                e.Graphics.DrawLine(Pens.Black, new PointF(20, 840), new PointF(800, 840)); // line above totals

                e.Graphics.DrawString("No.Of.Items:",
                    new Font("cambria", 12, FontStyle.Bold),
                    Brushes.Black,
                    new Point(40, 847));

                // The item count and total quantity are printed straight from their text boxes,
                // without any check against the grid.
                e.Graphics.DrawString(NoOfItems_txt.Text,
                    new Font("cambria", 12, FontStyle.Bold),
                    Brushes.Black,
                    new Point(160, 847), format);

                e.Graphics.DrawString("Total Qty: " + TotQty_txt.Text,
                    new Font("cambria", 12, FontStyle.Bold),
                    Brushes.Black,
                    new Point(250, 847));

                decimal toall = 0;
                // Sums column index 5 over every grid row on every page, so each page shows the
                // same grand figure, not a page subtotal. Convert.ToDecimal turns a null cell into
                // 0, so an empty row adds nothing. A cell holding non-numeric text throws and
                // aborts the page.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    toall += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                }
                string subtotal = toall.ToString();
                decimal subota = Convert.ToDecimal(subtotal);
                // The "0.00" format forces two decimals. Cells of 10.5 and 4 sum to 14.5, which
                // prints as 14.50.
                e.Graphics.DrawString(subota.ToString("0.00"),
                    new Font("cambria", 12, FontStyle.Bold),
                    Brushes.Black,
                    new Point(790, 847), format);

                e.Graphics.DrawString("Sub Total",
                    new Font("cambria", 11, FontStyle.Bold),
                    Brushes.Black,
                    new Point(480, 880));
                e.Graphics.DrawString("(-) Discount Amount",
                    new Font("cambria", 11, FontStyle.Bold),
                    Brushes.Black,
                    new Point(480, 910));
                e.Graphics.DrawString("(+/-) Round Off",
                    new Font("cambria", 11, FontStyle.Bold),
                    Brushes.Black,
                    new Point(480, 940));
                e.Graphics.DrawString("Final Amount",
                    new Font("cambria", 11, FontStyle.Bold),
                    Brushes.Black,
                    new Point(480, 975));

                // The sub total, round off and final amount are copied from their text boxes as
                // they stand. Only the discount is parsed, so the others print exactly as typed.
                e.Graphics.DrawString(Subatotal_txt.Text,
                    new Font("cambria", 11, FontStyle.Bold),
                    Brushes.Black,
                    new Point(790, 880), format);

                e.Graphics.DrawString(RountOf_txt.Text,
                    new Font("cambria", 11, FontStyle.Bold),
                    Brushes.Black,
                    new Point(790, 940), format);

                string sub4 = Discount_txt.Text;
                // An empty Discount_txt counts as no discount; other text must parse as a decimal
                // here or the whole page aborts in the catch.
                decimal suba4 = sub4 == "" ? 0 : Convert.ToDecimal(sub4);
                if (suba4 >= 0)
                {
                    e.Graphics.DrawString(Discount_txt.Text,
                        new Font("cambria", 11, FontStyle.Bold),
                        Brushes.Black,
                        new Point(790, 910), format);
                }
                else
                {
                    // A negative discount is shown with the sign moved to the end. For example,
                    // "-12.50" becomes "12.50-". This is drawn at the same spot at 910 as a
                    // non-negative discount.
                    e.Graphics.DrawString(sub4.Remove(0, 1) + "-",
                        new Font("cambria", 11, FontStyle.Bold),
                        Brushes.Black,
                        new Point(790, 910), format);
                }

                e.Graphics.DrawString(FinalAmount_txt.Text,
                    new Font("cambria", 11, FontStyle.Bold),
                    Brushes.Black,
                    new Point(790, 975), format);

                // ---------------------------------
                // FOOTER (BANK + SIGN + TERMS)
                // ---------------------------------
                e.Graphics.DrawLine(p, new PointF(20, 1005), new PointF(800, 1005)); // line above BANK

                e.Graphics.DrawString("Our Bank Details : ",
                    new Font("cambria", 12, FontStyle.Bold),
                    Brushes.Black,
                    new Point(40, 1010));

                // The shop name is repeated at the head of the bank block, above the three
                // labelled bank lines.
                e.Graphics.DrawString(shopname,
                    new Font("cambria", 10, FontStyle.Bold),
                    Brushes.Black,
                    new Point(40, 1039));

                e.Graphics.DrawString("BANK",
                    new Font("cambria", 10, FontStyle.Bold),
                    Brushes.Black,
                    new Point(40, 1061));

                e.Graphics.DrawString("A/C",
                    new Font("cambria", 10, FontStyle.Bold),
                    Brushes.Black,
                    new Point(40, 1083));

                e.Graphics.DrawString("IFSC",
                    new Font("cambria", 10, FontStyle.Bold),
                    Brushes.Black,
                    new Point(40, 1105));

                // The bank values sit at x 120, beside their labels at x 40, on rows 22 apart at
                // 1061, 1083 and 1105.
                e.Graphics.DrawString(BankName,
                    new Font("Cambria", 10, FontStyle.Bold),
                    Brushes.Black,
                    new Point(120, 1061));

                e.Graphics.DrawString(AccNo,
                    new Font("Cambria", 10, FontStyle.Bold),
                    Brushes.Black,
                    new Point(120, 1083));

                e.Graphics.DrawString(IFSCCode,
                    new Font("Cambria", 10, FontStyle.Bold),
                    Brushes.Black,
                    new Point(120, 1105));

                // MID VERTICAL LINE (bank/signature)
                e.Graphics.DrawLine(p, new PointF(470, 870), new PointF(470, 1130));

                // LEFT RIGHT VERTICAL (authorised sign)
                e.Graphics.DrawLine(p, new PointF(270, 1005), new PointF(270, 1130));

                // Below 1005 the footer is split by the lines at 270 and 470. Bank details are
                // left of 270, the signature is between 270 and 470, and the terms are right of
                // 470. The line at 1040, drawn further down, runs under both headings.
                e.Graphics.DrawString("Authorised Signatory",
                    new Font("cambria", 11, FontStyle.Bold),
                    Brushes.Black,
                    new Point(280, 1013));

                e.Graphics.DrawString("Terms & Conditions ",
                    new Font("cambria", 11, FontStyle.Bold),
                    Brushes.Black,
                    new Point(480, 1013));

                // An empty term draws neither a bullet nor text. A set term gets a bullet at 480
                // and its text at 492, wrapped to a width of 320 in a rectangle of its measured
                // size.
                if (Description1 != "")
                {
                    e.Graphics.DrawString("• ",
                        new Font("cambria", 10, FontStyle.Bold),
                        Brushes.Black,
                        new Point(480, 1053));

                    Graphics g1 = e.Graphics;
                    SizeF sf1 = g1.MeasureString(Description1, new Font(new FontFamily("cambria"), 9,
                                           FontStyle.Bold), 320);
                    g1.DrawString(Description1, new Font(new FontFamily("cambria"), 9,
                                 FontStyle.Bold), Brushes.Black,
                            new RectangleF(new PointF(492, 1054), sf1), StringFormat.GenericTypographic);
                }
                // The second term uses the same layout as the first, 35 lower, with its bullet at
                // 1088 and text at 1089.
                if (Description2 != "")
                {
                    e.Graphics.DrawString("• ", new Font("cambria", 10, FontStyle.Bold),
                        Brushes.Black, new Point(480, 1088));
                    Graphics g1 = e.Graphics;
                    SizeF sf1 = g1.MeasureString(Description2, new Font(new FontFamily("cambria"), 9,
                                           FontStyle.Bold), 320);
                    g1.DrawString(Description2, new Font(new FontFamily("cambria"), 9,
                                 FontStyle.Bold), Brushes.Black,
                            new RectangleF(new PointF(492, 1089), sf1), StringFormat.GenericTypographic);
                }

                e.Graphics.DrawLine(p, new PointF(270, 1040), new PointF(800, 1040));

                // The line at 1130 closes the frame whose top and sides were drawn at the start.
                e.Graphics.DrawLine(p, new PointF(20, 1130), new PointF(800, 1130));

                // ---------------------------------
                // PAGE LOOP (Item rows)
                // ---------------------------------
                for (int i = nongA4Row; i < dataGridView1.Rows.Count; ++i)
                {
                    // The page-full check runs before a row is drawn, so a row that would start
                    // below 810 moves to the next page. Plain rows start at 315 and are 25 apart,
                    // so they start at 315 through 790, giving 20 rows a page; the 21st would
                    // start at 815. Setting HasMorePages makes the print system call this handler
                    // again for another page.
                    if (y > 810)
                    {
                        e.HasMorePages = true;
                        y = 315;
                        e.Graphics.DrawString("Page " + pg.ToString(),
                            new Font("cambria", 8, FontStyle.Bold),
                            Brushes.Black,
                            new Point(790, 1132), format);
                        pg++;
                        // Storing i, the first row not printed, lets the next call resume from it.
                        // sno needs no saving, because it is recomputed from this index at the top
                        // of the method.
                        nongA4Row = i;
                        return;
                    }

                    // These cells are read by column name through FormattedValue, so the figures
                    // print as the grid displays them, not as raw cell values.
                    string prodname = dataGridView1.Rows[i].Cells["prodname"].FormattedValue.ToString();
                    string quantity = dataGridView1.Rows[i].Cells["quantity"].FormattedValue.ToString();
                    string unitprice = dataGridView1.Rows[i].Cells["unitprice"].FormattedValue.ToString();
                    string disperc = dataGridView1.Rows[i].Cells["disperc"].FormattedValue.ToString();
                    string amount = dataGridView1.Rows[i].Cells["amount"].FormattedValue.ToString();

                    RectangleF srcRect = new RectangleF(10, 10, 200, 30);

                    e.Graphics.DrawString(sno.ToString(), new Font("Cambria", 9, FontStyle.Regular),
                        Brushes.Black, new Point(27, y));

                    // The item text comes from column index 2. Its character count decides the row
                    // height further down.
                    string s0 = dataGridView1.Rows[i].Cells[2].FormattedValue.ToString();
                    int Length = s0.Length;

                    Graphics gItem = e.Graphics;
                    // The item text wraps at a width of 210 starting from x 70, so it ends by 280,
                    // inside the divider at 320.
                    SizeF sfItem = gItem.MeasureString(s0, new Font(new FontFamily("Calibri"), 9,
                                           FontStyle.Bold), 210);
                    gItem.DrawString(s0, new Font(new FontFamily("Calibri"), 9,
                                 FontStyle.Bold), Brushes.Black,
                            new RectangleF(new PointF(70, y), sfItem), StringFormat.GenericTypographic);

                    e.Graphics.DrawString(quantity, new Font("Cambria", 9, FontStyle.Regular),
                        Brushes.Black, 395, y, format);

                    e.Graphics.DrawString(unitprice, new Font("Cambria", 9, FontStyle.Regular),
                        Brushes.Black, 540, y, format);

                    e.Graphics.DrawString(disperc, new Font("Cambria", 9, FontStyle.Regular),
                        Brushes.Black, 620, y, format);

                    e.Graphics.DrawString(amount, new Font("Cambria", 9, FontStyle.Regular),
                        Brushes.Black, 800, y, format);

                    e.Graphics.DrawString(amount, new Font("Cambria", 9, FontStyle.Regular),
                        Brushes.Black, 800, y, format);

                    // An empty final amount is written back into the text box as 0. This changes
                    // the form itself, and gives Convert.ToDecimal below a value to parse.
                    if (FinalAmount_txt.Text == "")
                    {
                        FinalAmount_txt.Text = "0";
                    }

                    decimal number = Convert.ToDecimal(FinalAmount_txt.Text);

                    e.Graphics.DrawString("Amount In Words ",
                        new Font("Cambria", 12, FontStyle.Bold),
                        Brushes.Black,
                        new Point(30, 880));

                    // Convert.ToInt32 rounds the decimal to the nearest whole number, with halves
                    // going to the even one: 1234.50 gives 1234 and 1235.50 gives 1236. Only that
                    // whole number reaches ConvertNumbertoWords. A total beyond the int range
                    // throws and aborts the page.
                    string words = ConvertNumbertoWords(Convert.ToInt32(number));

                    Graphics g1 = e.Graphics;
                    SizeF sf1 = g1.MeasureString(words + " ONLY.", new Font(new FontFamily("Cambria"), 12,
                                           FontStyle.Bold), 280);
                    g1.DrawString(words + " ONLY.", new Font(new FontFamily("Cambria"), 10,
                                 FontStyle.Bold), Brushes.Black,
                            new RectangleF(new PointF(30, 915), sf1), StringFormat.GenericTypographic);

                    // The row height is decided by character count, not measured width. An item
                    // text over 32 characters gets 15 extra units, so that row takes 40 instead of
                    // 25. A page of such rows holds 13, starting at 315 through 795.
                    if (Length > 32)
                    {
                        y = y + 15;
                    }
                    y = y + 25;
                    sno++;
                }
                // The counters are reset once every row has been drawn, so the next print job
                // starts again at page 1 and row 1.
                pg = 1;
                sno = 1;
                nongA4Row = 0;
            }
            catch (Exception ex)
            {
                // Resetting the row index means the next attempt prints from the first grid row. A
                // failure before the page-full branch leaves HasMorePages false, so printing stops
                // after this page.
                nongA4Row = 0;
                // Only the exception message is shown to the user; the partly drawn page is still
                // sent to the printer.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
    }
}
