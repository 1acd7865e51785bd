/*
 * Draws an A4 tax invoice for the sale shown on this form, used as a PrintPage handler. It pulls
 * shop details from form fields, an optional logo from SalesPrintLogo_tbl, party details from
 * CustomerDetails_tbl, totals from the form's text boxes and item rows from dataGridView1. Each
 * call redraws the whole page: border, header, column grid, totals, bank details, optional UPI QR
 * code and footer. It then prints item rows starting at the row index kept in the field m. When
 * the rows overflow the body it sets HasMorePages and returns, and the fields m, sno and pg carry
 * the row, serial number and page count into the next call. After the last row, or on any
 * exception, those three counters are reset so the next print job starts again from the first row.
 */
using QRCoder;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;


namespace SalesShop.Sales
{
    public partial class SalesDelete : Form
    {

        /// <summary>
        /// Coordinates are in the printer Graphics' default units, hundredths of an inch, so A4 is
        /// roughly 827 by 1169. The drawn frame spans x 20 to 800 and y 20 to 1130. Column, totals
        /// and footer boundaries are fixed numbers shared between the line drawing and the text
        /// positions, so moving one means moving its matching text too.
        /// </summary>
        private void A4Print_PrintPage(object sender, PrintPageEventArgs e)
        {

            try
            {
                // pos is the y of the next item row. It is local, so it starts at 315 on every
                // page, just below the column heading line at 300.
                int pos = 315;

                // Called before any shop field used below (shopname, doorno, address, area2,
                // place, shopcontact, gstno) is read.
                shopinfo();
                // w is the vertical cursor for the shop header lines. Each line adds its spacing
                // before drawing, so the first line (the shop name, +30) lands at y 40.
                int w = 10;

                // Create Line  
                System.Drawing.Pen blackPen = new System.Drawing.Pen(Color.Black, 1);

                //start x,start y,end x ,y
                PointF start = new PointF(20, 20);
                // Top border and the left and right borders; the bottom border is drawn near the
                // end at y 1130.
                PointF bottom = new PointF(800, 20);
                e.Graphics.DrawLine(blackPen, start, bottom);
                PointF start1 = new PointF(20, 20);
                PointF bottom1 = new PointF(20, 1130);
                e.Graphics.DrawLine(blackPen, start1, bottom1);
                PointF start2 = new PointF(800, 20);
                PointF bottom2 = new PointF(800, 1130);
                e.Graphics.DrawLine(blackPen, start2, bottom2);

                // Title sits at the top right, inside the header band above the line at y 156.
                e.Graphics.DrawString(" Tax Invoice ", new System.Drawing.Font("cambria", 12, System.Drawing.FontStyle.Underline), Brushes.Black, new Point(700, 25));


                string shopn = "";
                string ImgWidth = "";
                string ImgHight = "";

                // In the logo layout, x is the left edge of the header text: 50 plus the stored
                // image width. For example, a width of 120 gives x 170, leaving 20 units after a
                // logo drawn from x 30.
                int x = 50;
                string showLogo = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmd1 = new SqlCommand(showLogo, DataBase.con);
                SqlDataReader rdr1 = cmd1.ExecuteReader();

                // Only the first row of SalesPrintLogo_tbl is read. Its presence selects the
                // layout with text left-aligned beside the logo; with no row, the else branch
                // centres each header line on the page instead.
                if (rdr1.Read())
                {
                    // The Logo column is cast straight to a byte array, so a database null there
                    // throws InvalidCastException and ends in the catch below.
                    Byte[] img = (Byte[])(rdr1["Logo"]);
                    shopn = rdr1["Shopnamewithlogo"].ToString();

                    ImgWidth = rdr1["ImgWidth"].ToString();
                    ImgHight = rdr1["ImgHeight"].ToString();
                    // ImgWidth must hold an integer string or Convert.ToInt32 throws.
                    x += Convert.ToInt32(ImgWidth);

                    using (MemoryStream mStream = new MemoryStream(img))
                    {
                        // GDI+ needs the source stream open for as long as an Image made by
                        // FromStream is used. Copying into a new Bitmap detaches logoimg from the
                        // stream, so the MemoryStream can be disposed here.
                        using (Image tmp = Image.FromStream(mStream)) logoimg = new Bitmap(tmp);
                    }


                    float imheight = float.Parse(ImgHight);
                    // Centres the logo vertically in the band above the line at y 156. For
                    // example, a stored height of 100 gives (156 - 100) / 2 = 28, so the image top
                    // is at y 28. A height over 156 gives a negative y.
                    float calheight = (156 - imheight) / 2;
                    int gtheight = Convert.ToInt16(calheight);

                    Image im;
                    im = logoimg;
                    // DrawImage at a point draws the bitmap at its own size and resolution;
                    // ImgWidth and ImgHeight only steer the layout and are not passed here.
                    e.Graphics.DrawImage(im, 30, gtheight);



                    // An empty shop name is skipped without advancing w, so the following lines
                    // move up by its 30 units.
                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname, new System.Drawing.Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(x, w = w + 30));
                    }

                    //shop door,address
                    if (doorno != "" && address != "")
                    {
                        Font fontdoor = new Font("Cambria", 9, FontStyle.Bold);
                        float wid = e.Graphics.MeasureString(doorno + ", " + address, fontdoor).Width;
                        float left = (e.PageBounds.Width - wid) / 2;
                        int l = Convert.ToInt16(left);

                        // Door number and address are joined with ", " when both are present; only
                        // the non-empty one is printed otherwise, and nothing when both are empty.
                        // Lines in the logo layout step 25 units here, against 20 in the centred
                        // layout.
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(x, w = w + 25));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font fontdoor = new Font("Cambria", 9, FontStyle.Bold);
                        float wid = e.Graphics.MeasureString(doorno, fontdoor).Width;
                        float left = (e.PageBounds.Width - wid) / 2;
                        int l = Convert.ToInt16(left);

                        e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(x, w = w + 25));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font fontdoor = new Font("Cambria", 9, FontStyle.Bold);
                        float wid = e.Graphics.MeasureString(address, fontdoor).Width;
                        float left = (e.PageBounds.Width - wid) / 2;
                        int l = Convert.ToInt16(left);

