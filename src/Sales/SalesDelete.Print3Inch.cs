/*
 * Draws one receipt page for a narrow roll printer from the current state of the SalesDelete form.
 * It draws an optional logo from SalesPrintLogo_tbl and a centred shop header from fields read
 * after shopinfo and BankDetails run. Below that come the bill number, date, optional customer,
 * one block per dataGridView1 row, totals, discount and GST lines, an optional UPI QR code and
 * closing lines. Two vertical cursors carry the layout: y for the header, then yaixs from the item
 * list down. Each inline "y = y + n" or "yaixs = yaixs + n" both moves the cursor and places that
 * text, so reordering draw calls shifts everything below them.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class SalesDelete : Form
    {

        /// <summary>
        /// PrintPage handler that draws the whole receipt in one pass and never sets
        /// e.HasMorePages, so all of it lands on a single page. Horizontal centring everywhere uses
        /// e.PageSettings.PrintableArea.Width minus the measured text width, halved.
        /// </summary>
        private void printDocument3_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // q supplies the 1-based serial number printed beside each item row. y starts at
                // the 10-unit top margin used when no logo row exists.
                int i = 1, q = 1,y=10;
                // Both calls run before any shop field such as shopname, doorno or gstno is read
                // further down.
                shopinfo();
                BankDetails();
                string logoon = "";
                string Printheightlogoadjustno = "0";
               
                // Only the first row of this table is used; it holds the logo bytes, its width and
                // height, and the two settings that control where the shop name sits.
                string qr = "select * from SalesPrintLogo_tbl ";
                SqlCommand x = new SqlCommand(qr, DataBase.con);
                SqlDataReader rdr = x.ExecuteReader();

                string mrpamt, ImgWidth;
                DateTime a;
                string str;
                DateTime dd;
                int j;
                string totamount;
                decimal subt;
                string strmtot;
                decimal mtotamt;
                decimal subttot;
                string lb, itemtd;
                decimal wp;

                // With a row present, Logo must hold a byte array: a DBNull there makes the cast
                // throw, and control jumps to the catch block with nothing more drawn.
                if (rdr.Read())
                {
                    byte[] imgs = (byte[])rdr["Logo"];
                    logoon = rdr["Shopnamewithlogo"].ToString();
                    ImgWidth = rdr["ImgWidth"].ToString();
                    string imgheight = rdr["ImgHeight"].ToString();
                    Printheightlogoadjustno = rdr["Printheightlogoadjustno"].ToString();
                    using (var ms = new System.IO.MemoryStream(imgs))
                    {
                        // A copy is kept in logoimg, as GDI+ can need the stream, which is
                        // disposed when this block ends.
                        using (Image tmp = System.Drawing.Image.FromStream(ms)) logoimg = new Bitmap(tmp);
                    }
                    // ImgWidth is centred against the printable width, e.g. width 280 and image
                    // width 200 give x = (280 - 200) / 2 = 40; float.Parse throws on empty or
                    // non-numeric text.
                    float imageWidth = float.Parse(ImgWidth);

                    float x2 = ((float)e.PageSettings.PrintableArea.Width - imageWidth) / 2;

                    // Convert.ToInt16 rounds to the nearest whole number and throws
                    // OverflowException outside the Int16 range.
                    Int16 finalxval = Convert.ToInt16(x2);
                    e.Graphics.DrawImage(logoimg, finalxval, 10);
                    // The logo is drawn at top 10, so the header text starts just under it:
                    // ImgHeight 60 gives y = 70.
                    y= 10+Convert.ToInt16(imgheight);
                   
                }
                else
                {
                     // Without a logo row, logoon is "No", so the height adjustment below is
                     // skipped and the shop name starts at y = 10.
                     ImgWidth = "0";
                    string imgheight = "0";
                    logoon = "No";
                    y = 10;
                }
                // Exact, case-sensitive match on the Shopnamewithlogo setting. When it is "Yes"
                // the shop name is lifted by Printheightlogoadjustno, e.g. ImgHeight 60 and adjust
                // 20 put the name at y = 50, overlapping the logo's lower part.
                if (logoon == "Yes")
                {
                    y = y - Convert.ToInt16(Printheightlogoadjustno);
                }
                // d2 is the shop name's character count; it picks the name's font size here and
                // the gap before the address line below.
                string e1 = shopname.Length.ToString();
                decimal d2 = Convert.ToDecimal(e1);
                if (shopname != "")
                {
                    // Names of 16 or more characters drop from 16pt to 11pt Cambria so they fit
                    // the narrow paper. A 20-character name takes the 11pt path, and the address
                    // line then sits 23 below instead of 27.
                    if (d2 >= 16)
                    {
                        Font boldFont1 = new Font("Cambria", 11, FontStyle.Bold);
                        float textWidth1 = e.Graphics.MeasureString(shopname, boldFont1).Width;

                        // Calculate the x-coordinate to center the text
                        float centeredX1 = ((float)e.PageSettings.PrintableArea.Width - textWidth1) / 2;
                        // A text wider than the printable area gives a negative x, so it starts
                        // left of the page edge and is clipped there.
                        int locShopname = Convert.ToInt16(centeredX1);
                        e.Graphics.DrawString(shopname, new Font("Cambria", 11, FontStyle.Bold), Brushes.Black, new Point(locShopname, y));
                    }
                    else
                    {
                        Font boldFont1 = new Font("Cambria", 16, FontStyle.Bold);
                        float textWidth1 = e.Graphics.MeasureString(shopname, boldFont1).Width;

                        // Calculate the x-coordinate to center the text
                        float centeredX1 = ((float)e.PageSettings.PrintableArea.Width - textWidth1) / 2;
                        int locShopname = Convert.ToInt16(centeredX1);

                        e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(locShopname, y));
                    }
                }

                // The next three blocks cover the combinations of doorno and address; when both
                // are empty no address line is drawn and y does not move.
                if (doorno != "" && address != "")
                {
                    // The 23/27 gap pairs with the name font chosen above: a smaller 11pt name
                    // needs less room than a 16pt one.
                    if (d2 >= 16)
                    {
                        Font font2 = new Font("Calibri", 11, FontStyle.Bold);
                        float textWidth2 = e.Graphics.MeasureString(doorno + ", " + address, font2).Width;

                        // Calculate the x-coordinate to center the text
                        float centeredX2 = ((float)e.PageSettings.PrintableArea.Width - textWidth2) / 2;
                        int locdoor = Convert.ToInt16(centeredX2);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(locdoor, y = y + 23));
                    }
                    else
                    {
                        Font font2 = new Font("Calibri", 11, FontStyle.Bold);
                        float textWidth2 = e.Graphics.MeasureString(doorno + ", " + address, font2).Width;

                        float centeredX2 = ((float)e.PageSettings.PrintableArea.Width - textWidth2) / 2;
                        int locdoor = Convert.ToInt16(centeredX2);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(locdoor, y = y + 27));
                    }
                }
                // Only doorno is filled; the gap below the name still follows the name length, as
                // in the block above.
                if (doorno != "" && address == "")
                {
                    if (d2 >= 16)
                    {
                        Font font2 = new Font("Calibri", 11, FontStyle.Bold);
                        float textWidth2 = e.Graphics.MeasureString(doorno + ", " + address, font2).Width;

                        // Calculate the x-coordinate to center the text
                        float centeredX2 = ((float)e.PageSettings.PrintableArea.Width - textWidth2) / 2;
                        int locdoor = Convert.ToInt16(centeredX2);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(locdoor, y = y + 23));
                    }
                    else
                    {
                        Font font2 = new Font("Calibri", 11, FontStyle.Bold);
                        float textWidth2 = e.Graphics.MeasureString(doorno, font2).Width;

                        // Calculate the x-coordinate to center the text
                        float centeredX2 = ((float)e.PageSettings.PrintableArea.Width - textWidth2) / 2;
                        int locdoor = Convert.ToInt16(centeredX2);
                        e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(locdoor, y = y + 27));
                    }
                }
                // Only address is filled; same gap rule as the two blocks above.
                if (doorno == "" && address != "")
                {
                    if (d2 >= 16)
                    {
                        Font font2 = new Font("Calibri", 11, FontStyle.Bold);
                        float textWidth2 = e.Graphics.MeasureString(doorno + ", " + address, font2).Width;

                        // Calculate the x-coordinate to center the text
                        float centeredX2 = ((float)e.PageSettings.PrintableArea.Width - textWidth2) / 2;
                        int locdoor = Convert.ToInt16(centeredX2);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(locdoor, y = y + 23));
                    }
                    else
                    {
                        Font font2 = new Font("Calibri", 11, FontStyle.Bold);
                        float textWidth2 = e.Graphics.MeasureString(address, font2).Width;

                        // Calculate the x-coordinate to center the text
                        float centeredX2 = ((float)e.PageSettings.PrintableArea.Width - textWidth2) / 2;
                        int locdoor = Convert.ToInt16(centeredX2);
                        e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(locdoor, y = y + 27));
                    }
                }


                // area2, place/pincode, contact and GSTIN each add 17 to y only when printed, so
                // empty fields leave no blank lines.
                if (area2 != "")
                {
                    Font font3 = new Font("Calibri", 11, FontStyle.Bold);
                    float textWidth3 = e.Graphics.MeasureString(area2, font3).Width;

                    // Calculate the x-coordinate to center the text
                    float centeredX3 = ((float)e.PageSettings.PrintableArea.Width - textWidth3) / 2;
                    int locarrea2 = Convert.ToInt16(centeredX3);
                    e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(locarrea2, y = y + 17));
                }
                // Drawn as one centred line when either place or pincode is set.
                if (place != "" || pincode != "")
                {

                    Font font4 = new Font("Calibri", 11, FontStyle.Bold);
                    float textWidth4 = e.Graphics.MeasureString(place + " - " + pincode, font4).Width;
                    float centeredX4 = ((float)e.PageSettings.PrintableArea.Width - textWidth4) / 2;
                    int locplace = Convert.ToInt16(centeredX4);
                    e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(locplace, y = y + 17));
                }
                if (shopcontact != "")
                {
                    Font font5 = new Font("Calibri", 11, FontStyle.Bold);
                    float textWidth5 = e.Graphics.MeasureString("Contact :" + shopcontact, font5).Width;

                    // Calculate the x-coordinate to center the text
                    float centeredX5 = ((float)e.PageSettings.PrintableArea.Width - textWidth5) / 2;
                    int loccontact = Convert.ToInt16(centeredX5);
                    e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(loccontact, y = y + 17));
                }

                // An empty gstno or the text "0" means no GSTIN line.
                if (gstno == "" || gstno == "0")
                {
                }
                else
                {
                    Font font6 = new Font("Calibri", 11, FontStyle.Bold);
                    float textWidth6 = e.Graphics.MeasureString("GSTIN : " + gstno, font6).Width;
                    float centeredX6 = ((float)e.PageSettings.PrintableArea.Width - textWidth6) / 2;
                    int locgstno = Convert.ToInt16(centeredX6);
                    e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(locgstno, y = y + 17));


                }
                // Separator rows are fixed runs of dashes drawn from x = 0.
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 15));
                // The "BillNo :" label and the 20pt bill number below it each move y down 13.
                e.Graphics.DrawString("BillNo :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));
                e.Graphics.DrawString(serialno,
                          new Font("Calibri", 20, FontStyle.Bold), Brushes.Black,
                          new Point(5, y = y + 13));
                // The time printed is the clock at print time, while the date below comes from
                // dateTimePicker1.
                a = DateTime.Now;
                str = a.ToLongTimeString();
                // Drawn at y - 10 in the right column at x = 165, so the time sits level with the
                // large bill number.
                e.Graphics.DrawString("Time : " + str, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, (y - 10)));
                // Convert.ToDateTime parses the picker text with the current culture and throws if
                // it cannot, which ends the page through the catch block.
                dd = Convert.ToDateTime(dateTimePicker1.Text);
                e.Graphics.DrawString("Date : " + (dd.ToString("dd/MM/yyyy")), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, y = y + 15));
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 12));

                // The customer block and its closing separator print only when a name is entered;
                // the contact line prints only inside that block.
                if (CustomerName1_txt.Text != "")
                {
                    e.Graphics.DrawString("Customer : " + CustomerName1_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));

                    if (Contact_txt.Text != "")
                    {
                        e.Graphics.DrawString("Contact    : " + Contact_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 17));
                    }
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 10));

                }
                // Both flags must be exactly "True" for the six-column MRP layout in 7pt Tahoma.
                // Otherwise five columns in 10pt Calibri are used, with no MRP column. The loop
                // below makes the same choice so the rows line up under these headings.
                if (mrpstatus == "True" && mrpprintstatus == "True")
                {
                    e.Graphics.DrawString("SNo", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(3, y = y + 12));
                    e.Graphics.DrawString("Item", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(30, y));
                    e.Graphics.DrawString("MRP", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(120, y));
                    e.Graphics.DrawString("Price", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(164, y));
                    e.Graphics.DrawString("Qty", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(198, y));
                    e.Graphics.DrawString("Amount", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new Point(233, y));


                }
                else { 

                e.Graphics.DrawString("SNo", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, y = y + 12));
                e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(45, y));
                e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(130, y));
                e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(190, y));
                e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(225, y));
                }
                 e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 12));
                // From here on yaixs is the cursor; the first item row starts 14 below the heading
                // separator.
                int yaixs = (y + 14);
                j = 0;
                // Grid cells are read by index: 2 is drawn as the item name, 3 under Price, 4
                // under Qty, 6 and 7 as the discount amount and percent, and 8 under Amount.
                if(mrpstatus == "True" && mrpprintstatus == "True")
                {
                    while (j < dataGridView1.Rows.Count)
                    {
                        // Numbers here are drawn at fixed x positions with the shared format
                        // field; the item name and discount label use plain Points instead.
                        e.Graphics.DrawString(dataGridView1.Rows[j].Cells[3].FormattedValue.ToString(), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 190, yaixs, format);
                        // Convert.ToDecimal throws on an empty or non-numeric MRP text, which ends
                        // the page through the catch block.
                        mrpamt = dataGridView1.Rows[j].Cells["mrpamount"].FormattedValue.ToString();

                        // Convert the value to a decimal
                        decimal decimalValue = Convert.ToDecimal(mrpamt);

                        // Format the decimal value to 2 decimal places
                        string formattedValue = decimalValue.ToString("0.00");
                        e.Graphics.DrawString(formattedValue, new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 148, yaixs, format);
                        // The quantity's raw Value decides the sign. Any value that is not
                        // positive has its first character removed and a trailing minus added, so
                        // "-2" prints as "2-".
                        string stritem = dataGridView1[4, j].Value.ToString();


                        decimal itemNum = Convert.ToDecimal(stritem);
                        if (itemNum > 0)
                        {
                            e.Graphics.DrawString(dataGridView1.Rows[j].Cells[4].FormattedValue.ToString(), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 210, yaixs, format);
                        }
                        else
                        {
                            string withoutFirstChar = stritem.Remove(0, 1);
                            e.Graphics.DrawString(withoutFirstChar.ToString() + "-", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 210, yaixs, format);

                        }

                        // A positive amount prints its formatted value at two decimals. Otherwise
                        // the raw Value text is flipped the same way as the quantity, so "-150.5"
                        // prints as "150.5-" without rounding to two places.
                        var amt = dataGridView1.Rows[j].Cells[8].FormattedValue.ToString();
                        double dam = Convert.ToDouble(amt);
                        string damt = dam.ToString("0.00");

                        string amtstr = dataGridView1[8, j].Value.ToString();


                        decimal amtNum = Convert.ToDecimal(amtstr);
                        if (amtNum > 0)
                        {
                            e.Graphics.DrawString(damt, new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 280, yaixs, format);
                        }
                        else
                        {
                            string withoutFirstChar1 = amtstr.Remove(0, 1);
                            e.Graphics.DrawString(withoutFirstChar1 + "-", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 280, yaixs, format);

                        }
                        // Item names are cut to at most 14 characters so they do not run into the
                        // MRP column; Math.Min keeps shorter names whole.
                        string cc = dataGridView1.Rows[j].Cells[2].FormattedValue.ToString();

                        e.Graphics.DrawString(cc.Substring(0, Math.Min(14, cc.Length)), new Font("Calibri", 7, FontStyle.Bold),
                        Brushes.Black, new Point(30, yaixs));


                        e.Graphics.DrawString(q.ToString(), new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, 22, yaixs, format);
                        string d3 = dataGridView1.Rows[j].Cells[7].FormattedValue.ToString();
                        decimal d1 = Convert.ToDecimal(d3);
                        if (d1 != 0)
                        {
                            e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[j].Cells[7].FormattedValue.ToString() + "%", new Font("Calibri (Body)", 7, FontStyle.Regular), Brushes.Black, new Point(5, yaixs + 15));


                            var offer = dataGridView1.Rows[j].Cells[6].FormattedValue.ToString();
                            double d = Convert.ToDouble(offer);
                            string doffer = d.ToString("0.00");

                            e.Graphics.DrawString(doffer + "-", new Font("Calibri ", 7, FontStyle.Bold), Brushes.Black, 280, yaixs + 15, format);
                        }

                        j = j + 1;
                        i = i + 1;
                        q = q + 1;
                        // Rows with a discount line take 30 units, others 25: one discounted row
                        // and one plain row move yaixs down 55.
                        if (d1 != 0)
                        {
                            yaixs =yaixs+ 30;
                        }
                        else
                        {
                            yaixs = yaixs + 25;
                        }
                    }

                }
                else
                {
                    // Same row logic as the MRP branch, but in 9pt bold Calibri, with Price at x =
                    // 160 and the name at x = 35, and no MRP column.
                    while (j < dataGridView1.Rows.Count)
                    {

                        e.Graphics.DrawString(dataGridView1.Rows[j].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 160, yaixs, format);


                        string stritem = dataGridView1[4, j].Value.ToString();


                        decimal itemNum = Convert.ToDecimal(stritem);
                        if (itemNum > 0)
                        {
                            e.Graphics.DrawString(dataGridView1.Rows[j].Cells[4].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, yaixs, format);
                        }
                        else
                        {
                            string withoutFirstChar = stritem.Remove(0, 1);
                            e.Graphics.DrawString(withoutFirstChar.ToString() + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, yaixs, format);

                        }
                        var amt = dataGridView1.Rows[j].Cells[8].FormattedValue.ToString();
                        double dam = Convert.ToDouble(amt);
                        string damt = dam.ToString("0.00");

                        string amtstr = dataGridView1[8, j].Value.ToString();


                        decimal amtNum = Convert.ToDecimal(amtstr);
                        if (amtNum > 0)
                        {
                            e.Graphics.DrawString(damt, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, yaixs, format);
                        }
                        else
                        {
                            string withoutFirstChar1 = amtstr.Remove(0, 1);
                            e.Graphics.DrawString(withoutFirstChar1 + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, yaixs, format);

                        }

                        string cc = dataGridView1.Rows[j].Cells[2].FormattedValue.ToString();

                        e.Graphics.DrawString(cc.Substring(0, Math.Min(14, cc.Length)), new Font("Calibri", 9, FontStyle.Bold),
                        Brushes.Black, new Point(35, yaixs));


                        e.Graphics.DrawString(q.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 25, yaixs, format);
                        string d3 = dataGridView1.Rows[j].Cells[7].FormattedValue.ToString();
                        decimal d1 = Convert.ToDecimal(d3);
                        if (d1 != 0)
                        {
                            e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[j].Cells[7].FormattedValue.ToString() + "%", new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(5, yaixs + 15));


                            var offer = dataGridView1.Rows[j].Cells[6].FormattedValue.ToString();
                            double d = Convert.ToDouble(offer);
                            string doffer = d.ToString("0.00");

                            e.Graphics.DrawString(doffer + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, yaixs + 15, format);
                        }

                        j = j + 1;
                        i = i + 1;
                        q = q + 1;
                        if (d1 != 0)
                        {
                            yaixs = yaixs + 30;
                        }
                        else
                        {
                            yaixs = yaixs + 25;
                        }
                   }

                }
                // Subtotal = sum of price x qty (cells 3 and 4) minus the sum of cell 6. Rows of
                // 100 x 2 and 50 x 1 with cell 6 values 10 and 0 give 250 - 10 = 240. The string
                // round-trips leave the values unchanged.
                decimal totalamount = 0;
                for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
                    totalamount += Convert.ToDecimal(dataGridView1.Rows[i1].Cells[3].Value) * Convert.ToDecimal(dataGridView1.Rows[i1].Cells[4].Value);
                totamount = totalamount.ToString();
                subt = Convert.ToDecimal(totamount);
                decimal totalmrpamt = 0;
                for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
                    totalmrpamt += Convert.ToDecimal(dataGridView1.Rows[i1].Cells[6].Value);
                strmtot = totalmrpamt.ToString();
                mtotamt = Convert.ToDecimal(strmtot);
                subttot = subt - mtotamt;
                e.Graphics.DrawString("------------------------------------------------------------------------------------",
            new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, yaixs));

                // The subtotal is drawn on the right, and "Total Items" is drawn on the same yaixs
                // line at the left; the short dash line goes 15 below, under the Amount column.
                e.Graphics.DrawString(subttot.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, yaixs = yaixs + 15, format);
                e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, yaixs + 15));

                e.Graphics.DrawString("Total Items : " + NoOfItems_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, yaixs));
                e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, yaixs = yaixs + 19));

                // totalmrptot sums the row amounts in cell 8. It prints as "Total Amount" only
                // when some item discount or a bill discount exists, so undiscounted bills skip
                // the line.
                lb = "";
                decimal totalmrptot = 0;
                for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
                    totalmrptot += Convert.ToDecimal(dataGridView1.Rows[i1].Cells[8].Value);
                lb = totalmrptot.ToString();
                itemtd = Convert.ToDecimal(lb).ToString("0.00");
                // An empty Discount_txt counts as no discount. Any other text must be a number.
                wp = Discount_txt.Text == "" ? 0 : Convert.ToDecimal(Discount_txt.Text);
                // wp must be parsed before this test, which is why Discount_txt is read above even
                // though its own line prints further down.
                if (mtotamt != 0 || wp != 0)
                {
                    e.Graphics.DrawString("Total Amount : " + Convert.ToDecimal(itemtd).ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, yaixs = yaixs + 19));

                    if (mtotamt !=0)
                    {
                        e.Graphics.DrawString("Item Discount : -" + mtotamt.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, yaixs = yaixs + 25));
                    }
                }

                // Savings add (mrpamount - price) x qty for each row where it is positive: MRP 60,
                // price 50, qty 3 adds 30, and rows priced above MRP add nothing.
                string taxcgst;
                decimal tot2, tot3, tot5;
                decimal savings = 0;

                for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
                {
                    tot2 = Convert.ToDecimal(dataGridView1.Rows[i1].Cells["price"].Value) * Convert.ToDecimal(dataGridView1.Rows[i1].Cells["qty"].Value);
                    tot3 = Convert.ToDecimal(dataGridView1.Rows[i1].Cells["mrpamount"].Value) * Convert.ToDecimal(dataGridView1.Rows[i1].Cells["qty"].Value);
                    tot5 = Convert.ToDecimal(tot3) - Convert.ToDecimal(tot2);
                    if (tot5 > 0)
                    {
                        savings = savings + tot5;
                    }
                }

                // With no GstDetails_tbl row named 'Sales', taxcgst stays empty and the tax lines
                // are skipped.
                taxcgst = "";
                string printgst = "select * from GstDetails_tbl where name = 'Sales'";
                SqlCommand bcd = new SqlCommand(printgst, DataBase.con);
                SqlDataReader abc = bcd.ExecuteReader();
                if (abc.Read())
                {
                    taxcgst = abc["gstprint"].ToString();
                }
                // A discount text of exactly "0" counts as none; any other non-empty text must
                // parse as a number or the catch block takes over.
                if (Discount_txt.Text != "" & Discount_txt.Text != "0")
                {
                    if (Discount_txt.Text == "")
                    {
                        Discount_txt.Text = "0.00";
                    }
                    double str1 = Convert.ToDouble(Discount_txt.Text);
                    e.Graphics.DrawString("Discount Amount : -" + str1.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, yaixs = yaixs + 25));
                }
                // Tax lines print only when the 'Sales' gstprint setting is "True" and the CGST
                // total is above zero. Taxable, CGST and SGST are drawn right-positioned at x =
                // 280 with format; the first moves yaixs down only 7.
                if (taxcgst == "True")
                {
                    decimal bool11 = Convert.ToDecimal(Totcgst_txt.Text);
                    if (bool11 > 0)
                    {
                        e.Graphics.DrawString("Taxable   : " + Convert.ToDecimal(FinalTaxableAmt_txt.Text).ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, yaixs = yaixs + 7, format);
                        e.Graphics.DrawString("CGST   : " + Totcgst_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, yaixs = yaixs + 15, format);
                        e.Graphics.DrawString("SGST   : " + Totsgst_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, yaixs = yaixs + 15, format);
                    }
                }
                // The savings line appears only in the MRP layout, where the MRP column lets the
                // customer see what it is based on.
                if (savings > 0)
                {
                    if(mrpstatus == "True" && mrpprintstatus == "True")
                    {
                        e.Graphics.DrawString("TodaySavings ₹: " + savings.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(5, yaixs = yaixs + 20));
                    }
                }

                // Math.Round on a decimal defaults to banker's rounding, so 10.5 shows as 10.00
                // and 11.5 as 12.00.
                decimal test = Convert.ToDecimal(TotFinal_txt.Text);

                Font boldFont2 = new Font("Cambria", 17, FontStyle.Bold);
                float textWidth7 = e.Graphics.MeasureString("Total :" + Math.Round(test).ToString("0.00"), boldFont2).Width;

                // Calculate the x-coordinate to center the text
                float centeredX7 = ((float)e.PageSettings.PrintableArea.Width - textWidth7) / 2;
                int centeredXval = Convert.ToInt16(centeredX7);

                e.Graphics.DrawString("Total :₹" + Math.Round(test).ToString("0.00"), new Font("Cambria", 17, FontStyle.Bold), Brushes.Black, new Point(centeredXval, yaixs = yaixs + 25));

                // Empty paid and balance boxes are set to "0.00" on the form itself, so the change
                // is still visible after printing.
                if (PaidAmount_txt.Text == "")
                {
                    PaidAmount_txt.Text = "0.00";
                }
                double aa = Convert.ToDouble(PaidAmount_txt.Text);
                if (BalanceAmoount_txt.Text == "")
                {
                    BalanceAmoount_txt.Text = "0.00";
                }
                double aa1 = Convert.ToDouble(BalanceAmoount_txt.Text);

                // RedeemDis_txt must hold a number. When it is positive, the redeem amount and the
                // count and final point fields print in three lines, 33, 17 and 17 below.
                if (Convert.ToDecimal(RedeemDis_txt.Text) > 0)
                {
                    e.Graphics.DrawString("Redeem Amount   : " + RedeemDis_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(8, yaixs = yaixs + 33));
                    e.Graphics.DrawString("Current Bill Point  : " + count.ToString(), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(8, yaixs = yaixs + 17));
                    e.Graphics.DrawString("Total Earn Point    : " + final.ToString(), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(8, yaixs = yaixs + 17));

                }

                // Description1 holds the terms text; the heading and text print only when it is
                // non-empty.
                if (Description1 != "")
                {
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, yaixs = yaixs + 26));
                    e.Graphics.DrawString("Terms & Conditions  ", new Font("Cambria", 11, FontStyle.Bold), Brushes.Black, new Point(5, yaixs = yaixs + 22));

                    if (Description1 != "")
                    {
                        Graphics g = e.Graphics;
                        float fontSize = Description1.Any(c => c >= 0x0B80 && c <= 0x0BFF) ? 7 : 9; // Tamil Unicode block
                        // Measuring with a 280 layout width gives the wrapped size, and the text
                        // is drawn inside that rectangle so long terms wrap instead of running off
                        // the paper.
                        SizeF textSize = g.MeasureString(Description1, new Font(new FontFamily("Cambria"), fontSize, FontStyle.Bold), 280);
                        g.DrawString(Description1, new Font(new FontFamily("Cambria"), fontSize, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(5, yaixs = yaixs + 22), textSize), StringFormat.GenericTypographic);
                        // yaixs advances by fixed steps here, not by textSize.Height: 15 extra
                        // only when the text exceeds 100 characters, then 30 more at the separator
                        // below.
                        int count1 = Description1.Length;
                        if (count1 > 100)
                        {
                            yaixs = yaixs + 15;
                        }
                    }
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, yaixs = yaixs + 30));

                // qrstatus wins over qramtstatus. The QR holds a UPI pay link with payee and name
                // only, so the payer types the amount. GetGraphic(2) draws 2 pixels per module at
                // error-correction level Q.
                if (qrstatus == "True")
                {
                    QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                    QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.Q);
                    QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                    Bitmap qrCodeImage = qrCode.GetGraphic(2);

                    float pageWidth = e.PageSettings.PrintableArea.Width;
                    float width = qrCodeImage.Width;
                    // Centred like the text, e.g. printable width 280 and a 66-wide image give x =
                    // 107.
                    float center = (pageWidth - width) / 2;
                    e.Graphics.DrawImage(qrCodeImage, center, yaixs = yaixs + 10);
                    // A fixed 60 is reserved below the image top rather than the bitmap's real
                    // height, plus 20 more for the separator.
                    yaixs = yaixs + 60;
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, yaixs = yaixs + 20));
                }
                else if (qramtstatus == "True")
                {
                    // The link adds the amount and the INR currency, so payment apps prefill it.
                    // The amount is the unrounded TotFinal_txt value, while the Total line shows
                    // it rounded.
                    decimal qramt=Convert.ToDecimal(TotFinal_txt.Text);
                    QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                    QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am="+ qramt.ToString()+ "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.Q);
                    QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                    Bitmap qrCodeImage = qrCode.GetGraphic(2);

                    float pageWidth = e.PageSettings.PrintableArea.Width;
                    float width = qrCodeImage.Width;
                    float center = (pageWidth - width) / 2;
                    e.Graphics.DrawImage(qrCodeImage, center, yaixs = yaixs + 10);
                    // 70 is reserved here instead of 60, then the separator follows 20 below.
                    yaixs = yaixs + 70;
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, yaixs = yaixs + 20));
                }

                // The closing line is centred 12 below the last drawn item.
                Font thanksFont = new Font("Calibri", 10, FontStyle.Bold);
                float thanksWidth = e.Graphics.MeasureString("***THANK YOU COME AGAIN ***", thanksFont).Width;

                // Calculate the x-coordinate to center the text
                float thanksCenteredX = ((float)e.PageSettings.PrintableArea.Width - thanksWidth) / 2;
                int Thankyou = Convert.ToInt16(thanksCenteredX);

                e.Graphics.DrawString("***THANK YOU COME AGAIN ***", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(Thankyou, yaixs = yaixs + 12));

                // When enabled, a fixed credit line in 7pt Calibri is centred 15 below the
                // thank-you line.
                if (techpartner == "True")
                {
                    Font font6 = new Font("Calibri", 7, FontStyle.Bold);
                    float textWidth6 = e.Graphics.MeasureString("Technology Partner - VELNOMEX - 1800 0000 000", font6).Width;
                    float centeredX6 = ((float)e.PageSettings.PrintableArea.Width - textWidth6) / 2;
                    int locgstno = Convert.ToInt16(centeredX6);
                    e.Graphics.DrawString("Technology Partner - VELNOMEX - 1800 0000 000", new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(locgstno, yaixs = yaixs + 15));


                }
                j = 0;
                i = 1;





            }
            catch (Exception ex)
            {
                // Any exception from parsing, database reads or drawing stops the page at that
                // point; its message is shown and it is not rethrown.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
