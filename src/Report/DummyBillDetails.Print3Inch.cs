/*
 * Draws one page of a sales receipt as the PrintPage handler of a print document. It takes shop
 * details from form fields, an optional logo from SalesPrintLogo_tbl and line items from
 * dataGridView1. Layout runs on one vertical coordinate: y carries the header, bill and customer
 * blocks, then ylines takes over for item rows, totals, terms, an optional UPI QR code and the
 * footer, each step adding a fixed gap before drawing. Centred text always gets its x the same
 * way, as half of the printable width minus the measured text width. The item loop walks the
 * form's row counter i, which is reset to zero at the end so the next print starts from the first
 * row, and HasMorePages is never set, so everything goes on a single page.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SalesShop.Report
{
    public partial class DummyBillDetails : Form
    {

        /// <summary>
        /// Both queries here call ExecuteReader on DataBase.con, so that connection must already be
        /// open when printing starts.
        /// </summary>
        private void printDocument3_PrintPage(object sender, PrintPageEventArgs e)
        {
            // shopinfo and BankDetails run before any drawing, so the header fields (shopname,
            // doorno, address, area2, place, pincode, shopcontact, gstno) and the QR fields (UPI,
            // MerchantName, qrstatus, qramtstatus) hold whatever these calls leave in them.
            shopinfo();

            BankDetails();

            // c is the serial number printed beside each item and starts at 1; a is counted
            // alongside it and reset together with i at the end.
            int a = 1, c = 1;


            int y = 0;
            // Layout starts 10 units below the top edge; every later block is placed by adding a
            // fixed gap to this running value.
            y = 10;
            string shopheight = "";
            string stringImgWidth = "";
            string stringImgHeigth = "";
            // These defaults apply only when SalesPrintLogo_tbl has no row.
            string logopix = "0";

            // Only the first row returned is read, so a single logo configuration is in effect.
            string Printopt = "select * from SalesPrintLogo_tbl ";
            SqlCommand cmd3 = new SqlCommand(Printopt, DataBase.con);
            SqlDataReader dr3 = cmd3.ExecuteReader();
            if (dr3.Read())
            {
                // The Logo column is cast straight to a byte array, so a row whose Logo is DBNull
                // makes this cast throw.
                byte[] imag = (byte[])dr3["Logo"];
                shopheight = dr3["Shopnamewithlogo"].ToString();
                stringImgWidth = dr3["ImgWidth"].ToString();
                stringImgHeigth = dr3["ImgHeight"].ToString();
                logopix = dr3["Printheightlogoadjustno"].ToString();
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(imag))
                {
                    // The bitmap is copied out of the stream-backed image because an image made by
                    // Image.FromStream needs its stream to stay open; the copy in logoimg stays
                    // usable after both using blocks dispose.
                    using (Image src = Image.FromStream(ms)) { logoimg = new Bitmap(src); }
                }
                // The stored ImgWidth, not the bitmap's own width, is used for centring. With a
                // printable width of 280 and ImgWidth 200, centerX is (280 - 200) / 2 = 40.
                float imgwidth = float.Parse(stringImgWidth);
                float centerX = (e.PageSettings.PrintableArea.Width - imgwidth) / 2;
                int lightex = Convert.ToInt16(centerX);
                System.Drawing.Image image = logoimg;
                e.Graphics.DrawImage(image, lightex, 10);

                // The next line is pushed below the logo by the stored ImgHeight; an ImgHeight of
                // 80 puts y at 90.
                y = 10 + Convert.ToInt16(stringImgHeigth);
            }
            else
            {
                stringImgWidth = "0";
                stringImgHeigth = "0";
                shopheight = "No";
                y = 10;
            }

            // When Shopnamewithlogo is "Yes", the shop name moves up by Printheightlogoadjustno so
            // it can sit inside the logo's band; with y at 90 and an adjustment of 20, the name is
            // drawn at 70.
            if (shopheight == "Yes")
            {
                y -= Convert.ToInt16(logopix);
            }


            // The name's character count picks the font size below and also the gap before the
            // address line, even when shopname is empty (length 0).
            string CheckShopNm = shopname.Length.ToString();

            decimal CheckLength = Convert.ToDecimal(CheckShopNm);



            if (shopname != "")
            {
                // Names of 16 or more characters use 11pt so they fit the width; a 14-character
                // name gets 16pt.
                if (CheckLength >= 16)
                {
                    Font FtShop = new Font("Cambria", 11, FontStyle.Bold);
                    float MidShop = e.Graphics.MeasureString(shopname, FtShop).Width;
                    float XShop = (e.PageSettings.PrintableArea.Width - MidShop) / 2;
                    int CStadShop = Convert.ToInt16(XShop);

                    e.Graphics.DrawString(shopname, new Font("Cambria", 11, FontStyle.Bold), Brushes.Black,
                                        new Point(CStadShop, y));
                }
                else
                {
                    Font FtShop = new Font("Cambria", 16, FontStyle.Bold);
                    float MidShop = e.Graphics.MeasureString(shopname, FtShop).Width;
                    float XShop = (e.PageSettings.PrintableArea.Width - MidShop) / 2;
                    int CStadShop = Convert.ToInt16(XShop);

                    e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black,
                                        new Point(CStadShop, y));
                }
            }



            // The three door/address branches have exclusive conditions, so at most one runs and
            // nothing is drawn when both fields are empty. The gap is 23 after an 11pt shop name
            // and 27 after a 16pt one.
            if (doorno != "" && address != "")
            {
                if (CheckLength >= 16)
                {
                    Font FtDoorAdrs = new Font("Calibri", 11, FontStyle.Bold);
                    float MidDoorAdrs = e.Graphics.MeasureString(doorno + ", " + address, FtDoorAdrs).Width;
                    float XDoorAdrs = (e.PageSettings.PrintableArea.Width - MidDoorAdrs) / 2;
                    int CStadDoorAdrs = Convert.ToInt16(XDoorAdrs);

                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black,
                                        new Point(CStadDoorAdrs, y = y + 23));
                }
                else
                {
                    Font FtDoorAdrs = new Font("Calibri", 11, FontStyle.Bold);
                    float MidDoorAdrs = e.Graphics.MeasureString(doorno + ", " + address, FtDoorAdrs).Width;
                    float XDoorAdrs = (e.PageSettings.PrintableArea.Width - MidDoorAdrs) / 2;
                    int CStadDoorAdrs = Convert.ToInt16(XDoorAdrs);

                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black,
                                        new Point(CStadDoorAdrs, y = y + 27));
                }

            }


            // Only the door number is set; the short-name branch prints it alone.
            if (doorno != "" && address == "")
            {
                if (CheckLength >= 16)
                {
                    Font FtDoor = new Font("Calibri", 11, FontStyle.Bold);
                    float MidDoor = e.Graphics.MeasureString(doorno + ", " + address, FtDoor).Width;
                    float XDoor = (e.PageSettings.PrintableArea.Width - MidDoor) / 2;
                    int CStadDoor = Convert.ToInt16(XDoor);

                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black,
                                        new Point(CStadDoor, y = y + 23));
                }
                else
                {
                    Font FtDoor = new Font("Calibri", 11, FontStyle.Bold);
                    float MidDoor = e.Graphics.MeasureString(doorno, FtDoor).Width;
                    float XDoor = (e.PageSettings.PrintableArea.Width - MidDoor) / 2;
                    int CStadDoor = Convert.ToInt16(XDoor);

                    e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black,
                                        new Point(CStadDoor, y = y + 27));
                }
            }


            // Only the address is set; the short-name branch prints it alone.
            if (doorno == "" && address != "")
            {
                if (CheckLength >= 16)
                {
                    Font FtAddrs = new Font("Calibri", 11, FontStyle.Bold);
                    float MidAdrs = e.Graphics.MeasureString(doorno + ", " + address, FtAddrs).Width;
                    float XAdrs = (e.PageSettings.PrintableArea.Width - MidAdrs) / 2;
                    int CStadAdrs = Convert.ToInt16(XAdrs);

                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black,
                                        new Point(CStadAdrs, y = y + 23));

                }
                else
                {
                    Font FtAdrs = new Font("Calibri", 11, FontStyle.Bold);
                    float MidAdrs = e.Graphics.MeasureString(address, FtAdrs).Width;
                    float XAdrs = (e.PageSettings.PrintableArea.Width - MidAdrs) / 2;
                    int CStadAdrs = Convert.ToInt16(XAdrs);

                    e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black,
                                        new Point(CStadAdrs, y = y + 27));

                }
            }



            // Each remaining header line is 17 units below the one before it.
            if (area2 != "")
            {
                Font FtArea = new Font("Calibri", 11, FontStyle.Bold);
                float MidArea = e.Graphics.MeasureString(area2, FtArea).Width;
                float XArea = (e.PageSettings.PrintableArea.Width - MidArea) / 2;
                int CStadArea = Convert.ToInt16(XArea);

                e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black,
                                    new Point(CStadArea, y = y + 17));
            }



            // Either part is enough to print the line, and the " - " separator is drawn even when
            // the other part is empty.
            if (place != "" || pincode != "")
            {
                Font FtPlPinco = new Font("Calibri", 11, FontStyle.Bold);
                float MidPlPinco = e.Graphics.MeasureString(place + " - " + pincode, FtPlPinco).Width;
                float XPlPinco = (e.PageSettings.PrintableArea.Width - MidPlPinco) / 2;
                int CStadPlPinco = Convert.ToInt16(XPlPinco);

                e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black,
                                  new Point(CStadPlPinco, y = y + 17));
            }


            if (shopcontact != "")
            {
                Font FtContact = new Font("Calibri", 11, FontStyle.Bold);
                float MidContact = e.Graphics.MeasureString("Contact :" + shopcontact, FtContact).Width;
                float XContact = (e.PageSettings.PrintableArea.Width - MidContact) / 2;
                int CStadContact = Convert.ToInt16(XContact);

                e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black,
                                new Point(CStadContact, y = y + 17));
            }

            // The GST line is skipped when gstno is empty or "0", and printed centred otherwise.
            if (gstno == "" || gstno == "0")
            {

            }
            else
            {
                Font FtGSTno = new Font("Calibri", 11, FontStyle.Bold);
                float MidGSTno = e.Graphics.MeasureString("GSTIN : " + gstno, FtGSTno).Width;
                float XGSTno = (e.PageSettings.PrintableArea.Width - MidGSTno) / 2;
                int CStadGSTno = Convert.ToInt16(XGSTno);

                e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black,
                                    new Point(CStadGSTno, y = y + 17));
            }


            //Line
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
        new Point(0, y = y + 15));


            // The small label and the 20pt bill number below it each move y down by 13.
            e.Graphics.DrawString("BillNo ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
                                 new Point(5, y = y + 13));
            e.Graphics.DrawString(BillNo_txt.Text, new Font("Calibri", 20, FontStyle.Bold), Brushes.Black,
                                 new Point(5, y = y + 13));

            // The time shown is the moment of printing, formatted by the current culture's long
            // time pattern.
            DateTime systime = DateTime.Now;
            string systim = systime.ToLongTimeString();
            // Drawing at y - 10 puts the time to the right of the large bill number instead of on
            // a new line; with y at 150 it lands at 140.
            e.Graphics.DrawString("Time :" + systim, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
                           new Point(165, (y - 10)));


            // dat is parsed with the current culture but always printed as day/month/year.
            DateTime bil = Convert.ToDateTime(dat);
            e.Graphics.DrawString("Date  :" + bil.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
              new Point(165, y = y + 15));

            //Line
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
         new Point(0, y = y + 12));


            // The customer block, its contact line and its separator appear only when a customer
            // name is entered.
            if (CustomerNm_txt.Text != "")
            {
                e.Graphics.DrawString("Customer : " + CustomerNm_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
              new Point(5, y = y + 13));

                if (cuscontact != "")
                {
                    e.Graphics.DrawString("Contact    : " + cuscontact, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
            new Point(5, y = y + 17));
                }


                //Line
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
            new Point(0, y = y + 10));

            }
            // Column headings share one y; their x positions (3, 45, 130, 190, 225) line up
            // roughly with the value columns drawn in the loop.
            e.Graphics.DrawString("SNo", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
              new Point(3, y = y + 12));
            e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
               new Point(45, y));
            e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
   new Point(130, y));
            e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
    new Point(190, y));
            e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
    new Point(225, y));
            //Line
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
         new Point(0, y = y + 12));



            // Item rows use their own coordinate, starting 14 below the heading separator.
            var ylines = y + 14;

            // i is a form field, not a local, so the loop continues from wherever i stands; the
            // reset at the end of this method is what makes each print start at row 0.
            while (i < dataGridView1.Rows.Count)
            {
                // Cell 3 is the price column, drawn at x 160 with the form's format field.
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black,
                160, ylines, format);

                // The quantity is rounded to two decimals through a string round trip, and the
                // sign test below uses that rounded value.
                string qtcheck = dataGridView1.Rows[i].Cells[4].Value.ToString();

                decimal qtc = Convert.ToDecimal(qtcheck);

                string qtxc = qtc.ToString("0.00");

                decimal qtx = Convert.ToDecimal(qtxc);

                if (qtx > 0)
                {
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black,
                210, ylines, format);
                }
                else
                {
                    // A negative quantity is shown with its minus sign moved to the end: -2
                    // formats to "-2.00", the first character is dropped, and "2.00-" is drawn.
                    string qtynm = qtxc.Remove(0, 1);

                    e.Graphics.DrawString(qtynm.ToString() + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black,
                210, ylines, format);
                }


                // The printed amount comes from cell 8's formatted text, parsed and re-formatted
                // to two decimals.
                string paycheck = dataGridView1.Rows[i].Cells[8].FormattedValue.ToString();

                decimal payc = Convert.ToDecimal(paycheck);

                string payxc = payc.ToString("0.00");

                string payCehckX = dataGridView1[8, i].Value.ToString();

                // Convert.ToDecimal on the raw cell text accepts an amount with a decimal point,
                // e.g. "12.50". The sign test uses this raw value while the
                // positive branch prints the two-decimal formatted value.
                decimal paympayAmt = Convert.ToDecimal(payCehckX);

                if (paympayAmt > 0)
                {
                    e.Graphics.DrawString(payxc, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black,
                280, ylines, format);
                }
                else
                {
                    // The negative branch drops the first character of the raw text and appends a
                    // minus, so "-12.5" prints as "12.5-" without two-decimal padding.
                    string pcy = payCehckX.Remove(0, 1);
                    e.Graphics.DrawString(pcy + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black,
           280, ylines, format);
                }

                // The item name from cell 2 is cut to at most 14 characters and drawn without
                // format, so it starts at x 35.
                string disAmt = dataGridView1.Rows[i].Cells[2].FormattedValue.ToString();
                e.Graphics.DrawString(disAmt.Substring(0, Math.Min(14, disAmt.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black,
               35, ylines);

                e.Graphics.DrawString(c.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black,
                25, ylines, format);


                // Cell 7 is read as a discount percentage. When it is non-zero, a second line
                // under the item shows the percentage, and cell 6 is drawn in the amount column as
                // a two-decimal figure with a trailing minus.
                string disp = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                decimal dis = Convert.ToDecimal(disp);
                if (dis != 0)
                {

                    e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[7].FormattedValue.ToString() + "%", new Font("Calibri", 8, FontStyle.Bold), Brushes.Black,
             5, ylines + 15);

                    string str6 = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                    double values = Convert.ToDouble(str6);
                    var toTwoDecimalPlaces = values.ToString("0.00");

                    e.Graphics.DrawString(toTwoDecimalPlaces + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black,
          280, ylines + 15, format);

                }

                // i advances the shared row position; c advances the printed serial number.
                i++;
                a++;
                c++;



                // A row with a discount line takes 30 units and a plain row takes 25, so the
                // discount text at +15 never collides with the next item.
                if (dis != 0)
                {
                    ylines += 30;
                }
                else
                {
                    ylines += 25;
                }

            }

            // Cell 5 is summed over all rows and printed under the amount column.
            // Convert.ToDecimal on a null cell value yields 0, so empty cells add nothing.
            decimal totaldis = 0;
            for (int q = 0; q < dataGridView1.Rows.Count; q++)
            {
                totaldis = totaldis + Convert.ToDecimal(dataGridView1.Rows[q].Cells[5].Value);
            }
            string ttlamt = totaldis.ToString();

            decimal ttldis = Convert.ToDecimal(ttlamt);



            // Cell 6 holds each row's discount amount; the sum decides whether an Item Discount
            // line appears.
            decimal totaldiscount = 0;
            for (int q = 0; q < dataGridView1.Rows.Count; q++)
            {
                totaldiscount = totaldiscount + Convert.ToDecimal(dataGridView1.Rows[q].Cells[6].Value);
            }
            string itemdiscount = totaldiscount.ToString();

            decimal ttlitemdis = Convert.ToDecimal(itemdiscount);

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
         new Point(0, ylines));

            // ylines is advanced before drawing, so the sum and "Total Items" on the left share
            // the same line.
            e.Graphics.DrawString(ttldis.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
            280, ylines = ylines + 15, format);


            // A short rule is drawn under the summed column, one line below the sum.
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
         new Point(230, ylines + 15));

            e.Graphics.DrawString("Total Items : " + Count_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
      new Point(3, ylines));

            e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
       new Point(3, ylines = ylines + 19));

            // Cell 8 amounts are summed to give the pre-discount total shown as Total Amount.
            decimal totalamt = 0;
            for (int q = 0; q < dataGridView1.Rows.Count; q++)
            {
                totalamt = totalamt + Convert.ToDecimal(dataGridView1.Rows[q].Cells[8].Value);
            }
            string totalAmt1 = totalamt.ToString();

            decimal totalAmt = Convert.ToDecimal(totalAmt1);
            // dischar is computed before Discount_txt is defaulted below, so it handles empty text
            // itself by treating it as 0.
            decimal dischar = Discount_txt.Text == "" ? 0 : Convert.ToDecimal(Discount_txt.Text);

            // The gross Total Amount line is shown only when some discount, per item or on the
            // bill, reduces it.
            if (ttlitemdis != 0 || dischar != 0)
            {
                e.Graphics.DrawString("Total Amount : " + totalAmt.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
        new Point(3, ylines = ylines + 19));
            }

            if (ttlitemdis != 0)
            {
                e.Graphics.DrawString("Item Discount : -" + ttlitemdis.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
   new Point(3, ylines = ylines + 18));
            }

            string gstpnt = "";
            // The gstprint setting is read from the 'Sales' row of GstDetails_tbl into gstpnt,
            // which stays empty when no such row exists.
            string gstypntx = "select * from GstDetails_tbl where name = 'Sales'";
            SqlCommand cmdx = new SqlCommand(gstypntx, DataBase.con);
            SqlDataReader drx = cmdx.ExecuteReader();
            if (drx.Read())
            {
                gstpnt = drx["gstprint"].ToString();
            }

            // Empty totals are written back into the form's text boxes as "0.00", so the Convert
            // calls below get parseable text; the change is visible on the form after printing.
            if (Discount_txt.Text == "")
            {
                Discount_txt.Text = "0.00";
            }

            if (TotalAmount_txt.Text == "")
            {
                TotalAmount_txt.Text = "0.00";
            }

            decimal tamnt = Convert.ToDecimal(Discount_txt.Text) + Convert.ToDecimal(TotalAmount_txt.Text);

            // Discount text other than "" or "0" adds a Discount Amount line, printed with a
            // leading minus and two decimals.
            if (Discount_txt.Text != "" && Discount_txt.Text != "0")
            {
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0.00";
                }
                double dVal = Convert.ToDouble(Discount_txt.Text);

                e.Graphics.DrawString("Discount Amount : -" + dVal.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
        new Point(3, ylines = ylines + 20));
            }

            // The grand total comes from TotalAmount_txt, not from the summed cells, and is drawn
            // centred in 17pt, 30 units below the previous line.
            decimal toAMT = Convert.ToDecimal(TotalAmount_txt.Text);

            Font FtTotal = new Font("Cambria", 17, FontStyle.Bold);
            float MidTot = e.Graphics.MeasureString("Total :" + toAMT.ToString("0.00"), FtTotal).Width;
            float XTot = (e.PageSettings.PrintableArea.Width - MidTot) / 2;
            int CStadTot = Convert.ToInt16(XTot);

            e.Graphics.DrawString("Total :₹" + toAMT.ToString("0.00"), new Font("Cambria", 17, FontStyle.Bold), Brushes.Black,
                new Point(CStadTot, ylines = ylines + 30));


            // The terms block, with its rule and heading, appears only when Description1 has text.
            if (Description1 != "")
            {
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
              new Point(0, ylines = ylines + 26));

                e.Graphics.DrawString("Terms & Conditions  ", new Font("cambria", 11, FontStyle.Bold), Brushes.Black,
new Point(5, ylines = ylines + 22));


                if (Description1 != "")
                {
                    Graphics graphics = e.Graphics;
                    // Measuring with a maximum width of 280 returns the wrapped size, so the
                    // layout rectangle is tall enough for every wrapped line of the terms.
                    SizeF sizeF = graphics.MeasureString(Description1, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), 280);
                    graphics.DrawString(Description1, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(5, ylines = ylines + 22), sizeF), StringFormat.GenericTypographic);


                    int length1 = Description1.Length;
                    // ylines does not otherwise follow the wrapped height, so text over 100
                    // characters gets an extra 15 units before the closing rule.
                    if (length1 > 100)
                    {
                        ylines += 15;
                    }
                }
            }

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
         new Point(0, ylines = ylines + 30));

            // qrstatus takes precedence: when it is "True", the QR carries only the payee, and
            // qramtstatus is not checked.
            if (qrstatus == "True")
            {

                var qrGenerator = new QRCoder.QRCodeGenerator();
                // The UPI payment link holds the payee address (pa) and name (pn), so the scanning
                // app asks the customer to enter the amount.
                var qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.Q);
                var qrCode = new QRCoder.QRCode(qrCodeData);
                // GetGraphic(2) draws each QR module as 2 pixels; the resulting bitmap width is
                // then used to centre the code.
                Bitmap qrCodeImage = qrCode.GetGraphic(2);
                float centerqr = e.PageSettings.PrintableArea.Width;
                float qrpicW = qrCodeImage.Width;
                float XQrPic = (centerqr - qrpicW) / 2;
                e.Graphics.DrawImage(qrCodeImage, XQrPic, ylines = ylines + 10);

                // ylines is moved past the drawn code by fixed amounts, not by the bitmap's
                // height.
                ylines += 60;

                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
             new Point(0, ylines = ylines + 20));
            }
            else if (qramtstatus == "True")
            {
                decimal amt = Convert.ToDecimal(TotalAmount_txt.Text);
                var qrGenerator = new QRCoder.QRCodeGenerator();
                // This variant adds the bill total as the amount (am) and INR as the currency
                // (cu), so the payment app fills in the amount.
                var qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + amt.ToString() + "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.Q);
                var qrCode = new QRCoder.QRCode(qrCodeData);
                Bitmap qrCodeImage = qrCode.GetGraphic(2);
                float centerqr = e.PageSettings.PrintableArea.Width;
                float qrpicW = qrCodeImage.Width;
                float XQrPic = (centerqr - qrpicW) / 2;
                e.Graphics.DrawImage(qrCodeImage, XQrPic, ylines = ylines + 10);

                ylines += 70;

                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
             new Point(0, ylines = ylines + 20));
            }



            // The closing message is centred 12 units below the last drawn element.
            Font FtThank = new Font("Calibri", 10, FontStyle.Bold);
            float MidThank = e.Graphics.MeasureString("***THANK YOU COME AGAIN ***", FtThank).Width;
            float XThank = (e.PageSettings.PrintableArea.Width - MidThank) / 2;
            int CStadThank = Convert.ToInt16(XThank);

            e.Graphics.DrawString("*** THANK YOU COME AGAIN ***", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
                new Point(CStadThank, ylines = ylines + 12));


            // The technology-partner credit is drawn in 7pt only when techpartner is "True".
            if (techpartner == "True")
            {
                Font FtTech = new Font("Calibri", 7, FontStyle.Bold);
                float MidTech = e.Graphics.MeasureString("Technology Partner - Sample Tech - 1800 000 0000", FtTech).Width;
                float XTech = (e.PageSettings.PrintableArea.Width - MidTech) / 2;
                int CStadTech = Convert.ToInt16(XTech);
                e.Graphics.DrawString("Technology Partner - Sample Tech - 1800 000 0000", new Font("Calibri", 7, FontStyle.Bold), Brushes.Black,
              new Point(CStadTech, ylines = ylines + 15));
            }

            // Resetting i lets the next print of this document start again at the first grid row.
            i = 0;
            a = 1;
        }
    }
}
