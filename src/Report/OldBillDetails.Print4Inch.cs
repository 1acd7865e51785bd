/*
 * Draws a whole bill on one narrow receipt page inside a PrintPage handler, working from top to
 * bottom with a running vertical position: y for the header, then height for the item rows and
 * everything below them. The logo row comes from SalesPrintLogo_tbl and the tax print flag from
 * GstDetails_tbl, both through DataBase.con. The bill itself comes from the form's text boxes,
 * from other fields and from dataGridView1 rows, which are read by column index. Some totals are
 * recomputed from the grid cells, while item count, quantity, bill discount, tax and the grand
 * total are taken as they stand. HasMorePages is never set, so everything is drawn on a single
 * page however long the bill is.
 */
using QRCoder;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Report
{
    public partial class OldBillDetails : Form
    {
        /// <summary>
        /// Runs once per printed page. The item loops start from the class member i and leave it
        /// past the last row, so i is put back to 0 at the end for the next print.
        /// </summary>
        private void print4inch_PrintPage(object sender, PrintPageEventArgs e)
        {

            // These two calls run before anything is drawn on each print, ahead of all the shop,
            // bank and payment fields read further down.
            shopinfo();

            BankDetails();

            int a = 1;
            // l is the serial number printed beside each item row, starting at 1.
            int l = 1;
            int y = 0;
            // Top margin in the printer graphics' page units. Every later line is placed relative
            // to this running value.
            y = 10;
            string logostat = "";
            string imgwid = "";
            string imghei = "";
            // Defaults to "0" so the logo adjustment subtracts nothing when no logo row exists.
            string heilogoadj = "0";
            string query4 = "select * from SalesPrintLogo_tbl ";
            SqlCommand cmnd4 = new SqlCommand(query4, DataBase.con);
            SqlDataReader dr4 = cmnd4.ExecuteReader();
            // Only the first row of the logo table is used.
            if (dr4.Read())
            {

                byte[] img = (byte[])dr4["Logo"];
                logostat = dr4["Shopnamewithlogo"].ToString();
                imgwid = dr4["ImgWidth"].ToString();
                imghei = dr4["ImgHeight"].ToString();
                heilogoadj = dr4["Printheightlogoadjustno"].ToString();
                using (var ms = new MemoryStream(img))
                {
                    // Copies the decoded image into a new Bitmap, because an image from
                    // Image.FromStream depends on its stream, and this stream is disposed when the
                    // using block ends.
                    using (Image streamImg = Image.FromStream(ms)) { logoimg = new Bitmap(streamImg); }
                }

                // float.Parse throws if ImgWidth is not a number in the current culture.
                float imgwidsize = float.Parse(imgwid);
                // Centres the logo using the stored width: a printable width of 280 and an
                // ImgWidth of 120 give (280 - 120) / 2 = 80.
                float ImageX = (e.PageSettings.PrintableArea.Width - imgwidsize) / 2;

                // Convert.ToInt16 rounds to the nearest whole number, so a centre of 80.5 becomes
                // 80 because it rounds to even.
                int ImageXX = Convert.ToInt16(ImageX);

                // Draw the image
                Image img1 = logoimg;

                // ImgWidth only positions the image; DrawImage with a point draws it at its own
                // size.
                e.Graphics.DrawImage(img1, ImageXX, 10);

                // The shop name starts below the logo: an ImgHeight of 80 puts it at y = 90.
                y = 10 + Convert.ToInt16(imghei);
            }
            else
            {
                // Without a logo row no image is drawn and the header starts at the top margin.
                imgwid = "0";
                imghei = "0";
                logostat = "No";

                y = 10;
            }



            // With Shopnamewithlogo set to "Yes", the name is pulled back up into the logo area: y
            // = 90 with an adjustment of 50 gives 40.
            if (logostat == "Yes")
            {
                y = y - Convert.ToInt16(heilogoadj);
            }


            // The shop name is drawn at the current y without advancing it first. The address
            // lines below add their own offsets.
            if (shopname != "")
            {
                Font font = new Font("Cambria", 16, FontStyle.Bold);

                // Calculate the width of the text and center it horizontally
                float textWidth = e.Graphics.MeasureString(shopname, font).Width;
                float x = (e.PageSettings.PrintableArea.Width - textWidth) / 2;

                int posX = Convert.ToInt16(x);

                e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(posX, y));
            }



            // The three doorno/address branches cover the mutually exclusive combinations, and
            // nothing is printed when both are empty. The first line drops 27 units to clear the
            // 16pt name.
            if (doorno != "" && address != "")
            {
                Font font = new Font("Calibri", 11, FontStyle.Bold);

                float textWidth = e.Graphics.MeasureString(doorno + ", " + address, font).Width;
                float x = (e.PageSettings.PrintableArea.Width - textWidth) / 2;

                int posX = Convert.ToInt16(x);

                e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(posX, y = y + 27));
            }


            if (doorno != "" && address == "")
            {
                Font font = new Font("Calibri", 11, FontStyle.Bold);

                // Calculate the width of the text and center it horizontally
                float textWidth = e.Graphics.MeasureString(doorno, font).Width;
                float x = (e.PageSettings.PrintableArea.Width - textWidth) / 2;

                int posX = Convert.ToInt16(x);

                // Draw the centered text
                e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(posX, y = y + 27));
            }
            if (doorno == "" && address != "")
            {
                Font font = new Font("Calibri", 11, FontStyle.Bold);

                // Calculate the width of the text and center it horizontally
                float textWidth = e.Graphics.MeasureString(address, font).Width;
                float x = (e.PageSettings.PrintableArea.Width - textWidth) / 2;

                int posX = Convert.ToInt16(x);
                // Draw the centered text
                e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(posX, y = y + 27));
            }

            // Later header lines drop 17 units each because they use a smaller font.
            if (area2 != "")
            {
                Font font = new Font("Calibri", 11, FontStyle.Bold);

                // Calculate the width of the text and center it horizontally
                float textWidth = e.Graphics.MeasureString(area2, font).Width;
                float x = (e.PageSettings.PrintableArea.Width - textWidth) / 2;

                int posX = Convert.ToInt16(x);

                // Draw the centered text
                e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(posX, y = y + 17));
            }
            // Prints when either part is present, keeping the separator: place "Town" with an
            // empty pincode prints "Town - ".
            if (place != "" || pincode != "")
            {
                Font font = new Font("Calibri", 11, FontStyle.Bold);

                // Calculate the width of the text and center it horizontally
                float textWidth = e.Graphics.MeasureString(place + " - " + pincode, font).Width;
                float x = (e.PageSettings.PrintableArea.Width - textWidth) / 2;

                int posX = Convert.ToInt16(x);

                // Draw the centered text
                e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(posX, y = y + 17));
            }
            if (shopcontact != "")
            {
                Font font = new Font("Calibri", 11, FontStyle.Bold);

                // Calculate the width of the text and center it horizontally
                float textWidth = e.Graphics.MeasureString("Contact :" + shopcontact, font).Width;
                float x = (e.PageSettings.PrintableArea.Width - textWidth) / 2;

                int posX = Convert.ToInt16(x);

                // Draw the centered text
                e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(posX, y = y + 17));
            }

            // A GST number that is empty or "0" prints no GSTIN line.
            if (gstno == "" || gstno == "0")
            {
            }
            else
            {
                Font font = new Font("Calibri", 11, FontStyle.Bold);

                // Calculate the width of the text and center it horizontally
                float textWidth = e.Graphics.MeasureString("GSTIN : " + gstno, font).Width;
                float x = (e.PageSettings.PrintableArea.Width - textWidth) / 2;

                int posX = Convert.ToInt16(x);

                // Draw the centered text
                e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(posX, y = y + 17));
            }



            // The separator is a fixed dash string that starts at x 0 and is not measured against
            // the page width.
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 15));
            e.Graphics.DrawString("BillNo ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));
            // The bill number is drawn at 20pt, directly under its label.
            e.Graphics.DrawString(BillNo_txt.Text, new Font("Calibri", 20, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));
            DateTime now1 = DateTime.Now;
            String time = now1.ToLongTimeString();
            // Drawn 10 units above the current y in the right-hand column, so it sits beside the
            // large bill number. It shows the clock time at printing, not the stored bill time.
            e.Graphics.DrawString("Time :" + time, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, y - 10));

            // Convert.ToDateTime parses dat with the current culture and throws if dat cannot be
            // read as a date.
            DateTime datenow = Convert.ToDateTime(dat);
            e.Graphics.DrawString("Date  :" + datenow.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, y = y + 15));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 12));

            // The customer block, with its own closing separator, appears only when a customer
            // name is entered.
            if (CustomerNm_txt.Text != "")
            {
                e.Graphics.DrawString("Customer : " + CustomerNm_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));


                if (cuscontact != "")
                {
                    e.Graphics.DrawString("Contact    : " + cuscontact, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 17));
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 10));
            }
            // mrpstatus is compared as the string "True". The MRP layout adds an MRP column at x
            // 160 and switches to smaller Tahoma headings.
            if (mrpstatus == "True")
            {
                e.Graphics.DrawString("SNo", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(3, y = y + 12));
                e.Graphics.DrawString("MRP", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(160, y));
                e.Graphics.DrawString("Item", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(45, y));
                e.Graphics.DrawString("Price", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(200, y));
                e.Graphics.DrawString("Qty", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(250, y));
                e.Graphics.DrawString("Amount", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(290, y));
            }
            else
            {
                e.Graphics.DrawString("SNo", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, y = y + 12));
                e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(45, y));
                e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(200, y));
                e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(250, y));
                e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(290, y));
            }
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 12));


            // Item rows begin 14 units below the header separator, and height takes over from y as
            // the running position.
            int height = y + 14;

            if (mrpstatus == "True")
            {
                // The loop begins at whatever the member i holds, which is 0 only because the
                // method resets it at the end.
                while (i < dataGridView1.Rows.Count)
                {


                    // Column 2 holds the price. Float-position draws here go through the form's
                    // format field, while the item name uses the plain point overload.
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 230f, (float)height, format);

                    // The "mrpamount" column is read by name. Its formatted text must parse as a
                    // decimal, and it is printed with two decimals.
                    decimal d1 = Convert.ToDecimal(dataGridView1.Rows[i].Cells["mrpamount"].FormattedValue.ToString());
                    string strd1 = d1.ToString("0.00");
                    e.Graphics.DrawString(strd1, new Font("Calibri (Body) ", 7, FontStyle.Regular), Brushes.Black, 185f, (float)height, format);



                    // Column 3 holds the quantity. A positive quantity prints its formatted value
                    // unchanged; otherwise the sign moves to the end.
                    string str1 = dataGridView1.Rows[i].Cells[3].Value.ToString();
                    decimal dc1 = Convert.ToDecimal(str1);
                    string st1 = dc1.ToString("0.00");
                    decimal ad1 = Convert.ToDecimal(st1);
                    if (ad1 > 0)
                    {

                        e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 270, (float)height, format);
                    }
                    else
                    {
                        // Removing the first character drops the minus sign: -2 becomes "-2.00",
                        // which prints as "2.00-".
                        string trr1 = st1.Remove(0, 1);
                        e.Graphics.DrawString(trr1.ToString() + "-", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 270, (float)height, format);
                    }




                    // Column 9 holds the line amount.
                    string str = dataGridView1.Rows[i].Cells[9].FormattedValue.ToString();
                    decimal d = Convert.ToDecimal(str);
                    string strd = d.ToString("0.00");
                    // The sign test uses the raw cell value parsed as a decimal, while the positive
                    // branch prints the formatted value with two decimals.
                    string str3 = dataGridView1[9, i].Value.ToString();
                    decimal dc = Convert.ToDecimal(str3);
                    if (dc > 0)
                    {
                        e.Graphics.DrawString(strd, new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 345f, (float)height, format);
                    }
                    else
                    {

                        // This branch prints the raw string, so its digits are not reformatted: a
                        // raw -150.5 prints as "150.5-".
                        string trr = str3.Remove(0, 1);
                        e.Graphics.DrawString(trr + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 345f, (float)height, format);
                    }


                    string s;
                    s = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                    // Item names are cut to 14 characters to fit between the serial and price
                    // columns: "Basmati Rice 25kg" prints as "Basmati Rice 2".
                    e.Graphics.DrawString(s.Substring(0, Math.Min(14, s.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(35, height));
                    e.Graphics.DrawString(l.ToString(), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 25, (float)height, format);
                    string str2 = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                    decimal disst = Convert.ToDecimal(str2);

                    if (disst != 0)
                    {
                        e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[8].FormattedValue.ToString() + "%", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, new Point(5, height + 15));
                        string ss = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                        double dd = Convert.ToDouble(ss);
                        string st = dd.ToString("0.00");
                        e.Graphics.DrawString(st + "-", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 340, (float)height + 15, format);
                    }

                    // i is the shared row cursor, and l numbers the printed rows.
                    i++;
                    a++;
                    l++;
                    // A row takes 30 units when it has a discount line and 25 when it does not.
                    if (disst != 0)
                        height += 30;
                    else
                        height += 25;
                }
            }
            else
            {
                // Same row layout without the MRP column, using larger bold Calibri throughout.
                while (i < dataGridView1.Rows.Count)
                {


                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 230f, (float)height, format);

                    // The sign handling for quantity and amount below matches the MRP branch.
                    string str1 = dataGridView1.Rows[i].Cells[3].Value.ToString();
                    decimal dc1 = Convert.ToDecimal(str1);
                    string st1 = dc1.ToString("0.00");
                    decimal ad1 = Convert.ToDecimal(st1);
                    if (ad1 > 0)
                    {

                        e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 270, (float)height, format);
                    }
                    else
                    {
                        string trr1 = st1.Remove(0, 1);
                        e.Graphics.DrawString(trr1.ToString() + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 270, (float)height, format);
                    }




                    string str = dataGridView1.Rows[i].Cells[9].FormattedValue.ToString();
                    decimal d = Convert.ToDecimal(str);
                    string strd = d.ToString("0.00");
                    string str3 = dataGridView1[9, i].Value.ToString();
                    decimal dc = Convert.ToDecimal(str3);
                    if (dc > 0)
                    {
                        e.Graphics.DrawString(strd, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 345f, (float)height, format);
                    }
                    else
                    {

                        string trr = str3.Remove(0, 1);
                        e.Graphics.DrawString(trr + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 345f, (float)height, format);
                    }


                    string s;
                    s = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                    e.Graphics.DrawString(s.Substring(0, Math.Min(14, s.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(35, height));
                    e.Graphics.DrawString(l.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 25, (float)height, format);
                    string str2 = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                    decimal disst = Convert.ToDecimal(str2);

                    if (disst != 0)
                    {
                        e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[8].FormattedValue.ToString() + "%", new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(5, height + 15));
                        string ss = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                        double dd = Convert.ToDouble(ss);
                        string st = dd.ToString("0.00");
                        e.Graphics.DrawString(st + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 340, (float)height + 15, format);
                    }

                    i++;
                    a++;
                    l++;
                    if (disst != 0)
                        height += 30;
                    else
                        height += 25;
                }
            }

            // Gross value before item discounts, as the sum of price (column 2) times quantity
            // (column 3) over every row.
            decimal sum = 0;

            for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
            {
                // Convert.ToDecimal(object) turns a null cell into 0, but a DBNull or non-numeric
                // value throws.
                sum += Convert.ToDecimal(dataGridView1.Rows[i1].Cells[2].Value) * Convert.ToDecimal(dataGridView1.Rows[i1].Cells[3].Value);
            }
            string s1 = sum.ToString();
            decimal sum1 = Convert.ToDecimal(s1);

            decimal dissum = 0;

            for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
            {
                // Adds up the item discount amounts from column 7.
                dissum += Convert.ToDecimal(dataGridView1.Rows[i1].Cells[7].Value);

            }
            string disl = dissum.ToString();
            decimal dis = Convert.ToDecimal(disl);
            // Net of item discounts: rows of 10 × 2 and 5 × 1 with 3 discount give 25 - 3 = 22.00.
            decimal dm = sum1 - dis;
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, height));
            // The net figure goes under the amount column, and a short rule is drawn 15 units
            // below it. Total Items shares the net figure's line on the left.
            e.Graphics.DrawString(dm.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 345f, (float)(height = height + 15), format);
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(290, height + 15));
            e.Graphics.DrawString("Total Items : " + Count_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, height));
            e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 19));
            decimal sum2 = 0;

            for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
            {
                // Adds up the line amounts in column 9, which give the "Total Amount" figure.
                sum2 += Convert.ToDecimal(dataGridView1.Rows[i1].Cells[9].Value);
            }
            string s2 = sum2.ToString();
            decimal s3 = Convert.ToDecimal(s2);
            // The bill-level discount box, where empty counts as 0.
            decimal dis1 = Discount_txt.Text == "" ? 0 : Convert.ToDecimal(Discount_txt.Text);

            // The Total Amount line is shown only when there is an item discount or a bill
            // discount, so an undiscounted bill skips straight to the total.
            if (dis != 0 || dis1 != 0)
            {
                e.Graphics.DrawString("Total Amount : " + s3.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 19));
                if (dis != 0)
                {
                    e.Graphics.DrawString("Item Discount : -" + dis.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 25));
                }
            }


            decimal gdrsum = 0;
            for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
            {
                // Column 14 is multiplied by quantity in the same way as price, so the difference
                // below is per-unit column 14 minus price, times quantity.
                gdrsum += Convert.ToDecimal(dataGridView1.Rows[i1].Cells[14].Value) * Convert.ToDecimal(dataGridView1.Rows[i1].Cells[3].Value);
            }
            string s4 = gdrsum.ToString();
            decimal gs4 = Convert.ToDecimal(s4);


            decimal gdsum = 0;
            for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
            {
                gdsum += Convert.ToDecimal(dataGridView1.Rows[i1].Cells[2].Value) * Convert.ToDecimal(dataGridView1.Rows[i1].Cells[3].Value);
            }
            string s6 = gdsum.ToString();
            decimal gs6 = Convert.ToDecimal(s6);

            // Savings example: column 14 of 12, price 10 and quantity 3 give 36 - 30 = 6.00.
            decimal amtg = Convert.ToDecimal(gdrsum) - Convert.ToDecimal(gdsum);


            string billdstatus = "";
            // Reads the gstprint flag of the 'Sales' row. With no such row the flag stays empty
            // and no tax lines print.
            string query31 = "select * from GstDetails_tbl where name = 'Sales'";
            SqlCommand cmnd31 = new SqlCommand(query31, DataBase.con);
            SqlDataReader dr31 = cmnd31.ExecuteReader();
            if (dr31.Read())
            {
                billdstatus = dr31["gstprint"].ToString();

            }



            // These defaults are written back into the form's text boxes, so they stay visible
            // after printing. They also let the later Convert calls parse these boxes.
            if (Discount_txt.Text == "")
            {
                Discount_txt.Text = "0.00";
            }
            if (TotalAmount_txt.Text == "")
            {
                TotalAmount_txt.Text = "0.00";
            }

            decimal hc = Convert.ToDecimal(Discount_txt.Text) + Convert.ToDecimal(TotalAmount_txt.Text);

            if (Discount_txt.Text != "" && Discount_txt.Text != "0")
            {
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0.00";
                }
                // Prints the bill-level discount from the text box with two decimals and a leading
                // minus.
                double ds = Convert.ToDouble(Discount_txt.Text);
                e.Graphics.DrawString("Discount Amount : -" + ds.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 20));
            }


            // Tax lines need the flag to be "True" and the CGST total to be above zero. totcgst
            // must parse as a decimal.
            if (billdstatus == "True")
            {
                decimal cgstamt = Convert.ToDecimal(totcgst);
                if (cgstamt > 0)
                {
                    // The taxable amount is drawn only 7 units lower and anchored at x 345 through
                    // the format field. CGST and SGST follow 15 units apart.
                    e.Graphics.DrawString("Taxable   : " + Convert.ToDecimal(FinalTaxableAmt_txt.Text).ToString(), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 345f, (float)(height = height + 7), format);
                    e.Graphics.DrawString("CGST   : " + totcgst, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 345f, (float)(height = height + 15), format);
                    e.Graphics.DrawString("SGST   : " + totsgst, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 345f, (float)(height = height + 15), format);
                }
            }

            // Savings are printed only when positive and when both mrpstatus and mrpprintstatus
            // are "True".
            if (amtg > 0)
            {
                if (mrpstatus == "True" && mrpprintstatus == "True")
                {
                    e.Graphics.DrawString("TodaySavings ₹: " + amtg.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(5, height = height + 20));

                }
            }

            // The grand total comes from TotalAmount_txt, not from the sums computed above.
            decimal d2 = Convert.ToDecimal(TotalAmount_txt.Text);
            Font f = new Font("Cambria", 17, FontStyle.Bold);
            float textWidth1 = e.Graphics.MeasureString("Total :" + d2.ToString("0.00"), f).Width;
            float x1 = (e.PageSettings.PrintableArea.Width - textWidth1) / 2;

            int posx = Convert.ToInt16(x1);
            // Math.Round on a decimal rounds halves to even: 249.60 prints as 250.00 and 124.50 as
            // 124.00.
            e.Graphics.DrawString("Total :₹" + Math.Round(d2).ToString("0.00"), new Font("Cambria", 17, FontStyle.Bold), Brushes.Black, new Point(posx, height = height + 30));

            // RedeemDis_txt must hold a number, because an empty box makes Convert.ToDecimal
            // throw. The point lines print count and final only when something was redeemed.
            if (Convert.ToDecimal(RedeemDis_txt.Text) > 0)
            {
                e.Graphics.DrawString("Redeem Amount   : " + RedeemDis_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(8, height = height + 33));
                e.Graphics.DrawString("Current Bill Point  : " + count.ToString(), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(8, height = height + 17));
                e.Graphics.DrawString("Total Earn Point    : " + final.ToString(), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(8, height = height + 17));

            }


            // Terms are printed only when Description1 has text, between two separators.
            if (Description1 != "")
            {
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 26));


                e.Graphics.DrawString("Terms & Conditions  ", new Font("Cambria", 11, FontStyle.Bold), Brushes.Black, new Point(5, height = height + 22));


                if (Description1 != "")
                {
                    // The Tamil Unicode block is 0B80–0BFF. Text containing any such character
                    // uses 7pt instead of 9pt.
                    bool containsTamil = Description1.Any(c => c >= 0x0b80 && c <= 0x0bff);

                    float fontSize = containsTamil ? 7f : 9f;

                    // Measuring with a width of 280 makes the text wrap within that width, and the
                    // drawing rectangle uses the measured size.
                    SizeF textSize1 = e.Graphics.MeasureString(Description1, new Font(new FontFamily("Cambria"), fontSize, FontStyle.Bold), 280);
                    e.Graphics.DrawString(Description1, new Font(new FontFamily("Cambria"), fontSize, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(5, height = height + 22), textSize1), StringFormat.GenericTypographic);

                    // The cursor does not use the measured height. Text over 100 characters adds
                    // 15 units, otherwise only the 26 before the next separator.
                    int x = Description1.Length;
                    if (x > 100)
                    {
                        height = height + 15;
                    }
                }

            }

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 26));


            // The plain QR takes precedence, so the amount QR is used only when qrstatus is not
            // "True".
            if (qrstatus == "True")
            {
                QRCodeGenerator qrGenerator = new QRCodeGenerator();
                // UPI payment URI with payee address (pa) and payee name (pn) only, so the payer
                // enters the amount.
                QRCodeData str = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q);

                QRCode qrCode = new QRCode(str);
                // GetGraphic(2) draws each QR module as 2 × 2 pixels.
                Bitmap qrCodeImage = qrCode.GetGraphic(2);

                float printableWidth = e.PageSettings.PrintableArea.Width;
                float qrCodeWidth = qrCodeImage.Width;
                float x = (printableWidth - qrCodeWidth) / 2;

                // The QR is centred on its bitmap width. The cursor then moves a fixed 10 + 60
                // units, whatever the image height.
                e.Graphics.DrawImage(qrCodeImage, x, height = height + 10);
                height = height + 60;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 20));
            }
            else if (qramtstatus == "True")
            {
                decimal amt = Convert.ToDecimal(TotalAmount_txt.Text);
                QRCodeGenerator qrGenerator = new QRCodeGenerator();
                // Adds the amount (am) and currency (cu), taken from the unrounded TotalAmount_txt
                // value, while the printed total above is rounded.
                QRCodeData str = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + amt.ToString() + "&cu=INR", QRCodeGenerator.ECCLevel.Q);

                QRCode qrCode = new QRCode(str);
                Bitmap qrCodeImage = qrCode.GetGraphic(2);

                float printableWidth = e.PageSettings.PrintableArea.Width;
                float qrCodeWidth = qrCodeImage.Width;
                float x = (printableWidth - qrCodeWidth) / 2;

                e.Graphics.DrawImage(qrCodeImage, x, height = height + 10);
                // This branch moves the cursor 70 units instead of 60 before its separator.
                height = height + 70;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 20));
            }

            Font f1 = new Font("Calibri", 10, FontStyle.Bold);
            float textWidth01 = e.Graphics.MeasureString("***THANK YOU COME AGAIN ***", f1).Width;
            float x01 = (e.PageSettings.PrintableArea.Width - textWidth01) / 2;

            int posx01 = Convert.ToInt16(x01);
            // The closing line is centred using a measured width and drawn 12 units below the last
            // element.
            e.Graphics.DrawString("*** THANK YOU - COME AGAIN ***", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(posx01, height = height + 12));


            // The technology-partner footer is printed only when the techpartner flag is "True".
            if (techpartner == "True")
            {
                Font f2 = new Font("Calibri", 7, FontStyle.Bold);
                float textWidth02 = e.Graphics.MeasureString("Technology Partner - VELNOMEX - 1800 0000 000", f2).Width;
                float x02 = (e.PageSettings.PrintableArea.Width - textWidth02) / 2;

                int posx02 = Convert.ToInt16(x02);
                e.Graphics.DrawString("Technology Partner - VELNOMEX - 1800 0000 000", new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(posx02, height = height + 15));
            }

            // Puts the shared row cursor back at the first grid row so the next print draws every
            // row again.
            i = 0;
            a = 1;
        }
    }
}
