/*
 * Draws one page of a bill-style printout of the lines in dataGridView1 as a PrintPage handler,
 * stacking every section down the page with a running vertical offset: y for the shop header and
 * bill details, then height for item rows, totals, terms, QR code and footer. Shop, logo and
 * display settings come from form fields and from two tables read over the shared DataBase.con,
 * item lines come from grid cells by column index, and totals come partly from summing grid
 * columns and partly from form text boxes. The row cursor i is a class field: the item loop starts
 * wherever it stands, and the method resets it to 0 before returning.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using Guna.UI2.WinForms;
namespace SalesShop.Report
{
    public partial class CreditNoteDetails : Form
    {
        /// <summary>
        /// Coordinates here are in the page's graphics units, which for printing default to
        /// hundredths of an inch, the same unit as PrintableArea. Every centred line uses the same
        /// rule, x = (PrintableArea.Width - text width) / 2; for example a 300-wide area and a
        /// 120-wide string give x = 90.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
        private void print4inch_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Both calls run on every page render, before any of the shop, bank and display fields
            // below are read.
            shopinfo();
            BankDetails();
            // num is the serial number printed beside each item row and restarts at 1 on each
            // call; idx is stepped alongside it and set back to 1 at the end.
            int idx = 1;
            int num = 1;
            int y = 0;
            // The header starts 10 units from the top when there is no logo; with a logo the start
            // is pushed down by the stored image height.
            y = 10;
            string seti = "";
            string widt = "";
            string heit = "";
            // heitadj defaults to "0" so the later height adjustment still parses when no logo row
            // exists.
            string heitadj = "0";

            // Only the first row returned is used; when the table is empty the else branch sets
            // neutral values and no logo is drawn.
            string getlogoimg = $"select * from SalesPrintLogo_tbl ";
            SqlCommand logoimg_cmd = new SqlCommand(getlogoimg, DataBase.con);
            SqlDataReader logoimgr = logoimg_cmd.ExecuteReader();

            if (logoimgr.Read())
            {
                byte[] img = (byte[])logoimgr["Logo"];
                seti = logoimgr["Shopnamewithlogo"].ToString();
                widt = logoimgr["ImgWidth"].ToString();
                heit = logoimgr["ImgHeight"].ToString();
                heitadj = logoimgr["Printheightlogoadjustno"].ToString();
                using (var stream = new MemoryStream(img))
                {
                    // Image.FromStream needs its stream to stay open for the image's lifetime, so
                    // the image is copied into a new Bitmap held in the logoimg field; the copy
                    // stays usable after the MemoryStream is disposed.
                    using (var loaded = Image.FromStream(stream)) logoimg = new Bitmap(loaded);
                }
                // ImgWidth only positions the logo; DrawImage below draws the bitmap at its own
                // size. With a printable width of 280 and ImgWidth 100, the logo's left edge lands
                // at x = 90.
                float optimalImageWidth = float.Parse(widt);
                float optimalImageX = (e.PageSettings.PrintableArea.Width - optimalImageWidth) / 2;
                int x11 = Convert.ToInt16(optimalImageX);
                Image logoi = logoimg;
                e.Graphics.DrawImage(logoi, x11, 10);
                // ImgHeight sets the gap left below the logo, so with ImgHeight 80 the shop name
                // would start at y = 90.
                y = 10 + Convert.ToInt16(heit);
            }
            else
            {
                widt = "0";
                heit = "0";
                seti = "No";
                y = 10;
            }
            // When Shopnamewithlogo is "Yes" the shop name is pulled up into the logo area by the
            // stored adjustment, so ImgHeight 80 with an adjustment of 30 gives y = 10 + 80 - 30 =
            // 60.
            if (seti == "Yes")
            {
                y -= Convert.ToInt16(heitadj);
            }
            // The shop name is drawn at the current y without advancing it; each following header
            // line adds its own step before drawing.
            if (shopname != "")
            {
                Font shpfont = new Font("Cambria", 16, FontStyle.Bold);
                float compoptimalWidth = e.Graphics.MeasureString(shopname, shpfont).Width;
                float compoptimalX = (e.PageSettings.PrintableArea.Width - compoptimalWidth) / 2;
                int x21 = Convert.ToInt16(compoptimalX);
                e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x21, y));
            }

            // These three conditions exclude one another, so at most one door number and address
            // line is drawn, 27 units below the shop name; when both values are empty the line is
            // skipped and y stays put.
            if (doorno != "" && address != "")
            {
                Font shpfont1 = new Font("Calibri", 11, FontStyle.Bold);
                float compoptimalWidth1 = e.Graphics.MeasureString(doorno + ", " + address, shpfont1).Width;
                float compoptimalX1 = (e.PageSettings.PrintableArea.Width - compoptimalWidth1) / 2;
                int x21 = Convert.ToInt16(compoptimalX1);
                e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x21, y = y + 27));
            }
            if (doorno != "" && address == "")
            {
                Font shpfont1 = new Font("Calibri", 11, FontStyle.Bold);
                float compoptimalWidth1 = e.Graphics.MeasureString(doorno, shpfont1).Width;
                float compoptimalX1 = (e.PageSettings.PrintableArea.Width - compoptimalWidth1) / 2;
                int x21 = Convert.ToInt16(compoptimalX1);
                e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x21, y = y + 27));
            }
            if (doorno == "" && address != "")
            {
                Font shpfont1 = new Font("Calibri", 11, FontStyle.Bold);
                float compoptimalWidth1 = e.Graphics.MeasureString(address, shpfont1).Width;
                float compoptimalX1 = (e.PageSettings.PrintableArea.Width - compoptimalWidth1) / 2;
                int x21 = Convert.ToInt16(compoptimalX1);
                e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x21, y = y + 27));
            }
            if (area2 != "")
            {
                Font shpfont2 = new Font("Calibri", 11, FontStyle.Bold);
                float compoptimalWidth2 = e.Graphics.MeasureString(area2, shpfont2).Width;
                float compoptimalX2 = (e.PageSettings.PrintableArea.Width - compoptimalWidth2) / 2;
                int x21 = Convert.ToInt16(compoptimalX2);
                e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x21, y = y + 17));
            }
            // Either place or pincode alone is enough to draw this line, and both parts always go
            // through the same " - " join.
            if (place != "" || pincode != "")
            {
                Font shpfont3 = new Font("Calibri", 11, FontStyle.Bold);
                float compoptimalWidth3 = e.Graphics.MeasureString(place + " - " + pincode, shpfont3).Width;
                float compoptimalX3 = (e.PageSettings.PrintableArea.Width - compoptimalWidth3) / 2;
                int x21 = Convert.ToInt16(compoptimalX3);
                e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x21, y = y + 17));
            }
            if (shopcontact != "")
            {
                Font shpfont4 = new Font("Calibri", 11, FontStyle.Bold);
                float compoptimalWidth4 = e.Graphics.MeasureString("Contact :" + shopcontact, shpfont4).Width;
                float compoptimalX4 = (e.PageSettings.PrintableArea.Width - compoptimalWidth4) / 2;
                int x21 = Convert.ToInt16(compoptimalX4);
                e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x21, y = y + 17));
            }
            // A GST number of "0" is treated the same as a blank one and prints nothing.
            if (gstno != "" && gstno != "0")
            {
                Font shpfont5 = new Font("Calibri", 11, FontStyle.Bold);
                float compoptimalWidth5 = e.Graphics.MeasureString("GSTIN : " + gstno, shpfont5).Width;
                float compoptimalX5 = (e.PageSettings.PrintableArea.Width - compoptimalWidth5) / 2;
                int x21 = Convert.ToInt16(compoptimalX5);
                e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x21, y = y + 17));
            }
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(0, y = y + 15));
            // The bill number is drawn in a 20-point font 13 units below its label, and the time
            // is placed at y - 10, level with the label, in the right-hand column at x 230.
            e.Graphics.DrawString("BillNo ", new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(5, y = y + 13));
            e.Graphics.DrawString("" + BillNo_txt.Text, new Font("Calibri", 20, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(5, y = y + 13));
            DateTime localDate = System.DateTime.Now;
            // The printed time is the clock time at the moment of printing, while the date comes
            // from the dat field, parsed with Convert.ToDateTime under the current culture and
            // reprinted as dd/MM/yyyy.
            string tim = localDate.ToLongTimeString();
            e.Graphics.DrawString($"Time :{tim}", new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(230, y - 10));
            DateTime date = Convert.ToDateTime(dat);
            e.Graphics.DrawString("Date  :" + date.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(230, y = y + 15));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(0, y = y + 12));

            // The customer block and its closing rule appear only when a customer name is entered;
            // the contact line also needs cuscontact to be non-empty.
            if (CustomerNm_txt.Text != "")
            {
                e.Graphics.DrawString("Customer : " + CustomerNm_txt.Text, new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(5, y = y + 13));
                if (cuscontact != "")
                {
                    e.Graphics.DrawString("Contact    : " + cuscontact, new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(5, y = y + 17));

                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(0, y = y + 10));
            }
            // mrpstatus is compared as the string "True". That layout uses smaller Tahoma headings
            // and adds an MRP column at x 160 between Item (45) and Price (200); Qty (250) and
            // Amount (290) stay where they are in both layouts.
            if (mrpstatus == "True")
            {
                e.Graphics.DrawString("SNo", new Font("Tahoma", 7, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(3, y = y + 12));
                e.Graphics.DrawString("MRP", new Font("Tahoma", 7, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(160, y));
                e.Graphics.DrawString("Item", new Font("Tahoma", 7, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(45, y));
                e.Graphics.DrawString("Price", new Font("Tahoma", 7, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(200, y));
                e.Graphics.DrawString("Qty", new Font("Tahoma", 7, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(250, y));
                e.Graphics.DrawString("Amount", new Font("Tahoma", 7, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(290, y));
            }
            else
            {
                e.Graphics.DrawString("SNo", new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(3, y = y + 12));
                e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(45, y));
                e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(200, y));
                e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(250, y));
                e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(290, y));

            }


            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(0, y = y + 12));
            // Item rows start 14 units below the header rule; from here on the running offset is
            // height, and y is no longer advanced.
            int height = y + 14;
            if (mrpstatus == "True")
            {
                // Grid columns are read by index: 1 is the item name, 2 the price, 3 the quantity,
                // 7 the discount amount, 8 the discount percent and 9 the line amount; numbers are
                // drawn through the shared format field at fixed x anchors.
                while (i < dataGridView1.Rows.Count)
                {

                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 230, height, format);
                    
                    // The MRP figure comes from the column named mrpamount and is printed with two
                    // decimals at x 185, just right of the MRP heading.
                    decimal totalmrpamount = Convert.ToDecimal(dataGridView1.Rows[i].Cells["mrpamount"].FormattedValue.ToString());
                    string formatamtmrp = totalmrpamount.ToString("0.00");
                    e.Graphics.DrawString(formatamtmrp, new Font("Calibri (Body) ", 7, FontStyle.Regular), Brushes.Black, 185, height, format);

                    // The raw quantity is rounded to two decimals through a string. A positive
                    // value prints the cell's formatted text; otherwise the leading sign is
                    // stripped and a trailing minus added, so -2 becomes "-2.00" and prints as
                    // "2.00-".
                    string rsval = dataGridView1.Rows[i].Cells[3].Value.ToString();
                    decimal rsamt = Convert.ToDecimal(rsval);
                    string amtformat = rsamt.ToString("0.00");
                    decimal formatamount = Convert.ToDecimal(amtformat);
                    if (formatamount > 0)
                    {
                        e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 270, height, format);
                    }
                    else
                    {
                        string value = amtformat.Remove(0, 1);
                        e.Graphics.DrawString(value.ToString() + "-", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 270, height, format);
                    }
                    // amount is column 9 in two-decimal form, so 125.5 prints as 125.50 in the
                    // positive case.
                    string price = dataGridView1.Rows[i].Cells[9].FormattedValue.ToString();
                    decimal priceamt = Convert.ToDecimal(price);
                    string amount = priceamt.ToString("0.00");
                    // Column 9 is parsed as a number here only to decide the sign. The positive
                    // case prints the two-decimal amount, and the other case prints the raw cell
                    // text with its first character moved to the end as a minus.
                    string Id = this.dataGridView1[9, i].Value.ToString();
                    decimal id = Convert.ToDecimal(Id);
                    if (id > 0)
                    {
                        e.Graphics.DrawString(amount, new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 345, height, format);
                    }
                    else
                    {
                        string value = Id.Remove(0, 1);
                        e.Graphics.DrawString(value + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 345, height, format);
                    }
                    string itemname = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                  
                    // Item names are cut to their first 14 characters to fit between the serial
                    // number and the price, so "Basmati Rice 5kg Bag" prints as "Basmati Rice 5".
                    e.Graphics.DrawString(itemname.Substring(0, Math.Min(14, itemname.Length)), new Font("Calibri", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(35, height));
                    e.Graphics.DrawString(num.ToString(), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 25, height, format);
                    string discount = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                    decimal disc = Convert.ToDecimal(discount);
                    if (disc != 0)
                    {
                        e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[8].FormattedValue.ToString() + "%", new Font("Calibri (Body)", 7, FontStyle.Regular), System.Drawing.Brushes.Black, new Point(5, height + 15));
                        string disamt = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                        double disconto = Convert.ToDouble(disamt);
                        string disco = disconto.ToString("0.00");
                        e.Graphics.DrawString(disco + "-", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 340, height + 15, format);
                    }

                    i++;
                    idx++;
                    num++;
                    // The row pitch is 30 when the discount line was drawn and 25 otherwise, so a
                    // row with a discount takes 5 extra units.
                    if (disc != 0)
                    {
                        height += 30;
                    }
                    else
                    {
                        height += 25;
                    }

                }
            }
            else
            {
                // Same row layout and column reads as the MRP branch, but without the MRP figure
                // and with 9-point bold text throughout.
                while (i < dataGridView1.Rows.Count)
                {

                    
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), System.Drawing.Brushes.Black, 230, height, format);
                    string rsval = dataGridView1.Rows[i].Cells[3].Value.ToString();
                    decimal rsamt = Convert.ToDecimal(rsval);
                    string amtformat = rsamt.ToString("0.00");
                    decimal formatamount = Convert.ToDecimal(amtformat);
                    if (formatamount > 0)
                    {
                        e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), System.Drawing.Brushes.Black, 270, height, format);
                    }
                    else
                    {
                        string value = amtformat.Remove(0, 1);
                        e.Graphics.DrawString(value.ToString() + "-", new Font("Calibri", 9, FontStyle.Bold), System.Drawing.Brushes.Black, 270, height, format);
                    }
                    string price = dataGridView1.Rows[i].Cells[9].FormattedValue.ToString();
                    decimal priceamt = Convert.ToDecimal(price);
                    string amount = priceamt.ToString("0.00");
                    string Id = this.dataGridView1[9, i].Value.ToString();
                    decimal id = Convert.ToDecimal(Id);
                    if (id > 0)
                    {
                        e.Graphics.DrawString(amount, new Font("Calibri", 9, FontStyle.Bold), System.Drawing.Brushes.Black, 345, height, format);
                    }
                    else
                    {
                        string value = Id.Remove(0, 1);
                        e.Graphics.DrawString(value + "-", new Font("Calibri", 9, FontStyle.Bold), System.Drawing.Brushes.Black, 345, height, format);
                    }
                    string itemname = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                    
                    e.Graphics.DrawString(itemname.Substring(0, Math.Min(14, itemname.Length)), new Font("Calibri", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(35, height));
                    e.Graphics.DrawString(num.ToString(), new Font("Calibri", 9, FontStyle.Bold), System.Drawing.Brushes.Black, 25, height, format);
                    string discount = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                    decimal disc = Convert.ToDecimal(discount);
                    if (disc != 0)
                    {
                        e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[8].FormattedValue.ToString() + "%", new Font("Calibri", 8, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(5, height + 15));
                        string disamt = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                        double disconto = Convert.ToDouble(disamt);
                        string disco = disconto.ToString("0.00");
                        e.Graphics.DrawString(disco + "-", new Font("Calibri", 9, FontStyle.Bold), System.Drawing.Brushes.Black, 340, height + 15, format);
                    }

                    i++;
                    idx++;
                    num++;
                    if (disc != 0)
                    {
                        height += 30;
                    }
                    else
                    {
                        height += 25;
                    }

                }
            }
            // The subtotal is the sum of price times quantity over every grid row, counted from
            // row 0 whatever the current value of i. For rows (50 x 2) and (20 x 1) it is 120.
            decimal price14 = 0;

            for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
            {
                price14 = price14 + Convert.ToDecimal(dataGridView1.Rows[i1].Cells[2].Value) * Convert.ToDecimal(dataGridView1.Rows[i1].Cells[3].Value);
            }
            string currentamt = price14.ToString();
            decimal subdiscamt = Convert.ToDecimal(currentamt);


            decimal disc1 = 0;
            for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
            {
                disc1 = disc1 + Convert.ToDecimal(dataGridView1.Rows[i1].Cells[7].Value);
            }
            string discamt1 = disc1.ToString();
            decimal disco1 = Convert.ToDecimal(discamt1);
            // hallp1 is the subtotal less the item discounts from column 7, so a discount of 5 on
            // the rows above gives 115.00, printed under the Amount column.
            decimal hallp1 = subdiscamt - disco1;

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(0, height));

            e.Graphics.DrawString(hallp1.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, 345, height = height + 15, format);
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(290, height + 15));
            // Item count and total quantity are taken from the form's text boxes, not counted from
            // the grid.
            e.Graphics.DrawString("Total Items : " + Count_txt.Text, new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(3, height));
            e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(3, height = height + 19));

            decimal amt = 0;

            // amt sums the line amounts in column 9 and is printed as Total Amount only when an
            // item discount or a bill discount is present.
            for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
            {
                amt = amt + Convert.ToDecimal(dataGridView1.Rows[i1].Cells[9].Value);
            }
            string currentamt1 = amt.ToString();
            decimal subdiscamt1 = Convert.ToDecimal(currentamt1);


            // A blank bill discount box counts as zero here, so only the item discounts decide
            // whether the Total Amount line appears.
            decimal disc2 = Discount_txt.Text == "" ? 0 : Convert.ToDecimal(Discount_txt.Text);
            if (disco1 != 0 || disc2 != 0)
            {
                e.Graphics.DrawString("Total Amount : " + subdiscamt1.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(3, height = height + 19));
                if (disco1 != 0)
                {
                    e.Graphics.DrawString("Item Discount : -" + disco1.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(3, height = height + 25));
                }
            }

            decimal mrptotal = 0;
            for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
            {
                // Column 14 is multiplied by the quantity to get the MRP total; savings is that
                // total minus the selling total. MRP 60 against a price of 50 at quantity 2 gives
                // 120 - 100 = 20.
                mrptotal = mrptotal + Convert.ToDecimal(dataGridView1.Rows[i1].Cells[14].Value) * Convert.ToDecimal(dataGridView1.Rows[i1].Cells[3].Value);
            }

            decimal saletotal = 0;
            for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
            {
                saletotal = saletotal + Convert.ToDecimal(dataGridView1.Rows[i1].Cells[2].Value) * Convert.ToDecimal(dataGridView1.Rows[i1].Cells[3].Value);
            }
            decimal savings = mrptotal - saletotal;

            string query = "";
            // The gstprint flag from the Sales row of GstDetails_tbl decides whether the tax block
            // is printed; with no such row, query stays empty and the block is skipped.
            string cmdtext = "select * from GstDetails_tbl where name = 'Sales'";
            SqlCommand cmd = new SqlCommand(cmdtext, DataBase.con);
            SqlDataReader r = cmd.ExecuteReader();
            if (r.Read())
            {
                query = r["gstprint"].ToString();
            }

            // Blank discount and total boxes are filled with "0.00" on the form itself, so the
            // Convert.ToDecimal calls below never receive an empty string; the filled values stay
            // on the form after printing.
            if (Discount_txt.Text == "")
            {
                Discount_txt.Text = "0.00";
            }
            if (TotalAmount_txt.Text == "")
            {
                TotalAmount_txt.Text = "0.00";
            }

            decimal totalamt = Convert.ToDecimal(Discount_txt.Text) + Convert.ToDecimal(TotalAmount_txt.Text);

            // The bill discount line prints whenever the box is neither blank nor exactly "0".
            if (Discount_txt.Text != "" && Discount_txt.Text != "0")
            {
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0.00";
                }
                double disv = Convert.ToDouble(Discount_txt.Text);
                e.Graphics.DrawString("Discount Amount : -" + disv.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(3, height = height + 20));
            }
            if (query == "True")
            {
                decimal gsttotal = Convert.ToDecimal(totcgst);
                // The tax block also needs a CGST total above zero. Its lines are drawn through
                // format at x 345, with Taxable only 7 units below the previous line and CGST and
                // SGST 15 apart.
                if (gsttotal > 0)
                {
                    e.Graphics.DrawString("Taxable   : " + Convert.ToDecimal(FinalTaxableAmt_txt.Text).ToString(), new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(345, height = height + 7), format);

                    e.Graphics.DrawString("CGST   : " + totcgst, new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(345, height = height + 15), format);
                    e.Graphics.DrawString("SGST   : " + totsgst, new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(345, height = height + 15), format);
                }
            }

            if (savings > 0)
            {
                // The savings line needs both mrpstatus and mrpprintstatus to be "True" as well as
                // a positive savings figure.
                if (mrpstatus == "True" && mrpprintstatus =="True")
                {
                    e.Graphics.DrawString("TodaySavings " + "₹: " + savings.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(5, height = height + 20));
                }
            }

            decimal val11 = Convert.ToDecimal(TotalAmount_txt.Text);

            Font fnt0 = new Font("Cambria", 17, FontStyle.Bold);
            float optimalTextWidth0 = e.Graphics.MeasureString("Total :" + val11.ToString("0.00"), fnt0).Width;
            float val = (e.PageSettings.PrintableArea.Width - optimalTextWidth0) / 2;
            int opx = Convert.ToInt16(val);
            // The grand total is rounded with Math.Round, which for decimal rounds halves to the
            // even neighbour: 152.50 prints as 152.00 and 153.50 as 154.00. It is centred using a
            // width measured on the unrounded figure.
            e.Graphics.DrawString("Total " + ":₹" + Math.Round(val11).ToString("0.00"), new Font("Cambria", 17, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(opx, height = height + 30));

            // RedeemDis_txt must parse as a number; when it is above zero, the redeemed amount and
            // the count and final fields are printed as three left-aligned lines.
            if (Convert.ToDecimal(RedeemDis_txt.Text) > 0)
            {
                e.Graphics.DrawString("Redeem Amount   : " + RedeemDis_txt.Text, new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(8, height = height + 33));
                e.Graphics.DrawString("Current Bill Point  : " + count, new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(8, height = height + 17));
                e.Graphics.DrawString("Total Earn Point    : " + final, new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(8, height = height + 17));
            }

            // The terms block appears only when Description1 is non-empty.
            if (Description1 != "")
            {
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(0, height = height + 26));

                e.Graphics.DrawString("Terms & Conditions  ", new Font("Cambria", 11, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(5, height = height + 22));

                if (Description1 != "")
                {
                    var text = Description1;
                    var graphics = e.Graphics;
                    // Text containing any character in the range 0x0B80 to 0x0BFF is drawn at 7
                    // points, and any other text at 9.
                    float fontSize = text.Any(c => c >= 0x0B80 && c <= 0x0BFF) ? 7 : 9;
                    // The text is measured with wrapping at a width of 280 and drawn into a
                    // rectangle of that measured size. height is not advanced by the measured
                    // height: the next step adds a fixed 26, plus 15 more for text longer than 100
                    // characters.
                    var size = graphics.MeasureString(text, new Font(new System.Drawing.FontFamily("Cambria"), fontSize, FontStyle.Bold), 280);
                    graphics.DrawString(text, new Font(new System.Drawing.FontFamily("Cambria"), fontSize, FontStyle.Bold), System.Drawing.Brushes.Black, new RectangleF(new PointF(5, height += 22), size), StringFormat.GenericTypographic);
                    int l = text.Length;
                    if (l > 100)
                    {
                        height += 15;
                    }
                }
            }
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(0, height = height + 26));

            if (qrstatus == "True")
            {
                QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.Q);
                QRCoder.QRCode code = new QRCoder.QRCode(qrCodeData);
                // GetGraphic(2) draws two pixels per QR module, so the bitmap's width depends on
                // how much data is encoded; it is centred from that width.
                System.Drawing.Bitmap bitMap = code.GetGraphic(2);

                float pageWidth = e.PageSettings.PrintableArea.Width;
                float qrWidth = bitMap.Width;
                float qrX = (pageWidth - qrWidth) / 2;

                e.Graphics.DrawImage(bitMap, qrX, height = height + 10);
                // The space below the code is a fixed 60 units and does not depend on the bitmap's
                // height; the amount version below leaves 70.
                height = height + 60;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(0, height = height + 20));

            }
            else if (qramtstatus == "True")
            {
                decimal val12 = Convert.ToDecimal(TotalAmount_txt.Text);

                QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                // The amount version adds am, the unrounded total from TotalAmount_txt, and cu=INR
                // to the link, so the encoded amount can differ from the rounded total printed
                // above.
                QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + val12.ToString() + "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.Q);
                QRCoder.QRCode code = new QRCoder.QRCode(qrCodeData);
                System.Drawing.Bitmap bitMap = code.GetGraphic(2);

                float pageWidth = e.PageSettings.PrintableArea.Width;
                float qrWidth = bitMap.Width;
                float qrX = (pageWidth - qrWidth) / 2;

                e.Graphics.DrawImage(bitMap, qrX, height = height + 10);
                height = height + 70;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(0, height = height + 20));

            }

            Font fnt = new Font("Calibri", 10, FontStyle.Bold);
            float optimalTextWidth = e.Graphics.MeasureString("***THANK YOU COME AGAIN ***", fnt).Width;
            float x = (e.PageSettings.PrintableArea.Width - optimalTextWidth) / 2;
            int opx1 = Convert.ToInt16(x);
            // The closing line is always printed, centred from the width of a slightly different
            // string than the one drawn.
            e.Graphics.DrawString("*** THANK YOU - COME AGAIN ***", new Font("Calibri", 10, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(opx1, height = height + 12));
            // The small partner credit line under the footer is printed only when techpartner is
            // "True".
            if (techpartner == "True")
            {
                Font fnt1 = new Font("Calibri", 7, FontStyle.Bold);
                float optimalTextWidth1 = e.Graphics.MeasureString("Technology Partner - VELNOMEX - 1800 555 0100", fnt1).Width;
                float Measure = (e.PageSettings.PrintableArea.Width - optimalTextWidth1) / 2;
                int optimalX = Convert.ToInt16(Measure);
                e.Graphics.DrawString("Technology Partner - VELNOMEX - 1800 555 0100", new Font("Calibri", 7, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(optimalX, height = height + 15));
            }
            // Resetting the shared row cursor lets the next print run start again from the first
            // grid row.
            i = 0;
            idx = 1;
        }
    }
}
