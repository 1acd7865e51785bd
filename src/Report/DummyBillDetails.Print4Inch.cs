/*
 * Renders a sales bill as a narrow receipt through a PrintPage handler and lets a button choose
 * which print layout to preview. The handler pulls the logo from SalesPrintLogo_tbl, then draws
 * the shop header, bill number, date and customer, one row per line of dataGridView1, totals,
 * optional terms, an optional UPI payment QR code and a footer. Vertical placement is a single
 * running cursor, first slnoflastitem and then yPos, so each optional block that is skipped also
 * drops its spacing. The row cursor is the field i, which the handler reads and resets, so each
 * preview or print pass must start with i at 0. Shop details come from form fields read after
 * shopinfo() and BankDetails() are called.
 */
using Microsoft.Win32;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using QRCoder;
using static QRCoder.PayloadGenerator;
using System.Collections.Generic;

namespace SalesShop.Report
{
    public partial class DummyBillDetails : Form
    {
        #region Print4x6
        /// <summary>
        /// Draws the whole bill on one page; e.HasMorePages is never set, so every row goes onto
        /// this page however long the grid is. Coordinates are in the page's units, the same units
        /// as PrintableArea, which is used below to centre lines.
        /// </summary>
        private void print4inch_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Both run on every pass, including preview and the later real print, before the
            // header fields below are tested.
            shopinfo();
            BankDetails();
            // countid is the serial number printed on each row and slnoflastitem is the running y
            // position; productsold__c only advances and is reset at the end.
            int productsold__c = 1, countid = 1, slnoflastitem = 0;
            slnoflastitem = 10;
            string shoplogo = "", widthlogo = "", heightlogo = "", adjustheight = "0";

            // Only the first row of the logo table is used, because the reader is advanced just
            // once.
            string shoplogoqry = "select * from SalesPrintLogo_tbl ";
            SqlCommand cmd11 = new SqlCommand(shoplogoqry, DataBase.con);
            SqlDataReader dr1 = cmd11.ExecuteReader();
            if (dr1.Read())
            {
                // The cast expects a binary value; a DBNull in Logo would raise an
                // InvalidCastException here.
                Byte[] shoplogo12 = (byte[])dr1["Logo"];
                shoplogo = dr1["Shopnamewithlogo"].ToString();
                widthlogo = dr1["ImgWidth"].ToString();
                heightlogo = dr1["ImgHeight"].ToString();
                adjustheight = dr1["Printheightlogoadjustno"].ToString();
                using (var mss3 = new MemoryStream(shoplogo12))
                {
                    // The image is copied into a new Bitmap because an image loaded from a stream
                    // needs that stream open, and the MemoryStream is disposed at the end of this
                    // block.
                    using (Image streamImg = Image.FromStream(mss3)) { logoimg = new Bitmap(streamImg); }
                }
                // Centres the logo from its stored width, e.g. printable width 390 and ImgWidth
                // 190 gives x = 100; Convert.ToInt16 rounds to the nearest whole number and throws
                // if the result is outside the Int16 range.
                var imageWidth5 = float.Parse(widthlogo);
                var xPosition5 = (e.PageSettings.PrintableArea.Width - imageWidth5) / 2;
                int xpos5 = Convert.ToInt16(xPosition5);
                Image newlogo = logoimg;
                e.Graphics.DrawImage(newlogo, xpos5, 10);
                // Header text starts below the logo: top margin 10 plus ImgHeight, e.g. a height
                // of 80 puts the shop name at y 90.
                slnoflastitem = 10 + Convert.ToInt16(heightlogo);
            }
            else
            {
                widthlogo = "0";
                heightlogo = "0";
                // Marking "No" makes sure the logo-height adjustment below is skipped when no logo
                // row exists.
                shoplogo = "No";
                slnoflastitem = 10;
            }

