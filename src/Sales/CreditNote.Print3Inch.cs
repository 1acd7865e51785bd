/*
 * Prints a credit note on narrow roll paper as one page from the form's current state, with every
 * line drawn by hand at fixed pixel offsets. Two settings tables (logo and GST) are read from the
 * shared connection DataBase.con, and all other values come from shop fields, text boxes and the
 * rows of dataGridView1. The header uses a running y coordinate and the item table and totals use
 * a second one, yPos, which starts just below the header. The row index i is a class field that
 * the item loop advances, and it is set back to 0 at the end or on any exception so the next print
 * starts again at the first row.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Net.Http;
using System.Windows.Forms;
using FontStyle = System.Drawing.FontStyle;
using Font = System.Drawing.Font;
using Image = System.Drawing.Image;
using Point = System.Drawing.Point;
using FontFamily = System.Drawing.FontFamily;
using System.Net.Http.Headers;
using System.Data.OleDb;
using QRCoder;

namespace SalesShop.Sales
{
    public partial class CreditNote : Form
    {
        /// <summary>
        /// Draws the whole credit note in a single pass; e.HasMorePages is never set, so every row
        /// and total lands on one page however long the grid is.
        /// </summary>
        private void printDocument3_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)

        {
            try
            {
                // srNo is the serial number printed in the SNo column, counting from 1 on each
                // print.
                int srNo = 1;
                int slno = 1;
                // y is the header's running top edge in page units; each header line moves it down
                // before drawing.
                int y = 10;

                // Both calls run before anything is drawn, so any fields they set are in place for
                // the header and the QR code below.
                shopinfo();
                BankDetails();

                string logostatus = "";
                string ShopWidth = "";
                string ShopdHeight = "";
                string Heightstatus = "0";

                // Only the first row of this table is used; it holds the logo bytes, its size and
                // the "shop name with logo" adjustment.
                string hh = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmd15 = new SqlCommand(hh, DataBase.con);

                SqlDataReader dt12 = cmd15.ExecuteReader();
                // When the table has no row, the else branch zeroes the logo size and starts the
                // header at y = 10 with no logo.
                if (dt12.Read())
                {
                    byte[] imgData = (byte[])dt12["Logo"];
                    logostatus = dt12["Shopnamewithlogo"].ToString();
                    ShopWidth = dt12["ImgWidth"].ToString();
                    ShopdHeight = dt12["ImgHeight"].ToString();
                    Heightstatus = dt12["Printheightlogoadjustno"].ToString();

                    using (MemoryStream ms = new MemoryStream(imgData))
                    {
                        // The image is copied into a new Bitmap so that logoimg stays usable after
                        // the MemoryStream is disposed; a GDI+ image loaded from a stream needs
                        // that stream to stay open.
                        using (Image tmp = Image.FromStream(ms)) logoimg = new Bitmap(tmp);
                    }
                    float imgwwidth = float.Parse(ShopWidth);
                    // Centers the logo on the printable width, for example a width of 284 and
                    // ImgWidth of 200 gives (284 - 200) / 2 = 42.
                    float startx = (e.PageSettings.PrintableArea.Width - imgwwidth) / 2;
                    int start7x = Convert.ToInt16(startx);
                    Image img = logoimg;

                    e.Graphics.DrawImage(img, start7x, 10);

                    // The text header starts right under the logo, for example ImgHeight 80 gives
                    // y = 90.
                    y = 10 + Convert.ToInt16(ShopdHeight);
                }
                else
                {
                    ShopWidth = "0";
                    ShopdHeight = "0";
                    logostatus = "No";
                    y = 10;
                }
                if (logostatus == "Yes")
                {
                    // With the "Yes" flag the text is pulled up by the stored adjustment, for
                    // example 10 + 80 - 30 = 60, so the shop name sits closer to or over the logo.
                    y -= Convert.ToInt16(Heightstatus);
                }
                // rr is the shop name's character count; it picks the name's font size here and
                // the gap under it in the address blocks below.
                string fg = shopname.Length.ToString();
                decimal rr = Convert.ToDecimal(fg);

                if (shopname != "")
                {
                    // Names of 16 or more characters use 11 pt instead of 16 pt so they fit the
                    // roll width.
                    if (rr >= 16)
                    {
                        Font font8 = new Font("Cambria", 11, FontStyle.Bold);
                        float stringWidth8 = e.Graphics.MeasureString(shopname, font8).Width;
                        float startX8 = (e.PageSettings.PrintableArea.Width - stringWidth8) / 2;
                        // Convert.ToInt16 rounds the float to the nearest whole number; text wider
                        // than the page gives a negative start, so it is clipped at both sides.
                        int start8X = Convert.ToInt16(startX8);

                        e.Graphics.DrawString(shopname, new Font("Cambria", 11, FontStyle.Bold), Brushes.Black, new Point(start8X, y));

                    }
                    else
                    {
                        Font font8 = new Font("Cambria", 16, FontStyle.Bold);
                        float stringWidth8 = e.Graphics.MeasureString(shopname, font8).Width;
                        float startX8 = (e.PageSettings.PrintableArea.Width - stringWidth8) / 2;
                        int start8X = Convert.ToInt16(startX8);

                        e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(start8X, y));

                    }
                }
                // Exactly one of these three address blocks runs when either the door number or
                // the address is set, and none runs when both are empty.
                if (doorno != "" && address != "")
                {
                    if (rr >= 16)
                    {
                        Font font10 = new Font("Calibri", 11, FontStyle.Bold);
                        float stringWidth10 = e.Graphics.MeasureString(doorno + ", " + address, font10).Width;
                        float startX10 = (e.PageSettings.PrintableArea.Width - stringWidth10) / 2;
                        int start10X = Convert.ToInt16(startX10);

                        // The assignment inside the Point moves y down and draws at the new value;
                        // a long shop name drew in 11 pt, so the gap is 23 instead of 27.
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(start10X, y = y + 23));
                    }
                    else
                    {
                        Font font10 = new Font("Calibri", 11, FontStyle.Bold);
                        float stringWidth10 = e.Graphics.MeasureString(doorno + ", " + address, font10).Width;
                        float startX10 = (e.PageSettings.PrintableArea.Width - stringWidth10) / 2;
                        int start10X = Convert.ToInt16(startX10);

                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(start10X, y = y + 27));

                    }
                }
                // Door number only; in the short-name branch just the door number is drawn.
                if (doorno != "" && address == "")
                {
                    if (rr >= 16)
                    {
                        Font font10 = new Font("Calibri", 11, FontStyle.Bold);
                        float stringWidth10 = e.Graphics.MeasureString(doorno + ", " + address, font10).Width;
                        float startX10 = (e.PageSettings.PrintableArea.Width - stringWidth10) / 2;
                        int start10X = Convert.ToInt16(startX10);

                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(start10X, y = y + 23));
                    }
                    else
                    {
                        Font font10 = new Font("Calibri", 11, FontStyle.Bold);
                        float stringWidth10 = e.Graphics.MeasureString(doorno, font10).Width;
                        float startX10 = (e.PageSettings.PrintableArea.Width - stringWidth10) / 2;
                        int start10X = Convert.ToInt16(startX10);

                        e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(start10X, y = y + 27));

                    }
                }
                // Address only; in the short-name branch just the address is drawn.
                if (doorno == "" && address != "")
                {
                    if (rr >= 16)
                    {
                        Font font10 = new Font("Calibri", 11, FontStyle.Bold);
                        float stringWidth10 = e.Graphics.MeasureString(doorno + ", " + address, font10).Width;
                        float startX10 = (e.PageSettings.PrintableArea.Width - stringWidth10) / 2;
                        int start10X = Convert.ToInt16(startX10);

                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(start10X, y = y + 23));
                    }
                    else
                    {
                        Font font10 = new Font("Calibri", 11, FontStyle.Bold);
                        float stringWidth10 = e.Graphics.MeasureString(address, font10).Width;
                        float startX10 = (e.PageSettings.PrintableArea.Width - stringWidth10) / 2;
                        int start10X = Convert.ToInt16(startX10);

                        e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(start10X, y = y + 27));

                    }
                }

                // From here the header lines are spaced a fixed 17 units apart, whatever the shop
                // name's length.
                if (area2 != "")
                {
                    Font font6 = new Font("Calibri", 11, FontStyle.Bold);
                    float stringWidth6 = e.Graphics.MeasureString(area2, font6).Width;
                    float startX6 = (e.PageSettings.PrintableArea.Width - stringWidth6) / 2;
                    int start6X = Convert.ToInt16(startX6);
                    e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(start6X, y = y + 17));

                }

                // The line is printed when either part is set, and the " - " separator is drawn in
                // both cases.
                if (place != "" || pincode != "")
                {
                    Font font55 = new Font("Calibri", 11, FontStyle.Bold);
                    float stringWidth55 = e.Graphics.MeasureString(place + " - " + pincode, font55).Width;
                    float startX55 = (e.PageSettings.PrintableArea.Width - stringWidth55) / 2;
                    int start55X = Convert.ToInt16(startX55);
                    e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(start55X, y = y + 17));

                }

                if (shopcontact != "")
                {
                    Font font7 = new Font("Calibri", 11, FontStyle.Bold);
                    float stringWidth7 = e.Graphics.MeasureString("Contact :" + shopcontact, font7).Width;
                    float startX7 = (e.PageSettings.PrintableArea.Width - stringWidth7) / 2;
                    int start7X = Convert.ToInt16(startX7);
                    e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(start7X, y = y + 17));
                }

                // An empty GST number or "0" prints no GSTIN line.
                if (gstno == "" || gstno == "0")
                {
                }
                else
                {
                    Font font9 = new Font("Calibri", 11, FontStyle.Bold);
                    float stringWidth9 = e.Graphics.MeasureString("GSTIN : " + gstno, font9).Width;
                    float startX9 = (e.PageSettings.PrintableArea.Width - stringWidth9) / 2;
                    int start9X = Convert.ToInt16(startX9);
                    e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(start9X, y = y + 17));
                }

                // The dashed divider starts at x = 0 and is clipped to the page width.
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 15));
                e.Graphics.DrawString("BillNo :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));
                // The bill number is drawn in 20 pt, 13 units below its label.
                e.Graphics.DrawString(serialno, new Font("Calibri", 20, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));
                // The time is the moment of printing, not a stored time of the credit note.
                DateTime timee = DateTime.Now;
                string time = timee.ToLongTimeString();
                // Drawn at y - 10, so the time sits to the right of the large bill number rather
                // than on a new line.
                e.Graphics.DrawString("Time : " + time, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, y - 10));

                // The date is parsed from the picker's text with the current culture; text that
                // does not parse throws, and the catch block ends the print.
                DateTime date = Convert.ToDateTime(dateTimePicker1.Text);
                e.Graphics.DrawString("Date : " + date.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, y = y + 15));
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 12));

                // The customer block and its divider only print when a customer name is entered;
                // the contact line also needs a contact number.
                if (CustomerName_txt.Text != "")
                {
                    e.Graphics.DrawString("Customer : " + CustomerName_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));

                    if (Contact_txt.Text != "")
                    {
                        e.Graphics.DrawString("Contact    : " + Contact_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 17));
                    }

                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 10));
                }
                // Both flags are compared as the strings "True"; only then does the table get an
                // MRP column, in a smaller 7 pt Tahoma header to fit six columns.
                if (mrpstatus == "True" && mrpprintstatus == "True")
                {
                    e.Graphics.DrawString("SNo", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(3, y = y + 12));
                    e.Graphics.DrawString("Item", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(30, y));
                    e.Graphics.DrawString("MRP", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(120, y));
                    e.Graphics.DrawString("Price", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(164, y));
                    e.Graphics.DrawString("Qty", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(198, y));
                    e.Graphics.DrawString("Amount", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(233, y));
                }
                else
                {
                    e.Graphics.DrawString("SNo", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, y = y + 12));
                    e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(45, y));
                    e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(140, y));
                    e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(190, y));
                    e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(225, y));
                }

                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 12));

                // yPos takes over from y for the item rows and everything below them.
                int yPos = y + 14;

                if (mrpstatus == "True" && mrpprintstatus == "True")
                {
                    // The loop uses the class field i, not a local counter, so it depends on i
                    // having been set back to 0 by the previous print.
                    while (i < dataGridView1.Rows.Count)
                    {
                        // Cell 3 is printed under the Price heading; the x values given with
                        // format are anchors whose alignment comes from that StringFormat.
                        e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 190, yPos, format);

                        // The MRP column reads the "mrpamount" cell by name and prints it with two
                        // decimals.
                        decimal b = Convert.ToDecimal(dataGridView1.Rows[i].Cells["mrpamount"].FormattedValue.ToString());
                        string total = b.ToString("0.00");
                        e.Graphics.DrawString(total, new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 148, yPos, format);

                        // The sign is checked on the raw cell value, while a positive quantity is
                        // printed from the formatted value.
                        string punit = dataGridView1[4, i].Value.ToString();
                        decimal unit = Convert.ToDecimal(punit);

                        if (unit > 0)
                        {
                            e.Graphics.DrawString(dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 210, yPos, format);
                        }
                        else
                        {
                            // A quantity that is not positive loses its first character and gets a
                            // trailing minus, for example "-2" prints as "2-"; zero also takes
                            // this branch, so "0" prints as a lone "-".
                            String nlitrepr = punit.Remove(0, 1);
                            e.Graphics.DrawString((nlitrepr).ToString() + "-", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 210, yPos, format);
                        }
                        // Cell 8 is the line amount; it is printed with two decimals when
                        // positive, otherwise with the same trailing-minus form as the quantity.
                        string total2 = dataGridView1.Rows[i].Cells[8].FormattedValue.ToString();
                        double s = Convert.ToDouble(total2);
                        string total3 = s.ToString("0.00");

                        string adj1 = dataGridView1[8, i].Value.ToString();
                        decimal actual1 = Convert.ToDecimal(adj1);

                        if (actual1 > 0)
                        {
                            e.Graphics.DrawString(total3, new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 280, yPos, format);
                        }
                        else
                        {
                            String nlitrepr = adj1.Remove(0, 1);
                            e.Graphics.DrawString(nlitrepr + "-", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 280, yPos, format);
                        }
                        string itname = dataGridView1.Rows[i].Cells[2].FormattedValue.ToString();
                        // Item names are cut to their first 14 characters so they do not run into
                        // the MRP column.
                        e.Graphics.DrawString(itname.Substring(0, Math.Min(14, itname.Length)), new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new PointF(30, yPos));

                        e.Graphics.DrawString(srNo.ToString(), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 22, yPos, format);

                        string ab = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                        decimal cd = Convert.ToDecimal(ab);

                        // A nonzero discount percentage in cell 7 adds a second line under the
                        // item, with the percentage on the left and cell 6, the discount amount,
                        // as a trailing-minus value under Amount.
                        if (cd != 0)
                        {
                            e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[7].FormattedValue.ToString() + "%", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, new Point(5, yPos + 15));

                            string tot32 = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                            double tot34 = Convert.ToDouble(tot32);
                            string tot31 = tot34.ToString("0.00");

                            e.Graphics.DrawString(tot31 + "-", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 280, yPos + 15, format);
                        }

                        // i is advanced before yPos, so an exception in the next row leaves i
                        // pointing at that row until the catch block sets it back to 0.
                        i++;
                        slno++;
                        srNo++;

                        // increment Y position after each line
                        if (cd != 0)
                        {
                            // A row with a discount line takes 30 units and a plain row 25.
                            yPos += 30;
                        }
                        else
                        {
                            yPos += 25;
                        }
                    }
                }
                else
                {
                    // Same cells and sign handling as the MRP layout, but in 9 pt bold, with no
                    // MRP column and the price shifted to x = 175.
                    while (i < dataGridView1.Rows.Count)
                    {
                        e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 175, yPos, format);

                        string punit = dataGridView1[4, i].Value.ToString();
                        decimal unit = Convert.ToDecimal(punit);

                        if (unit > 0)
                        {
                            e.Graphics.DrawString(dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, yPos, format);
                        }
                        else
                        {
                            String nlitrepr = punit.Remove(0, 1);
                            e.Graphics.DrawString((nlitrepr).ToString() + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, yPos, format);
                        }
                        string total2 = dataGridView1.Rows[i].Cells[8].FormattedValue.ToString();
                        double s = Convert.ToDouble(total2);
                        string total3 = s.ToString("0.00");

                        string adj1 = dataGridView1[8, i].Value.ToString();
                        decimal actual1 = Convert.ToDecimal(adj1);

                        if (actual1 > 0)
                        {
                            e.Graphics.DrawString(total3, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, yPos, format);
                        }
                        else
                        {
                            String nlitrepr = adj1.Remove(0, 1);
                            e.Graphics.DrawString(nlitrepr + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, yPos, format);
                        }
                        string itname = dataGridView1.Rows[i].Cells[2].FormattedValue.ToString();

                        // The wider layout starts the name at x = 35, still cut to 14 characters.
                        e.Graphics.DrawString(itname.Substring(0, Math.Min(14, itname.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new PointF(35, yPos));

                        e.Graphics.DrawString(srNo.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 25, yPos, format);

                        string ab = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                        decimal cd = Convert.ToDecimal(ab);

                        if (cd != 0)
                        {
                            // The discount text here is 8 pt while the row's figures are 9 pt.
                            e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[7].FormattedValue.ToString() + "%", new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(5, yPos + 15));

                            string tot32 = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                            double tot34 = Convert.ToDouble(tot32);
                            string tot31 = tot34.ToString("0.00");

                            e.Graphics.DrawString(tot31 + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, yPos + 15, format);
                        }

                        i++;
                        slno++;
                        srNo++;

                        // increment Y position after each line
                        if (cd != 0)
                        {
                            yPos += 30;
                        }
                        else
                        {
                            yPos += 25;
                        }
                    }
                }
                // Savings are collected per row against the MRP and only used when the MRP layout
                // is printed.
                decimal totalmrp = 0;
                decimal salestotalmrp = 0;
                decimal totalsavings = 0;
                decimal todaysavings = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // Both products are recomputed for each row, so totalmrp and salestotalmrp
                    // hold only the current row's values.
                    totalmrp = Convert.ToDecimal(dataGridView1.Rows[i].Cells["unitprice"].Value) * Convert.ToDecimal(dataGridView1.Rows[i].Cells["quantity"].Value);
                    salestotalmrp = Convert.ToDecimal(dataGridView1.Rows[i].Cells["mrpamount"].Value) * Convert.ToDecimal(dataGridView1.Rows[i].Cells["quantity"].Value);
                    todaysavings = Convert.ToDecimal(salestotalmrp) - Convert.ToDecimal(totalmrp);
                    // Only rows with a positive saving count, for example MRP 50, price 45 and
                    // quantity 2 add 100 - 90 = 10, while a row with a negative quantity gives a
                    // negative saving and is skipped.
                    if (todaysavings > 0)
                        totalsavings = totalsavings + todaysavings;
                }

                decimal finaltodaysavings = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // Despite the name, this is the gross total: price (cell 3) times quantity
                    // (cell 4) summed over all rows.
                    finaltodaysavings = finaltodaysavings + Convert.ToDecimal(dataGridView1.Rows[i].Cells[3].Value) * Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                }

                // The round trip through a string leaves the decimal value unchanged.
                string totalmoney = finaltodaysavings.ToString();
                decimal printprice = Convert.ToDecimal(totalmoney);

                decimal itemdiscount = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // Cell 6 holds each row's discount amount, summed here across all rows.
                    itemdiscount = itemdiscount + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                }

                string totalitemdiscount = itemdiscount.ToString();
                decimal netdiscount = Convert.ToDecimal(totalitemdiscount);
                // Net of item discounts, for example rows of 3 × 10 and 2 × 5 give 40, and
                // discounts of 4 leave 36.
                decimal netprice = printprice - netdiscount;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, yPos));
                // The net figure sits under the Amount column and Total Items is drawn on the same
                // line at the left, since yPos is not moved between them.
                e.Graphics.DrawString(netprice.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, yPos = yPos + 15, format);
                e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, yPos + 15));
                e.Graphics.DrawString("Total Items : " + NoOfItems_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, yPos));
                e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, yPos = yPos + 19));

                decimal totalprice = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // totalprice sums the line amounts in cell 8 and is printed as Total Amount
                    // only when there is a discount to show.
                    totalprice = totalprice + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                }

                string totalmoney2 = totalprice.ToString();
                decimal printprice2 = Convert.ToDecimal(totalmoney2);
                // An empty Discount_txt counts as no bill discount here.
                decimal totdis = Discount_txt.Text != "" ? Convert.ToDecimal(Discount_txt.Text) : 0;


                // Total Amount and Item Discount are only shown when there is an item discount or
                // a bill discount.
                if (netdiscount != 0 || totdis != 0)
                {
                    e.Graphics.DrawString("Total Amount : " + printprice2.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, yPos = yPos + 19));
                    if (netdiscount != 0)
                    {
                        e.Graphics.DrawString("Item Discount : -" + netdiscount.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, yPos = yPos + 25));
                    }
                }


                string gstprintstatus = "";

                // The GST printing flag is the "gstprint" column of the row named 'Sales'; with no
                // such row it stays empty and no tax lines print.
                string gst = "select * from GstDetails_tbl where name = 'Sales'";
                SqlCommand gstcmd = new SqlCommand(gst, DataBase.con);
                SqlDataReader gsrdr = gstcmd.ExecuteReader();
                if (gsrdr.Read())
                {
                    gstprintstatus = gsrdr["gstprint"].ToString();
                }

                // The bill discount line prints for any text in Discount_txt other than "" or "0";
                // text that is not a number throws and the catch block ends the print.
                if (Discount_txt.Text != "" & Discount_txt.Text != "0")
                {
                    if (Discount_txt.Text == "")
                    {
                        Discount_txt.Text = "0.00";
                    }
                    double f = Convert.ToDouble(Discount_txt.Text);

                    e.Graphics.DrawString("Discount Amount : -" + f.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, yPos = yPos + 25));
                }
                if (gstprintstatus == "True")
                {
                    // Tax lines need a CGST total above zero; an empty or non-numeric CGST box
                    // throws here.
                    decimal cgst = Convert.ToDecimal(Totcgst_txt.Text);
                    if (cgst > 0)
                    {
                        e.Graphics.DrawString("Taxable   : " + (Convert.ToDecimal(FinalTaxableAmt_txt.Text)).ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, yPos = yPos + 7, format);
                        e.Graphics.DrawString("CGST   : " + Totcgst_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, yPos = yPos + 15, format);
                        e.Graphics.DrawString("SGST   : " + Totsgst_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, yPos = yPos + 15, format);
                    }
                }
                // The savings line only prints in the MRP layout and only when at least one row
                // had a positive saving.
                if (totalsavings > 0)
                {
                    if (mrpstatus == "True" && mrpprintstatus == "True")
                    {
                        e.Graphics.DrawString("TodaySavings ₹: " + totalsavings.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(5, yPos = yPos + 20));
                    }
                }



                // Math.Round on a decimal rounds halves to the even whole number by default, for
                // example 10.5 prints as 10.00 and 11.5 as 12.00.
                decimal finalamount = Convert.ToDecimal(FinalAmount_txt.Text);
                Font font2 = new Font("Cambria", 17, FontStyle.Bold);
                float stringWidth = e.Graphics.MeasureString("Total :" + Math.Round(finalamount).ToString("0.00"), font2).Width;
                float startX = (e.PageSettings.PrintableArea.Width - stringWidth) / 2;
                int start2X = Convert.ToInt16(startX);
                e.Graphics.DrawString("Total :₹" + Math.Round(finalamount).ToString("0.00"), new Font("Cambria", 17, FontStyle.Bold), Brushes.Black, new Point(start2X, yPos = yPos + 25));

                // An empty box is written back to the form as "0.00" before parsing, so printing
                // changes what the user sees.
                if (PaidAmount_txt.Text == "")
                {
                    PaidAmount_txt.Text = "0.00";
                }
                double paidamt = Convert.ToDouble(PaidAmount_txt.Text);

                if (BalanceAmoount_txt.Text == "")
                {
                    BalanceAmoount_txt.Text = "0.00";
                }
                double balanceamt = Convert.ToDouble(BalanceAmoount_txt.Text);

                // Loyalty lines need both a customer name and a redeem reference; count and final
                // are shown with their default string form.
                if (CustomerName_txt.Text != "" && RedeemRef_txt.Text != "")
                {
                    e.Graphics.DrawString("Redeem Amount   : " + RedeemDis_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(8, yPos = yPos + 33));
                    e.Graphics.DrawString("Current Bill Point  : " + count, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(8, yPos = yPos + 17));
                    e.Graphics.DrawString("Total Earn Point    : " + final, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(8, yPos = yPos + 17));
                }

                // The terms block only prints when Description1 has text.
                if (Description1 != "")
                {
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, yPos = yPos + 26));
                    e.Graphics.DrawString("Terms & Conditions  ", new Font("Cambria", 11, FontStyle.Bold), Brushes.Black, new Point(5, yPos = yPos + 22));

                    if (Description1 != "")
                    {
                        // Text with any character from the Unicode Tamil block (U+0B80 to U+0BFF)
                        // uses 7 pt instead of 9 pt.
                        float fontSize = Description1.Any(c => c >= '\u0B80' && c <= '\u0BFF') ? 7 : 9;
                        // Measuring with a width of 280 wraps the text, and the rectangle drawn
                        // below takes that wrapped size.
                        var textSize = e.Graphics.MeasureString(Description1,
                            new System.Drawing.Font(new FontFamily("Cambria"), fontSize, FontStyle.Bold), 280);
                        e.Graphics.DrawString(Description1, new Font(new FontFamily("Cambria"), fontSize, FontStyle.Bold), Brushes.Black, new RectangleF(new System.Drawing.PointF(5, yPos = yPos + 22), textSize), StringFormat.GenericTypographic);

                        int lengthh = Description1.Length;
                        // The measured height is not added to yPos; only text over 100 characters
                        // gets 15 extra units, so long wrapped terms rely on the fixed gaps below.
                        if (lengthh > 100)
                        {
                            yPos = yPos + 15;
                        }
                    }
                }

                // This divider is 30 units below the previous line in every case.
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, yPos = yPos + 30));
                // The plain UPI code is checked first, so when both flags are "True" the code with
                // the amount is not printed.
                if (qrstatus == "True")
                {
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    // The payee address and name are added as they are, with no URL encoding, at
                    // error correction level Q.
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q);
                    QRCode qrCode = new QRCode(qrCodeData);
                    // GetGraphic(2) draws each QR module as 2 × 2 pixels, and the image is
                    // centered on the printable width.
                    Bitmap qrCodeImage = qrCode.GetGraphic(2);

                    float printWidth = e.PageSettings.PrintableArea.Width;
                    float qrImageWidth = qrCodeImage.Width;
                    float startXX = (printWidth - qrImageWidth) / 2;

                    e.Graphics.DrawImage(qrCodeImage, startXX, yPos = yPos + 10);
                    // The gap after the code is fixed at 60 plus 20 units rather than taken from
                    // the image height.
                    yPos = yPos + 60; // keep it if you want one more gap for the divider
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, yPos = yPos + 20));
                }
                else if (qramtstatus == "True")
                {
                    decimal hq = Convert.ToDecimal(FinalAmount_txt.Text);
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    // The amount is the decimal's default string form in the current culture, with
                    // the currency set to INR.
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + hq + "&cu=INR", QRCodeGenerator.ECCLevel.Q);
                    QRCode qrCode = new QRCode(qrCodeData);
                    Bitmap qrCodeImage = qrCode.GetGraphic(2);

                    float printWidth = e.PageSettings.PrintableArea.Width;
                    float qrImageWidth = qrCodeImage.Width;
                    float startXX = (printWidth - qrImageWidth) / 2;

                    e.Graphics.DrawImage(qrCodeImage, startXX, yPos = yPos + 10);
                    // This code carries more data, so it gets a larger fixed gap of 70 plus 20
                    // units.
                    yPos = yPos + 70; // keep it if you want one more gap for the divider
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, yPos = yPos + 20));

                }

                Font font1 = new Font("Calibri", 10, FontStyle.Bold);
                float stringWidth1 = e.Graphics.MeasureString("***THANK YOU COME AGAIN ***", font1).Width;
                float startX1 = (e.PageSettings.PrintableArea.Width - stringWidth1) / 2;
                int start1X = Convert.ToInt16(startX1);

                // The closing line is centered and always printed, after any QR block.
                e.Graphics.DrawString("***THANK YOU COME AGAIN ***", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(start1X, yPos = yPos + 12));

                // The credit line is printed only when techpartner is the string "True", centered
                // in 7 pt.
                if (techpartner == "True")
                {
                    Font font11 = new Font("Calibri", 7, FontStyle.Bold);
                    float stringWidth11 = e.Graphics.MeasureString("Technology Partner - VELNOMEX - 000 0000 000", font11).Width;
                    float startX11 = (e.PageSettings.PrintableArea.Width - stringWidth11) / 2;
                    int start11X = Convert.ToInt16(startX11);

                    e.Graphics.DrawString("Technology Partner - VELNOMEX - 000 0000 000", new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(start11X, yPos = yPos + 15));

                }

                // Setting the shared row index and counter back makes the next print start from
                // the first grid row.
                i = 0;
                slno = 1;
            }
            catch (Exception ex)
            {
                // Any failure shows only the message; whatever was drawn before it stays on the
                // page, and i is set back to 0 so the next print starts at the first row.
                i = 0;
                MessageBox.Show(ex.Message);
            }

        }
    }
}
