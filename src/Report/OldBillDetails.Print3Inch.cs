/*
 * Draws one page of a 3-inch receipt for a saved bill shown in this form. The page holds a shop
 * header under an optional logo from the database, the bill number, time and date, the customer,
 * an item table from dataGridView1, totals, tax, savings, the grand total, loyalty points, terms,
 * an optional UPI QR code and a closing line. Two y cursors carry the layout: startY moves down
 * through the header and column titles, then height takes over for every item row and summary
 * line. Shop and QR values come from form fields, logo and tax settings from SalesPrintLogo_tbl
 * and GstDetails_tbl over DataBase.con, and amounts from grid cells and text boxes. The row index
 * i is a form field that the item loop advances and the handler sets back to zero at its end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Drawing.Printing;
using System.Data.SqlClient;
using System.IO;
using System.Drawing;

namespace SalesShop.Report
{
    public partial class OldBillDetails : Form
    {
        /// <summary>
        /// The entire receipt is drawn in this one call, top to bottom. Each element is placed by
        /// adding a fixed step to a running y value, so inserting or removing a line shifts
        /// everything below it.
        /// </summary>
        private void printDocument3_PrintPage(object sender, PrintPageEventArgs e)
        {

            // These two calls run before anything is drawn. They come ahead of every read of the
            // shop fields (shopname, doorno, address, area2, place, pincode, shopcontact, gstno)
            // and of UPI and MerchantName for the QR code.
            shopinfo();
            BankDetails();
            // sno and SnoCount both start at 1 and rise once per printed row; only SnoCount is
            // drawn as the serial number.
            int sno = 1;
            int SnoCount = 1;
            int startX = 0;
      
            // startY is the y cursor for the header block. It starts 10 units below the top edge,
            // and each header line moves it down by a fixed step as it is drawn.
            int startY = 0;
            startY = 10;
            String logotxt = "";
            String widthtxt = "";
            String heighttxt = "";
            String costadjustheight = "0";
            // Only the first row of the logo table is used. When the table has no row, the else
            // branch sets zero sizes, no logo is drawn and the header starts at y 10.
            String querylogo = "select * from SalesPrintLogo_tbl ";
            SqlCommand cmdlogo = new SqlCommand(querylogo, DataBase.con);
            SqlDataReader drlogo = cmdlogo.ExecuteReader();
            if (drlogo.Read())
            {
                // ImgWidth, ImgHeight and Printheightlogoadjustno are read as text and parsed
                // later. The logo is centred from the stored ImgWidth, not from the decoded
                // bitmap's own width.
                byte[] img = (byte[])(drlogo["Logo"]);
                logotxt = drlogo["Shopnamewithlogo"].ToString();
                widthtxt = drlogo["ImgWidth"].ToString();
                heighttxt = drlogo["ImgHeight"].ToString();
                costadjustheight = drlogo["Printheightlogoadjustno"].ToString();

                // An Image made by Image.FromStream needs its stream kept open. Copying it into a
                // new Bitmap lets both using blocks dispose the stream and the source image while
                // logoimg stays usable for DrawImage below.
                using (MemoryStream mStream = new MemoryStream(img))
                using (Image streamImg = Image.FromStream(mStream))
                {
                    logoimg = new Bitmap(streamImg);
                }
                float width = float.Parse(widthtxt);
                float x = e.PageSettings.PrintableArea.Width;
                // Centring uses (printable width − stored width) / 2. With a printable width of
                // 280 and ImgWidth 120, the logo is drawn at x 80, y 10. The header then starts
                // ImgHeight below y 10, so ImgHeight 70 gives startY 80.
                float centreX = (x - width) / 2;
                int intCenterX = Convert.ToInt16(centreX);
                Image newImag = logoimg;
                e.Graphics.DrawImage(newImag, intCenterX, 10);
                startY = 10 + (Convert.ToInt16(heighttxt));

            }
            else
            {
                widthtxt = "0";
                heighttxt = "0";
                logotxt = "No";
                startY = 10;
            }
            // When the logo row marks the shop name as part of the logo ("Yes"), startY is pulled
            // back up by Printheightlogoadjustno. ImgHeight 70 and an adjustment of 30 give 10 +
            // 70 − 30 = 50 for the name line.
            if (logotxt == "Yes")
            {
                startY = startY - (Convert.ToInt16(costadjustheight));
            }

            // len is the shop name's character count. A name of 16 or more characters gets the
            // 11-point font and a 23-unit step to the address line. A shorter name gets 16 point
            // and a 27-unit step, which leaves room for the taller text.
            String ak = (shopname).Length.ToString();
            decimal len = Convert.ToDecimal(ak);
            if (shopname != "")
            {
                // Every centred line below uses the same rule: measure the text in its font,
                // subtract that from PrintableArea.Width and halve it. A 100-unit-wide name on a
                // 280-unit area starts at x 90. The name is drawn at startY without moving the
                // cursor, so the next line's step is what clears it.
                if (len >= 16)
                {
                    Font justify = new Font("Cambria", 11, FontStyle.Bold);
                    float anotherFontWidth = e.Graphics.MeasureString(shopname, justify).Width;
                    float x = e.PageSettings.PrintableArea.Width;
                    float centreX = (x - anotherFontWidth) / 2;
                    int intCenterX = Convert.ToInt16(centreX);
                    e.Graphics.DrawString(shopname, new Font("Cambria", 11, FontStyle.Bold), Brushes.Black, new Point(intCenterX, startY));

                }
                else
                {
                    Font justify = new Font("Cambria", 16, FontStyle.Bold);
                    float anotherFontWidth = e.Graphics.MeasureString(shopname, justify).Width;
                    float x = e.PageSettings.PrintableArea.Width;
                    float centreX = (x - anotherFontWidth) / 2;
                    int intCenterX = Convert.ToInt16(centreX);
                    e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(intCenterX, startY));

                }
            }
            // Door number and address share one line. The three blocks below cover both present,
            // door number only and address only. When both are empty none runs, and startY stays
            // on the shop name's row.
            if (doorno != "" && (address != ""))
            {
                if (len >= 16)
                {
                    Font justify = new Font("Calibri", 11, FontStyle.Bold);
                    float anotherFontWidth = e.Graphics.MeasureString(doorno + ", " + address, justify).Width;
                    float x = e.PageSettings.PrintableArea.Width;
                    float centreX = (x - anotherFontWidth) / 2;
                    int intCenterX = Convert.ToInt16(centreX);
                    // The assignment inside new Point advances startY before the point is built,
                    // so this line lands 23 below the shop name and later lines step on from here.
                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(intCenterX, startY = startY + 23));
                }
                else
                {
                    Font justify = new Font("Calibri", 11, FontStyle.Bold);
                    float anotherFontWidth = e.Graphics.MeasureString(doorno + ", " + address, justify).Width;
                    float x = e.PageSettings.PrintableArea.Width;
                    float centreX = (x - anotherFontWidth) / 2;
                    int intCenterX = Convert.ToInt16(centreX);
                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(intCenterX, startY = startY + 27));
                }
            }

            if (doorno != "" && (address == ""))
            {
                if (len >= 16)
                {
                    Font justify = new Font("Calibri", 11, FontStyle.Bold);
                    float anotherFontWidth = e.Graphics.MeasureString(doorno + ", " + address, justify).Width;
                    float x = e.PageSettings.PrintableArea.Width;
                    float centreX = (x - anotherFontWidth) / 2;
                    int intCenterX = Convert.ToInt16(centreX);
                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(intCenterX, startY = startY + 23));
                }
                else
                {
                    Font justify = new Font("Calibri", 11, FontStyle.Bold);
                    float anotherFontWidth = e.Graphics.MeasureString(doorno, justify).Width;
                    float x = e.PageSettings.PrintableArea.Width;
                    float centreX = (x - anotherFontWidth) / 2;
                    int intCenterX = Convert.ToInt16(centreX);
                    e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(intCenterX, startY = startY + 27));
                }
            }

            if (doorno == "" && (address != ""))
            {
                if (len >= 16)
                {
                    Font justify = new Font("Calibri", 11, FontStyle.Bold);
                    float anotherFontWidth = e.Graphics.MeasureString(doorno + ", " + address, justify).Width;
                    float x = e.PageSettings.PrintableArea.Width;
                    float centreX = (x - anotherFontWidth) / 2;
                    int intCenterX = Convert.ToInt16(centreX);
                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(intCenterX, startY = startY + 23));
                }
                else
                {
                    Font justify = new Font("Calibri", 11, FontStyle.Bold);
                    float anotherFontWidth = e.Graphics.MeasureString(address, justify).Width;
                    float x = e.PageSettings.PrintableArea.Width;
                    float centreX = (x - anotherFontWidth) / 2;
                    int intCenterX = Convert.ToInt16(centreX);
                    e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(intCenterX, startY = startY + 27));
                }
            }

            // The area2, place/pincode and contact lines each step down 17 units and are skipped
            // when empty. Place and pincode are joined by " - " on one line and print when either
            // one is set.
            if ((area2 != ""))
            {
                Font justify = new Font("Calibri", 11, FontStyle.Bold);
                float anotherFontWidth = e.Graphics.MeasureString(area2, justify).Width;
                float x = e.PageSettings.PrintableArea.Width;
                float centreX = (x - anotherFontWidth) / 2;
                int intCenterX = Convert.ToInt16(centreX);
                e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(intCenterX, startY = startY + 17));
            }
            if ((place != "") || (pincode != ""))
            {
                Font justify = new Font("Calibri", 11, FontStyle.Bold);
                float anotherFontWidth = e.Graphics.MeasureString(place + " - " + pincode, justify).Width;
                float x = e.PageSettings.PrintableArea.Width;
                float centreX = (x - anotherFontWidth) / 2;
                int intCenterX = Convert.ToInt16(centreX);
                e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(intCenterX, startY = startY + 17));
            }
            if ((shopcontact != ""))
            {
                Font justify = new Font("Calibri", 11, FontStyle.Bold);
                float anotherFontWidth = e.Graphics.MeasureString("Contact :" + shopcontact, justify).Width;
                float x = e.PageSettings.PrintableArea.Width;
                float centreX = (x - anotherFontWidth) / 2;
                int intCenterX = Convert.ToInt16(centreX);
                e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(intCenterX, startY = startY + 17));
            }
            // A GSTIN of "" or "0" prints nothing; any other value is centred with a "GSTIN : "
            // prefix, 17 units below the previous line.
            if (gstno == "" || gstno == "0")
            {

            }
            else
            {
                Font justify = new Font("Calibri", 11, FontStyle.Bold);
                float anotherFontWidth = e.Graphics.MeasureString("GSTIN : " + gstno, justify).Width;
                float x = e.PageSettings.PrintableArea.Width;
                float centreX = (x - anotherFontWidth) / 2;
                int intCenterX = Convert.ToInt16(centreX);
                e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(intCenterX, startY = startY + 17));
            }

            // From here the bill block is left aligned at startX, which is 0, plus small offsets.
            // The dashed rule is one fixed string drawn from x 0.
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX, startY = startY + 15));
            e.Graphics.DrawString("BillNo ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX + 5, startY = startY + 13));
            // The bill number is drawn in 20 point, 13 units below its label; startY then points
            // at the number's row.
            e.Graphics.DrawString(BillNo_txt.Text, new Font("Calibri", 20, FontStyle.Bold), Brushes.Black, new Point(startX + 5, startY = startY + 13));
            var pt = DateTime.Now;
            string pt11 = pt.ToLongTimeString();
            // The time is the moment of printing, taken from DateTime.Now. It is drawn 10 units
            // above the current startY, so it sits to the right of the bill number. The date below
            // it comes from the dat field, not the clock, formatted dd/MM/yyyy.
            e.Graphics.DrawString("Time :" + pt11, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX + 165, startY - 10));
            DateTime Date = Convert.ToDateTime(dat);
            e.Graphics.DrawString("Date  :" + Date.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX + 165, startY = startY + 15));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX, startY = startY + 12));
            // The customer block, with its closing rule, prints only when the customer name box
            // has text. Its contact line also needs cuscontact to be non-empty.
            if (CustomerNm_txt.Text != "")
            {
                e.Graphics.DrawString("Customer : " + CustomerNm_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX + 5, startY = startY + 13));
                if (cuscontact != "")
                {
                    e.Graphics.DrawString("Contact    : " + cuscontact, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX + 5, startY = startY + 17));
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX, startY = startY + 10));

            }

            // MRP mode needs both mrpstatus and mrpprintstatus to equal the string "True". It adds
            // an MRP column and shrinks headings to 7-point Tahoma so six columns fit; the other
            // branch uses five 10-point Calibri columns. The item loop repeats the same test, so
            // headings and rows always use the same mode.
            if (mrpstatus == "True" && mrpprintstatus=="True")
            {
                e.Graphics.DrawString("SNo", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(startX + 3, startY = startY + 12));
                e.Graphics.DrawString("Item", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(startX + 30, startY));
                e.Graphics.DrawString("MRP", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(startX + 120, startY));
                e.Graphics.DrawString("Price", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(startX + 164, startY));
                e.Graphics.DrawString("Qty", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(startX + 198, startY));
                e.Graphics.DrawString("Amount", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(startX + 233, startY));


            }
            else
            {
                e.Graphics.DrawString("SNo", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX + 3, startY = startY + 12));
                e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX + 45, startY));
                e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX + 130, startY));
                e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX + 190, startY));
                e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX + 225, startY));
            }
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX, startY = startY + 12));
            // height takes over from startY as the y cursor for the item rows and everything after
            // them, starting 14 units under the heading rule.
            int height = startY + 14;


            if (mrpstatus == "True" && mrpprintstatus=="True")
            {
                // The loop starts from the form field i rather than a local counter; the reset at
                // the end of this handler puts it back to 0 for the next print. As used here, the
                // grid columns are: 1 item name, 2 price, 3 quantity, 7 discount amount, 8
                // discount percent, 9 line amount, plus the mrpamount column.
                while (i < dataGridView1.Rows.Count)
                {
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 190, height, format);
                    decimal col10 = Convert.ToDecimal(dataGridView1.Rows[i].Cells["mrpamount"].FormattedValue.ToString());
                    string col10Value = col10.ToString("0.00");
                    e.Graphics.DrawString(col10Value, new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 148, height, format);
                    string col4 = dataGridView1[3, i].Value.ToString();
                    decimal c4 = Convert.ToDecimal(col4);
                    // The sign test uses the raw quantity cell. A positive quantity prints its
                    // formatted value. Otherwise the leading minus is cut off and appended at the
                    // end, so a value of -2 prints as 2-.
                    if (c4 > 0)
                    {
                        e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 210, height, format);
                    }
                    else
                    {
                        string ccol10 = col4.Remove(0, 1);
                        e.Graphics.DrawString(ccol10.ToString() + "-", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 210, height, format);

                    }

                    // The formatted column-9 value is shown with two decimals, while the raw value
                    // decides the sign. For a negative line the raw text is used, so -45.5 prints
                    // as 45.5- rather than 45.50-.
                    string b5 = dataGridView1.Rows[i].Cells[9].FormattedValue.ToString();
                    double c5 = Convert.ToDouble(b5);
                    string d6 = c5.ToString("0.00");
                    string b6 = dataGridView1[9, i].Value.ToString();
                    decimal c6 = Convert.ToDecimal(b6);
                    if (c6 > 0)
                    {
                        e.Graphics.DrawString(d6, new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 280, height, format);
                    }
                    else
                    {
                        string cb6 = b6.Remove(0, 1);
                        e.Graphics.DrawString(cb6 + "-", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 280, height, format);
                    }
                    string k1 = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                    // Item names are cut to at most 14 characters. A 20-character name prints its
                    // first 14 characters; a shorter name prints whole.
                    e.Graphics.DrawString((k1.Substring(0, Math.Min(14, k1.Length))), new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(startX + 30, height));
                    e.Graphics.DrawString(SnoCount.ToString(), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 22, height, format);
                    string col8 = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                    decimal c8 = Convert.ToDecimal(col8);
                    if (c8 != 0)
                    {
                        e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[8].FormattedValue.ToString() + "%", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, new Point(startX + 5, height + 15));
                        string col8d = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                        double c8d = Convert.ToDouble(col8d);
                        string c8dd = c8d.ToString("0.00");
                        e.Graphics.DrawString(c8dd + "-", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 280, height + 15, format);
                    }
                    i++;
                    sno++;
                    SnoCount++;
                    if (c8 != 0)
                    {
                        height = height + 30;
                    }
                    else
                    {
                        height = height + 25;
                    }
                }
            }
            else
            {
                // This is the same row layout without the MRP column, in 9-point bold Calibri with
                // slightly different x positions. Here the quantity is first formatted to two
                // decimals before its sign is moved, so -2 prints as 2.00-.
                while (i < dataGridView1.Rows.Count)
                {
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 160, height, format);
                    string col4 = dataGridView1.Rows[i].Cells[3].Value.ToString();
                    decimal c4 = Convert.ToDecimal(col4);
                    string c4d = c4.ToString("0.00");
                    decimal c4dd = Convert.ToDecimal(c4d);
                    if (c4dd > 0)
                    {
                        e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, height, format);
                    }
                    else
                    {
                        string ccol10 = c4d.Remove(0, 1);
                        e.Graphics.DrawString(ccol10.ToString() + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, height, format);
                    }
                    string b5 = dataGridView1.Rows[i].Cells[9].FormattedValue.ToString();
                    decimal c5 = Convert.ToDecimal(b5);
                    string d6 = c5.ToString("0.00");
                    string b6 = dataGridView1[9, i].Value.ToString();
                    decimal c6 = Convert.ToDecimal(b6);
                    if (c6 > 0)
                    {
                        e.Graphics.DrawString(d6, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, height, format);
                    }
                    else
                    {
                        string cb6 = b6.Remove(0, 1);
                        e.Graphics.DrawString(cb6 + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, height, format);
                    }
                    string k1 = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                    e.Graphics.DrawString((k1.Substring(0, Math.Min(14, k1.Length))), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(startX + 35, height));
                    e.Graphics.DrawString(SnoCount.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 25, height, format);
                    string col8 = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                    decimal c8 = Convert.ToDecimal(col8);
                    if (c8 != 0)
                    {
                        e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[8].FormattedValue.ToString() + "%", new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(startX + 5, height + 15));
                        string col8d = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                        double c8d = Convert.ToDouble(col8d);
                        string c8dd = c8d.ToString("0.00");
                        e.Graphics.DrawString(c8dd + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, height + 15, format);
                    }

                    i++;
                    sno++;
                    SnoCount++;
                    if (c8 != 0)
                    {
                        height = height + 30;
                    }
                    else
                    {
                        height = height + 25;
                    }
                }
            }

            // The subtotal after item discounts is the sum of price × quantity over all rows minus
            // the sum of column 7. Rows of 50 × 2 and 30 × 1 with one discount of 10 give 130 − 10
            // = 120.00, printed under the Amount column.
            decimal sum = 0;
            for (int j = 0; j < dataGridView1.Rows.Count; j++)
            {
                sum += Convert.ToDecimal(dataGridView1.Rows[j].Cells[2].Value) * Convert.ToDecimal(dataGridView1.Rows[j].Cells[3].Value);
            }
            string total = sum.ToString();
            decimal gtotal = Convert.ToDecimal(total);

            decimal sum1 = 0;
            for (int j = 0; j < dataGridView1.Rows.Count; j++)
            {
                sum1 += Convert.ToDecimal(dataGridView1.Rows[j].Cells[7].Value);
            }
            string total1 = sum1.ToString();
            decimal Amt = Convert.ToDecimal(total1);
            decimal Amt1 = gtotal - Amt;


            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX, height));
            // The subtotal goes 15 units below the rule, and a short rule is drawn at x 230
            // another 15 units lower, under the figure.
            e.Graphics.DrawString(Amt1.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, height = height + 15, format);
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, height + 15));
            // Total Items and Total Qty are read from the form's text boxes, not counted from the
            // grid. Total Items shares the subtotal's row; Total Qty goes 19 units lower.
            e.Graphics.DrawString("Total Items : " + Count_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX + 3, height));
            e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX + 3, height = height + 19));

            // sum2 adds the column-9 line amounts for the Total Amount line.
            decimal sum2 = 0;
            for (int j = 0; j < dataGridView1.Rows.Count; j++)
            {
                sum2 += Convert.ToDecimal(dataGridView1.Rows[j].Cells[9].Value);
            }
            string total2 = sum2.ToString();
            decimal Amt2 = Convert.ToDecimal(total2);
            // This conversion of Discount_txt.Text happens before the empty-text guard below, so
            // an empty box is read as zero here.
            decimal discount = Discount_txt.Text == "" ? 0 : Convert.ToDecimal(Discount_txt.Text);
            // Total Amount appears only when the item discounts (Amt) or the bill discount is
            // non-zero. The Item Discount line appears only when Amt is non-zero.
            if (Amt != 0 || discount != 0)
            {
                e.Graphics.DrawString("Total Amount : " + Amt2.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX + 3, height = height + 19));
                if (Amt != 0)
                {
                    e.Graphics.DrawString("Item Discount : -" + Amt.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX + 3, height = height + 25));
                }

            }

            // A row's saving is (column 14 × quantity) − (price × quantity), counted only when
            // positive, so a row priced above column 14 never lowers the total. Column 14 at 60,
            // price 50 and quantity 2 add 120 − 100 = 20.
            decimal count1 = 0;
            decimal price = 0;
            decimal mrpprice = 0;
            decimal totalsavings = 0;
            for (int j = 0; j < dataGridView1.Rows.Count; j++)
            {
                count1 = Convert.ToDecimal(dataGridView1.Rows[j].Cells[2].Value) * Convert.ToDecimal(dataGridView1.Rows[j].Cells[3].Value);
                mrpprice = Convert.ToDecimal(dataGridView1.Rows[j].Cells[14].Value) * Convert.ToDecimal(dataGridView1.Rows[j].Cells[3].Value);
                price = Convert.ToDecimal(mrpprice) - Convert.ToDecimal(count1);
                if (price > 0)
                {
                    totalsavings = totalsavings + price;
                }
            }

            string tax = "";
            // Only gstprint from the row named 'Sales' is used. Without such a row, tax stays
            // empty and the tax lines are skipped.
            String gstquery = "select * from GstDetails_tbl where name = 'Sales'";
            SqlCommand gstcmd = new SqlCommand(gstquery, DataBase.con);


            SqlDataReader gstdr = gstcmd.ExecuteReader();
            if (gstdr.Read())
            {
                tax = gstdr["gstprint"].ToString();
            }
            // Empty discount and total boxes are overwritten with "0.00" on the form itself. The
            // conversions that follow, and anything that reads these boxes after printing, then
            // see a number.
            if (Discount_txt.Text == "")
            {
                Discount_txt.Text = "0.00";
            }
            if (TotalAmount_txt.Text == "")
            {
                TotalAmount_txt.Text = "0.00";
            }
            decimal discamt = Convert.ToDecimal(Discount_txt.Text) + Convert.ToDecimal(TotalAmount_txt.Text);
            
            // Discount Amount prints when the box text is neither "" nor "0". The value is shown
            // with a leading minus and two decimals, 25 units below the previous line.
            if (Discount_txt.Text != "" && Discount_txt.Text != "0")
            {
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0.00";
                }
                double discamd = Convert.ToDouble(Discount_txt.Text);
                e.Graphics.DrawString("Discount Amount : -" + discamd.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX + 3, height = height + 25));
            }

            if (tax == "True")
            {
                decimal checkcgstamt = Convert.ToDecimal(totcgst);
                if (checkcgstamt > 0)
                {

                    // Converting the taxable text to decimal and back keeps the scale of the text,
                    // so "100.5" prints as 100.5, not 100.50.
                    e.Graphics.DrawString("Taxable   : " + Convert.ToDecimal(FinalTaxableAmt_txt.Text).ToString(), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, height = height + 7, format);
                    e.Graphics.DrawString("CGST   : " + totcgst, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, height = height + 15, format);
                    e.Graphics.DrawString("SGST   : " + totsgst, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, height = height + 15, format);

                }
            }

            // Savings print only in MRP mode and only when the total computed above is positive,
            // in 12 point, 20 units down.
            if (totalsavings > 0)
            {
                if (mrpstatus == "True" && mrpprintstatus == "True")
                {
                    e.Graphics.DrawString("TodaySavings ₹: " + totalsavings.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(startX + 5, height = height + 20));

                }

            }


            decimal coll12 = Convert.ToDecimal(TotalAmount_txt.Text);
            Font tesm = new Font("Cambria", 17, FontStyle.Bold);
            float anotherFontWidth13 = e.Graphics.MeasureString("Total :" + coll12.ToString("0.00"), tesm).Width;
            float x13 = e.PageSettings.PrintableArea.Width;
            float centreX13 = (x13 - anotherFontWidth13) / 2;
            int intCenterX13 = Convert.ToInt16(centreX13);
            // The grand total comes from TotalAmount_txt and is drawn 30 units down in 17-point
            // Cambria. Math.Round on a decimal rounds halves to the even neighbour, so 120.50
            // prints 120.00 and 121.50 prints 122.00.
            e.Graphics.DrawString("Total :₹" + Math.Round(coll12).ToString("0.00"), new Font("Cambria", 17, FontStyle.Bold), Brushes.Black, new Point(intCenterX13, height = height + 30));

            if (Convert.ToDecimal(RedeemDis_txt.Text) > 0)
            {
                e.Graphics.DrawString("Redeem Amount   : " + RedeemDis_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX + 8, height = height + 33));
                e.Graphics.DrawString("Current Bill Point  : " + count, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX + 8, height = height + 17));
                e.Graphics.DrawString("Total Earn Point    : " + final, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX + 8, height = height + 17));

            }
            // The terms block draws a rule and a heading, then wraps Description1 into a
            // 280-unit-wide box. MeasureString with the 280 width returns the wrapped size, which
            // becomes the drawing rectangle.
            if (Description1 != "")
            {
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX, height = height + 26));
                e.Graphics.DrawString("Terms & Conditions  ", new Font("Cambria", 11, FontStyle.Bold), Brushes.Black, new Point(startX + 5, height = height + 22));
                if (Description1 != "")
                {
                    // Text with any character from U+0B80 to U+0BFF, the Tamil Unicode block, is
                    // set in 7 point instead of 9.
                    float fontsize = Description1.Any(c => c >= 0x0B80 && c <= 0x0BFF) ? 7F : 9F;
                    var measuredrisk = e.Graphics.MeasureString(Description1, new Font(new FontFamily("Cambria"), fontsize, FontStyle.Bold), 280);
                    e.Graphics.DrawString(Description1, new Font(new FontFamily("Cambria"), fontsize, FontStyle.Bold), Brushes.Black,
                        new RectangleF(new PointF(startX + 5, height = height + 22), measuredrisk), StringFormat.GenericTypographic);

                    // The cursor moves 15 extra units only for terms longer than 100 characters;
                    // shorter terms get just the 30-unit step to the next rule.
                    int Lenadd = Description1.Length;
                    if (Lenadd > 100)
                    {
                        height += 15;
                    }
                }
            }

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX, height = height + 30));

            // A plain UPI code with payee address and name is drawn when qrstatus is "True".
            // Otherwise, when qramtstatus is "True", the code also carries the bill total as am
            // with currency INR. With neither flag set, no code is drawn. GetGraphic(2) renders 2
            // pixels per module, and the image is centred from its own width.
            if (qrstatus == "True")
            {
                var qrGenerator = new QRCoder.QRCodeGenerator();
                // Error-correction level M lets the code be read even when part of the printed
                // pattern is smudged.
                var qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + this.UPI + "&pn=" + this.MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.M);
                var qrCode = new QRCoder.QRCode(qrCodeData);
                Bitmap qrCodeImage = qrCode.GetGraphic(2);
                float qrPageWidth = e.PageSettings.PrintableArea.Width;
                float imgWidth = qrCodeImage.Width;
                float qrCentreX = (qrPageWidth - imgWidth) / 2;
                e.Graphics.DrawImage(qrCodeImage, qrCentreX, height = height + 10);
                // A fixed 60-unit step, or 70 for the amount code, reserves room for the image.
                // The cursor is not advanced by the image's actual height.
                height += 60;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX, height = height + 20));
            }
            else if (qramtstatus == "True")
            {
                // The amount comes from the total box unrounded, so "120.50" is encoded as
                // am=120.50.
                decimal PayAmt = Convert.ToDecimal(TotalAmount_txt.Text);
                var qrGenerator = new QRCoder.QRCodeGenerator();
                var qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + this.UPI + "&pn=" + this.MerchantName + "&am=" + PayAmt.ToString() + "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.M);
                var qrCode = new QRCoder.QRCode(qrCodeData);
                Bitmap qrCodeImage = qrCode.GetGraphic(2);
                float qrPageWidth = e.PageSettings.PrintableArea.Width;
                float imgWidth = qrCodeImage.Width;
                float qrCentreX = (qrPageWidth - imgWidth) / 2;
                e.Graphics.DrawImage(qrCodeImage, qrCentreX, height = height + 10);
                height += 70;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(startX, height = height + 20));
            }
            Font justify21 = new Font("Calibri", 10, FontStyle.Bold);
            float anotherFontWidth1 = e.Graphics.MeasureString("***THANK YOU COME AGAIN ***", justify21).Width;
            float x1 = e.PageSettings.PrintableArea.Width;
            float centreX1 = (x1 - anotherFontWidth1) / 2;
            int intCenterX1 = Convert.ToInt16(centreX1);
            // The thank-you line is always printed, centred 12 units below the previous element.
            e.Graphics.DrawString("*** THANK YOU COME AGAIN ***", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(intCenterX1, height = height + 12));
            // The partner line prints only when techpartner is the string "True"; it is centred in
            // 7 point, 15 units below the thank-you line.
            if ((techpartner == "True"))
            {
                Font justify = new Font("Calibri", 7, FontStyle.Bold);
                float anotherFontWidth = e.Graphics.MeasureString("Technology Partner - Northwind Tech - 1800 000 000", justify).Width;
                float x = e.PageSettings.PrintableArea.Width;
                float centreX = (x - anotherFontWidth) / 2;
                int intCenterX = Convert.ToInt16(centreX);
                e.Graphics.DrawString("Technology Partner - Northwind Tech - 1800 000 000", new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(intCenterX, height = height + 15));

            }
            // Resetting i lets the next print start again from the first grid row. sno is local
            // and starts at 1 on every call anyway.
            i = 0;
            sno = 1;
        }
    }
}
