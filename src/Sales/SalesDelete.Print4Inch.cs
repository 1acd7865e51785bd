/*
 * Draws a sales bill, laid out for a 4-inch receipt printer, onto a PrintDocument page from the
 * form's current state. It reads the logo settings from SalesPrintLogo_tbl and the GST print flag
 * from GstDetails_tbl over the shared DataBase.con connection. It takes the shop and bank fields,
 * the item rows of dataGridView1, and the totals, customer and payment text boxes. One running
 * vertical cursor is advanced in order through header, item rows, totals, optional QR code and
 * footer, so each block's position depends on what was printed above it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QRCoder;
using SalesShop.Properties;

namespace SalesShop.Sales
{
    public partial class SalesDelete : Form
    {
        #region --Print with image
        /// <summary>
        /// Handles PrintPage for the 4-inch receipt and draws the whole bill on one page;
        /// HasMorePages is never set, so a long bill is not continued. Most positions are written
        /// as y = y + n or cnt = cnt + n inside the Point argument, so the cursor moves down and
        /// the text is drawn at the new position in the same expression. Moving such a line or
        /// changing a step shifts everything below it.
        /// </summary>
        private void print4inch_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // a is the serial number printed in the SNo column; it starts at 1 and goes up
                // once per grid row.
                int a = 1;
                int i = 1;
                // Both calls run before any shop or bank field such as shopname, gstno, UPI or
                // MerchantName is read in this method.
                shopinfo();
                BankDetails();
                int y = 0;
                string shopnamewithlogoB = "";
                string sWidth = "";
                string sHeight = "";
                string Printheightlogoadjustno = "0";

                // Only the first row of SalesPrintLogo_tbl is used; that row supplies the logo
                // image, its printed width and height, and whether the logo already contains the
                // shop name.
                string selectlogo = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmdlogo = new SqlCommand(selectlogo, DataBase.con);
                SqlDataReader logordr = cmdlogo.ExecuteReader();
                if (logordr.Read())
                {
                    // The Logo column is cast straight to a byte array, so a logo row must hold
                    // image bytes here.
                    byte[] Logos = (byte[])logordr["Logo"];
                    shopnamewithlogoB = logordr["Shopnamewithlogo"].ToString();
                    sWidth = logordr["ImgWidth"].ToString();
                    sHeight = logordr["ImgHeight"].ToString();
                    Printheightlogoadjustno = logordr["Printheightlogoadjustno"].ToString();
                    using (MemoryStream memoryStream = new MemoryStream(Logos))
                    {
                        // The decoded image is copied into a new Bitmap so that it stays usable
                        // after the memory stream and the temporary image are disposed at the end
                        // of these using blocks.
                        using (Image tmp = Image.FromStream(memoryStream)) logoimg = new Bitmap(tmp);
                    }
                    float logowidth = float.Parse(sWidth);
                    // Centres the logo using the stored ImgWidth rather than the bitmap's own
                    // width; e.g. a printable width of 300 and an ImgWidth of 120 give x = (300 -
                    // 120) / 2 = 90.
                    float centre = (e.PageSettings.PrintableArea.Width - logowidth) / 2;
                    Int16 centr = Convert.ToInt16(centre);
                    Image imge = logoimg;
                    e.Graphics.DrawImage(imge, centr, 10);

                    // The cursor is placed just below the logo: an ImgHeight of 80 gives y = 10 +
                    // 80 = 90.
                    y = 10 + Convert.ToInt16(sHeight);
                }
                else
                {
                    // With no logo row the header text starts 10 units from the top, and the "No"
                    // value makes the text shop name print below.
                    sWidth = "0";
                    sHeight = "0";
                    shopnamewithlogoB = "No";
                    y = 10;
                }

                // When the logo already shows the shop name, the text name is skipped and the
                // cursor is pulled back by Printheightlogoadjustno, e.g. y = 90 - 20 = 70, so the
                // address sits closer to the logo.
                if (shopnamewithlogoB == "Yes")
                {
                    y = y - Convert.ToInt16(Printheightlogoadjustno);
                }
                else
                {
                    // The shop name is centred by measuring it in the same 16pt Cambria font it is
                    // drawn with.
                    if (shopname != "")
                    {
                        Font fontt = new Font("Cambria", 16, FontStyle.Bold);
                        float width1 = e.Graphics.MeasureString(shopname, fontt).Width;
                        float centre = (e.PageSettings.PrintableArea.Width - width1) / 2;
                        Int16 centr = Convert.ToInt16(centre);
                        e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(centr, y));
                    }
                }

                // The three door number and address blocks are mutually exclusive: both values
                // print as one line "doorno, address", and either alone prints by itself. The
                // first address line steps 27 instead of 17 to clear the larger shop name font.
                if (doorno != "" && address != "")
                {
                    Font fontt = new Font("Calibri", 11, FontStyle.Bold);
                    float width1 = e.Graphics.MeasureString(doorno + ", " + address, fontt).Width;
                    float centre = (e.PageSettings.PrintableArea.Width - width1) / 2;
                    Int16 centr = Convert.ToInt16(centre);
                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(centr, y = y + 27));
                }

                if (doorno != "" && address == "")
                {
                    Font fontt = new Font("Calibri", 11, FontStyle.Bold);
                    float width1 = e.Graphics.MeasureString(doorno, fontt).Width;
                    float centre = (e.PageSettings.PrintableArea.Width - width1) / 2;
                    Int16 centr = Convert.ToInt16(centre);
                    e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(centr, y = y + 27));
                }

                if (doorno == "" && address != "")
                {
                    Font fontt = new Font("Calibri", 11, FontStyle.Bold);
                    float width1 = e.Graphics.MeasureString(address, fontt).Width;
                    float centre = (e.PageSettings.PrintableArea.Width - width1) / 2;
                    Int16 centr = Convert.ToInt16(centre);
                    e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(centr, y = y + 27));
                }

                // Each remaining header line is centred the same way and steps the cursor by 17.
                if (area2 != "")
                {
                    Font fontt = new Font("Calibri", 11, FontStyle.Bold);
                    float width1 = e.Graphics.MeasureString(area2, fontt).Width;
                    float centre = (e.PageSettings.PrintableArea.Width - width1) / 2;
                    Int16 centr = Convert.ToInt16(centre);
                    e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(centr, y = y + 17));
                }

                // Prints when either part is present, so a missing part still leaves its side of
                // the " - " separator on the line.
                if (place != "" || pincode != "")
                {
                    Font fontt = new Font("Calibri", 11, FontStyle.Bold);
                    float width1 = e.Graphics.MeasureString(place + " - " + pincode, fontt).Width;
                    float centre = (e.PageSettings.PrintableArea.Width - width1) / 2;
                    Int16 centr = Convert.ToInt16(centre);
                    e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(centr, y = y + 17));
                }

                if (shopcontact != "")
                {
                    Font fontt = new Font("Calibri", 11, FontStyle.Bold);
                    float width1 = e.Graphics.MeasureString("Contact :" + shopcontact, fontt).Width;
                    float centre = (e.PageSettings.PrintableArea.Width - width1) / 2;
                    Int16 centr = Convert.ToInt16(centre);
                    e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(centr, y = y + 17));
                }

                // The GSTIN line is left out when gstno is empty or "0".
                if (gstno == "" || gstno == "0")
                {
                }
                else
                {
                    Font fontt = new Font("Calibri", 11, FontStyle.Bold);
                    float width1 = e.Graphics.MeasureString("GSTIN : " + gstno, fontt).Width;
                    float centre = (e.PageSettings.PrintableArea.Width - width1) / 2;
                    Int16 centr = Convert.ToInt16(centre);
                    e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(centr, y = y + 17));
                }

                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 15));
                e.Graphics.DrawString("BillNo :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));
                // The bill number is printed in 20pt below its label, so the next lines are placed
                // against this larger line.
                e.Graphics.DrawString(serialno, new Font("Calibri", 20, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));

                DateTime dt = DateTime.Now;
                string s = dt.ToLongTimeString();
                // The time is drawn 10 units above the current cursor, beside the large bill
                // number, without moving the cursor; it is the moment of printing, not a stored
                // bill time.
                e.Graphics.DrawString("Time : " + s, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, y - 10));
                // The printed date comes from the date picker's text, so a text that
                // Convert.ToDateTime cannot parse ends in the catch block.
                DateTime date = Convert.ToDateTime(dateTimePicker1.Text);
                e.Graphics.DrawString("Date : " + date.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, y = y + 15));
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 12));

                // The customer block and its closing rule print only when a customer name is
                // entered; the contact line also needs a contact value.
                if (CustomerName1_txt.Text != "")
                {
                    e.Graphics.DrawString("Customer : " + CustomerName1_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));
                    if (Contact_txt.Text != "")
                    {
                        e.Graphics.DrawString("Contact    : " + Contact_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 17));
                    }
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 10));
                }

                // MRP mode applies only when both flags are the string "True"; it switches the
                // column header to 7pt Tahoma and adds an MRP column at x 160, while the other
                // headers keep their x positions.
                if (mrpstatus == "True" && mrpprintstatus == "True")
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
                // cnt becomes the row cursor 14 units below the rule; from here on cnt, not y,
                // carries the layout down to the footer.
                int cnt = y + 14;
                int temp = 0;
                // The two loops print the same columns from the same cells; the MRP loop also
                // prints the mrpamount column at x 185 and uses 7pt regular fonts, while the other
                // loop uses 9pt bold.
                if (mrpstatus == "True" && mrpprintstatus == "True")
                {
                    while (temp < dataGridView1.Rows.Count)
                    {
                        e.Graphics.DrawString(dataGridView1.Rows[temp].Cells[3].FormattedValue.ToString(), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 230, cnt, format);
                        decimal mrpprice = Convert.ToDecimal(dataGridView1.Rows[temp].Cells["mrpamount"].FormattedValue.ToString());
                        string mprice = mrpprice.ToString("0.00");
                        e.Graphics.DrawString(mprice, new Font("Calibri (Body) ", 7, FontStyle.Regular), Brushes.Black, 185, cnt, format);

                        // The quantity sign is read from the cell's raw Value, and the printed
                        // text comes from FormattedValue or the raw text.
                        string quatity = dataGridView1[4, temp].Value.ToString();
                        decimal quat = Convert.ToDecimal(quatity);
                        if (quat > 0)
                        {
                            e.Graphics.DrawString(dataGridView1.Rows[temp].Cells[4].FormattedValue.ToString(), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 270, cnt, format);
                        }
                        else
                        {
                            // A quantity that is not positive is shown with its first character
                            // moved to the end; e.g. "-2" becomes "2" and is printed as "2-".
                            string newcount = quatity.Remove(0, 1);
                            e.Graphics.DrawString(newcount.ToString() + "-", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 270, cnt, format);
                        }

                        // Cell 8 is the line amount; it is formatted to two decimals for positive
                        // values. For other values the raw text is printed with its first
                        // character moved to the end, so "-90.5" prints as "90.5-".
                        string returnc = dataGridView1.Rows[temp].Cells[8].FormattedValue.ToString();
                        double price1 = Convert.ToDouble(returnc);
                        string price = price1.ToString("0.00");
                        string returnss = dataGridView1[8, temp].Value.ToString();
                        decimal returnq = Convert.ToDecimal(returnss);
                        if (returnq > 0)
                        {
                            e.Graphics.DrawString(price, new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 345, cnt, format);
                        }
                        else
                        {
                            string sSub = returnss.Remove(0, 1);
                            e.Graphics.DrawString(sSub + "-", new Font("Calibri", 7, FontStyle.Regular), Brushes.Black, 345, cnt, format);
                        }

                        // Item names are cut to 14 characters to fit before the price column; e.g.
                        // "Chocolate Biscuits Large" prints as "Chocolate Bisc".
                        string itemname = dataGridView1.Rows[temp].Cells[2].FormattedValue.ToString();
                        e.Graphics.DrawString(itemname.Substring(0, Math.Min(14, itemname.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(35, cnt));

                        e.Graphics.DrawString(a.ToString(), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 25, cnt, format);
                        string discount = dataGridView1.Rows[temp].Cells[7].FormattedValue.ToString();
                        decimal disper = Convert.ToDecimal(discount);
                        if (disper != 0)
                        {
                            e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[temp].Cells[7].FormattedValue.ToString() + "%", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, new Point(5, cnt + 15));
                            string itemdis = dataGridView1.Rows[temp].Cells[6].FormattedValue.ToString();
                            double itemdiscount = Convert.ToDouble(itemdis);
                            string itemdiscountdd = itemdiscount.ToString("0.00");
                            e.Graphics.DrawString(itemdiscountdd + "-", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 340, cnt + 15, format);
                        }

                        temp++;
                        i++;
                        a++;
                        // Rows with a discount line take 30 units of height and others 25, so the
                        // next row always clears the extra line.
                        if (disper != 0)
                        {
                            cnt = cnt + 30;
                        }
                        else
                        {
                            cnt = cnt + 25;
                        }
                    }
                }
                else
                {
                    // The non-MRP loop follows the same steps as the MRP loop, with no MRP value
                    // and bold 9pt fonts.
                    while (temp < dataGridView1.Rows.Count)
                    {
                        e.Graphics.DrawString(dataGridView1.Rows[temp].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 230, cnt, format);
                        string quatity = dataGridView1[4, temp].Value.ToString();
                        decimal quat = Convert.ToDecimal(quatity);
                        if (quat > 0)
                        {
                            e.Graphics.DrawString(dataGridView1.Rows[temp].Cells[4].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 270, cnt, format);
                        }
                        else
                        {
                            string newcount = quatity.Remove(0, 1);
                            e.Graphics.DrawString(newcount.ToString() + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 270, cnt, format);
                        }

                        string returnc = dataGridView1.Rows[temp].Cells[8].FormattedValue.ToString();
                        double price1 = Convert.ToDouble(returnc);
                        string price = price1.ToString("0.00");
                        string returnss = dataGridView1[8, temp].Value.ToString();
                        decimal returnq = Convert.ToDecimal(returnss);
                        if (returnq > 0)
                        {
                            e.Graphics.DrawString(price, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 345, cnt, format);
                        }
                        else
                        {
                            string sSub = returnss.Remove(0, 1);
                            e.Graphics.DrawString(sSub + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 345, cnt, format);
                        }

                        string itemname = dataGridView1.Rows[temp].Cells[2].FormattedValue.ToString();
                        e.Graphics.DrawString(itemname.Substring(0, Math.Min(14, itemname.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(35, cnt));
                        e.Graphics.DrawString(a.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 25, cnt, format);
                        string discount = dataGridView1.Rows[temp].Cells[7].FormattedValue.ToString();
                        decimal disper = Convert.ToDecimal(discount);
                        if (disper != 0)
                        {
                            e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[temp].Cells[7].FormattedValue.ToString() + "%", new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(5, cnt + 15));
                            string itemdis = dataGridView1.Rows[temp].Cells[6].FormattedValue.ToString();
                            double itemdiscount = Convert.ToDouble(itemdis);
                            string itemdiscountdd = itemdiscount.ToString("0.00");
                            e.Graphics.DrawString(itemdiscountdd + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 340, cnt + 15, format);
                        }

                        temp++;
                        i++;
                        a++;
                        if (disper != 0)
                        {
                            cnt = cnt + 30;
                        }
                        else
                        {
                            cnt = cnt + 25;
                        }
                    }
                }

                // Gross total is the sum of price (cell 3) times quantity (cell 4); e.g. rows 45 x
                // 2 and 30 x 1 give 120.00, printed under the Amount column.
                decimal totamt = 0;
                for (int j = 0; j < dataGridView1.Rows.Count; j++)
                {
                    totamt = totamt + (Convert.ToDecimal(dataGridView1.Rows[j].Cells[3].Value) * Convert.ToDecimal(dataGridView1.Rows[j].Cells[4].Value));
                }
                string totamtd = totamt.ToString();
                decimal totd = Convert.ToDecimal(totamtd);

                // Sums the per-item discount amounts in cell 6; this sum decides whether the item
                // discount line is printed.
                decimal disTot = 0;
                for (int j = 0; j < dataGridView1.Rows.Count; j++)
                {
                    disTot = disTot + Convert.ToDecimal(dataGridView1.Rows[j].Cells[6].Value);
                }
                string disamt = disTot.ToString();
                decimal itemdis1 = Convert.ToDecimal(disamt);
                decimal totdic = totd - itemdis1;

                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, cnt));
                e.Graphics.DrawString(totd.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 345, cnt = cnt + 15, format);
                e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(290, cnt + 15));

                // Item count and quantity are taken from the form's summary boxes, not recomputed
                // from the grid; the item count shares the line of the gross total.
                e.Graphics.DrawString("Total Items : " + NoOfItems_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, cnt));
                e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, cnt = cnt + 19));

                // Sums the line amounts in cell 8; this sum is printed as Total Amount when any
                // item or bill discount exists.
                decimal tot_items = 0;
                for (int j = 0; j < dataGridView1.Rows.Count; j++)
                {
                    tot_items = tot_items + Convert.ToDecimal(dataGridView1.Rows[j].Cells[8].Value);
                }
                string tot_it = tot_items.ToString();
                decimal tot_d = Convert.ToDecimal(tot_it);

                // An empty bill discount box counts as zero instead of failing the conversion.
                decimal discount_Tot = Discount_txt.Text == "" ? 0 : Convert.ToDecimal(Discount_txt.Text);

                // With no item discount and no bill discount the Total Amount and Item Discount
                // lines are both left out.
                if (itemdis1 != 0 || discount_Tot != 0)
                {
                    e.Graphics.DrawString("Total Amount : " + tot_d.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, cnt = cnt + 19));
                    if (itemdis1 != 0)
                    {
                        e.Graphics.DrawString("Item Discount : -" + itemdis1.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, cnt = cnt + 25));
                    }
                }

                // Savings are MRP times quantity minus price times quantity over all rows; e.g.
                // MRP 50 and price 45 at quantity 2, plus MRP 30 and price 30 at quantity 1, give
                // 130 - 120 = 10.
                decimal tot_mrp = 0;
                for (int j = 0; j < dataGridView1.Rows.Count; j++)
                {
                    tot_mrp = tot_mrp + Convert.ToDecimal(dataGridView1.Rows[j].Cells["mrpamount"].Value) * Convert.ToDecimal(dataGridView1.Rows[j].Cells["qty"].Value);
                }

                string tot_itm = tot_mrp.ToString();
                decimal tot_dm = Convert.ToDecimal(tot_itm);

                decimal tot_cost = 0;
                for (int j = 0; j < dataGridView1.Rows.Count; j++)
                {
                    tot_cost = tot_cost + Convert.ToDecimal(dataGridView1.Rows[j].Cells["price"].Value) * Convert.ToDecimal(dataGridView1.Rows[j].Cells["qty"].Value);
                }

                string tot_itc = tot_cost.ToString();
                decimal tot_dc = Convert.ToDecimal(tot_itc);

                decimal totavings = Convert.ToDecimal(tot_mrp) - Convert.ToDecimal(tot_cost);

                string pooti = "";
                // Reads the gstprint flag from the GstDetails_tbl row named 'Sales'; with no such
                // row pooti stays empty and the tax lines are skipped.
                string gstpp = "select * from GstDetails_tbl where name = 'Sales'";
                SqlCommand cmdyy = new SqlCommand(gstpp, DataBase.con);
                SqlDataReader dryy = cmdyy.ExecuteReader();
                if (dryy.Read())
                {
                    pooti = dryy["gstprint"].ToString();
                }

                // The bill discount line prints only when the discount box is neither empty nor
                // "0".
                if (Discount_txt.Text != "" & Discount_txt.Text != "0")
                {
                    if (Discount_txt.Text == "")
                    {
                        Discount_txt.Text = "0.00";
                    }
                    double Dis = Convert.ToDouble(Discount_txt.Text);
                    e.Graphics.DrawString("Discount Amount : -" + Dis.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, cnt = cnt + 20));
                }

                // Taxable, CGST and SGST print only when the GST print flag is "True" and the CGST
                // total is above zero; the CGST and SGST values are printed as they appear in
                // their boxes.
                if (pooti == "True")
                {
                    decimal cgsttt = Convert.ToDecimal(Totcgst_txt.Text);
                    if (cgsttt > 0)
                    {
                        e.Graphics.DrawString("Taxable   : " + Convert.ToDecimal(FinalTaxableAmt_txt.Text).ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 345, cnt = cnt + 7, format);
                        e.Graphics.DrawString("CGST   : " + Totcgst_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 345, cnt = cnt + 15, format);
                        e.Graphics.DrawString("SGST   : " + Totsgst_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 345, cnt = cnt + 15, format);
                    }
                }

                // Savings appear only when positive and only in MRP mode, since without MRP
                // columns the figure has nothing printed to compare against.
                if (totavings > 0)
                {
                    if (mrpstatus == "True" && mrpprintstatus == "True")
                    {
                        e.Graphics.DrawString("TodaySavings ₹: " + totavings.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(5, cnt = cnt + 20));
                    }
                }

                // The grand total is rounded to a whole number before printing; Math.Round on a
                // decimal rounds halves to the even number, so 152.50 prints as 153.00? No: it
                // prints as 152.00, while 153.50 prints as 154.00.
                decimal finaltt = Convert.ToDecimal(TotFinal_txt.Text);
                Font fontt12 = new Font("Cambria", 17, FontStyle.Bold);
                float width5 = e.Graphics.MeasureString("Total :" + Math.Round(finaltt).ToString("0.00"), fontt12).Width;
                float centre12 = (e.PageSettings.PrintableArea.Width - width5) / 2;
                Int16 center12 = Convert.ToInt16(centre12);
                e.Graphics.DrawString("Total : ₹" + Math.Round(finaltt).ToString("0.00"), new Font("Cambria", 17, FontStyle.Bold), Brushes.Black, new Point(center12, cnt = cnt + 25));

                // Empty paid and balance boxes are set to "0.00" on the form itself before they
                // are converted.
                if (PaidAmount_txt.Text == "") { PaidAmount_txt.Text = "0.00"; }
                Double Paid = Convert.ToDouble(PaidAmount_txt.Text);
                if (BalanceAmoount_txt.Text == "") { BalanceAmoount_txt.Text = "0.00"; }
                Double Balance = Convert.ToDouble(BalanceAmoount_txt.Text);

                // The loyalty lines print only when the redeem amount is above zero; they show the
                // count and final fields as points.
                if (Convert.ToDecimal(RedeemDis_txt.Text) > 0)
                {
                    e.Graphics.DrawString("Redeem Amount   : " + RedeemDis_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(8, cnt = cnt + 33));
                    e.Graphics.DrawString("Current Bill Point  : " + count.ToString(), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(8, cnt = cnt + 17));
                    e.Graphics.DrawString("Total Earn Point    : " + final.ToString(), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(8, cnt = cnt + 17));
                }

                // The terms block prints only when Description1 is not empty.
                if (Description1 != "")
                {
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, cnt = cnt + 26));
                    e.Graphics.DrawString("Terms & Conditions  ", new Font("Cambria", 11, FontStyle.Bold), Brushes.Black, new Point(5, cnt = cnt + 22));
                    if (Description1 != "")
                    {
                        // Terms containing any character from U+0B80 to U+0BFF use a 7pt font, and
                        // all other text uses 9pt.
                        var size = Description1.Any(c => c >= '\u0B80' && c <= '\u0BFF') ? 7f : 9f;

                        // The text is wrapped by drawing it into a rectangle whose size
                        // MeasureString gives for a 280-unit width, so long terms run onto several
                        // lines.
                        e.Graphics.DrawString(Description1, new Font(new FontFamily("Cambria"), size, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(5f, cnt = cnt + 22), e.Graphics.MeasureString(Description1, new Font(new FontFamily("Cambria"), size, FontStyle.Bold), 280)), StringFormat.GenericTypographic);
                        int cout = Description1.Length;
                        // Terms longer than 100 characters move the cursor 15 units further; cnt
                        // is not advanced by the full wrapped height.
                        if (cout > 100)
                        {
                            cnt = cnt + 15;
                        }
                    }
                }

                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, cnt = cnt + 26));
                // Only one QR code is printed: qrstatus takes precedence, and the amount QR is
                // used only when qrstatus is not "True".
                if (qrstatus == "True")
                {
                    // QR Code Generator Function
                    QRCoder.QRCodeGenerator qrGenerator1 = new QRCoder.QRCodeGenerator();
                    // Builds a UPI payment URI with the payee address and name but no amount, so
                    // the payer enters the amount; Q error correction is used.
                    QRCoder.QRCodeData qrCodeData1 = qrGenerator1.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.Q);
                    QRCoder.QRCode qrCode1 = new QRCoder.QRCode(qrCodeData1);
                    // GetGraphic(2) draws each QR module 2 pixels wide, so the bitmap width
                    // depends on the payload length.
                    Bitmap qrBitmap1 = qrCode1.GetGraphic(2);

                    // Calculate X coordinate for centering horizontally
                    float centerX = e.PageSettings.PrintableArea.Width;
                    float qrCodeWidth = qrBitmap1.Width;
                    // Centres the QR bitmap using its pixel width against the printable width,
                    // e.g. (300 - 90) / 2 = 105.
                    float qrCodeX = (centerX - qrCodeWidth) / 2;

                    e.Graphics.DrawImage(qrBitmap1, qrCodeX, cnt = cnt + 10);
                    cnt = cnt + 60;
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, cnt = cnt + 20));
                }
                else if (qramtstatus == "True")
                {
                    // This QR also carries the bill total and the INR currency, so the payment app
                    // opens with the amount filled in.
                    decimal currantbil = Convert.ToDecimal(TotFinal_txt.Text);
                    QRCoder.QRCodeGenerator qrGenerator1 = new QRCoder.QRCodeGenerator();
                    QRCoder.QRCodeData qrCodeData1 = qrGenerator1.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + currantbil.ToString() + "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.Q);
                    QRCoder.QRCode qrCode1 = new QRCoder.QRCode(qrCodeData1);
                    Bitmap qrBitmap1 = qrCode1.GetGraphic(2);

                    // Calculate X coordinate for centering horizontally
                    float centerX = e.PageSettings.PrintableArea.Width;
                    float qrCodeWidth = qrBitmap1.Width;
                    float qrCodeX = (centerX - qrCodeWidth) / 2;

                    e.Graphics.DrawImage(qrBitmap1, qrCodeX, cnt = cnt + 10);
                    // The cursor moves 70 here against 60 for the plain QR, giving a different gap
                    // below the code.
                    cnt = cnt + 70;

                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, cnt = cnt + 20));
                }

                // The closing line is centred by measuring it in the same font it is drawn with.
                Font fontt1 = new Font("Calibri", 10, FontStyle.Bold);
                float width = e.Graphics.MeasureString("***THANK YOU COME AGAIN ***", fontt1).Width;
                float centre1 = (e.PageSettings.PrintableArea.Width - width) / 2;
                Int16 center1 = Convert.ToInt16(centre1);
                e.Graphics.DrawString("***THANK YOU COME AGAIN ***", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(center1, cnt = cnt + 12));

                // When the techpartner flag is "True", a fixed credit line is centred below the
                // closing line in a 7pt font.
                if (techpartner == "True")
                {
                    Font fontt3 = new Font("Calibri", 7, FontStyle.Bold);
                    float width3 = e.Graphics.MeasureString("Technology Partner - Brightloom - 1800 0000 000", fontt3).Width;
                    float centre3 = (e.PageSettings.PrintableArea.Width - width3) / 2;
                    Int16 center3 = Convert.ToInt16(centre3);
                    e.Graphics.DrawString("Technology Partner - Brightloom - 1800 0000 000", new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(center3, cnt = cnt + 15));
                }
                temp = 0;
                i = 1;
            }
            catch (Exception ex)
            {
                // Any failure, such as a non-numeric text box or grid cell or a database error,
                // shows its message and ends the drawing of the page at that point.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