                        e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(x, w = w + 25));
                    }


                    if (area2 != "")
                    {
                        Font fontshopaddress = new Font("Cambria", 9, FontStyle.Bold);
                        float addwid = e.Graphics.MeasureString(area2, fontshopaddress).Width;
                        float left = (e.PageBounds.Width - addwid) / 2;
                        int l = Convert.ToInt16(left);

                        // area2, place, contact and GSTIN each step only 13 units, giving tightly
                        // packed single lines under the address.
                        e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(x, w = w + 13));

                    }

                    //   Shop place


                    if (place != "")
                    {
                        Font fontplace = new Font("Cambria", 9, FontStyle.Bold);
                        float placewid = e.Graphics.MeasureString(place, fontplace).Width;
                        float plcleft = (e.PageBounds.Width - placewid) / 2;
                        int l = Convert.ToInt16(plcleft);

                        e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(x, w = w + 13));


                    }


                    // shop contact

                    if (shopcontact != "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float wid = e.Graphics.MeasureString("Contact :" + shopcontact, font).Width;
                        float left = (e.PageBounds.Width - wid) / 2;
                        int l = Convert.ToInt16(left);

                        // The contact line is prefixed with "Contact :" and printed only when
                        // shopcontact is not empty.
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(x, w = w + 13));
                    }

                    //  Shop  gstno
                    if (gstno == "" || gstno == "0")
                    {

                    }
                    else
                    {
                        // The GSTIN line is printed only when gstno is neither empty nor "0";
                        // either of those leaves w unchanged.
                        Font fontstate = new Font("Cambria", 9, FontStyle.Bold);
                        float wid = e.Graphics.MeasureString("GSTIN : " + gstno, fontstate).Width;
                        float left = (e.PageBounds.Width - wid) / 2;
                        int l = Convert.ToInt16(left);

                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(x, w = w + 13));
                    }
                }
                else
                {


                    // Centred layout: left = (PageBounds.Width - text width) / 2. For example, a
                    // page 827 wide and a name 200 wide give 313.5, which Convert.ToInt16 rounds
                    // to the even value 314. PageBounds comes from the printer and paper, so the
                    // centre can shift between printers.
                    if (shopname != "")
                    {
                        Font fontshop = new Font("Cambria", 14, FontStyle.Bold);
                        float wid = e.Graphics.MeasureString(shopname, fontshop).Width;
                        float left = (e.PageBounds.Width - wid) / 2;

                        int l = Convert.ToInt16(left);
                        e.Graphics.DrawString(shopname, new Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(l, w = w + 30));
                    }

                    //shop door,address
                    if (doorno != "" && address != "")
                    {
                        Font fontdoor = new Font("Cambria", 9, FontStyle.Bold);
                        float wid = e.Graphics.MeasureString(doorno + ", " + address, fontdoor).Width;
                        float left = (e.PageBounds.Width - wid) / 2;
                        int l = Convert.ToInt16(left);

                        // Same door/address rule as the logo branch, but each line is centred on
                        // its own width.
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(l, w = w + 20));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font fontdoor = new Font("Cambria", 9, FontStyle.Bold);
                        float wid = e.Graphics.MeasureString(doorno, fontdoor).Width;
                        float left = (e.PageBounds.Width - wid) / 2;
                        int l = Convert.ToInt16(left);

                        e.Graphics.DrawString(doorno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(l, w = w + 20));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font fontdoor = new Font("Cambria", 9, FontStyle.Bold);
                        float wid = e.Graphics.MeasureString(address, fontdoor).Width;
                        float left = (e.PageBounds.Width - wid) / 2;
                        int l = Convert.ToInt16(left);

                        e.Graphics.DrawString(address, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(l, w = w + 20));
                    }


                    if (area2 != "")
                    {
                        Font fontshopaddress = new Font("Cambria", 9, FontStyle.Bold);
                        float addwid = e.Graphics.MeasureString(area2, fontshopaddress).Width;
                        float left = (e.PageBounds.Width - addwid) / 2;
                        int l = Convert.ToInt16(left);

                        e.Graphics.DrawString(area2, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(l, w = w + 13));

                    }

                    //   Shop place


                    if (place != "")
                    {
                        Font fontplace = new Font("Cambria", 9, FontStyle.Bold);
                        float placewid = e.Graphics.MeasureString(place, fontplace).Width;
                        float plcleft = (e.PageBounds.Width - placewid) / 2;
                        int l = Convert.ToInt16(plcleft);

                        e.Graphics.DrawString(place, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(l, w = w + 13));


                    }


                    // shop contact

                    if (shopcontact != "")
                    {
                        Font font = new Font("Cambria", 9, FontStyle.Bold);
                        float wid = e.Graphics.MeasureString("Contact :" + shopcontact, font).Width;
                        float left = (e.PageBounds.Width - wid) / 2;
                        int l = Convert.ToInt16(left);

                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(l, w = w + 13));
                    }

                    //  Shop  gstno
                    if (gstno == "" || gstno == "0")
                    {

                    }
                    else
                    {
                        Font fontstate = new Font("Cambria", 9, FontStyle.Bold);
                        float wid = e.Graphics.MeasureString("GSTIN : " + gstno, fontstate).Width;
                        float left = (e.PageBounds.Width - wid) / 2;
                        int l = Convert.ToInt16(left);

                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(l, w = w + 13));
                    }
                }




                //column
                PointF startc1 = new PointF(20, 156);
                PointF bottomc1 = new PointF(20, 270);
                PointF startc = new PointF(20, 156);
                PointF bottomc = new PointF(800, 156);
                PointF startc2 = new PointF(800, 156);
                PointF bottomc2 = new PointF(800, 270);
                // Closes the header band with a horizontal line at y 156. It opens a box down to y
                // 270 that holds party details on the left and invoice date and number on the
                // right.
                e.Graphics.DrawLine(blackPen, startc1, bottomc1);
                e.Graphics.DrawLine(blackPen, startc, bottomc);
                e.Graphics.DrawLine(blackPen, startc2, bottomc2);

                //bills
                PointF startb = new PointF(20, 270);
                PointF bottomb = new PointF(800, 270);
                // The vertical line at x 550 splits party details from the invoice date and number
                // block.
                PointF startb2 = new PointF(550, 156);
                PointF bottomb2 = new PointF(550, 270);
                e.Graphics.DrawLine(blackPen, startb, bottomb);
                e.Graphics.DrawLine(blackPen, startb2, bottomb2);



                // Sums the sgst cell of every grid row. Convert.ToDecimal turns a null cell into 0
                // and throws on text that is not a number, which lands in the catch.
                decimal totsgst = 0;
                for (int d = 0; d < dataGridView1.Rows.Count; d++)
                {
                    totsgst = totsgst + Convert.ToDecimal(dataGridView1.Rows[d].Cells["sgst"].Value);
                }
                string sgstt = totsgst.ToString();

                decimal getsgstvalues = Convert.ToDecimal(sgstt);
                // The sgst and cgst sums go into the fields getsgsttotal and getcgsttotal; the tax
                // figures printed on the page come from Totsgst_txt and Totcgst_txt instead.
                getsgsttotal = getsgstvalues;
                decimal totcgst = 0;
                for (int d = 0; d < dataGridView1.Rows.Count; d++)
                {
                    totcgst = totcgst + Convert.ToDecimal(dataGridView1.Rows[d].Cells["cgst"].Value);
                }
                string cgstt = totcgst.ToString();

                decimal getcgstvalues = Convert.ToDecimal(cgstt);
                getcgsttotal = getcgstvalues;

                e.Graphics.DrawString("Party Details:", new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(30, 163));
                string amount = "";
                string custaddr = "";
                string custphone = "";

                // Looks up the customer by exact name from CustomerName1_txt, passed as a
                // parameter; only the first matching row is read.
                string selectcust = ("select * from CustomerDetails_tbl where customername=@customername");
                SqlCommand cmdcust = new SqlCommand(selectcust, DataBase.con);
                cmdcust.Parameters.AddWithValue("@customername", CustomerName1_txt.Text);
                SqlDataReader rdr = cmdcust.ExecuteReader();
                if (rdr.Read())
                {

                    // Columns are read by position: column 3 goes into amount, printed under the
                    // customer name, and column 2 goes into custaddr, printed after it. Reordering
                    // the table's columns changes what prints.
                    amount = rdr[3].ToString();
                    custaddr = rdr[2].ToString();

                }
                // ht is the vertical cursor for the party block, so the customer name lands at y
                // 183.
                int ht = 163;
                e.Graphics.DrawString(CustomerName1_txt.Text, new System.Drawing.Font("cambria", 8, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(30, ht = ht + 20));

                // The column 3 value is skipped when it is empty or "0".
                if (amount != ""&& amount != "0")
                {
                    Graphics g = e.Graphics;
                    // Measuring with a 440-wide limit returns the wrapped size, so drawing into
                    // that rectangle wraps the text within x 30 to 470, short of the divider at
                    // 550.
                    SizeF textSize = g .MeasureString(amount, new Font(new FontFamily("cambria"), 8, FontStyle.Regular), 440);

                    g.DrawString(amount, new Font(new FontFamily("cambria"), 8, FontStyle.Regular), Brushes.Black,
                        new RectangleF(new PointF(30, ht = ht + 15), textSize), StringFormat.GenericTypographic);

                }
                int alen;
                alen = amount.Length;
                // A value over 50 characters is assumed to wrap onto a second line, so custaddr
                // drops 25 instead of 15. For example, with a 60-character value the name is at
                // 183, the value at 198 and the address at 223. With an empty value the address
                // sits at 198.
                if (alen > 50)
                {
                    e.Graphics.DrawString(custaddr, new Font("cambria", 8, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new Point(30, ht = ht + 25));
                }
                else
                {
                    e.Graphics.DrawString(custaddr, new Font("cambria", 8, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new Point(30, ht = ht + 15));
                }







                // A short line at y 183 separates the invoice date row from the invoice number row
                // in the right-hand block.
                PointF startd = new PointF(550, 183);
                PointF endd = new PointF(800, 183);
                e.Graphics.DrawLine(blackPen, startd, endd);
                e.Graphics.DrawString("Invoice Date ", new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(560, 163));
                // The picker's text is parsed back with the current culture, then reformatted as
                // dd/MM/yyyy regardless of how the picker displays it.
                e.Graphics.DrawString(Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"), new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(650, 163));
                e.Graphics.DrawString("Invoice No ", new System.Drawing.Font("cambria", 12, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(560, 200));
                e.Graphics.DrawString(BillNo_txt.Text, new System.Drawing.Font("cambria", 12, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(650, 200));



                // Column headings sit at y 280. The dividers run from y 270 down to 775 at x 60,
                // 275, 345, 400, 470, 540, 630 and 710, and the values in the row loop are
                // positioned against these same edges.
                e.Graphics.DrawString("Sno", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(30, 280));

                PointF startdq1 = new PointF(60, 270);
                PointF enddq2 = new PointF(60, 775);
                e.Graphics.DrawLine(blackPen, startdq1, enddq2);

                e.Graphics.DrawString("Item Name", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(70, 280));
                PointF start2q1 = new PointF(275, 270);
                PointF bottom2q2 = new PointF(275, 775);
                e.Graphics.DrawLine(blackPen, start2q1, bottom2q2);

                e.Graphics.DrawString("Hsn", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(295, 280));
                PointF btq1 = new PointF(345, 270);
                PointF btq2 = new PointF(345, 775);
                e.Graphics.DrawLine(blackPen, btq1, btq2);

                e.Graphics.DrawString("Qty", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(360, 280));
                PointF cstq1 = new PointF(400, 270);
                PointF cstq2 = new PointF(400, 775);
                e.Graphics.DrawLine(blackPen, cstq1, cstq2);



                e.Graphics.DrawString("Price", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(415, 280));
                PointF gstq1 = new PointF(470, 270);
                PointF gstq2 = new PointF(470, 775);
                e.Graphics.DrawLine(blackPen, gstq1, gstq2);

                e.Graphics.DrawString("Dis%", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(500, 280));
                PointF taxbq1 = new PointF(540, 270);
                PointF taxbq2 = new PointF(540, 775);
                e.Graphics.DrawLine(blackPen, taxbq1, taxbq2);

                e.Graphics.DrawString("Taxable", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(555, 280));
                PointF cgstq1 = new PointF(630, 270);
                PointF cgstq2 = new PointF(630, 775);
                e.Graphics.DrawLine(blackPen, cgstq1, cgstq2);

                e.Graphics.DrawString("Gst%", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(655, 280));
                PointF sgstq1 = new PointF(710, 270);
                PointF sgstq2 = new PointF(710, 775);
                e.Graphics.DrawLine(blackPen, sgstq1, sgstq2);

                e.Graphics.DrawString("Total", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(740, 280));
                // The line at y 300 closes the heading row; item rows start at 315 below it.
                PointF htq1 = new PointF(20, 300);
                PointF htq2 = new PointF(800, 300);
                e.Graphics.DrawLine(blackPen, htq1, htq2);

                // tot
                System.Drawing.Pen Blackbigpen = new System.Drawing.Pen(Color.Black, 1);

                // The totals band is ruled at y 775, 810 and 845: item and quantity counts sit in
                // the first strip, amount in words and the quantity sum in the second.
                PointF startpen = new PointF(20, 845);
                PointF bottompen = new PointF(800, 845);
                e.Graphics.DrawLine(blackPen, startpen, bottompen);
                PointF startupen = new PointF(20, 775);
                PointF bottomupen = new PointF(800, 775);
                e.Graphics.DrawLine(blackPen, startupen, bottomupen);
                PointF startwpen = new PointF(20, 810);
                PointF bottomwpen = new PointF(800, 810);
                e.Graphics.DrawLine(blackPen, startwpen, bottomwpen);
                e.Graphics.DrawString("No.Of.Items : ", new System.Drawing.Font("cambria", 12, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(40, 780));
                // The form's format field (a StringFormat) is passed for this and the other
                // figures anchored at x 790 or at a column's right edge. Its alignment settings
                // decide how the text sits against that x.
                e.Graphics.DrawString(NoOfItems_txt.Text, new System.Drawing.Font("cambria", 12, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(170, 780), format);
                e.Graphics.DrawString("Total Qty : " + TotQty_txt.Text, new System.Drawing.Font("cambria", 12, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(250, 780));







                // Sums the quantity by column index 5, not by the "qty" name used in the row loop.
                // Reordering grid columns changes what is summed. For example, quantities 3 and
                // 2.5 print as "5.50" at x 790, y 820.
                decimal qty = 0;
                for (int d = 0; d < dataGridView1.Rows.Count; d++)
                {
                    qty = qty + Convert.ToDecimal(dataGridView1.Rows[d].Cells[5].Value);
                }
                string qit = qty.ToString();
                decimal qi = Convert.ToDecimal(qit);
                e.Graphics.DrawString(qi.ToString("0.00"), new System.Drawing.Font("cambria", 12, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, 820), format);

                decimal gstamount;
                // Tax amount is the sum of the two total text boxes. Text that is not numeric
                // throws and ends in the catch.
                gstamount = Convert.ToDecimal(Totcgst_txt.Text) + Convert.ToDecimal(Totsgst_txt.Text);




                // Only the exact, case-sensitive value "Excluding" adds a Tax Amount row. In that
                // branch rows fall at y 852, 877, 902, 927, 952 and 977. In the other branch the
                // Tax Amount row is left out, so Final Amount lands at 952.
                if (gstmethod == "Excluding")
                {
                    int q = 852;
                    e.Graphics.DrawString("Sub Total", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, q));
                    e.Graphics.DrawString(Subatotal_txt.Text, new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, q), format);

                    e.Graphics.DrawString("(-) Discount Amount", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, q = q + 25));
                    e.Graphics.DrawString(Discount_txt.Text, new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, q), format);

                    e.Graphics.DrawString("(-) Redeem Amount", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, q = q + 25));
                    e.Graphics.DrawString(RedeemDis_txt.Text, new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, q), format);



                    e.Graphics.DrawString("Tax Amount", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, q = q + 25));
                    e.Graphics.DrawString(gstamount.ToString("0.00"), new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, q), format);

                    // The round-off text must parse as a decimal; its sign picks how it is printed
                    // below.
                    string rof = RountOf_txt.Text;
                    decimal rn = Convert.ToDecimal(rof);
                    e.Graphics.DrawString("(+/-) Round Off", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, q = q + 25));
                    if (rn >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, q), format);
                    }
                    else
                    {
                        // A negative round-off is printed with its minus sign moved to the end,
                        // for example "-0.40" becomes "0.40-". This relies on the sign being the
                        // first character of the text.
                        e.Graphics.DrawString(rof.Remove(0, 1) + "-", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, q), format);

                    }

                    e.Graphics.DrawString("Final Amount", new System.Drawing.Font("cambria", 14, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, q = q + 25));
                    decimal llt = Convert.ToDecimal(TotFinal_txt.Text);
                    // Math.Round on a decimal rounds half to even, so 1234.50 prints as 1234 and
                    // 1234.51 as 1235.
                    e.Graphics.DrawString(Math.Round(llt).ToString(), new System.Drawing.Font("cambria", 14, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, q), format);
                }
                else
                {
                    int w1 = 852;
                    e.Graphics.DrawString("Sub Total", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, w1));
                    e.Graphics.DrawString(Subatotal_txt.Text, new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, w1), format);

                    e.Graphics.DrawString("(-) Discount Amount", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, w1 = w1 + 25));
                    e.Graphics.DrawString(Discount_txt.Text, new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, w1), format);

                    e.Graphics.DrawString("(-) Redeem Amount", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, w1 = w1 + 25));
                    e.Graphics.DrawString(RedeemDis_txt.Text, new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, w1), format);

                    // Same round-off handling as the Excluding branch, one row higher because
                    // there is no Tax Amount row.
                    string rof = RountOf_txt.Text;
                    decimal rn = Convert.ToDecimal(rof);
                    e.Graphics.DrawString("(+/-) Round Off", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, w1 = w1 + 25));
                    if (rn >= 0)
                    {
                        e.Graphics.DrawString(RountOf_txt.Text, new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, w1), format);
                    }
                    else
                    {
                        e.Graphics.DrawString(rof.Remove(0, 1) + "-", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, w1), format);

                    }

                    e.Graphics.DrawString("Final Amount", new System.Drawing.Font("cambria", 14, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, w1 = w1 + 25));
                    decimal llt = Convert.ToDecimal(TotFinal_txt.Text);
                    e.Graphics.DrawString(Math.Round(llt).ToString(), new System.Drawing.Font("cambria", 14, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, w1), format);
                }


                // bank details

                PointF startq1 = new PointF(20, 1005);
                // A horizontal line at y 1005 opens the bottom box that holds bank details on the
                // left and signatory and terms beside it.
                PointF endq1 = new PointF(800, 1005);
                e.Graphics.DrawLine(Blackbigpen, startq1, endq1);


                e.Graphics.DrawString("Our Bank Details : ", new System.Drawing.Font("cambria", 12, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(40, 1010));

                e.Graphics.DrawString("A/C NAME", new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(40, 1039));
                e.Graphics.DrawString("BANK", new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(40, 1061));
                e.Graphics.DrawString("A/C", new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(40, 1083));

                e.Graphics.DrawString("IFSC", new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(40, 1105));
                // Bank values come from form fields and are drawn at x 120, beside their labels at
                // x 40, in rows 22 units apart.
                e.Graphics.DrawString(MerchantName, new System.Drawing.Font("cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(120, 1039));
                e.Graphics.DrawString(BankName, new System.Drawing.Font("Cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(120, 1061));
                e.Graphics.DrawString(AccNo, new System.Drawing.Font("Cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(120, 1083));

                e.Graphics.DrawString(IFSCCode, new System.Drawing.Font("Cambria", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(120, 1105));


                // Verticals at x 470 and 280 run from y 845 to the bottom border. They split the
                // lower area into a left part (tax summary, bank), a middle part (QR code,
                // signatory) and a right part (totals, terms).
                PointF startwq3 = new PointF(470, 845);
                PointF endwq3 = new PointF(470, 1130);
                e.Graphics.DrawLine(blackPen, startwq3, endwq3);

                PointF startwq4 = new PointF(280, 845);
                PointF endwq4 = new PointF(280, 1130);
                e.Graphics.DrawLine(blackPen, startwq4, endwq4);

                PointF startur2 = new PointF(270, 1005);
                PointF endur2 = new PointF(270, 1130);



                // taxable,n.items,qty n finalamt
                e.Graphics.DrawString("Taxable ", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(30, 850));
                // Taxable, CGST and SGST totals are drawn at y 850, 885 and 920, against x 270
                // with the shared format.
                e.Graphics.DrawString(FinalTaxableAmt_txt.Text, new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(270, 850), format);
                e.Graphics.DrawString(Totcgst_txt.Text, new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(270, 885), format);
                e.Graphics.DrawString(Totsgst_txt.Text, new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(270, 920), format);
                e.Graphics.DrawString("Cgst ", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(30, 885));
                e.Graphics.DrawString("Sgst ", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(30, 920));

                //dynamic QR CODE  

                if (qrstatus == "True")
                {
                    // qrstatus is compared with the string "True" and is checked first, so when
                    // both flags are "True" only this payee-only code is drawn. The UPI URI
                    // carries the payee address (pa) and name (pn) but no amount, so the payer
                    // enters the amount. ECC level Q lets roughly a quarter of the code be damaged
                    // and still scan.
                    QRCoder.QRCodeGenerator QrGenerator = new QRCoder.QRCodeGenerator();

                    QRCoder.QRCodeData Data = QrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ",
                     QRCoder.QRCodeGenerator.ECCLevel.Q);

                    QRCoder.QRCode code = new QRCoder.QRCode(Data);
                    // GetGraphic(2) renders each module as 2 pixels. The image is placed at x 340,
                    // y 875, inside the middle box between x 280 and 470.
                    System.Drawing.Bitmap qr = code.GetGraphic(2);
                    e.Graphics.DrawImage(qr, 340, 875);


                }
                else if (qramtstatus == "True")
                {
                    decimal qramount;
                    // This variant adds am from TotalAmount_txt and cu=INR, so the scanned payment
                    // opens with the amount filled in. It is placed slightly differently, at x
                    // 330, y 880.
                    qramount = Convert.ToDecimal(TotalAmount_txt.Text);
                    QRCoder.QRCodeGenerator QrGenerator = new QRCoder.QRCodeGenerator();
                    QRCoder.QRCodeData Data = QrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + qramount.ToString() + "&cu=INR",
                    QRCoder.QRCodeGenerator.ECCLevel.Q);
                    QRCoder.QRCode code = new QRCoder.QRCode(Data);
                    System.Drawing.Bitmap qr = code.GetGraphic(2);
                    e.Graphics.DrawImage(qr, 330, 880);

                }



                // footer

                e.Graphics.DrawString("Authorised Signatory", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(290, 1013));
                // Terms heading sits in the right box; the signatory heading is in the middle box
                // at x 290.
                e.Graphics.DrawString("Terms & Conditions", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(480, 1013));
                if (Description1 != "")
                {
                    Graphics g = e.Graphics;
                    // Description1 is wrapped to a 320-wide rectangle starting at x 480, so it
                    // ends at the right border at x 800. It starts at y 1044, just under the line
                    // at 1040.
                    SizeF textSize = g.MeasureString(Description1, new Font(new FontFamily("cambria"), 8, FontStyle.Bold), 320);
                    g.DrawString(Description1, new Font(new FontFamily("cambria"), 8, FontStyle.Bold), Brushes.Black,
                        new RectangleF(new PointF(480, 1044), textSize), StringFormat.GenericTypographic);


                }

                // The line at y 1040 underlines the signatory and terms headings from x 280 to the
                // right border.
                PointF startp = new PointF(280, 1040);
                PointF bottomp = new PointF(800, 1040);
                e.Graphics.DrawLine(blackPen, startp, bottomp);

                PointF startb4 = new PointF(20, 1130);
                PointF bottomb4 = new PointF(800, 1130);
                e.Graphics.DrawLine(blackPen, startb4, bottomb4);





                // m is a field, so the loop resumes where the previous page stopped. The overflow
                // check runs before a row is drawn. With no long names, rows land at y 315, 340 …
                // 740, and after the 18th row pos reaches 765 and triggers the break, so at most
                // 18 rows fit on a page.
                while (m < dataGridView1.Rows.Count)
                {
                    if (pos > 760)
                    {
                        // m is not advanced on a break, so the next call starts with the row that
                        // did not fit. The page number is drawn at the bottom right and pg
                        // advances. The early return skips the amount in words and the counter
                        // reset below.
                        e.HasMorePages = true;
                        pos = 315;

                        e.Graphics.DrawString("Page " + pg.ToString(), new System.Drawing.Font("cambria", 8, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(790, 1132), format);
                        pg = pg + 1;
                        return;
                    }
                    // FormattedValue returns each cell's text as the grid displays it, so any grid
                    // formatting carries onto the paper.
                    string prodname1 = dataGridView1.Rows[m].Cells["prodname"].FormattedValue.ToString();

                    string hsn1 = dataGridView1.Rows[m].Cells["hsn"].FormattedValue.ToString();
                    string qty1 = dataGridView1.Rows[m].Cells["qty"].FormattedValue.ToString();
                    string price1 = dataGridView1.Rows[m].Cells["price"].FormattedValue.ToString();
                    string dis1 = dataGridView1.Rows[m].Cells["disperc"].FormattedValue.ToString();
                    string gst1 = dataGridView1.Rows[m].Cells["gst"].FormattedValue.ToString();
                    string taxable1 = dataGridView1.Rows[m].Cells["taxable"].FormattedValue.ToString();
                    string sg = dataGridView1.Rows[m].Cells["sgst"].FormattedValue.ToString();
                    string gg = dataGridView1.Rows[m].Cells["cgst"].FormattedValue.ToString();
                    string total1 = dataGridView1.Rows[m].Cells["amount"].FormattedValue.ToString();


                    RectangleF drawRect = new RectangleF(10, 10, 200, 30);
                    // The serial number comes from the field sno, which keeps counting across
                    // pages rather than restarting at 1.
                    e.Graphics.DrawString(sno.ToString(), new System.Drawing.Font("Cambria", 9), Brushes.Black, new Point(27, pos));

                    // The item name is read from column index 2 and wrapped within a 210-wide
                    // rectangle from x 70, inside the divider at 275.
                    string names = dataGridView1.Rows[m].Cells[2].FormattedValue.ToString();
                    int nmlen;
                    nmlen = names.Length;
                    Graphics g = e.Graphics;
                    SizeF textSize = g.MeasureString(names, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 210);
                    g.DrawString(names.ToString(), new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black,
                        new RectangleF(new PointF(70, pos), textSize), StringFormat.GenericTypographic);


                    Graphics g1 = e.Graphics;
                    // The HSN text is wrapped within 60 units starting at x 310.
                    SizeF textSize1 = g1.MeasureString(hsn1, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 60);
                    g1.DrawString(hsn1.ToString(), new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black,
                        new RectangleF(new PointF(310, pos), textSize1), StringFormat.GenericTypographic);
                    // Numeric cells are drawn with the shared format at an x just left of the next
                    // column divider: 395, 460, 530, 620, 685, and 800 for the total.
                    e.Graphics.DrawString("" + qty1, new System.Drawing.Font("Cambria", 9), System.Drawing.Brushes.Black, 395, pos, format);
                    e.Graphics.DrawString("" + price1, new System.Drawing.Font("Cambria", 9), System.Drawing.Brushes.Black, 460, pos, format);

                    e.Graphics.DrawString("" + dis1, new System.Drawing.Font("Cambria", 9), System.Drawing.Brushes.Black, 530, pos, format);

                    e.Graphics.DrawString("" + taxable1, new System.Drawing.Font("Cambria", 9), System.Drawing.Brushes.Black, 620, pos, format);
                    e.Graphics.DrawString("" + gst1, new System.Drawing.Font("Cambria", 9), System.Drawing.Brushes.Black, 685, pos, format);
                    e.Graphics.DrawString("" + total1, new System.Drawing.Font("Cambria", 9), System.Drawing.Brushes.Black, 800, pos, format);
                   


                    

                    // A name over 32 characters is assumed to wrap onto a second line and gets an
                    // extra 15 units. For example, a 40-character name at y 315 pushes the next
                    // row to 355 instead of 340.
                    if (nmlen > 32)
                    {
                        pos = pos + 15;
                    }



                    pos = pos + 25;


                    m++;
                    sno++;
                }
                // An empty final total is replaced with "0", and this also writes the value back
                // into the form's text box.
                if (TotFinal_txt.Text == "")
                {
                    TotFinal_txt.Text = "0";
                }
                decimal blnc = Convert.ToDecimal(TotFinal_txt.Text);
                // The "00" format rounds to a whole number with at least two digits: 1234.60 gives
                // "1235" and 7 gives "07", which Convert.ToInt32 reads back as 7.
                string bls = blnc.ToString("00");
                int blns = Convert.ToInt32(bls);
                // The words are printed on the last page only, at y 820 in the second totals
                // strip, to the left of the quantity sum.
                string words = ConvertNumbertoWords(blns);
                e.Graphics.DrawString("Amount In Words :  " + words + "   Only", new System.Drawing.Font("cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(30, 820));
                // The fields outlive this print job, so they are reset here; the next job then
                // starts at row 0, serial 1 and page 1.
                m = 0;
                pg = 1;
                sno = 1;


            }
            catch (Exception ex)
            {
                // Any failure, such as a non-numeric text box, a null logo or a failed query,
                // shows its message, and the counters are reset so a later print does not resume
                // mid-list.
                MessageBox.Show(ex.Message);
                m = 0; pg = 1; sno = 1;
            }
        }



    }
}
