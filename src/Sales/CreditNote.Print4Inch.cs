/*
 * Draws one credit note onto a single print page from the form's current state. It starts with a
 * header built from a logo row in SalesPrintLogo_tbl and the shop fields, then the bill number,
 * date, time and customer. Next come the grid rows, in one of two column layouts, followed by
 * totals recomputed from the grid, optional tax, savings and loyalty lines, terms text, a payment
 * QR code and a footer. A running `height` value is the vertical cursor: each drawing call adds
 * its own offset to it in place, so moving or removing a line shifts everything below it. The
 * class field `i` carries the grid row position and is put back to 0 once the page is done or
 * drawing fails.
 */
using Microsoft.SqlServer.Server;
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Data.SqlTypes;
using System.Drawing.Drawing2D;
using FontStyle = System.Drawing.FontStyle;
using Font = System.Drawing.Font;
using System.Net.Http;

namespace SalesShop.Sales
{
    public partial class CreditNote : Form
    {
        // Prints the credit note on a 4-inch roll: header (logo, shop info, address),
        // item lines for both MRP and non-MRP layouts, totals, tax summary, terms and payment QR.
        private void print4inch_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // The row cursor i is not declared here, so it is a class field. The MRP and
                // non-MRP loops resume from its current value, and it is reset to 0 after the page
                // is drawn or when drawing fails.
                int l = 1, index = 1;
                // Top margin of the page: the logo, or the shop name when there is no logo, is
                // drawn at y = 10.
                int height = 10;
                // Both calls run before any shop or bank field (shopname, doorno, gstno, UPI and
                // so on) is read further down.
                shopinfo();
                BankDetails();
                int x = 0;
                String logoavail = "";
                String imgwidth = "", imgheight = "";
                String adjustno = "0";
                // Only the first row returned is used. When the table has no rows, the else branch
                // below sets logo width and height to "0" and treats the bill as having no logo.
                string loggogetval = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmdlogosales = new SqlCommand(loggogetval, DataBase.con);
                SqlDataReader daaalogo = cmdlogosales.ExecuteReader();
                if (daaalogo.Read())
                {
                    byte[] imgBytes = (byte[])daaalogo["Logo"];
                    logoavail = daaalogo["Shopnamewithlogo"].ToString();
                    imgwidth = daaalogo["ImgWidth"].ToString();
                    imgheight = daaalogo["ImgHeight"].ToString();
                    adjustno = daaalogo["Printheightlogoadjustno"].ToString();
                    // The stream is left open, as the image reads from it for as long as it lives.
                    logoimg = System.Drawing.Image.FromStream(new MemoryStream(imgBytes));
                    // The logo is centred across the printable width. For example, a printable
                    // width of 300 and an ImgWidth of 200 give a left edge of (300 - 200) / 2 =
                    // 50. Convert.ToInt16 rounds the float, and a non-numeric ImgWidth throws into
                    // the catch block.
                    float imgwidth1 = float.Parse(imgwidth);
                    float logowidth = (e.PageSettings.PrintableArea.Width - imgwidth1) / 2;
                    int logoWidth = Convert.ToInt16(logowidth);
                    Image img = logoimg;
                    e.Graphics.DrawImage(img, logoWidth, 10);
                    // The cursor moves below the logo by the stored ImgHeight rather than the real
                    // pixel height of the image, so the two values need to agree for the text to
                    // clear the logo.
                    height = 10 + Convert.ToInt16(imgheight);
                }
                else
                {
                    imgwidth = "0";
                    imgheight = "0";
                    logoavail = "No";
                    height = 10;
                }
                // Shopnamewithlogo "Yes" means the logo already carries the shop name, so the name
                // is not printed. Instead the cursor is pulled up by Printheightlogoadjustno to
                // close the gap under the logo. For example, an ImgHeight of 80 and an adjust of
                // 20 leave height at 10 + 80 - 20 = 70.
                if (logoavail == "Yes")
                {
                    height = height - Convert.ToInt16(adjustno);
                }
                else
                {
                    // This branch also runs when a logo row exists but its flag is not "Yes", so
                    // the logo and the centred name can both appear on the page.
                    if (shopname != "")
                    {
                        Font printFont5141 = new Font("Cambria", 16, FontStyle.Bold);
                        float printWidth5141 = e.Graphics.MeasureString(shopname, printFont5141).Width;
                        float printLeft5141 = (e.PageSettings.PrintableArea.Width - printWidth5141) / 2;
                        int printLeft15141 = Convert.ToInt16(printLeft5141);
                        e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(printLeft15141, height));
                    }
                }
                // These three checks are mutually exclusive on whether doorno and address are
                // empty, so at most one address line prints. Its step of 27 is larger than the 17
                // used for the lines below, which leaves room under the 16pt name.
                if (doorno != "" && address != "")
                {
                    Font printFont5143 = new Font("Calibri", 11, FontStyle.Bold);
                    float printWidth5143 = e.Graphics.MeasureString(doorno + ", " + address, printFont5143).Width;
                    float printLeft5143 = (e.PageSettings.PrintableArea.Width - printWidth5143) / 2;
                    int printLeft15143 = Convert.ToInt16(printLeft5143);
                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(printLeft15143, height = height + 27));
                }
                if (doorno != "" && address == "")
                {
                    Font printFont5145 = new Font("Calibri", 11, FontStyle.Bold);
                    float printWidth5145 = e.Graphics.MeasureString(doorno, printFont5145).Width;
                    float printLeft5145 = (e.PageSettings.PrintableArea.Width - printWidth5145) / 2;
                    int printLeft15145 = Convert.ToInt16(printLeft5145);
                    e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(printLeft15145, height = height + 27));
                }
                if (doorno == "" && address != "")
                {
                    Font printFont5147 = new Font("Calibri", 11, FontStyle.Bold);
                    float printWidth5147 = e.Graphics.MeasureString(address, printFont5147).Width;
                    float printLeft5147 = (e.PageSettings.PrintableArea.Width - printWidth5147) / 2;
                    int printLeft15147 = Convert.ToInt16(printLeft5147);
                    e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(printLeft15147, height = height + 27));
                }
                if (area2 != "")
                {
                    Font printFont5149 = new Font("Calibri", 11, FontStyle.Bold);
                    float printWidth5149 = e.Graphics.MeasureString(area2, printFont5149).Width;
                    float printLeft5149 = (e.PageSettings.PrintableArea.Width - printWidth5149) / 2;
                    int printLeft15149 = Convert.ToInt16(printLeft5149);
                    e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(printLeft15149, height = height + 17));
                }
                // The line prints if either part is set, and both parts are always joined with " -
                // ". A blank place with pincode 600001 therefore prints " - 600001".
                if (place != "" || pincode != "")
                {
                    Font printFont5151 = new Font("Calibri", 11, FontStyle.Bold);
                    float printWidth5151 = e.Graphics.MeasureString(place + " - " + pincode, printFont5151).Width;
                    float printLeft5151 = (e.PageSettings.PrintableArea.Width - printWidth5151) / 2;
                    int printLeft15151 = Convert.ToInt16(printLeft5151);
                    e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(printLeft15151, height = height + 17));
                }
                if (shopcontact != "")
                {
                    Font printFont5153 = new Font("Calibri", 11, FontStyle.Bold);
                    float printWidth5153 = e.Graphics.MeasureString("Contact :" + shopcontact, printFont5153).Width;
                    float printLeft5153 = (e.PageSettings.PrintableArea.Width - printWidth5153) / 2;
                    int printLeft15153 = Convert.ToInt16(printLeft5153);
                    e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(printLeft15153, height = height + 17));
                }
                // A GST number stored as "0" counts as no GST number, the same as an empty one.
                if (gstno != "" && gstno != "0")
                {
                    Font printFont5155 = new Font("Calibri", 11, FontStyle.Bold);
                    float printWidth5155 = e.Graphics.MeasureString("GSTIN : " + gstno, printFont5155).Width;
                    float printLeft5155 = (e.PageSettings.PrintableArea.Width - printWidth5155) / 2;
                    int printLeft15155 = Convert.ToInt16(printLeft5155);
                    e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(printLeft15155, height = height + 17));
                }
                // Each dashed rule is a fixed run of hyphens drawn from x = 0, and it does not
                // adapt to the paper width.
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 15));
                e.Graphics.DrawString("BillNo :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, height = height + 13));
                // The bill number is drawn 13 below its label in 20pt type, so it spans the next
                // few text lines.
                e.Graphics.DrawString(serialno, new Font("Calibri", 20, FontStyle.Bold), Brushes.Black, new Point(5, height = height + 13));
                DateTime time = DateTime.Now;
                string format1 = time.ToLongTimeString();
                // The time goes in the right-hand column, 10 above the current cursor, so it lines
                // up with the label row beside the large bill number. It comes from the clock at
                // print time, while the date on the next line comes from the date picker.
                e.Graphics.DrawString("Time : " + format1, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, height - 10));
                // Convert.ToDateTime parses the picker's display text in the current culture and
                // throws into the catch block if that text is not a date.
                DateTime now = Convert.ToDateTime(dateTimePicker1.Text);
                e.Graphics.DrawString("Date : " + now.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, height = height + 15));
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 12));
                // The customer block, including its closing rule, appears only when a customer
                // name is entered. The contact line is printed only inside that case.
                if (CustomerName_txt.Text != "")
                {
                    e.Graphics.DrawString("Customer : " + CustomerName_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, height = height + 13));
                    if (Contact_txt.Text != "")
                    {
                        e.Graphics.DrawString("Contact    : " + Contact_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, height = height + 17));
                    }
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 10));
                }
                // The MRP layout is used only when both flags are the string "True". It adds an
                // MRP column at x = 160 and shrinks the header font to Tahoma 7 to fit the extra
                // column. The same test below picks the matching row loop and decides whether the
                // savings line appears.
                if (mrpstatus == "True" && mrpprintstatus == "True")
                {
                    e.Graphics.DrawString("SNo", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 12));
                    e.Graphics.DrawString("MRP", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(160, height));
                    e.Graphics.DrawString("Item", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(45, height));
                    e.Graphics.DrawString("Price", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(200, height));
                    e.Graphics.DrawString("Qty", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(250, height));
                    e.Graphics.DrawString("Amount", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(290, height));
                }
                else
                {
                    e.Graphics.DrawString("SNo", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 12));
                    e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(45, height));
                    e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(200, height));
                    e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(250, height));
                    e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(290, height));
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 12));
                // y of the first item row, 14 below the rule under the column headers.
                int itemscount = height + 14;
                if (mrpstatus == "True" && mrpprintstatus == "True")
                {
                    // The loop resumes from the field `i` rather than from 0, so every remaining
                    // grid row is drawn on this one page. Each row takes 25 units of height, or 30
                    // when it has a discount line.
                    while (i < dataGridView1.Rows.Count)
                    {
                        // Cell 3 goes at x = 230, cell 4 at x = 270 and cell 8 at x = 345, all
                        // through the shared `format` string format. The MRP value at x = 185 is
                        // taken from the formatted mrpamount cell and shown with two decimals.
                        e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 230, itemscount, format);
                        decimal d1 = Convert.ToDecimal(dataGridView1.Rows[i].Cells["mrpamount"].FormattedValue.ToString());
                        string fAmt1 = d1.ToString("0.00");
                        e.Graphics.DrawString(fAmt1, new Font("Calibri (Body) ", 7, FontStyle.Regular), Brushes.Black, 185, itemscount, format);
                        // The sign test uses the raw cell value, but only the positive branch
                        // prints the formatted value. A value at or below zero takes the else
                        // branch, which strips the first character and appends a trailing minus:
                        // "-12.50" prints as "12.50-".
                        string rateme1 = dataGridView1[4, i].Value.ToString();
                        decimal ratefrom1 = Convert.ToDecimal(rateme1);
                        if (ratefrom1 > 0)
                        {
                            e.Graphics.DrawString(dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 270, itemscount, format);
                        }
                        else
                        {
                            string CR30fromCR1 = rateme1.Remove(0, 1);
                            e.Graphics.DrawString(CR30fromCR1.ToString() + "-", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 270, itemscount, format);
                        }
                        // The amount is shown with two decimals from the formatted text, while its
                        // sign is tested on the raw value. A negative amount such as "-45.5"
                        // prints as "45.5-", without the two-decimal formatting.
                        string Amtstring1 = dataGridView1.Rows[i].Cells[8].FormattedValue.ToString();
                        double Amt1 = Convert.ToDouble(Amtstring1);
                        string UnitAmountA1 = Amt1.ToString("0.00");
                        string AmtYY1 = dataGridView1[8, i].Value.ToString();
                        decimal ratefrom111 = Convert.ToDecimal(AmtYY1);
                        if (ratefrom111 > 0)
                        {
                            e.Graphics.DrawString(UnitAmountA1, new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 345, itemscount, format);
                        }
                        else
                        {
                            string CR30fromCR11 = AmtYY1.Remove(0, 1);
                            e.Graphics.DrawString(CR30fromCR11 + "-", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 345, itemscount, format);
                        }
                        string Procode1 = dataGridView1.Rows[i].Cells[2].FormattedValue.ToString();
                        // Cell 2 is printed in the Item column cut to at most 14 characters, so
                        // long names cannot run into the figures at x = 200 and beyond. Shorter
                        // names print whole.
                        e.Graphics.DrawString(Procode1.Substring(0, Math.Min(14, Procode1.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(35, itemscount));
                        e.Graphics.DrawString(index.ToString(), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 25, itemscount, format);
                        string Discc1 = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                        decimal discvalue1 = Convert.ToDecimal(Discc1);
                        // When cell 7 is nonzero, an extra line is drawn 15 below the row. It
                        // shows cell 7 as a percentage and cell 6 as a trailing-minus amount at x
                        // = 340.
                        if (discvalue1 != 0)
                        {
                            e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[7].FormattedValue.ToString() + "%", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, new Point(5, itemscount + 15));
                            string TotItemDiscs1 = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                            double TotItemDiscx1 = Convert.ToDouble(TotItemDiscs1);
                            string TotItemDisc1 = TotItemDiscx1.ToString("0.00");
                            e.Graphics.DrawString(TotItemDisc1 + "-", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 340, itemscount + 15, format);
                        }
                        i = i + 1;
                        l++;
                        index = index + 1;
                        // The row step depends on the same discount test, so the row after a
                        // discount line starts 30 lower instead of 25, which keeps it clear of
                        // that line.
                        if (discvalue1 != 0)
                        {
                            itemscount = itemscount + 30;
                        }
                        else
                        {
                            itemscount = itemscount + 25;
                        }
                    }
                }
                else
                {
                    // This layout is the same as the MRP loop except that it has no MRP column and
                    // uses 9pt bold Calibri in place of 7pt regular text. Changes to the cell
                    // indexes or signs need to be made in both loops.
                    while (i < dataGridView1.Rows.Count)
                    {
                        e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 230, itemscount, format);
                        string rate1 = dataGridView1[4, i].Value.ToString();
                        decimal ratefrom = Convert.ToDecimal(rate1);
                        if (ratefrom > 0)
                        {
                            e.Graphics.DrawString(dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 270, itemscount, format);
                        }
                        else
                        {
                            string CR30fromCR = rate1.Remove(0, 1);
                            e.Graphics.DrawString(CR30fromCR.ToString() + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 270, itemscount, format);
                        }
                        string Amtstring = dataGridView1.Rows[i].Cells[8].FormattedValue.ToString();
                        double Amt = Convert.ToDouble(Amtstring);
                        string UnitAmountA = Amt.ToString("0.00");
                        string AmtYY = dataGridView1[8, i].Value.ToString();
                        decimal ratefrom11 = Convert.ToDecimal(AmtYY);
                        if (ratefrom11 > 0)
                        {
                            e.Graphics.DrawString(UnitAmountA, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 345, itemscount, format);
                        }
                        else
                        {
                            string CR30fromCR1 = AmtYY.Remove(0, 1);
                            e.Graphics.DrawString(CR30fromCR1 + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 345, itemscount, format);
                        }
                        string Procode = dataGridView1.Rows[i].Cells[2].FormattedValue.ToString();
                        e.Graphics.DrawString(Procode.Substring(0, Math.Min(14, Procode.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(35, itemscount));
                        e.Graphics.DrawString(index.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 25, itemscount, format);
                        string Disc = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                        decimal discvalue = Convert.ToDecimal(Disc);
                        if (discvalue != 0)
                        {
                            e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[7].FormattedValue.ToString() + "%", new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(5, itemscount + 15));
                            string TotItemDiscs = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                            double TotItemDiscx = Convert.ToDouble(TotItemDiscs);
                            string TotItemDisc = TotItemDiscx.ToString("0.00");
                            e.Graphics.DrawString(TotItemDisc + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 340, itemscount + 15, format);
                        }
                        i = i + 1;
                        l++;
                        index = index + 1;
                        if (discvalue != 0)
                        {
                            itemscount = itemscount + 30;
                        }
                        else
                        {
                            itemscount = itemscount + 25;
                        }
                    }
                }
                // The totals below are recomputed from every grid row, using a local `i` in each
                // for loop, and are not taken from the form's total boxes. Convert.ToDecimal of a
                // null cell value gives 0, so such a cell adds nothing.
                decimal curts0 = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    curts0 = curts0 + (Convert.ToDecimal(dataGridView1.Rows[i].Cells["mrpamount"].Value) * Convert.ToDecimal(dataGridView1.Rows[i].Cells["quantity"].Value));
                }
                string sumstring0 = curts0.ToString();
                decimal totmrpsaleamount = Convert.ToDecimal(sumstring0);
                decimal sum = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    sum = sum + (Convert.ToDecimal(dataGridView1.Rows[i].Cells["unitprice"].Value) * Convert.ToDecimal(dataGridView1.Rows[i].Cells["quantity"].Value));
                }
                string sumstring = sum.ToString();
                decimal totsaleamount = Convert.ToDecimal(sumstring);
                // The savings figure is the MRP value less the selling value across all rows. For
                // example, MRP 100, unit price 90 and quantity 2 give 200 - 180 = 20.
                decimal totsaleamountkarur = Convert.ToDecimal(curts0) - Convert.ToDecimal(sum);
                decimal curts = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // Cell 3 times cell 4 is summed across rows, and the summed cell 6 discounts
                    // are subtracted from that total. The result is the figure printed under the
                    // Amount column.
                    curts = curts + (Convert.ToDecimal(dataGridView1.Rows[i].Cells[3].Value) * Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value));
                }
                string sumstring1 = curts.ToString();
                decimal totamount1 = Convert.ToDecimal(sumstring1);
                decimal discsum = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    discsum = discsum + (Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value));
                }
                string discsumstring = discsum.ToString();
                decimal totamts = Convert.ToDecimal(discsumstring);
                // For example, rows of 2 × 50 and 1 × 30 with 10 of item discount give 130 - 10 =
                // 120.
                decimal totamt1 = totamount1 - totamts;
                height = itemscount;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, height));
                // This figure sits on the same line as "Total Items". The short rule at x = 290 is
                // drawn 15 below it, on the same line as "Total Qty".
                e.Graphics.DrawString(totamt1.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 345, height = height + 15, format);
                e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(290, height + 15));
                e.Graphics.DrawString("Total Items : " + NoOfItems_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, height));
                e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 19));
                decimal curtsf = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    curtsf = curtsf + (Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value));
                }
                string sumstringf = curtsf.ToString();
                decimal totamountf = Convert.ToDecimal(sumstringf);
                // An empty Discount_txt counts as no bill discount here.
                decimal netdiscs = Discount_txt.Text != "" ? Convert.ToDecimal(Discount_txt.Text) : 0;
                // Total Amount (the sum of cell 8) and the item discount appear only when there is
                // some discount. Without one, the rounded grand total further down is the only
                // total shown.
                if (discsum != 0 || netdiscs != 0)
                {
                    e.Graphics.DrawString("Total Amount : " + totamountf.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 19));
                    if (discsum != 0)
                    {
                        e.Graphics.DrawString("Item Discount : -" + discsum.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 25));
                    }
                }

                string IGS1 = "";
                // The gstprint flag on the 'Sales' row of GstDetails_tbl switches the tax block
                // on. If no such row exists, IGS1 stays empty and no tax lines print.
                string IGS = "select * from GstDetails_tbl where name = 'Sales'";
                SqlCommand IGSSS1 = new SqlCommand(IGS, DataBase.con);
                SqlDataReader CCC1 = IGSSS1.ExecuteReader();
                if (CCC1.Read())
                {
                    IGS1 = CCC1["gstprint"].ToString();
                }

                // A bill discount entered as "0" is skipped, but any other text, including "0.00",
                // prints. Non-numeric text throws into the catch block.
                if (Discount_txt.Text != "" & Discount_txt.Text != "0")
                {
                    double discamount = Convert.ToDouble(Discount_txt.Text);
                    e.Graphics.DrawString("Discount Amount : -" + discamount.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 20));
                }

                // Tax lines need both the GST print flag and a CGST total above zero. SGST is
                // printed alongside CGST and is not checked on its own. These three lines use the
                // right-hand x = 345 with the shared format.
                if (IGS1 == "True")
                {
                    decimal tempgsts1 = Convert.ToDecimal(Totcgst_txt.Text);
                    if (tempgsts1 > 0)
                    {

                        e.Graphics.DrawString("Taxable   : " + Convert.ToDecimal(FinalTaxableAmt_txt.Text).ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 345, height = height + 7, format);
                        e.Graphics.DrawString("CGST   : " + Totcgst_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 345, height = height + 15, format);
                        e.Graphics.DrawString("SGST   : " + Totsgst_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 345, height = height + 15, format);
                    }
                }


                // The savings line appears only in the MRP layout and only when MRP exceeds the
                // selling value, so a zero or negative difference prints nothing.
                if (totsaleamountkarur > 0)
                {
                    if (mrpstatus == "True" && mrpprintstatus == "True")
                    {
                        e.Graphics.DrawString("TodaySavings ₹: " + totsaleamountkarur.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(5, height = height + 20));
                    }
                }

                // The grand total is rounded to a whole amount with Math.Round's default midpoint
                // rule, which rounds halves to the even number: 245.50 prints as 246.00 and 244.50
                // as 244.00. It is then centred like the header lines.
                decimal totval31 = Convert.ToDecimal(FinalAmount_txt.Text);
                Font printFont514 = new Font("Cambria", 17, FontStyle.Bold);
                float printWidth514 = e.Graphics.MeasureString("Total :" + Math.Round(totval31).ToString("0.00"), printFont514).Width;
                float printLeft514 = (e.PageSettings.PrintableArea.Width - printWidth514) / 2;
                int printLeft1514 = Convert.ToInt16(printLeft514);
                e.Graphics.DrawString("Total : ₹" + Math.Round(totval31).ToString("0.00"), new Font("Cambria", 17, FontStyle.Bold), Brushes.Black, new Point(printLeft1514, height = height + 25));

                double newpaaaa = 0, newparel = 0;
                // Printing writes "0.00" back into an empty paid or balance box on the form, so
                // those boxes are no longer blank after the page is drawn.
                if (PaidAmount_txt.Text == "") { PaidAmount_txt.Text = "0.00"; }
                newpaaaa = Convert.ToDouble(PaidAmount_txt.Text);

                if (BalanceAmoount_txt.Text == "") { BalanceAmoount_txt.Text = "0.00"; }
                newparel = Convert.ToDouble(BalanceAmoount_txt.Text);

                // Loyalty lines need both a customer name and a redeem reference. The point values
                // come from the class fields `count` and `final`.
                if (CustomerName_txt.Text != "" && RedeemRef_txt.Text != "")
                {
                    e.Graphics.DrawString("Redeem Amount   : " + RedeemDis_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(8, height = height + 33));
                    e.Graphics.DrawString("Current Bill Point  : " + count, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(8, height = height + 17));
                    e.Graphics.DrawString("Total Earn Point    : " + final, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(8, height = height + 17));
                }
                if (Description1 != "")
                {
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 26));
                    e.Graphics.DrawString("Terms & Conditions  ", new Font("Cambria", 11, FontStyle.Bold), Brushes.Black, new Point(5, height = height + 22));
                    if (Description1 != "")
                    {
                        // Text containing any character in the Unicode Tamil block, U+0B80 to
                        // U+0BFF, is set at 7pt. All other text uses 9pt.
                        float fn = Description1.Any(c => c >= 0x0B80 && c <= 0x0BFF) ? 7f : 9;

                        // The text is measured with a wrap width of 280, and the resulting size
                        // becomes the layout rectangle, so DrawString wraps it across as many
                        // lines as the measurement found.
                        SizeF stringSize = e.Graphics.MeasureString(
                            Description1,
                            new Font(new FontFamily("Cambria"), fn, FontStyle.Bold),
                            280);

                        e.Graphics.DrawString(
                            Description1,
                            new Font(new FontFamily("Cambria"), fn, FontStyle.Bold),
                            Brushes.Black,
                            new RectangleF(new PointF(5f, height = height + 22), stringSize),
                            StringFormat.GenericTypographic);

                        // After the terms, the cursor does not move by the measured height. It
                        // adds a flat 15 only when the text is over 100 characters: a
                        // 150-character text adds 15, and a 90-character one adds nothing,
                        // whatever the number of wrapped lines.
                        int count7 = Description1.Length;
                        if (count7 > 100)
                        {
                            height = height + 15;
                        }

                    }

                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 26));

                // The QR code without an amount takes precedence, so the amount QR code is drawn
                // only when the plain one is off. When both flags are off, no QR code or extra
                // rule is drawn.
                if (qrstatus == "True")
                {
                    var qrCodeGenerator = new QRCoder.QRCodeGenerator();
                    // This QR code carries only the payee address and name, so the payer enters
                    // the amount.
                    var qrCodeData = qrCodeGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.Q);
                    var qrCode = new QRCoder.QRCode(qrCodeData);
                    // GetGraphic(2) draws each QR module as 2 pixels. The image is centred by its
                    // pixel width, and the cursor then moves a fixed 10 + 60 + 20 below it, not by
                    // the image's height.
                    var qrCodeImage = qrCode.GetGraphic(2);
                    float b30 = e.PageSettings.PrintableArea.Width;
                    float qrw30 = qrCodeImage.Width;
                    float qrcodewidth0 = (b30 - qrw30) / 2;
                    e.Graphics.DrawImage(qrCodeImage, qrcodewidth0, height = height + 10);
                    height = height + 60;
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 20));
                }
                else if (qramtstatus == "True")
                {
                    decimal qramt = Convert.ToDecimal(FinalAmount_txt.Text);
                    var qrCodeGenerator = new QRCoder.QRCodeGenerator();
                    // This QR code adds the unrounded FinalAmount value and the INR currency, so
                    // the amount in the code can differ from the rounded total printed above. It
                    // is spaced 10 more than the plain QR code.
                    var qrCodeData = qrCodeGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + qramt.ToString() + "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.Q);
                    var qrCode = new QRCoder.QRCode(qrCodeData);
                    var qrCodeImage = qrCode.GetGraphic(2);
                    float b30 = e.PageSettings.PrintableArea.Width;
                    float qrw30 = qrCodeImage.Width;
                    float qrcodewidth0 = (b30 - qrw30) / 2;
                    e.Graphics.DrawImage(qrCodeImage, qrcodewidth0, height = height + 10);
                    height = height + 70;
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 20));
                }

                Font printFont51343 = new Font("Calibri", 10, FontStyle.Bold);
                float printWidth51343 = e.Graphics.MeasureString("***THANK YOU COME AGAIN ***", printFont51343).Width;
                float printLeft51343 = (e.PageSettings.PrintableArea.Width - printWidth51343) / 2;
                int printLeft151343 = Convert.ToInt16(printLeft51343);
               e.Graphics.DrawString("***THANK YOU COME AGAIN ***", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(printLeft151343, height = height + 12));
                // The footer credit line prints only when the techpartner flag is the string
                // "True", in 7pt type centred under the thank-you line.
                if (techpartner == "True")
                {
                    Font printFont51345 = new Font("Calibri", 7, FontStyle.Bold);
                    float printWidth51345 = e.Graphics.MeasureString("Technology Partner - VELNOMEX - 1800 0000 000", printFont51345).Width;
                    float printLeft51345 = (e.PageSettings.PrintableArea.Width - printWidth51345) / 2;
                    int printLeft151345 = Convert.ToInt16(printLeft51345);
                    e.Graphics.DrawString("Technology Partner - VELNOMEX - 1800 0000 000", new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(printLeft151345, height = height + 15));
                }
                // Resetting the row cursor here lets the next print start from the first grid row.
                // Without it, a second print would skip all the rows, because the loops resume
                // from `i`.
                i = 0;
                l = 1;



            }
            catch (Exception g)
            {
                // Any error during drawing, such as a non-numeric box or a missing logo column,
                // shows its message and resets the row cursor. The page keeps whatever was drawn
                // before the error.
                i = 0;
                // The error message is shown while printing is still in progress. The page event
                // then returns normally, so the partly drawn page is still output.
                MessageBox.Show(g.Message);
            }
        }
    }
}