            // When Shopnamewithlogo is "Yes", Printheightlogoadjustno pulls the shop name back up
            // into the logo area, e.g. 90 - 30 puts it at y 60.
            if (shoplogo == "Yes")
                slnoflastitem = slnoflastitem - Convert.ToInt16(adjustheight);

            // The shop name is drawn at the current y without moving it; each following header
            // line adds its own gap first.
            if (shopname != "")
            {
                Font font2 = new Font("Cambria",16, FontStyle.Bold);
                float titlewidth2 = e.Graphics.MeasureString(shopname, font2).Width;
                float titlexPosition2 = (e.PageSettings.PrintableArea.Width - titlewidth2) / 2;
                int xpos2 = Convert.ToInt16(titlexPosition2);
                e.Graphics.DrawString(shopname, new System.Drawing.Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(xpos2, slnoflastitem));
            }
            // These three branches cannot overlap: both parts joined with a comma, door number
            // alone, or address alone, each 27 below the name; if both are empty nothing is drawn
            // and y does not move.
            if (doorno != "" && address != "")
            {
                Font titlefont = new Font("Calibri", 11, FontStyle.Bold);
                float titlewidth = e.Graphics.MeasureString(doorno + ", " + address , titlefont).Width;
                float titlexPosition = (e.PageSettings.PrintableArea.Width - titlewidth) / 2;
                int xpos1 = Convert.ToInt16(titlexPosition);
                e.Graphics.DrawString(doorno + ", " + address , new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(xpos1, slnoflastitem = slnoflastitem + 27));
            }
            if (doorno != "" && address == "")
            {
                Font titlefont = new Font("Calibri", 11, FontStyle.Bold);
                float titlewidth = e.Graphics.MeasureString(doorno , titlefont).Width;
                float titlexPosition = (e.PageSettings.PrintableArea.Width - titlewidth) / 2;
                int xpos1 = Convert.ToInt16(titlexPosition);
                e.Graphics.DrawString(  doorno  , new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(xpos1, slnoflastitem = slnoflastitem + 27));
            }
            if (doorno == "" && address != "")
            {
                Font titlefont = new Font("Calibri", 11, FontStyle.Bold);
                float titlewidth = e.Graphics.MeasureString(address, titlefont).Width;
                float titlexPosition = (e.PageSettings.PrintableArea.Width - titlewidth) / 2;
                int xpos1 = Convert.ToInt16(titlexPosition);
                e.Graphics.DrawString(address  , new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(xpos1, slnoflastitem = slnoflastitem + 27));
            }
            // Each remaining header line moves y by 17, but only when it is printed, so absent
            // fields leave no blank gap.
            if (area2 != "")
            {
                Font titlefont = new Font("Calibri", 11, FontStyle.Bold);
                float titlewidth = e.Graphics.MeasureString(area2, titlefont).Width;
                float titlexPosition = (e.PageSettings.PrintableArea.Width - titlewidth) / 2;
                int xpos1 = Convert.ToInt16(titlexPosition);
                e.Graphics.DrawString(area2  , new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(xpos1, slnoflastitem = slnoflastitem + 17));
            }
            // The line is printed when either part is present, and the " - " separator is always
            // included, e.g. place only gives "Town - ".
            if (place != "" || pincode != "")
            {
                Font titlefont = new Font("Calibri", 11, FontStyle.Bold);
                float titlewidth = e.Graphics.MeasureString(place + " - " + pincode, titlefont).Width;
                float titlexPosition = (e.PageSettings.PrintableArea.Width - titlewidth) / 2;
                int xpos1 = Convert.ToInt16(titlexPosition);
                e.Graphics.DrawString(place + " - " + pincode, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(xpos1, slnoflastitem = slnoflastitem + 17));
            }
            if (shopcontact != "")
            {
                Font titlefont = new Font("Calibri", 11, FontStyle.Bold);
                float titlewidth = e.Graphics.MeasureString("Contact :" + shopcontact, titlefont).Width;
                float titlexPosition = (e.PageSettings.PrintableArea.Width - titlewidth) / 2;
                int xpos1 = Convert.ToInt16(titlexPosition);
                e.Graphics.DrawString("Contact :" + shopcontact, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(xpos1, slnoflastitem = slnoflastitem + 17));
            }

