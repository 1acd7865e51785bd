/*
 * Draws one sales receipt for a roll printer onto the page of a PrintPage event, working from top
 * to bottom with two running vertical cursors: y for the shop header and X from the item table
 * down. The header data come from shopinfo, BankDetails and two tables read over DataBase.con. The
 * item rows and column totals come from dataGridView1, and the footer amounts come from the form's
 * text boxes. The shared field i carries the grid row index through the item loops and is set back
 * to 0 at the end or on any exception, so the next print starts at the first row. Any failure,
 * such as a box that won't parse, is shown in a message box and ends the page with whatever was
 * drawn so far.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using Guna.UI2.WinForms;
using FontAwesome.Sharp;
using SalesShop.Properties;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using System.IO;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;
using QRCoder;
using System.Management;
using System.Drawing.Imaging;

namespace SalesShop.Sales
{
    public partial class SalesForm : Form
    {
      

        /// <summary>
        /// Handles PrintPage for the 4-inch receipt. It never sets e.HasMorePages, so every row
        /// goes on this one page however long the bill is. All positions are page units measured
        /// from the top-left of the page.
        /// </summary>
        private void print4inch_PrintPage(object sender, PrintPageEventArgs e)
        {

            try
            {
                // sno is the serial number printed in each item row. It counts from 1 and is
                // separate from the grid index i.
                int sno = 1;





                int k = 1;

                // y is the header cursor. Each header line adds its own gap inside its DrawString
                // call (27 for the address line, 17 for the others), so a line that is skipped
                // takes no space.
                int y = 10;
                // shopinfo and BankDetails run before any shop field such as shopname, doorno or
                // gstno is read below.
                shopinfo();
                BankDetails();
                // X takes over as the cursor once the column headings are drawn.
                int X = 0;

                string Logo = "", imgwidth = "", imghei = "";
                string getlogo = "0";
                // Only the first row of SalesPrintLogo_tbl is used. With no row, the receipt
                // starts at y = 10 and the shop name is printed as text. DataBase.con must already
                // be open, or ExecuteReader throws into the catch.
                string getlogo1 = "select * from SalesPrintLogo_tbl ";
                SqlCommand logocmd = new SqlCommand(getlogo1, DataBase.con);
                SqlDataReader reader = logocmd.ExecuteReader();
                if (reader.Read())
                {
                    // The Logo column is cast straight to a byte array, so a NULL value throws and
                    // the catch ends the print.
                    byte[] bytes = (byte[])reader["Logo"];

                    Logo = reader["Shopnamewithlogo"].ToString();
                    imgwidth = reader["ImgWidth"].ToString();
                    imghei = reader["ImgHeight"].ToString();
                    getlogo = reader["Printheightlogoadjustno"].ToString();

                    using (MemoryStream stream = new MemoryStream(bytes))
                    {
                        // Image.FromStream needs its stream for the image's whole lifetime, so the
                        // image is copied into a new Bitmap before the MemoryStream is disposed;
                        // logoimg keeps that copy.
                        using (Image tmp = Image.FromStream(stream)) logoimg = new Bitmap(tmp);
                    }

                    // The stored ImgWidth, not the decoded bitmap, sets the centring: with a
                    // printable width of 280 and an ImgWidth of 200, the logo starts at x = 40.
                    // float.Parse throws if the column is empty or not numeric.
                    float width = float.Parse(imgwidth);
                    float centerX = (e.PageSettings.PrintableArea.Width - width) / 2f;
                    int centerX_rounded = Convert.ToInt16(centerX);
                    Image image = logoimg;
                    e.Graphics.DrawImage(image, centerX_rounded, 10);
                    // ImgHeight moves the cursor below the logo; for example, a height of 80 gives
                    // y = 90.
                    y = 10 + Convert.ToInt16(imghei);
                }
                else
                {
                    imgwidth = "0";
                    imghei = "0";
                    Logo = "No";
                    y = 10;
                }

                // When Shopnamewithlogo is "Yes", no text title is drawn and y is pulled back by
                // Printheightlogoadjustno. With y = 90 and an adjustment of 20, the address line
                // lands at 70 + 27 = 97.
                if (Logo == "Yes")
                {
                    y = y - Convert.ToInt16(getlogo);
                }
                else
                {
                    // With no logo row, or a logo flagged other than "Yes", the shop name is
                    // printed as a centred 16pt title, provided it is not empty.
                    if (shopname != "")
                    {
                        // The title is centred as (printable width - measured width) / 2, so a
                        // 120-wide title on a 280-wide area starts at 80. Convert.ToInt16 rounds
                        // to the nearest whole number, with halves going to even.
                        Font fontFamily = new Font("Cambria", 16, System.Drawing.FontStyle.Bold);
                        var titleWidth = e.Graphics.MeasureString(shopname, fontFamily).Width;
                        var titlecenterX = (e.PageSettings.PrintableArea.Width - titleWidth) / 2f;
                        int titlecenterX_rounded = Convert.ToInt16(titlecenterX);

                        // The title is drawn at the current y without moving it; the +27 on the
                        // address line below leaves room for the 16pt text.
                        e.Graphics.DrawString(shopname, new System.Drawing.Font("Cambria", 16, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(titlecenterX_rounded, y));
                    }
                }


                // The three door/address tests are mutually exclusive, so at most one of these
                // lines prints: both parts joined by a comma, or whichever part is not empty.
                if (doorno != "" && address != "")
                {
                    Font fontFamily = new Font("Calibri", 11, System.Drawing.FontStyle.Bold);
                    var titleWidth = e.Graphics.MeasureString(doorno + ", " + address, fontFamily).Width;
                    var titlecenterX = (e.PageSettings.PrintableArea.Width - titleWidth) / 2f;
                    int titlecenterX_rounded = Convert.ToInt16(titlecenterX);

                    e.Graphics.DrawString(doorno + ", " + address, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(titlecenterX_rounded, y = y + 27));
                }
                if (doorno != "" && address == "")
                {
                    Font fontFamily = new Font("Calibri", 11, System.Drawing.FontStyle.Bold);
                    var titleWidth = e.Graphics.MeasureString(doorno, fontFamily).Width;
                    var titlecenterX = (e.PageSettings.PrintableArea.Width - titleWidth) / 2f;
                    int titlecenterX_rounded = Convert.ToInt16(titlecenterX);

                    e.Graphics.DrawString(doorno, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(titlecenterX_rounded, y = y + 27));
                }
                if (doorno == "" && address != "")
                {
                    Font fontFamily = new Font("Calibri", 11, System.Drawing.FontStyle.Bold);
                    var titleWidth = e.Graphics.MeasureString(address, fontFamily).Width;
                    var titlecenterX = (e.PageSettings.PrintableArea.Width - titleWidth) / 2f;
                    int titlecenterX_rounded = Convert.ToInt16(titlecenterX);

                    e.Graphics.DrawString(address, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(titlecenterX_rounded, y = y + 27));
                }
                if (area2 != "")
                {
                    Font fontFamily = new Font("Calibri", 11, System.Drawing.FontStyle.Bold);
                    var titleWidth = e.Graphics.MeasureString(area2, fontFamily).Width;
                    var titlecenterX = (e.PageSettings.PrintableArea.Width - titleWidth) / 2f;
                    int titlecenterX_rounded = Convert.ToInt16(titlecenterX);

                    e.Graphics.DrawString(area2, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(titlecenterX_rounded, y = y + 17));
                }
                // Place and pincode print as "place - pincode" when either one is set, so a
                // missing part leaves a bare dash at one end of the line.
                if (place != "" || pincode != "")
                {
                    Font fontFamily = new Font("Calibri", 11, System.Drawing.FontStyle.Bold);
                    var titleWidth = e.Graphics.MeasureString(place + " - " + pincode, fontFamily).Width;
                    var titlecenterX = (e.PageSettings.PrintableArea.Width - titleWidth) / 2f;
                    int titlecenterX_rounded = Convert.ToInt16(titlecenterX);

                    e.Graphics.DrawString(place + " - " + pincode, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(titlecenterX_rounded, y = y + 17));
                }
                // The contact line keeps the fixed "Contact :" label with no space before the
                // number.
                if (shopcontact != "")
                {
                    Font fontFamily = new Font("Calibri", 11, System.Drawing.FontStyle.Bold);
                    var titleWidth = e.Graphics.MeasureString("Contact :" + shopcontact, fontFamily).Width;
                    var titlecenterX = (e.PageSettings.PrintableArea.Width - titleWidth) / 2f;
                    int titlecenterX_rounded = Convert.ToInt16(titlecenterX);

                    e.Graphics.DrawString("Contact :" + shopcontact, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(titlecenterX_rounded, y = y + 17));
                }
                // The GSTIN line is left off when gstno is empty or "0".
                if (gstno == "" || gstno == "0")
                {


                }
                else
                {
                    Font fontFamily = new Font("Calibri", 11, System.Drawing.FontStyle.Bold);
                    var titleWidth = e.Graphics.MeasureString("GSTIN : " + gstno, fontFamily).Width;
                    var titlecenterX = (e.PageSettings.PrintableArea.Width - titleWidth) / 2f;
                    int titlecenterX_rounded = Convert.ToInt16(titlecenterX);

                    e.Graphics.DrawString("GSTIN : " + gstno, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(titlecenterX_rounded, y = y + 17));

                }
                // The dashed rule is a fixed string starting at x = 0; how far it reaches depends
                // on the font, not on the page width.
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(00, y = y + 15));



                // The bill number is drawn in a 20pt font one step below its label. The time that
                // follows is drawn 10 units above that point, so it sits beside the number on the
                // right.
                e.Graphics.DrawString("BillNo :", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));
                e.Graphics.DrawString(serialno, new Font("Calibri", 20, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));

                // The time is the moment of printing, while the date comes from dateTimePicker1,
                // so a reprint shows the bill's date alongside the current time.
                DateTime today = DateTime.Now;
                string timeString = today.ToLongTimeString();
                e.Graphics.DrawString("Time : " + timeString, new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(230, y - 10));
                // Convert.ToDateTime parses the picker text with the current culture, and the
                // result is printed again as dd/MM/yyyy. Text that won't parse throws into the
                // catch.
                var CreatedDate = Convert.ToDateTime(dateTimePicker1.Text);
                e.Graphics.DrawString("Date : " + CreatedDate.ToString("dd/MM/yyyy"), new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(230, y = y + 15));
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(00, y = y + 12));

                // The customer block and its closing rule appear only when a name is entered; a
                // contact entered without a name is not printed.
                if (CustomerName_txt.Text != "")
                {
                    e.Graphics.DrawString("Customer : " + CustomerName_txt.Text, new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));
                    if (Contact_txt.Text != "")
                    {
                        e.Graphics.DrawString("Contact    : " + Contact_txt.Text, new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(5, y = y + 17));
                    }

                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(00, y = y + 10));


                }


                // The MRP layout needs both mrpstatus and mrpprintstatus to be the text "True". It
                // adds an MRP column at x = 160 and switches the headings to 7pt Tahoma to make
                // room.
                if (mrpstatus == "True" && mrpprintstatus == "True")
                {
                    e.Graphics.DrawString("SNo", new Font("Tahoma", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(3, y = y + 12));
                    e.Graphics.DrawString("MRP", new Font("Tahoma", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(160, y));
                    e.Graphics.DrawString("Item", new Font("Tahoma", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(45, y));
                    e.Graphics.DrawString("Price", new Font("Tahoma", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(200, y));
                    e.Graphics.DrawString("Qty", new Font("Tahoma", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(250, y));
                    e.Graphics.DrawString("Amount", new Font("Tahoma", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(290, y));
                }
                else
                {
                    e.Graphics.DrawString("SNo", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(3, y = y + 12));
                    e.Graphics.DrawString("Item", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(45, y));
                    e.Graphics.DrawString("Price", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(200, y));
                    e.Graphics.DrawString("Qty", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(250, y));
                    e.Graphics.DrawString("Amount", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(290, y));
                }

                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(00, y = y + 12));
                // X starts 14 below the heading rule. From here on X is the cursor and y is no
                // longer used.
                X = y + 14;

                if (mrpstatus == "True" && mrpprintstatus == "True")
                {
                    // The loop starts from the shared field i, not a local 0, so it relies on i
                    // being 0 when the page begins; the resets at the end and in the catch keep it
                    // that way.
                    while (i < dataGridView1.Rows.Count)
                    {

                        // Columns are used by index: 2 is the item name, 3 the price, 4 the
                        // quantity, 6 the discount amount, 7 the discount percent and 8 the line
                        // amount, matching the headings and the totals below.
                        e.Graphics.DrawString("" + dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new System.Drawing.Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 230,
                          X, format);
                        // mrpamount is parsed from its formatted text and printed again with two
                        // decimals, so 50 becomes "50.00".
                        var cc = Convert.ToDecimal(dataGridView1.Rows[i].Cells[("mrpamount")].FormattedValue.ToString());
                        var ss = cc.ToString("0.00");
                        e.Graphics.DrawString("" + ss, new System.Drawing.Font("Calibri (Body) ", 7, FontStyle.Regular), Brushes.Black, 185,
                          X, format);

                        var mm = dataGridView1[4, i].Value.ToString();
                        var rr = Convert.ToDecimal(mm);
                        // A negative quantity takes the else path, which drops the first character
                        // of the raw value and adds a trailing minus, so "-2" prints as "2-". The
                        // amount column below uses the same style.
                        if (rr > 0)
                        {
                            e.Graphics.DrawString("" + dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new System.Drawing.Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 270,
                           X, format);

                        }
                        else
                        {
                            var nn = mm.Remove(0, 1);
                            e.Graphics.DrawString("" + nn.ToString() + "-", new System.Drawing.Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 270,
                         X, format);

                        }

                        // The amount is shown from the formatted text of column 8 with two
                        // decimals, but its sign test reads the raw Value. A negative line prints
                        // its raw text with the sign moved to the end, so "-90.5" becomes "90.5-".
                        var aa = dataGridView1.Rows[i].Cells[8].FormattedValue.ToString();
                        double bb = Convert.ToDouble(aa);
                        var dd = bb.ToString("0.00");
                        var ee = dataGridView1[8, i].Value.ToString();
                        decimal ff = Convert.ToDecimal(ee);
                        if (ff > 0)
                        {
                            e.Graphics.DrawString("" + dd, new System.Drawing.Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 345,
                          X, format);
                        }
                        else
                        {

                            var gg = ee.Remove(0, 1);
                            e.Graphics.DrawString(gg + "-", new System.Drawing.Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 345,
                          X, format);
                        }

                        var bbb = dataGridView1.Rows[i].Cells[2].FormattedValue.ToString();
                        // Item names are cut to 14 characters so they stop before the price
                        // column: "Basmati Rice Premium" prints as "Basmati Rice P".
                        e.Graphics.DrawString("" + (bbb.Substring(0, Math.Min(14, bbb.Length))), new Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(35, X));


                        e.Graphics.DrawString("" + (sno).ToString(), new System.Drawing.Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 25,
                          X, format);
                        var hh = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                        decimal ii = Convert.ToDecimal(hh);
                        if (ii != 0)
                        {
                            e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[7].FormattedValue.ToString() + "%", new Font("Calibri (Body)", 7, System.Drawing.FontStyle.Regular), Brushes.Black, new PointF(05, X + 15));
                            var jj = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                            Double j = Convert.ToDouble(jj);
                            string kk = j.ToString("0.00");

                            e.Graphics.DrawString("" + kk + "-", new System.Drawing.Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 340,
                              X + 15, format);
                        }



                        i++;

                        k++;
                        sno++;


                        // The row height is 25, or 30 when the discount line was drawn, so the
                        // next row clears it.
                        if (ii != 0)
                        {
                            X = X + 30;
                        }
                        else
                        {
                            X = X + 25;
                        }





                    }
                }
                else
                {
                    // The plain layout repeats the MRP loop without the MRP column and in 9pt bold
                    // Calibri. Any column change must be made in both loops.
                    while (i < dataGridView1.Rows.Count)
                    {

                        e.Graphics.DrawString("" + dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, 230,
                          X, format);

                        var tt = dataGridView1[4, i].Value.ToString();
                        decimal uu = Convert.ToDecimal(tt);
                        if (uu > 0)
                        {
                            e.Graphics.DrawString("" + dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, 270,
                          X, format);

                        }
                        else
                        {
                            var yy = tt.Remove(0, 1);
                            e.Graphics.DrawString("" + yy.ToString() + "-", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, 270,
                         X, format);

                        }

                        var aa = dataGridView1.Rows[i].Cells[8].FormattedValue.ToString();
                        double bb = Convert.ToDouble(aa);
                        var dd = bb.ToString("0.00");
                        var ee = dataGridView1[8, i].Value.ToString();
                        decimal ff = Convert.ToDecimal(ee);
                        if (ff > 0)
                        {
                            e.Graphics.DrawString("" + dd, new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, 345,
                          X, format);
                        }
                        else
                        {

                            var cc = ee.Remove(0, 1);
                            e.Graphics.DrawString(cc + "-", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, 345,
                          X, format);
                        }

                        var bbb = dataGridView1.Rows[i].Cells[2].FormattedValue.ToString();
                        e.Graphics.DrawString("" + (bbb.Substring(0, Math.Min(14, bbb.Length))), new Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(35, X));


                        e.Graphics.DrawString("" + (sno).ToString(), new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, 25,
                          X, format);
                        var mm = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                        decimal nn = Convert.ToDecimal(mm);
                        if (nn != 0)
                        {
                            e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[7].FormattedValue.ToString() + "%", new Font("Calibri", 8, System.Drawing.FontStyle.Bold), Brushes.Black, new PointF(05, X + 15));
                            var oo = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                            Double pp = Convert.ToDouble(oo);
                            string qq = pp.ToString("0.00");

                            e.Graphics.DrawString("" + qq + "-", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, 340,
                              X + 15, format);
                        }



                        i++;

                        k++;
                        sno++;


                        if (nn != 0)
                        {
                            X = X + 30;
                        }
                        else
                        {
                            X = X + 25;
                        }





                    }
                }



                // Savings compare MRP and unit price, each multiplied by the quantity column: an
                // MRP of 50, a unit price of 45 and a quantity of 2 give 100 - 90 = 10.
                decimal total = 0;

                // calculate the total amount based on the values in the DataGridView
                for (int rows = 0; rows < dataGridView1.Rows.Count; rows++)
                {
                    // Convert.ToDecimal turns a null cell into 0, while a DBNull cell or
                    // non-numeric text throws into the catch.
                    total += Convert.ToDecimal(dataGridView1.Rows[rows].Cells["mrpamount"].Value) * Convert.ToDecimal(dataGridView1.Rows[rows].Cells["quantity"].Value);
                }

                string sum1 = total.ToString();
                decimal o = Convert.ToDecimal(sum1);


                decimal netamt = 0;

                // calculate the total amount based on the values in the DataGridView
                for (int rows = 0; rows < dataGridView1.Rows.Count; rows++)
                {
                    netamt += Convert.ToDecimal(dataGridView1.Rows[rows].Cells["unitprice"].Value) * Convert.ToDecimal(dataGridView1.Rows[rows].Cells["quantity"].Value);
                }

                string sum3 = netamt.ToString();
                decimal o3 = Convert.ToDecimal(sum3);

                decimal totalsavings = Convert.ToDecimal(total) - Convert.ToDecimal(netamt);

                // The printed subtotal is price × quantity from columns 3 and 4, minus the summed
                // column 6 discounts: 45 × 2 with a discount of 5 gives 85.00.
                decimal total2 = 0;

                // calculate the total amount based on the values in the DataGridView
                for (int rows = 0; rows < dataGridView1.Rows.Count; rows++)
                {
                    total2 += Convert.ToDecimal(dataGridView1.Rows[rows].Cells[3].Value) * Convert.ToDecimal(dataGridView1.Rows[rows].Cells[4].Value);
                }

                string sum2 = total2.ToString();
                decimal o2 = Convert.ToDecimal(sum2);
                decimal total3 = 0;

                // calculate the total amount based on the values in the DataGridView
                for (int rows = 0; rows < dataGridView1.Rows.Count; rows++)
                {
                    total3 += Convert.ToDecimal(dataGridView1.Rows[rows].Cells[6].Value);
                }

                string sum4 = total3.ToString();
                decimal o4 = Convert.ToDecimal(sum4);


                decimal Display = o2 - o4;



                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(00, X));
                // The subtotal and the item count share one row. X moves down 15 inside this call,
                // Total Items is drawn at that same X, and a short rule goes under the subtotal.
                e.Graphics.DrawString("" + Display.ToString("0.00"), new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, 345,
                          X = X + 15, format);
                e.Graphics.DrawString("-------------", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(290, X + 15));
                // The item and quantity counts come from the form's NoOfItems_txt and TotQty_txt
                // boxes, not from the grid.
                e.Graphics.DrawString("Total Items : " + NoOfItems_txt.Text, new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(3, X));

                e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(3, X = X + 19));



                // aa2 sums column 8, the line amounts, for the Total Amount line below.
                var aa2 = 0m;

                // calculate the total amount based on the values in the DataGridView
                for (int rows = 0; rows < dataGridView1.Rows.Count; rows++)
                {
                    aa2 += Convert.ToDecimal(dataGridView1.Rows[rows].Cells[8].Value);
                }

                string bb2 = aa2.ToString();
                decimal cc2 = Convert.ToDecimal(bb2);

                // Discount_txt must hold a number here. Empty text counts as no flat discount.
                decimal multi_flat_discount = Discount_txt.Text == "" ? 0 : Convert.ToDecimal(Discount_txt.Text);




                // Total Amount appears only when the item discount total3 or the flat discount is
                // non-zero. The Item Discount line appears only when total3 is non-zero.
                if (total3 != 0 || multi_flat_discount != 0)
                {
                    e.Graphics.DrawString("Total Amount : " + cc2.ToString("0.00"), new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(3, X = X + 19));

                    if (total3 != 0)
                    {
                        e.Graphics.DrawString("Item Discount : -" + (total3.ToString("0.00")), new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(3, X = X + 25));
                    }
                }

                string gstenable = "";
                // gstprint from the 'Sales' row of GstDetails_tbl switches the tax lines on. With
                // no such row, gstenable stays empty and no tax lines are printed.
                string gstenable1 = "select * from GstDetails_tbl where name = 'Sales'";
                SqlCommand gstcmd = new SqlCommand(gstenable1, DataBase.con);
                SqlDataReader reader1 = gstcmd.ExecuteReader();
                if (reader1.Read())
                {

                    gstenable = reader1["gstprint"].ToString();

                }

                // The flat discount line prints unless the box is empty or exactly "0"; text such
                // as "0.00" still prints, as "-0.00".
                if (Discount_txt.Text != "" & Discount_txt.Text != "0")
                {
                    if (Discount_txt.Text == "")
                    {
                        Discount_txt.Text = "0.00";
                    }
                    double dd2 = Convert.ToDouble(Discount_txt.Text);
                    e.Graphics.DrawString("Discount Amount : -" + (dd2.ToString("0.00")), new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(3, X = X + 20));

                }
                if (gstenable == "True")
                {
                    // Totcgst_txt must parse as a decimal whenever GST printing is on. The tax
                    // lines appear only for a positive CGST, and the CGST and SGST texts are
                    // printed as typed.
                    decimal cgstamt = Convert.ToDecimal(Totcgst_txt.Text);
                    if (cgstamt > 0)
                    {
                        // These three lines align with the amount column at 345; the first moves
                        // only 7 units below the previous line.
                        e.Graphics.DrawString("Taxable   : " + Convert.ToDecimal(FinalTaxableAmt_txt.Text).ToString("0.00"), new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, 345,
                      X = X + 7, format);
                        e.Graphics.DrawString("CGST   : " + (Totcgst_txt.Text), new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, 345,
                      X = X + 15, format);
                        e.Graphics.DrawString("SGST   : " + (Totsgst_txt.Text), new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, 345,
                      X = X + 15, format);
                    }
                }




                // Savings are printed only in the MRP layout and only when the total is positive.
                if (totalsavings > 0)
                {
                    if (mrpstatus == "True" && mrpprintstatus == "True")
                    {
                        e.Graphics.DrawString("TodaySavings ₹: " + totalsavings.ToString("0.00"), new Font("Calibri", 12, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(5, X = X + 20));

                    }
                }
                // The final total is rounded to a whole amount before printing, using Math.Round's
                // default round-half-to-even: 152.50 prints as 152.00 and 153.50 as 154.00.
                decimal f = Convert.ToDecimal(FinalAmount_txt.Text);

                Font fontFamily1 = new Font("Cambria", 17, System.Drawing.FontStyle.Bold);
                var titleWidth21 = e.Graphics.MeasureString("Total :" + Math.Round(f).ToString("0.00"), fontFamily1).Width;
                var titlecenterX1 = (e.PageSettings.PrintableArea.Width - titleWidth21) / 2f;
                int titlecenterX_rounded1 = Convert.ToInt16(titlecenterX1);

                e.Graphics.DrawString("Total : ₹" + Math.Round(f).ToString("0.00"), new System.Drawing.Font("Cambria", 17, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(titlecenterX_rounded1, X = X + 25));

                // An empty paid or balance box is filled with "0.00" on the form itself before
                // parsing, so printing changes what the user sees there. Non-numeric text throws
                // into the catch.
                if (PaidAmount_txt.Text == "")
                {
                    PaidAmount_txt.Text = "0.00";
                }
                double PA = Convert.ToDouble(PaidAmount_txt.Text);

                if (BalanceAmoount_txt.Text == "")
                {
                    BalanceAmoount_txt.Text = "0.00";
                }
                double ba = Convert.ToDouble(BalanceAmoount_txt.Text);


                // The loyalty lines need both a customer name and a redeem reference; the count
                // and final fields are printed as they stand.
                if(CustomerName_txt.Text!="" && RedeemRef_txt.Text!="")
                {
                    e.Graphics.DrawString("Redeem Amount   : " + (RedeemDis_txt.Text) + "", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(08, X = X + 33));

                    e.Graphics.DrawString("Current Bill Point  : "+count+"", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(08, X = X + 17));

                    e.Graphics.DrawString("Total Earn Point    : "+final+"", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(08, X = X + 17));

                }     


                // The terms block, with its rule and heading, is drawn only when Description1 is
                // not empty.
                if (Description1 != "")
                {
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(00, X = X + 26));

                    e.Graphics.DrawString("Terms & Conditions  ", new Font("Cambria", 11, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(5, X = X + 22));
                    if (Description1 != "")
                    {
                        // Text containing any character in the Tamil block U+0B80–U+0BFF drops
                        // from 9pt to 7pt.
                        float fontSize = Description1.Any(c => c >= '\u0B80' && c <= '\u0BFF') ? 7 : 9;
                        // Measuring with a width of 280 gives the wrapped size, and the text is
                        // then drawn into a rectangle of exactly that size, so it wraps the same
                        // way.
                        SizeF termsarea1 = e.Graphics.MeasureString(Description1, new Font(new FontFamily("Cambria"), fontSize, System.Drawing.FontStyle.Bold), 280);
                        e.Graphics.DrawString(Description1, new Font(new FontFamily("Cambria"), fontSize, System.Drawing.FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(5, X = X + 22), termsarea1), System.Drawing.StringFormat.GenericTypographic);

                        // The cursor moves by fixed steps rather than by the measured height: text
                        // longer than 100 characters adds 15 units before the next rule.
                        int word = Description1.Length;
                        if (word > 100)
                        {
                            X = X + 15;
                        }
                    }
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(00, X = X + 26));


                // qrstatus takes precedence over qramtstatus. The first QR code carries only the
                // UPI payee address and name, while the second also carries the amount in INR.
                if (qrstatus == "True")
                {
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa="+UPI+"&pn="+ MerchantName +" ", QRCodeGenerator.ECCLevel.Q);
                    QRCode qRCode = new QRCode(qrCodeData);
                    // GetGraphic(2) draws each QR module as 2×2 pixels. The bitmap is centred by
                    // its own width, and the cursor then moves a fixed 60 past it (70 for the
                    // amount code).
                    Bitmap qrBitmap = qRCode.GetGraphic(2);

                    float width = e.PageSettings.PrintableArea.Width;
                    float width1 = qrBitmap.Width;
                    float centerX = ((width - width1) / 2);

                    e.Graphics.DrawImage(qrBitmap, centerX, X = X + 10);
                    X = X + 60;
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(00, X = X + 20));
                }
                else if(qramtstatus=="True")
                {

                    decimal Finalamt = Convert.ToDecimal(FinalAmount_txt.Text);
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    // The encoded amount is the unrounded FinalAmount_txt value, so it can differ
                    // from the rounded total printed above: 152.50 is encoded while 152.00 is
                    // printed.
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + Finalamt.ToString() + "&cu=INR", QRCodeGenerator.ECCLevel.Q);
                    QRCode qRCode = new QRCode(qrCodeData);
                    Bitmap qrBitmap = qRCode.GetGraphic(2);

                    float width = e.PageSettings.PrintableArea.Width;
                    float width1 = qrBitmap.Width;
                    float centerX = ((width - width1) / 2);

                    e.Graphics.DrawImage(qrBitmap, centerX, X = X + 10);
                    X = X + 70;
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(00, X = X + 20));

                }
                // The closing line is centred with the same formula as the header.
                Font thankFont = new Font("Calibri", 10, System.Drawing.FontStyle.Bold);
                var titleWidth2 = e.Graphics.MeasureString("***THANK YOU COME AGAIN ***", thankFont).Width;
                var thankcenterX = (e.PageSettings.PrintableArea.Width - titleWidth2) / 2f;
                int titlecenterX_rounded2 = Convert.ToInt16(thankcenterX);

                e.Graphics.DrawString("***THANK YOU COME AGAIN ***", new Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(titlecenterX_rounded2, X = X + 12));
                // When techpartner is "True", a small centred 7pt credit line is added at the
                // foot.
                if (techpartner == "True")
                {
                    Font techFont = new Font("Calibri", 7, System.Drawing.FontStyle.Bold);
                    var titleWidth1 = e.Graphics.MeasureString("Technology Partner - Lumen Systems - 1800 0000 000", techFont).Width;
                    var titlecenterX_technology = (e.PageSettings.PrintableArea.Width - titleWidth1) / 2f;
                    int titlecenterX_rounded_Techno = Convert.ToInt16(titlecenterX_technology);

                    e.Graphics.DrawString("Technology Partner - Lumen Systems - 1800 0000 000", new Font("Calibri", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(titlecenterX_rounded_Techno, X = X + 15));
                }

                // Resetting i and k here lets the next print job start from the first grid row.
                // After an exception, the catch below resets i instead.
                i = 0;
                k = 1;
            }

            catch (Exception ex)
            {
                i = 0;
                // Any exception, including a failed parse or query, ends the page with what was
                // drawn so far and shows only the exception's message.
                MessageBox.Show(ex.Message);

            }
        }



    }
}
