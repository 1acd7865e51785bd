/*
 * Draws a credit note as a single page on a narrow receipt roll, in response to a print document's
 * PrintPage event. It reads the logo and settings from the database and the line items from the
 * form's grid. Control runs straight down the page: logo and centered shop header, bill number and
 * date, optional customer, column titles, one or two lines per grid row, then totals, tax,
 * savings, grand total, terms, an optional UPI QR code and a footer. Two running vertical
 * positions carry the layout: o for the header, and f from the first item row onward. The row
 * index i is a class field that must be zero on entry, and the handler sets it back to zero at the
 * end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QRCoder;
using System.Data.SqlClient;
using Label = System.Windows.Forms.Label;

namespace SalesShop.Report
{
    public partial class CreditNoteDetails : Form
    {
        /// <summary>
        /// Coordinates are in the Graphics page unit, which for printing defaults to hundredths of
        /// an inch, the same unit as PageSettings.PrintableArea, so the centering arithmetic below
        /// combines compatible values. HasMorePages is never set, so everything, including every
        /// grid row, is drawn on this one page.
        /// </summary>
        private void printDocument3_PrintPage(object sender, PrintPageEventArgs e)
        {
            // These calls run before any of the shop fields read below (shopname, doorno, address,
            // gstno and the rest) are used.
            shopinfo();
            BankDetails();
            // l is the serial number printed beside each item and starts at 1. o is the header's y
            // position and starts 10 units below the top edge.
            int a = 1; int l = 1;
            int o = 0;
            o = 10;
            string port = "";
            string portwidth = "";
            string portheight = "";
            string lglogo = "0";


            // Only the first row of the logo table is read. When the table is empty, no logo is
            // drawn and the header starts at y 10.
            string p = "select * from SalesPrintLogo_tbl ";
            SqlCommand portselect = new SqlCommand(p, DataBase.con);
            SqlDataReader portrdr = portselect.ExecuteReader();
            if (portrdr.Read())
            {
                byte[] imageBytes = (byte[])portrdr["Logo"];
                port = portrdr["Shopnamewithlogo"].ToString();
                portwidth = portrdr["ImgWidth"].ToString();
                portheight = portrdr["ImgHeight"].ToString();
                lglogo = portrdr["Printheightlogoadjustno"].ToString();
                // The stream stays open because the image reads from it for as long as it is used.
                MemoryStream ms = new MemoryStream(imageBytes);
                logoimg = Image.FromStream(ms);
                // ImgWidth and ImgHeight come from the table, not from the picture, so the stored
                // numbers decide the centering and how far the header moves down. float.Parse and
                // Convert.ToInt16 throw on empty or non-numeric text. Example: a printable width
                // of 280 and ImgWidth 100 give x = (280 − 100) / 2 = 90.
                float Img1Width = float.Parse(portwidth);
                float topCenterStart = (e.PageSettings.PrintableArea.Width - Img1Width) / 2;
                // The rounded value is used as the x coordinate. The logo's y is fixed at 10.
                int Ycords = Convert.ToInt16(topCenterStart);

                e.Graphics.DrawImage(logoimg, Ycords, 10);

                // The header starts below the logo. With ImgHeight 60, o becomes 70.
                o = 10 + Convert.ToInt16(portheight);
            }
            else
            {
                portwidth = "0";
                portheight = "0";
                port = "No";
                o = 10;
            }
            // The shift applies only to the exact text "Yes". When it applies, o moves up by
            // Printheightlogoadjustno so the shop name is drawn higher: 70 minus an adjustment of
            // 20 gives 50.
            if (port == "Yes")
            {
                o -= Convert.ToInt16(lglogo);
            }

            //shop information
            string z = shopname.Length.ToString();
            // The shop name's length picks both its font and the gap before the address line.
            // Names of 16 or more characters use 11 pt followed by a 23-unit step. Shorter names
            // use 16 pt followed by a 27-unit step, which clears the taller text.
            decimal x = Convert.ToDecimal(z);


            if (shopname != "")
            {

                if (x >= 16)
                {
                    
                    // Measure the width of the string using a specific font
                    Font shopnamefont = new Font("Cambria", 11, FontStyle.Bold);
                    float shopnamestringWidth = e.Graphics.MeasureString(shopname, shopnamefont).Width;

                    // Calculate the horizontal center position
                    float shopnameleftMargin = (e.PageSettings.PrintableArea.Width - shopnamestringWidth) / 2;
                    // Every centered line in this method uses the same pattern: left x =
                    // (printable width − measured width) / 2, rounded to a short. A width of 280
                    // and text 200 wide give x 40. Text wider than the printable area gives a
                    // negative x and starts left of the page origin.
                    int shopnamexxx = Convert.ToInt16(shopnameleftMargin);

                    e.Graphics.DrawString(shopname, new Font("Cambria", 11, FontStyle.Bold), Brushes.Black, new Point(shopnamexxx, (int)o));
                }
                else
                {
                    Font shopnamefont1 = new Font("Cambria", 16, FontStyle.Bold);
                    float shopnamestringWidth1 = e.Graphics.MeasureString(shopname, shopnamefont1).Width;

                    // Calculate the horizontal center position
                    float shopnameleftMargin1 = (e.PageSettings.PrintableArea.Width - shopnamestringWidth1) / 2;
                    int shopnamexxx1 = Convert.ToInt16(shopnameleftMargin1);
                    e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(shopnamexxx1, (int)o));
                }
            }

            // The next three blocks are mutually exclusive by their conditions. If both door
            // number and address are empty, none of them runs and o does not advance, so the
            // following line lands only 17 units below the shop name.
            if (doorno != "" && address != "")
            {
                if (x >= 16)
                {
                    // Measure the width of the string using a specific font
                    Font doorffnt = new Font("Calibri", 11, FontStyle.Bold);
                    float doorstringWidth = e.Graphics.MeasureString(doorno + ", " + address, doorffnt).Width;

                    // Calculate the horizontal center position
                    float doorleftMargin = (e.PageSettings.PrintableArea.Width - doorstringWidth) / 2;
                    int doorxxx = Convert.ToInt16(doorleftMargin);

                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(doorxxx, o = o + 23));
                }
                else
                {
                    // Measure the width of the string using a specific font
                    Font doorffnt1 = new Font("Calibri", 11, FontStyle.Bold);
                    float doorstringWidth1 = e.Graphics.MeasureString(doorno + ", " + address, doorffnt1).Width;

                    // Calculate the horizontal center position
                    float doorleftMargin1 = (e.PageSettings.PrintableArea.Width - doorstringWidth1) / 2;
                    int doorxxx1 = Convert.ToInt16(doorleftMargin1);

                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(doorxxx1, o = o + 27));
                }
            }

            if (doorno != "" && address == "")
            {
                if (x >= 16)
                {
                    // Measure the width of the string using a specific font
                    Font dorffnt = new Font("Calibri", 11, FontStyle.Bold);
                    float doorstringWidth = e.Graphics.MeasureString(doorno + ", " + address, dorffnt).Width;

                    // Calculate the horizontal center position
                    float doorleftMargin = (e.PageSettings.PrintableArea.Width - doorstringWidth) / 2;
                    int doorxxx = Convert.ToInt16(doorleftMargin);

                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(doorxxx, o = o + 23));
                }
                else
                {
                    // Measure the width of the string using a specific font
                    Font ffnt = new Font("Calibri", 11, FontStyle.Bold);
                    // With a short shop name and no address, only the door number is measured and
                    // drawn.
                    float stringWidth = e.Graphics.MeasureString(doorno, ffnt).Width;

                    // Calculate the horizontal center position
                    float leftMargin = (e.PageSettings.PrintableArea.Width - stringWidth) / 2;
                    int xxx = Convert.ToInt16(leftMargin);
                    e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(xxx, o = o + 27));
                }
            }

            if (doorno == "" && address != "")
            {
                if (x >= 16)
                {
                    // Measure the width of the string using a specific font
                    Font dorffnt = new Font("Calibri", 11, FontStyle.Bold);
                    float doorstringWidth = e.Graphics.MeasureString(doorno + ", " + address, dorffnt).Width;

                    // Calculate the horizontal center position
                    float doorleftMargin = (e.PageSettings.PrintableArea.Width - doorstringWidth) / 2;
                    int doorxxx = Convert.ToInt16(doorleftMargin);

                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(doorxxx, o = o + 23));
                }
                else
                {
                    // Measure the width of the string using a specific font
                    Font ffnt = new Font("Calibri", 11, FontStyle.Bold);
                    // With a short shop name and no door number, only the address is measured and
                    // drawn.
                    float stringWidth = e.Graphics.MeasureString(address, ffnt).Width;

                    // Calculate the horizontal center position
                    float leftMargin = (e.PageSettings.PrintableArea.Width - stringWidth) / 2;
                    int xxx = Convert.ToInt16(leftMargin);
                    e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(xxx, o = o + 27));
                }
            }
            // Each remaining header line advances o by 17 units and is drawn only when its text is
            // non-empty.
            if (area2 != "")
            {
                // Measure the width of the string using a specific font
                Font area2ffnt = new Font("Calibri", 11, FontStyle.Bold);
                float area2stringWidth = e.Graphics.MeasureString(area2, area2ffnt).Width;

                // Calculate the horizontal center position
                float area2leftMargin = (e.PageSettings.PrintableArea.Width - area2stringWidth) / 2;
                int area2xxx = Convert.ToInt16(area2leftMargin);
                e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(area2xxx, o = o + 17));
            }
            if (place != "" || pincode != "")
            {
                // Measure the width of the string using a specific font
                Font ffnt = new Font("Calibri", 11, FontStyle.Bold);
                // This line prints when either part is present, so one side of the " - " can be
                // blank.
                float stringWidth = e.Graphics.MeasureString(place + " - " + pincode, ffnt).Width;

                // Calculate the horizontal center position
                float leftMargin = (e.PageSettings.PrintableArea.Width - stringWidth) / 2;
                int xxx = Convert.ToInt16(leftMargin);
                e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(xxx, o = o + 17));
            }
            if (shopcontact != "")
            {
                // Measure the width of the string using a specific font
                Font ffnt = new Font("Calibri", 11, FontStyle.Bold);
                float stringWidth = e.Graphics.MeasureString("Contact :" + shopcontact, ffnt).Width;

                // Calculate the horizontal center position
                float leftMargin = (e.PageSettings.PrintableArea.Width - stringWidth) / 2;
                int xxx = Convert.ToInt16(leftMargin);

                e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(xxx, o = o + 17));

            }
            // The GSTIN line is skipped when the number is empty or the exact text "0".
            if (gstno == "" || gstno == "0")
            {

            }
            else
            {
                // Measure the width of the string using a specific font
                Font gstffnt = new Font("Calibri", 11, FontStyle.Bold);
                float gststringWidth = e.Graphics.MeasureString("GSTIN : " + gstno, gstffnt).Width;

                // Calculate the horizontal center position
                float gstleftMargin = (e.PageSettings.PrintableArea.Width - gststringWidth) / 2;
                int gstxxx = Convert.ToInt16(gstleftMargin);

                e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(gstxxx, o = o + 17));

            }
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 0, o = o + 15);
            e.Graphics.DrawString("BillNo ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 5, o = o + 13);
            e.Graphics.DrawString(BillNo_txt.Text, new Font("Calibri", 20, FontStyle.Bold), Brushes.Black, 5, o = o + 13);
            //date
            DateTime dt = DateTime.Now;
            string time = dt.ToLongTimeString();
            // The time comes from the clock at print time, while the date comes from the dat
            // field, so a later reprint shows the stored date with the current time.
            // Convert.ToDateTime throws if dat does not parse.
            e.Graphics.DrawString("Time :" + time, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 165, o - 10);
            DateTime ddd = Convert.ToDateTime(dat);
            e.Graphics.DrawString("Date  :" + ddd.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 165, o = o + 15);
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 0, o = o + 12);
            //Bill Information
            if (CustomerNm_txt.Text != "")
            {
                // The customer block and its closing separator appear only when a customer name is
                // entered. The contact line is nested inside it.
                e.Graphics.DrawString("Customer : " + CustomerNm_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 5, o = o + 13);
                if (cuscontact != "")
                {
                    e.Graphics.DrawString("Contact    : " + cuscontact, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 5, o = o + 17);
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 0, o = o + 10);
            }
            //coloumn title
            if (mrpstatus == "True" && mrpprintstatus == "True")
            {
                e.Graphics.DrawString("SNo", new Font("Tahoma", 7f, FontStyle.Bold), Brushes.Black, 3, o = o + 12);
                e.Graphics.DrawString("Item", new Font("Tahoma", 7f, FontStyle.Bold), Brushes.Black, 30, o);
                e.Graphics.DrawString("MRP", new Font("Tahoma", 7f, FontStyle.Bold), Brushes.Black, 120, o);
                e.Graphics.DrawString("Price", new Font("Tahoma", 7f, FontStyle.Bold), Brushes.Black, 164, o);
                e.Graphics.DrawString("Qty", new Font("Tahoma", 7f, FontStyle.Bold), Brushes.Black, 198, o);
                e.Graphics.DrawString("Amount", new Font("Tahoma", 7f, FontStyle.Bold), Brushes.Black, 233, o);
            }
            else
            {
                e.Graphics.DrawString("SNo", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 3, o = o + 12);
                e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 45, o);
                e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 130, o);
                e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 190, o);
                e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 225, o);
            }

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 0, o = o + 12);
            // Item rows start 14 units below the separator under the titles.
            int f = o + 14;
            if (mrpstatus == "True" && mrpprintstatus == "True")
            {
                while (i < dataGridView1.Rows.Count)
                {
                    // Numeric cells are drawn with the shared format, so the x given here is the
                    // anchor that format aligns to. Their x values differ from the title positions
                    // above.
                    e.Graphics.DrawString((dataGridView1.Rows[i].Cells[2].FormattedValue.ToString()), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 190, (int)f, format);

                    decimal mrpp8 = Convert.ToDecimal(dataGridView1.Rows[i].Cells["mrpamount"].FormattedValue.ToString());
                    string mrpam = mrpp8.ToString("0.00");

                    e.Graphics.DrawString(mrpam, new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 148, (int)f, format);

                    string rtamtt = dataGridView1[3, i].Value.ToString();
                    decimal rtamt = Convert.ToDecimal(rtamtt);

                    // This is the sign rule used for each signed column. A positive value prints
                    // as it is. Otherwise the first character of the raw text is dropped and a
                    // trailing minus is added, so "-2" prints as "2-". A zero has no sign to drop,
                    // so "0" prints as just "-".
                    if (rtamt > 0)
                    {
                        e.Graphics.DrawString((dataGridView1.Rows[i].Cells[3].FormattedValue.ToString()), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 210, (int)f, format);
                    }
                    else
                    {
                        string rtsss = rtamtt.Remove(0, 1);
                        e.Graphics.DrawString(rtsss.ToString() + "-", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 210, (int)f, format);
                    }

                    string rtamtt1 = (dataGridView1.Rows[i].Cells[9].FormattedValue.ToString());
                    double rt1 = Convert.ToDouble(rtamtt1);
                    string rtmm1 = rt1.ToString("0.00");
                    string rtamtt2 = dataGridView1[9, i].Value.ToString();
                    decimal rt2 = Convert.ToDecimal(rtamtt2);

                    // Positive amounts print the two-decimal form of the formatted cell. The
                    // negative path uses the raw Value text, so −150.5 prints as "150.5-" without
                    // padding to two places.
                    if (rt2 > 0)
                    {
                        e.Graphics.DrawString(rtmm1, new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 280, (int)f, format);
                    }
                    else
                    {
                        string rt4 = rtamtt2.Remove(0, 1);
                        e.Graphics.DrawString(rt4 + "-", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 280, (int)f, format);
                    }

                    string gg = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                    // Item names are cut to their first 14 characters. Math.Min keeps names
                    // shorter than 14 from making Substring throw.
                    e.Graphics.DrawString(gg.Substring(0, Math.Min(14, gg.Length)), new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(30, (int)f));


                    e.Graphics.DrawString(l.ToString(), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 22, (int)f, format);

                    string rate7 = (dataGridView1.Rows[i].Cells[7].FormattedValue.ToString());
                    decimal rate8 = Convert.ToDecimal(rate7);
                    if (rate8 != 0)
                    {
                        e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[8].FormattedValue.ToString() + "%", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, new Point(5, (int)f + 15));

                        string rtamt1 = (dataGridView1.Rows[i].Cells[7].FormattedValue.ToString());
                        double rt4 = Convert.ToDouble(rtamt1);
                        string rtmm2 = rt4.ToString("0.00");
                        e.Graphics.DrawString(rtmm2 + "-", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 280, (int)f + 15, format);
                    }
                    // i advances only after the row is drawn, so the field records how far
                    // printing has reached.
                    i++;
                    a++;
                    l++;
                    if (rate8 != 0)
                    {
                        f += 30;
                    }
                    else
                    {
                        f += 25;
                    }
                }
            }
            else
            {
                while (i < dataGridView1.Rows.Count)
                {
                    e.Graphics.DrawString((dataGridView1.Rows[i].Cells[2].FormattedValue.ToString()), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 160, (int)f, format);
                    string rate = dataGridView1.Rows[i].Cells[3].Value.ToString();

                    // Here the value is first rounded to two-decimal text, then tested. Example:
                    // −3.456 becomes "-3.46" and prints "3.46-". A value that rounds to zero, such
                    // as 0.004, becomes "0.00", fails the > 0 test and prints ".00-".
                    decimal rtamtt = Convert.ToDecimal(rate);
                    string rtamount = rtamtt.ToString("0.00");
                    decimal finalrate = Convert.ToDecimal(rtamount);

                    if (finalrate > 0)
                    {
                        e.Graphics.DrawString((dataGridView1.Rows[i].Cells[3].FormattedValue.ToString()), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, (int)f, format);
                    }
                    else
                    {
                        string rtss = rtamount.Remove(0, 1);
                        e.Graphics.DrawString(rtss.ToString() + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, (int)f, format);
                    }

                    // Amount Column
                    string rtssa = (dataGridView1.Rows[i].Cells[9].FormattedValue.ToString());
                    decimal rt1 = Convert.ToDecimal(rtssa);
                    string rtmm1 = rt1.ToString("0.00");

                    string ddff = dataGridView1[9, i].Value.ToString();
                    decimal final = Convert.ToDecimal(ddff);

                    if (final > 0)
                    {
                        e.Graphics.DrawString(rtmm1, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, (int)f, format);
                    }
                    else
                    {
                        string ssssss = ddff.Remove(0, 1);
                        e.Graphics.DrawString(ssssss + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, (int)f, format);
                    }
                    string aa = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                    e.Graphics.DrawString(aa.Substring(0, Math.Min(14, aa.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(35, (int)f));

                    e.Graphics.DrawString(l.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 25, (int)f, format);


                    string rate2 = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                    decimal rate3 = Convert.ToDecimal(rate2);
                    if (rate3 != 0)
                    {
                        // DiscPercentage and Discamount
                        e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[8].FormattedValue.ToString() + "%", new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(5, (int)f + 15));

                        string rtsd = (dataGridView1.Rows[i].Cells[7].FormattedValue.ToString());
                        double rt2 = Convert.ToDouble(rtsd);
                        string rtmm2 = rt2.ToString("0.00");
                        e.Graphics.DrawString(rtmm2 + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, (int)f + 15, format);
                    }
                    i++;
                    a++;
                    l++;
                    if (rate3 != 0)
                    {
                        f += 30;
                    }
                    else
                    {
                        f += 25;
                    }
                }
            }

            decimal q = new Decimal();
            for (int j = 0; j < dataGridView1.Rows.Count; j++)
            {
                // q sums cell 2 × cell 3 over every row, regardless of layout. A null cell
                // converts to 0, but a DBNull value makes Convert.ToDecimal throw.
                q = q + Convert.ToDecimal(dataGridView1.Rows[j].Cells[2].Value) * Convert.ToDecimal(dataGridView1.Rows[j].Cells[3].Value);
            }
            string look = q.ToString();
            decimal sum = Convert.ToDecimal(look);


            decimal e1 = new Decimal();
            for (int j = 0; j < dataGridView1.Rows.Count; j++)
            {
                // sum1 is the total of cell 7 across all rows. It is used both for the net figure
                // and to decide whether discount lines appear.
                e1 = e1 + Convert.ToDecimal(dataGridView1.Rows[j].Cells[7].Value);
            }
            string look1 = e1.ToString();
            decimal sum1 = Convert.ToDecimal(look1);

        
            // The net figure is gross minus item discounts. Rows 50 × 2 and 30 × 1 with 10 of
            // discount give 130 − 10 = 120.
            decimal totdicalc = sum - sum1;
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 0, (int)f);
            e.Graphics.DrawString(totdicalc.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, f = f + 15, format);
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, (int)f + 15));

            e.Graphics.DrawString("Total Items : " + Count_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, (int)f));
            e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, f = f + 19));

            decimal a1 = new Decimal();
            for (int j = 0; j < dataGridView1.Rows.Count; j++)
            {
                // sum2 is the sum of cell 9. It is printed as "Total Amount" only when an item
                // discount or a bill discount is present.
                a1 = a1 + Convert.ToDecimal(dataGridView1.Rows[j].Cells[9].Value);
            }
            string look2 = a1.ToString();
            decimal sum2 = Convert.ToDecimal(look2);

            // An empty Discount_txt counts as zero here, because it is parsed before the
            // empty-text default below.
            decimal askdk = Discount_txt.Text == "" ? 0 : Convert.ToDecimal(Discount_txt.Text);
            // The Total Amount line depends on either kind of discount. The Item Discount line
            // beneath it depends only on sum1.
            if (sum1 != 0 || askdk != 0)
            {
                e.Graphics.DrawString("Total Amount : " + sum2.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, f = f + 19));
                if (sum1 != 0)
                {
                    e.Graphics.DrawString("Item Discount : -" + sum1.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, f = f + 25));
                }
            }

            //MRP
            decimal e2 = new Decimal();
            decimal e3 = new Decimal();
            decimal todaysaving = new Decimal();
            decimal htt = new Decimal();
            for (int j = 0; j < dataGridView1.Rows.Count; j++)
            {
                // Per row, the saving is (cell 14 − cell 2) × cell 3. Cells of 60, 50 and 2 add
                // 20. A row where cell 2 exceeds cell 14 adds nothing rather than reducing the
                // total.
                e2 = Convert.ToDecimal(dataGridView1.Rows[j].Cells[2].Value) * Convert.ToDecimal(dataGridView1.Rows[j].Cells[3].Value);

                e3 = Convert.ToDecimal(dataGridView1.Rows[j].Cells[14].Value) * Convert.ToDecimal(dataGridView1.Rows[j].Cells[3].Value);

                htt = Convert.ToDecimal(e3) - Convert.ToDecimal(e2);
                if (htt > 0)
                {
                    todaysaving += htt;
                }
            }
            string gstpri = "";
            // The gstprint flag is read from the row named Sales. With no such row, gstpri stays
            // empty and the tax lines are skipped.
            string get2 = "select * from GstDetails_tbl where name = 'Sales'";
            SqlCommand cmkd = new SqlCommand(get2, DataBase.con);
            SqlDataReader jj = cmkd.ExecuteReader();
            if (jj.Read())
            {
                gstpri = jj["gstprint"].ToString();
            }
            // These assignments write "0.00" back into the form's text boxes, so printing changes
            // what the form shows. The conversions that follow rely on them to avoid parsing empty
            // text.
            if (Discount_txt.Text == "")
            {
                Discount_txt.Text = "0.00";
            }
            if (TotalAmount_txt.Text == "")
            {
                TotalAmount_txt.Text = "0.00";
            }
            decimal totaffam = Convert.ToDecimal(Discount_txt.Text) + Convert.ToDecimal(TotalAmount_txt.Text);
            if (Discount_txt.Text != "" && Discount_txt.Text != "0")
            {
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0.00";
                }
                double billdiscountamt = Convert.ToDouble(Discount_txt.Text);
                e.Graphics.DrawString("Discount Amount : -" + billdiscountamt.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, f = f + 25));
            }
            if (gstpri == "True")
            {
                // The tax block needs the flag to be exactly "True" and totcgst above zero. The
                // taxable figure prints unformatted, exactly as the decimal parses from
                // FinalTaxableAmt_txt. Its step is only 7 units.
                decimal cgsttt = Convert.ToDecimal(totcgst);
                if (cgsttt > 0)
                {
                    e.Graphics.DrawString("Taxable   : " + (Convert.ToDecimal(FinalTaxableAmt_txt.Text)).ToString(), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, f = f + 7, format);
                    e.Graphics.DrawString("CGST   : " + totcgst, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, f = f + 15, format);
                    e.Graphics.DrawString("SGST   : " + totsgst, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, f = f + 15, format);
                }
            }
            if (todaysaving > 0)
            {
                if (mrpstatus == "True" && mrpprintstatus == "True")
                {
                    // Savings print only in the MRP layout, even though they are computed in both.
                    e.Graphics.DrawString("TodaySavings ₹: " + todaysaving.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(5, f = f + 20));
                }
            }
           
            // vdd is the final bill amount from the text box. It was defaulted to "0.00" above
            // when the box was empty.
            decimal vdd = Convert.ToDecimal(TotalAmount_txt.Text);

            //Text Centering
            // Define the font
            Font fontt = new Font("Cambria", 17, FontStyle.Bold);

            // Measure the width of the string using the specified font
            float stringWidthh = e.Graphics.MeasureString("Total :" + (vdd.ToString("0.00")), fontt).Width;

            // Calculate the horizontal center position
            float totalleftMargin = (e.PageSettings.PrintableArea.Width - stringWidthh) / 2;
            int totalxxx = Convert.ToInt16(totalleftMargin);

            // The printed total is rounded with Math.Round's default midpoint-to-even rule: 102.50
            // prints 102.00, 103.50 prints 104.00, and 102.49 prints 102.00.
            e.Graphics.DrawString("Total :₹" + Math.Round(vdd).ToString("0.00"), new Font("Cambria", 17, FontStyle.Bold), Brushes.Black, new Point(totalxxx, f = f + 30));
            // RedeemDis_txt has no empty-text default, so it must hold a number or
            // Convert.ToDecimal throws. The points lines come from the count and final fields.
            if (Convert.ToDecimal(RedeemDis_txt.Text) > 0)
            {
                e.Graphics.DrawString("Redeem Amount   : " + RedeemDis_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(8, f = f + 33));
                e.Graphics.DrawString("Current Bill Point  : " + count.ToString(), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(8, f = f + 17));
                e.Graphics.DrawString("Total Earn Point    : " + final.ToString(), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(8, f = f + 17));
            }
            
            if (Description1 != "")
            {

                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 0, f = f + 26);
                e.Graphics.DrawString("Terms & Conditions  ", new Font("Cambria", 11, FontStyle.Bold), Brushes.Black, 5, f = f + 22);
                if (Description1 != "")
                {
                    Graphics gp4 = e.Graphics;

                    // Text containing any character from the Tamil Unicode block U+0B80–U+0BFF
                    // uses 7 pt, otherwise 9 pt. Measuring with a 280-unit width makes
                    // MeasureString return the wrapped size, which becomes the drawing rectangle.
                    float fontsize5 = (Description1.Any(c => c >= '\u0B80' && c <= '\u0BFF')) ? 7 : 9;
                    SizeF size5 = gp4.MeasureString(Description1, new Font(new FontFamily("Cambria"), fontsize5, FontStyle.Bold), 280);
                    gp4.DrawString(Description1, new Font(new FontFamily("Cambria"), fontsize5,
                    FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(5, f = f + 22), size5), StringFormat.GenericTypographic);

                    // The space kept after the terms depends only on character count: 15 extra
                    // units over 100 characters, none otherwise. The measured height in size5 sets
                    // only the drawing rectangle and does not move f.
                    int length3 = Description1.Length;
                    if (length3 > 100)
                    {
                        f = f + 15;
                    }
                }
            }
           
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 0, f = f + 30);

            if (qrstatus == "True")
            {
                // Generate a QR code for UPI payment using the QRCoder library
                QRCodeGenerator generator3 = new QRCodeGenerator();
                QRCodeData qr4 = generator3.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q);
                QRCode qrcode4 = new QRCode(qr4);
                //Convert into Image
                Bitmap qrimg4 = qrcode4.GetGraphic(2);

                float x0 = e.PageSettings.PrintableArea.Width;
                float x1 = qrimg4.Width;
                float x2;
                x2 = (x0 - x1) / 2;
                e.Graphics.DrawImage(qrimg4, x2, (float)(f = (int)f + 10));
                // The cursor moves 10 + 60 + 20 past this code and 10 + 70 + 20 past the amount
                // code, which encodes a longer text and can need more modules.
                f += 60;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 0, (int)(f = (int)f + 20));
            }
            //qram with TotalAmt
            else if (qramtstatus == "True")
            {
                decimal totamtStr2 = Convert.ToDecimal(TotalAmount_txt.Text);

                // Generate a QR code for UPI payment using the QRCoder library
                QRCodeGenerator generator1 = new QRCodeGenerator();
                // The total is appended as decimal text keeping its stored scale, for example
                // 125.50.
                QRCodeData qr2 = generator1.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + totamtStr2 + "&cu=INR", QRCodeGenerator.ECCLevel.Q);
                QRCode qrcode2 = new QRCode(qr2);
                //Convert into Image
                Bitmap qrimg2 = qrcode2.GetGraphic(2);

                float x0 = e.PageSettings.PrintableArea.Width;
                float x1 = qrimg2.Width;
                float x2;
                x2 = (x0 - x1) / 2;
                e.Graphics.DrawImage(qrimg2, x2, (float)(f = (int)f + 10));
                f += 70;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 0, (int)(f = (int)f + 20));
            }

            // Measure the width of the string using the specified font
            Font ffnt7 = new Font("Calibri", 10, FontStyle.Bold);
            float stringWidth7 = e.Graphics.MeasureString("***THANK YOU COME AGAIN ***", ffnt7).Width;

            // Calculate the horizontal center position
            float leftMargin7 = (e.PageSettings.PrintableArea.Width - stringWidth7) / 2;
            int xxx7 = Convert.ToInt16(leftMargin7);

            // The thank-you line is always printed, 12 units below the last item drawn.
            e.Graphics.DrawString("*** THANK YOU COME AGAIN ***", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(xxx7, f = f + 12));
            // The partner footer prints only when techpartner is exactly "True".
            if (techpartner == "True")
            {
                // Measure the width of the string using the specified font
                Font ffnt = new Font("Calibri", 7, FontStyle.Bold);
                float stringWidth = e.Graphics.MeasureString("Technology Partner - Sample Systems - 000 0000 000", ffnt).Width;

                // Calculate the horizontal center position
                float leftMargin = (e.PageSettings.PrintableArea.Width - stringWidth) / 2;
                int xxx = Convert.ToInt16(leftMargin);

                e.Graphics.DrawString("Technology Partner - Sample Systems - 000 0000 000", new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(xxx, f = f + 15));
            }
            // Resetting the row index lets the next PrintPage call start again from the first grid
            // row.
            i = 0;
            a = 1;
        }
        
    }
}