            // The GSTIN line appears only when the stored number is neither empty nor "0".
            if (gstno == "" || gstno == "0")
            {
            }
            else
            {
                Font titlefont = new Font("Calibri", 11, FontStyle.Bold);
                float titlewidth = e.Graphics.MeasureString("GSTIN : "+ gstno, titlefont).Width;
                float titlexPosition = (e.PageSettings.PrintableArea.Width - titlewidth) / 2;
                int xpos1 = Convert.ToInt16(titlexPosition);
                e.Graphics.DrawString("GSTIN : " + gstno, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(xpos1, slnoflastitem = slnoflastitem + 17));
            }

            // Dashed rules start at x 0 and rely on the text being clipped at the page edge rather
            // than on a measured width.
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(0, slnoflastitem = slnoflastitem + 15));
            e.Graphics.DrawString("BillNo "   , new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(5, slnoflastitem = slnoflastitem + 13));
            // The bill number uses size 20 and sits 13 below the label; the time, drawn 10 above
            // the new y at x 230, lines up beside this large number.
            e.Graphics.DrawString(BillNo_txt.Text, new System.Drawing.Font("Calibri", 20, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(5, slnoflastitem = slnoflastitem + 13));
            // The time is the clock time at the moment of printing, while the date below comes
            // from dat.
            DateTime myDate21 = System.DateTime.Now;
            string dateTimeString21 = myDate21.ToLongTimeString();
            e.Graphics.DrawString("Time :" + dateTimeString21, new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(230, slnoflastitem - 10));

            // Convert.ToDateTime parses dat with the current culture, and the result is always
            // printed as day/month/year.
            DateTime date111 = Convert.ToDateTime(dat);
            e.Graphics.DrawString("Date  :" + date111.ToString("dd/MM/yyyy"), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(230, slnoflastitem = slnoflastitem + 15));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(0, slnoflastitem = slnoflastitem + 12));

            // The customer contact is nested inside this check, so a contact with no customer name
            // is not printed.
            if (CustomerNm_txt.Text != "")
            {
                e.Graphics.DrawString("Customer : " + CustomerNm_txt.Text, new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(5, slnoflastitem = slnoflastitem + 13));
                // Customer Contact
                if (cuscontact != "")
                {
                    e.Graphics.DrawString("Contact    : " + cuscontact, new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(5, slnoflastitem = slnoflastitem + 17));
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(0, slnoflastitem = slnoflastitem + 10));
            }

            // Header x positions are SNo 5, Item 45, Price 200, Qty 250, Amount 290; the row
            // values below use other anchors and the shared format field, so their final position
            // depends on that format's alignment.
            e.Graphics.DrawString("SNo", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(5, slnoflastitem = slnoflastitem + 12));
            e.Graphics.DrawString("Item", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(45, slnoflastitem));
            e.Graphics.DrawString("Price", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(200, slnoflastitem));
            e.Graphics.DrawString("Qty", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(250, slnoflastitem));
            e.Graphics.DrawString("Amount", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(290, slnoflastitem));

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(0, slnoflastitem = slnoflastitem + 12));

            // From here yPos replaces slnoflastitem as the cursor, starting 14 below the
            // column-header rule.
            int yPos = 0;
            yPos = slnoflastitem + 14;
            // i is a field, not a local, so the loop continues from whatever row i already holds;
            // the reset to 0 at the end of this method keeps the next pass starting at the first
            // row.
            while (i < dataGridView1.Rows.Count)
            {
                // Column 3 is drawn with the shared format at x 230, on the same y as the other
                // cells of the row.
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, 230, yPos, format);

                // Column 4 is rounded to two places through a string round trip before the sign
                // test; values of zero or less take the else branch.
                string prc = dataGridView1.Rows[i].Cells[4].Value.ToString();
                decimal rpc1 = Convert.ToDecimal(prc);
                string rpc12 = rpc1.ToString("0.00");
                decimal rpc11 = Convert.ToDecimal(rpc12);
                if (rpc11 > 0)
                {
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, 270, yPos, format);
                }
                else
                {
                    // The negative branch drops the leading character of the formatted text and
                    // adds a trailing minus, e.g. -12.5 becomes "-12.50" and prints as "12.50-".
                    string raj = rpc12.Remove(0, 1).ToString();
                    e.Graphics.DrawString(raj + "-", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, 270, yPos, format);
                }
            
                // The printed amount comes from column 8's formatted text, formatted again to two
                // places, while the sign test uses the raw cell value.
                string amount11 = dataGridView1.Rows[i].Cells[8].FormattedValue.ToString();
                decimal amtpur1 = Convert.ToDecimal(amount11);
                string amtpur = amtpur1.ToString("0.00");
                // The raw cell value is parsed as a decimal, so a value with decimals such as
                // "150.50" is accepted here. The formatted value is still what gets printed.
                string amtpur11 = dataGridView1[8, i].Value.ToString();
                decimal amount4333 = Convert.ToDecimal(amtpur11);
                if (amount4333 > 0)
                {
                    e.Graphics.DrawString(amtpur, new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, 345, yPos, format);
                }
                else
                {
                    // For a negative raw value the first character is removed and a trailing minus
                    // added, e.g. "-150.5" prints as "150.5-".
                    string raj = amtpur11.Remove(0, 1).ToString();
                    e.Graphics.DrawString(raj + "-", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, 345, yPos, format);
                }

                // The item text is cut to 14 characters, and Math.Min keeps Substring in range for
                // shorter names, e.g. a 20-character name prints its first 14 characters and a
                // 9-character name prints in full.
                string sizee = dataGridView1.Rows[i].Cells[2].FormattedValue.ToString();
                e.Graphics.DrawString(sizee.Substring(0, Math.Min(14, sizee.Length)), new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, 35, yPos);
                e.Graphics.DrawString(countid.ToString(), new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, 25, yPos, format);

              string itemdis1 = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                decimal itemdis = Convert.ToDecimal(itemdis1);
                if (itemdis != 0)
                {
                    e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[7].FormattedValue.ToString() + "%", new System.Drawing.Font("Calibri", 8, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(5, yPos + 15));
                    string sa = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                    double sub3 = Convert.ToDouble(sa);
                    string itd= sub3.ToString("0.00");
                    e.Graphics.DrawString(itd + "-", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, 345, yPos + 15, format);
                    
                }

                // All three counters advance together, and i is the one that moves the loop to the
                // next grid row.
                i++;
                productsold__c++;
                countid++;
                // A row with a discount line takes 30 units instead of 25, so the next row clears
                // that extra line.
                if (itemdis != 0)
                {
                    yPos = yPos + 30;
                }
                else
                {
                    yPos = yPos + 25;
                }
            }

            // Sums column 5 over every row; Convert.ToDecimal turns a null cell into 0, and the
            // string round trip that follows leaves the value unchanged.
            decimal sum = 0;
            for (int j = 0; j < dataGridView1.Rows.Count; j++)
            {
                sum += Convert.ToDecimal(dataGridView1.Rows[j].Cells[5].Value);
            }
            string uio = sum.ToString();
            decimal wsa = Convert.ToDecimal(uio);


            // Sums column 6, the per-row discounts; a non-zero total switches on the Total Amount
            // and Item Discount lines below.
            decimal sum3 = 0;
            for (int j = 0; j < dataGridView1.Rows.Count; j++)
            {
                sum3 += Convert.ToDecimal(dataGridView1.Rows[j].Cells[6].Value);
            }
            string uio11 = sum3.ToString();
            decimal wsa1 = Convert.ToDecimal(uio11);

            // The rule is drawn at the current yPos without moving it; the column 5 subtotal goes
            // 15 lower at x 345 with a short rule under it.
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(0, yPos));
            e.Graphics.DrawString(wsa.ToString("0.00"), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, 345, yPos = yPos + 15, format);
            e.Graphics.DrawString("-------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(290, yPos + 15));

            // Total Items shares the subtotal's y, so the two appear side by side on the left and
            // right.
            e.Graphics.DrawString("Total Items : " + Count_txt.Text, new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(3, yPos));
            e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(3, yPos = yPos + 19));

            // Sums column 8 for the Total Amount line; the loop's i is a local that hides the
            // row-cursor field only inside this loop, so the field keeps its value here.
            Decimal TotalAmt111 = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                TotalAmt111 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
            }
            String TotAmt111 = TotalAmt111.ToString();
            decimal TotAmt1111 = Convert.ToDecimal(TotAmt111);
            // Discount_txt is parsed before the empty-text defaulting below, so an empty discount
            // box counts as zero here.
            decimal dis = Discount_txt.Text == "" ? 0 : Convert.ToDecimal(Discount_txt.Text);

            // Total Amount is shown only when there is an item discount or a bill-level discount,
            // because otherwise it would repeat the grand total.
            if (wsa1 != 0 || dis != 0)
            {
                e.Graphics.DrawString("Total Amount : " + TotAmt1111.ToString("0.00"), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(3, yPos = yPos + 19));

            }
            if (wsa1 != 0)
            {
                e.Graphics.DrawString("Item Discount : -" + wsa1.ToString("0.00"), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(3, yPos = yPos + 18));

            }

            // Reads the gstprint setting from the row named Sales; only the first matching row is
            // read.
            string gstchk = "";
            string gstpr = "select * from GstDetails_tbl where name = 'Sales'";
            SqlCommand stgt = new SqlCommand(gstpr, DataBase.con);
            SqlDataReader stgt1 = stgt.ExecuteReader();
            if (stgt1.Read())
            {
                gstchk = stgt1["gstprint"].ToString();
            }

            // Empty boxes are filled with "0.00" on the form itself, so after printing the
            // Discount and Total boxes show 0.00 instead of blank.
            if (Discount_txt.Text == "")
            {
                Discount_txt.Text = "0.00";
            }
            if (TotalAmount_txt.Text == "")
            {
                TotalAmount_txt.Text = "0.00";
            }
            decimal addd = (Convert.ToDecimal(Discount_txt.Text) + Convert.ToDecimal(TotalAmount_txt.Text));
            if (Discount_txt.Text != "" && Discount_txt.Text != "0")
            {
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0.00";
                }
                double solddis = Convert.ToDouble(Discount_txt.Text);
                e.Graphics.DrawString("Discount Amount : -" + solddis.ToString("0.00"), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(3, yPos = yPos + 20));
            }

            // The grand total is taken from TotalAmount_txt, not recalculated from the grid, and
            // is centred using its measured width at Cambria 17.
            decimal TotAmt1 = Convert.ToDecimal(TotalAmount_txt.Text);
            Font font23 = new Font("Cambria",17, FontStyle.Bold);
            float titlewidth26 = e.Graphics.MeasureString("Total :" + TotAmt1.ToString("0.00"), font23).Width;
            float titlexPosition26 = (e.PageSettings.PrintableArea.Width - titlewidth26) / 2;
            int xpos26 = Convert.ToInt16(titlexPosition26);

            e.Graphics.DrawString("Total :₹" + TotAmt1.ToString("0.00"), new System.Drawing.Font("Cambria", 17,  System.Drawing.FontStyle.Bold), Brushes.Black, new Point(xpos26, yPos = yPos + 30));
            // The terms block appears only when Description1 has text.
            if (Description1 != "")
            {
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(0, yPos = yPos + 26));
                e.Graphics.DrawString("Terms & Conditions  " , new System.Drawing.Font("Cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(5, yPos = yPos + 22));
                if (Description1 != "")
                {
                    // Measuring with a width of 345 gives the wrapped height, and the text is
                    // drawn inside that rectangle so it wraps at the same width.
                    System.Drawing.SizeF sz = e.Graphics.MeasureString(Description1, new System.Drawing.Font(new System.Drawing.FontFamily("Cambria"), 9, FontStyle.Bold), 345);
                    e.Graphics.DrawString(Description1, new System.Drawing.Font(new System.Drawing.FontFamily("Cambria"), 9, FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.RectangleF(new PointF(5, yPos = yPos + 22), sz), StringFormat.GenericTypographic);

                    // The cursor does not move by the measured height; text over 100 characters
                    // only adds a fixed 15, and the next rule always adds 30.
                    int len = Description1.Length;
                    if (len > 100)
                    {
                        yPos = yPos + 15;
                    }
                }
               
            }
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(0, yPos = yPos + 30));

                // A QR code without an amount takes priority when qrstatus is "True"; the amount
                // version is used only if that is off and qramtstatus is "True".
                if (qrstatus == "True")
                {
                QRCodeGenerator qrGenerator = new QRCodeGenerator();
                // The payload is a UPI payment URI holding the payee address and name; ECC level Q
                // lets the code still scan with some damage, and GetGraphic(2) draws 2 pixels per
                // module.
                QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q);
                QRCode qrCode = new QRCode(qrCodeData);
                Bitmap qrCodeImage = qrCode.GetGraphic(2);

                // Calculate the X-coordinate for centering the QR code
                float imageWidth = e.PageSettings.PrintableArea.Width;
                float qrCodeWidth = qrCodeImage.Width;
                float xPosition = (imageWidth - qrCodeWidth) / 2;

                // Draw the QR code centered horizontally
                e.Graphics.DrawImage(qrCodeImage, xPosition, yPos = yPos + 10);
                // Space after the QR code is a fixed 60, not taken from the bitmap height, so a
                // longer payload that makes a larger code needs this value changed.
                yPos = yPos + 60;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), brush: Brushes.Black, new Point(0, yPos = yPos + 20));
            }
                else if (qramtstatus == "True")
                {
                // This payload also carries the bill total from TotalAmount_txt as am and INR as
                // the currency, so scanning it fills in the amount to pay.
                decimal TotAmt11 = Convert.ToDecimal(TotalAmount_txt.Text);
                QRCodeGenerator qrGenerator = new QRCodeGenerator();
                QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am="+TotAmt11+ "&cu=INR", QRCodeGenerator.ECCLevel.Q);
                QRCode qrCode = new QRCode(qrCodeData);
                Bitmap qrCodeImage = qrCode.GetGraphic(2);

                // Calculate the X-coordinate for centering the QR code
                float imageWidth = e.PageSettings.PrintableArea.Width;
                float qrCodeWidth = qrCodeImage.Width;
                float xPosition = (imageWidth - qrCodeWidth) / 2;

                // Draw the QR code centered horizontally
                e.Graphics.DrawImage(qrCodeImage, xPosition, yPos = yPos + 10);
                // The fixed gap here is 70 instead of 60, because the longer payload gives a
                // larger code.
                yPos = yPos + 70;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), brush: Brushes.Black, new Point(0, yPos = yPos + 20));
            }

            // The footer is centred using the measured width of the text at Calibri 10.
            Font font122 = new Font("Calibri", 10, FontStyle.Bold);
            float titlewidth3 = e.Graphics.MeasureString("***THANK YOU COME AGAIN ***", font122).Width;
            float titlexPosition3 = (e.PageSettings.PrintableArea.Width - titlewidth3) / 2;
            int xpos3 = Convert.ToInt16(titlexPosition3);
            e.Graphics.DrawString("*** THANK YOU - COME AGAIN ***", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(xpos3, yPos = yPos + 12));
            // The technology-partner credit line is printed in 7-point type only when techpartner
            // is "True".
            if (techpartner == "True")
            {
                Font font221 = new Font("Calibri", 7, FontStyle.Bold);
                float titlewidth121 = e.Graphics.MeasureString("Technology Partner - Sample Tech - 1800 0000 000", font221).Width;
                float titlexPosition121 = (e.PageSettings.PrintableArea.Width - titlewidth121) / 2;
                int xpos31 = Convert.ToInt16(titlexPosition121);
                e.Graphics.DrawString("Technology Partner - Sample Tech - 1800 0000 000", new System.Drawing.Font("Calibri", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(xpos31, yPos = yPos + 15));

            }
            // Preview and printing from the preview each run this handler again, so resetting the
            // row cursor here is what lets the rows appear again on the next pass.
            i = 0;
            productsold__c = 1;

        }


        #endregion

        /// <summary>
        /// Sets the sales printer as the system default, then picks the document by status and
        /// printstatus. For NonGst bills only 3-inch or 4-inch is possible, and any other
        /// printstatus falls back to 4-inch. Other bills also support A4, and any unmatched
        /// printstatus falls back to A5.
        /// </summary>
        private void guna2GradientButton1_Click(object sender, EventArgs e)
        {
            printer.SetDefaultPrinter(salesprinter);
            if (status == "NonGst")
            {
                if (printstatus == "3Inch")
                {
                    printPreviewDialog1.Document = printDocument3;
                    printPreviewDialog1.ShowDialog();
                }
                else
                {
                    printPreviewDialog1.Document = print4inch;
                    printPreviewDialog1.ShowDialog();
                }
            }
            else
            {
                printer.SetDefaultPrinter(salesprinter);
                if (printstatus == "3Inch")
                {
                    printPreviewDialog1.Document = printDocument3;
                    printPreviewDialog1.ShowDialog();
                }
                else if (printstatus == "4Inch")
                {
                    printPreviewDialog1.Document = print4inch;
                    printPreviewDialog1.ShowDialog();
                }
                else if (printstatus == "A4")
                {
                    printer.SetDefaultPrinter(salesprinter);
                    // The loop keeps the last listed paper size whose raw kind is A4; if the
                    // printer lists none, the document's paper size stays as it was.
                    A4Print.DefaultPageSettings.Landscape = false;
                    for (int j = 0; j < A4Print.PrinterSettings.PaperSizes.Count; j++)
                    {
                        if (A4Print.PrinterSettings.PaperSizes[j].RawKind == (int)PaperKind.A4)
                        {
                            A4Print.DefaultPageSettings.PaperSize = this.A4Print.PrinterSettings.PaperSizes[j];
                        }
                    }
                    printPreviewDialog1.Document = A4Print;
                    printPreviewDialog1.ShowDialog();
                }
                else
                {
                    printer.SetDefaultPrinter(salesprinter);
                    // The same search as for A4, matching the A5 kind, with portrait orientation
                    // set first.
                    A5Print.DefaultPageSettings.Landscape = false;
                    for (int j = 0; j < A5Print.PrinterSettings.PaperSizes.Count; j++)
                    {
                        if (A5Print.PrinterSettings.PaperSizes[j].RawKind == (int)PaperKind.A5)
                        {
                            A5Print.DefaultPageSettings.PaperSize = this.A5Print.PrinterSettings.PaperSizes[j];
                        }
                    }
                    printPreviewDialog1.Document = A5Print;
                    printPreviewDialog1.ShowDialog();
                }
            }
        
    
        }

        /// <summary>
        /// Closes the form; no printing happens here.
        /// </summary>
        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
