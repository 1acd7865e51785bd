/*
 * Filters keystrokes, moves focus, advances the bill number and draws the 4-inch receipt for the
 * DummySales sale form. The KeyPress handlers keep the numeric boxes to digits, backspace, Enter
 * and '.', and the KeyDown handlers move focus along a fixed entry order that the Load handler
 * starts from a Default_tbl flag. BillSerial_btn_Click inserts the next serial into a per-machine
 * table and sets the serialno field, which print4inch_PrintPage then prints as the bill number.
 * The page handler draws from top to bottom by advancing a running y coordinate, reading shop
 * fields, grid rows and the totals text boxes, and keeps its row index in the field i, which it
 * resets at the end or on failure. All database work goes through the shared DataBase.con
 * connection.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Printing;
using System.Net.Sockets;
using System.Drawing.Imaging;
using System.Linq;
using FontAwesome.Sharp;

namespace SalesShop.Sales
{
    public partial class DummySales : Form
    {
        /// <summary>
        /// Lets through only digits, backspace (8), Enter (13) and '.'. Any other key is swallowed
        /// by setting Handled, a warning is shown and focus returns to the box, so typed letters
        /// never reach Discount_txt, whose text the receipt later converts to a decimal.
        /// </summary>
        private void Discount_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your discount amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Discount_txt.Focus();
            }
        }

        /// <summary>
        /// Uses the same key filter as the discount amount box, applied to FinalDis_txt with its
        /// own warning text.
        /// </summary>
        private void FinalDis_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your discount %..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                FinalDis_txt.Focus();
            }
        }

        /// <summary>
        /// Picks the first box to focus from a flag row. When Default_tbl has a row of that type
        /// whose status is 'True', entry starts at the employee id; otherwise it starts straight at
        /// the product box.
        /// </summary>
        private void DummySales_Load(object sender, EventArgs e)
        {
            String query = "SELECT * FROM Default_tbl WHERE type = 'Employee Focus In ManualSales' and status = 'True' ";
            SqlCommand cmd = new SqlCommand(query, DataBase.con);
            SqlDataReader reader = cmd.ExecuteReader();
            // Only whether a row exists matters; none of its columns are read.
            if (reader.Read())
            {
                EmpId_txt.Focus();
            }
            else
            {
                Product_txt.Focus();
            }
        }

        /// <summary>
        /// Each click opens a new non-modal settings window, and the sale form stays usable behind
        /// it.
        /// </summary>
        private void PrintDetails_btn_Click(object sender, EventArgs e)
        {
            Setting.PrinterSetting prints = new Setting.PrinterSetting();
            prints.Show();
        }

        private void PrintAdjustment_btn_Click(object sender, EventArgs e)
        {
            Setting.PrintInformation printinfo = new Setting.PrintInformation();
            printinfo.Show();
        }

        /// <summary>
        /// KeyData includes modifier keys, so only a plain Enter moves on; Shift+Enter does not
        /// match.
        /// </summary>
        private void PayType_combo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                PaidAmount_txt.Focus();
            }
        }

        private void guna2CustomGradientPanel5_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Applies the same digit, backspace, Enter and '.' filter as the discount boxes, here for
        /// the meter value.
        /// </summary>
        private void Meter_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your meter..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Meter_txt.Focus();
            }
        }

        /// <summary>
        /// Draws the whole receipt on one page. y is the running vertical position, and each line
        /// adds its own spacing before it is drawn. Horizontal centering always uses
        /// (PrintableArea.Width - measured width) / 2; for example, a printable width of 300 and a
        /// text 180 wide start at 60. Any exception is shown as a message and the page ends without
        /// rethrowing.
        /// </summary>
        private void print4inch_PrintPage(Object sender, PrintPageEventArgs e)
        {
            try
            {
                int No = 1;
                int sno = 1; int y = 10;
                // These loaders run before anything is drawn. The code below reads fields such as
                // shopname, gstno, qrstatus, UPI and techpartner, so any values these calls set
                // must be in place first.
                shopinfo();
                gststatus1();
                BankDetails();
                String withlogo = "";
                String imgwidth = "";
                String imgheight = "";
                string Text = "0";

                string image = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmd8 = new SqlCommand(image, DataBase.con);
                // Only the first row of SalesPrintLogo_tbl is used. With no row, the receipt has
                // no logo and text starts at y = 10.
                SqlDataReader reader8 = cmd8.ExecuteReader();
                if (reader8.Read())
                {
                    // The Logo column is cast straight to a byte array, so a NULL logo makes the
                    // cast fail and the catch below ends the page.
                    Byte[] data = (Byte[])(reader8["Logo"]);
                    withlogo = reader8["Shopnamewithlogo"].ToString();
                    imgwidth = reader8["ImgWidth"].ToString();
                    imgheight = reader8["ImgHeight"].ToString();
                    Text = reader8["Printheightlogoadjustno"].ToString();
                    // The image is copied into a new Bitmap before the stream is disposed, because
                    // an Image loaded with Image.FromStream needs its stream to stay open.
                    using (var mem = new MemoryStream(data))
                    {
                        using (var src = Image.FromStream(mem))
                        {
                            logoimg = new Bitmap(src);
                        }
                    }
                    // ImgWidth and ImgHeight are text columns parsed here. With a printable width
                    // of 300 and ImgWidth 100, the logo is drawn at x = 100; with ImgHeight 80,
                    // text starts at y = 90. Convert.ToInt16 throws for values past 32767.
                    float horiz = float.Parse(imgwidth);
                    float Left = (e.PageSettings.PrintableArea.Width - horiz) / 2;
                    int Lft = Convert.ToInt16(Left);
                    Image bmp = logoimg;
                    e.Graphics.DrawImage(bmp, Lft, 10);
                    y = 10 + Convert.ToInt16(imgheight);
                }
                else
                {
                    imgwidth = "0";
                    imgheight = "0";
                    withlogo = "No";
                    y = 10;
                }
                // When Shopnamewithlogo is exactly "Yes", the adjustment number pulls the text
                // back up. With y = 90 and Printheightlogoadjustno 30, the shop name is drawn at y
                // = 60, inside the logo's band.
                if (withlogo == "Yes")
                {
                    y -= Convert.ToInt16(Text);
                }
                if (shopname != "")
                {
                    Font font1 = new Font("Cambria", 16, FontStyle.Bold);
                    float stringwidth1 = e.Graphics.MeasureString(shopname, font1).Width;
                    float IMGLeft1 = (e.PageSettings.PrintableArea.Width - stringwidth1) / 2;
                    int IMGigt1 = Convert.ToInt16(IMGLeft1);
                    e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(IMGigt1, y));
                }
                // The three door and address branches are mutually exclusive. Both set prints
                // "doorno, address" and only one set prints that one. With both empty, nothing is
                // drawn and y does not move, so the next line lands just 17 below the shop name.
                if (doorno != "" && address != "")
                {
                    Font font7 = new Font("Calibri", 11, FontStyle.Bold);
                    float stringwidth7 = e.Graphics.MeasureString(doorno + ", " + address, font7).Width;
                    float IMGLeft7 = (e.PageSettings.PrintableArea.Width - stringwidth7) / 2;
                    int IMGigt7 = Convert.ToInt16(IMGLeft7);
                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(IMGigt7, y = y + 27));
                }

                if (doorno != "" && address == "")
                {
                    Font font3 = new Font("Calibri", 11, FontStyle.Bold);
                    float stringwidth3 = e.Graphics.MeasureString(doorno, font3).Width;
                    float IMGLeft3 = (e.PageSettings.PrintableArea.Width - stringwidth3) / 2;
                    int IMGigt3 = Convert.ToInt16(IMGLeft3);
                    e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(IMGigt3, y = y + 27));
                }
                if (doorno == "" && address != "")
                {
                    Font font4 = new Font("Calibri", 11, FontStyle.Bold);
                    float stringwidth4 = e.Graphics.MeasureString(address, font4).Width;
                    float IMGLeft4 = (e.PageSettings.PrintableArea.Width - stringwidth4) / 2;
                    int IMGigt4 = Convert.ToInt16(IMGLeft4);
                    e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(IMGigt4, y = y + 27));
                }


                // Each following header line is drawn only when its field is non-empty and moves y
                // by 17, so missing fields close up rather than leave gaps.
                if (area2 != "")
                {
                    Font font4 = new Font("Calibri", 11, FontStyle.Bold);
                    float stringwidth4 = e.Graphics.MeasureString(area2, font4).Width;
                    float IMGLeft4 = (e.PageSettings.PrintableArea.Width - stringwidth4) / 2;
                    int IMGigt4 = Convert.ToInt16(IMGLeft4);
                    e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(IMGigt4, y = y + 17));
                }
                // The line is printed when either part is set, so an empty place still gives a
                // line starting with " - ".
                if (place != "" || pincode != "")
                {
                    Font font1 = new Font("Calibri", 11, FontStyle.Bold);
                    float stringwidth1 = e.Graphics.MeasureString(place + " - " + pincode, font1).Width;
                    float IMGLeft1 = (e.PageSettings.PrintableArea.Width - stringwidth1) / 2;
                    int IMGigt1 = Convert.ToInt16(IMGLeft1);
                    e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(IMGigt1, y = y + 17));
                }
                if (shopcontact != "")
                {
                    Font font2 = new Font("Calibri", 11, FontStyle.Bold);
                    float stringwidth2 = e.Graphics.MeasureString("Contact :" + shopcontact, font2).Width;
                    float IMGLeft2 = (e.PageSettings.PrintableArea.Width - stringwidth2) / 2;
                    int IMGigt2 = Convert.ToInt16(IMGLeft2);
                    e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(IMGigt2, y = y + 17));
                }
                // A gstno of "" or "0" means no GSTIN line is drawn at all.
                if (gstno == "" || gstno == "0")
                {

                }
                else
                {
                    Font font3 = new Font("Calibri", 11, FontStyle.Bold);
                    float stringwidth3 = e.Graphics.MeasureString("GSTIN : " + gstno, font3).Width;
                    float IMGLeft3 = (e.PageSettings.PrintableArea.Width - stringwidth3) / 2;
                    int IMGigt3 = Convert.ToInt16(IMGLeft3);
                    e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(IMGigt3, y = y + 17));
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 15));
                // The label and the large serial number stack on the left. The time is drawn at y
                // - 10 in the right column, so it sits level with the 20-point serial rather than
                // below it.
                e.Graphics.DrawString("BillNo :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));
                // serialno is the form field that BillSerial_btn_Click sets when the bill number
                // is increased.
                e.Graphics.DrawString(serialno, new Font("Calibri", 20, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));
                DateTime currt = DateTime.Now;
                string time = currt.ToLongTimeString();
                e.Graphics.DrawString("Time : " + time, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, y - 10));
                // The date comes from the picker text while the time is the current clock, so a
                // bill dated on another day still shows the moment of printing. Picker text that
                // does not parse makes Convert.ToDateTime throw and ends the page.
                DateTime from = Convert.ToDateTime(dateTimePicker1.Text);
                e.Graphics.DrawString("Date : " + from.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, y = y + 15));
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 12));
                // The customer block and its closing rule are printed only when a name is entered,
                // so a contact number without a name is not printed.
                if (CustomerName_txt.Text != "")
                {
                    e.Graphics.DrawString("Customer : "+CustomerName_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));
                    if (Contact_txt.Text != "")
                    {
                        e.Graphics.DrawString("Contact  : " + Contact_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 17));
                    }
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 10));
                }
                // The header x positions (3, 45, 200, 250, 290) pair with the row drawing below,
                // where cells 2, 3 and 7 are drawn at 230, 270 and 345 with the format field.
                e.Graphics.DrawString("SNo", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, y = y + 12));
                e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(45, y));
                e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(200, y));
                e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(250, y));
                e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(290, y));
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 12));

                // Leaves a gap between the header rule and the first item row.
                y += 14;
                // The row index i is a field, not a local, so it carries over between PrintPage
                // calls. It is reset to 0 at the end of the page, and also in the catch when an
                // exception stops the page, so the next print starts from the first row.
                while (i < dataGridView1.Rows.Count)
                {
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 230, y, format);

                    // A quantity that is not positive prints with its sign moved to the end:
                    // Remove(0, 1) drops the first character, so "-2" becomes "2-". A value of
                    // exactly 0 also takes this branch, and "0" prints as "-". A null cell makes
                    // ToString throw and ends the page.
                    String amt3 = (dataGridView1[3, i].Value.ToString());
                    decimal price3 = Convert.ToDecimal(amt3);
                    if (price3 > 0)
                    {
                        e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 270, y, format);
                    }
                    else
                    {
                        String data = amt3.Remove(0, 1);
                        e.Graphics.DrawString(data.ToString() + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 270, y, format);
                    }
                    // A positive amount prints the formatted cell fixed to two decimals, so "45.5"
                    // prints as "45.50". The other branch uses the raw value with its sign moved,
                    // so "-45.5" prints as "45.5-" without padding.
                    String amt4 = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                    double price4 = Convert.ToDouble(amt4);
                    String new4 = price4.ToString("0.00");
                    String amt5 = (dataGridView1[7, i].Value.ToString());
                    decimal price5 = Convert.ToDecimal(amt5);
                    if (price5 > 0)
                    {
                        e.Graphics.DrawString(new4, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 345, y, format);
                    }
                    else
                    {
                        string data = amt5.Remove(0, 1);
                        e.Graphics.DrawString(data + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 345, y, format);
                    }
                    // Item names are cut to 14 characters to fit before the price column, so
                    // "Basmati Rice Premium" prints as "Basmati Rice P".
                    String item = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                    e.Graphics.DrawString(item.Substring(0, Math.Min(14, item.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(35, y));
                    // The local counter No, not the grid index, is printed as the serial, and it
                    // starts at 1 on every PrintPage call.
                    e.Graphics.DrawString(No.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 25, y, format);

                    // A non-zero percentage in cell 6 adds a second line under the item, with the
                    // percentage on the left and the cell 5 amount at x = 340 followed by "-".
                    // That row then takes 30 units of height instead of 25.
                    String dic = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                    decimal disc = Convert.ToDecimal(dic);
                    if (disc != 0)
                    {
                        e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[6].FormattedValue.ToString() + "%", new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(5, y + 15));
                        String amt22 = dataGridView1.Rows[i].Cells[5].FormattedValue.ToString();
                        double p5 = Convert.ToDouble(amt22);
                        String new22 = p5.ToString("0.00");
                        e.Graphics.DrawString(new22 + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 340, y + 15, format);
                    }
                    i++;
                    sno++;
                    No++;
                    if (disc != 0) y += 30;
                    else y += 25;
                }

                // Column 4 is summed across all rows and printed under the amount column.
                // Convert.ToDecimal turns a null cell into 0 but throws for text that is not a
                // number. The round trip through a string leaves the value unchanged.
                decimal abcd = 0;
                // This loop and the next two declare their own local i, which hides the row-index
                // field only inside the loop. The field keeps its end-of-rows value until it is
                // reset after the footer.
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                    abcd += Convert.ToDecimal((dataGridView1.Rows[i].Cells[4].Value));
                String sum7 = abcd.ToString();
                decimal sum123 = Convert.ToDecimal(sum7);

                // Column 5 is the same cell drawn on each item's discount line. Its total, sum9,
                // decides whether the discount summary lines appear.
                decimal abcd2 = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                    abcd2 += Convert.ToDecimal((dataGridView1.Rows[i].Cells[5].Value));

                String sum8 = abcd2.ToString();
                decimal sum9 = Convert.ToDecimal(sum8);
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y));
                e.Graphics.DrawString(sum123.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 345, y = y + 15, format);
                e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(290, y + 15));
                // Total Items shares the line of the column 4 total. Both counts come from the
                // form's text boxes, not from the grid.
                e.Graphics.DrawString("Total Items : " +NoOfItems_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, y));
                e.Graphics.DrawString("Total Qty   : " +TotQty_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, y = y + 19));
                decimal abcd3 = 0;
                // Column 7 is the same column drawn as each row's amount, and it is summed for the
                // Total Amount line.
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                    abcd3 += Convert.ToDecimal((dataGridView1.Rows[i].Cells[7].Value));

                String sum11 = abcd3.ToString();
                decimal sum111 = Convert.ToDecimal(sum11);

                // An empty Discount_txt counts as no bill discount. Any other text must hold a
                // number when printing.
                decimal discount = Discount_txt.Text == "" ? 0 : Convert.ToDecimal(Discount_txt.Text);
                // The gross Total Amount line appears only when an item or bill discount applies;
                // without either, only the net Total below is printed.
                if (sum9 != 0 || discount != 0)
                {
                    e.Graphics.DrawString("Total Amount : "+sum111.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, y = y + 19));
                }

                if (sum9 != 0)
                {
                    e.Graphics.DrawString("Item Discount : -" + sum9.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, y = y + 18));
                }


                // The line is drawn when the box is neither empty nor "0". Text such as "0.00"
                // still passes and prints "Discount Amount : -0.00".
                if (Discount_txt.Text != "" & Discount_txt.Text != "0")
                {
                    if (Discount_txt.Text == "") { Discount_txt.Text = "0.00"; }
                    double dislookitem = Convert.ToDouble(Discount_txt.Text);
                    e.Graphics.DrawString("Discount Amount : -" + dislookitem.ToString("0.00"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, y = y + 20));

                }

                // The net total is rounded to whole units with Math.Round's default banker's
                // rounding, so 152.50 prints 152.00 and 153.50 prints 154.00. NetAmount_txt must
                // hold a number, or the page ends in the catch.
                decimal nettotal = Convert.ToDecimal(NetAmount_txt.Text);
                e.Graphics.DrawString("Total :₹" + Math.Round(nettotal,0).ToString("0.00"), new Font("Cambria", 22, FontStyle.Bold), Brushes.Black, new Point(40, y = y + 25));
                if (Description1 != "")
                {
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 26));
                    e.Graphics.DrawString("Terms & Conditions  ", new Font("Cambria", 11, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 22));
                    if (Description1 != "")
                    {
                        var graphics = e.Graphics;
                        // Text containing any character from 0x0B80 to 0x0BFF is drawn at 7 points
                        // instead of 9. MeasureString with a width of 280 wraps the text to get
                        // the box size, and the text is drawn inside that box.
                        float size = Description1.Any(c => c >= 0x0B80 && c <= 0x0BFF) ? 7 : 9;
                        var size2 = graphics.MeasureString(Description1,
                        new Font(new FontFamily("Cambria"), size, FontStyle.Bold), 280);
                        graphics.DrawString(Description1, new Font(new FontFamily("Cambria"), size, FontStyle.Bold),
                        Brushes.Black, new RectangleF(new PointF(5, y = y + 22), size2), StringFormat.GenericTypographic);
                        // The space after the block does not depend on its measured height. The
                        // code adds 22 before it, 15 more when the text is over 100 characters,
                        // then 30 to the next rule.
                        int count = Description1.Length;
                        if (count > 100)
                        {
                            y += 15;
                        }
                    }

                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 30));
                //qr code

                if (qrstatus == "True")
                {
                    // This QR encodes a UPI link with only the payee address and name, so the
                    // payer enters the amount. GetGraphic(2) draws each module 2 pixels wide, and
                    // the image is centered like the text lines.
                    QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                    QRCoder.QRCodeData qrData = qrGenerator.CreateQrCode(@"upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.Q);
                    QRCoder.QRCode qrCode = new QRCoder.QRCode(qrData);
                    Bitmap qrImage = qrCode.GetGraphic(2);
                    float pageWidth = e.PageSettings.PrintableArea.Width;
                    float imageWidth = qrImage.Width;
                    float xPosition = (pageWidth - imageWidth) / 2;
                    e.Graphics.DrawImage(qrImage, xPosition, y = y + 10);
                    y = y + 60;
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 20));
                }
                else if (qramtstatus == "True")
                {
                    // Used only when qrstatus is not "True". This link adds the unrounded net
                    // amount and INR currency, so with NetAmount_txt at 152.50 the QR carries
                    // 152.50 while the printed Total shows 152.00. This branch leaves 70 below the
                    // image instead of 60.
                    decimal nettotal1 = Convert.ToDecimal(NetAmount_txt.Text);
                    QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                    QRCoder.QRCodeData qrData = qrGenerator.CreateQrCode(@"upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + nettotal1.ToString() + "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.Q);
                    QRCoder.QRCode qrCode = new QRCoder.QRCode(qrData);
                    Bitmap qrImage = qrCode.GetGraphic(2);
                    float pageWidth = e.PageSettings.PrintableArea.Width;
                    float imageWidth = qrImage.Width;
                    float xPosition = (pageWidth - imageWidth) / 2;
                    e.Graphics.DrawImage(qrImage, xPosition, y = y + 10);
                    y = y + 70;
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 20));
                }

                Font font11 = new Font("Calibri", 10, FontStyle.Bold);
                float stringwidth11 = e.Graphics.MeasureString("***THANK YOU COME AGAIN ***", font11).Width;
                float IMGLeft11 = (e.PageSettings.PrintableArea.Width - stringwidth11) / 2;
                int IMGigt11 = Convert.ToInt16(IMGLeft11);
                e.Graphics.DrawString("***THANK YOU COME AGAIN ***", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(IMGigt11, y = y + 12));
                // A fixed partner line in 7 points is added only when the techpartner flag is
                // "True".
                if (techpartner == "True")
                {
                    Font font8 = new Font("Calibri", 7, FontStyle.Bold);
                    float stringwidth8 = e.Graphics.MeasureString("Technology Partner - VELNOMEX - 1800 000 0000", font8).Width;
                    float IMGLeft8 = (e.PageSettings.PrintableArea.Width - stringwidth8) / 2;
                    int IMGigt8 = Convert.ToInt16(IMGLeft8);
                    e.Graphics.DrawString("Technology Partner - VELNOMEX - 1800 000 0000", new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(IMGigt8, y = y + 15));
                }

                // HasMorePages is never set, so every row is drawn on this single page. Resetting
                // i and sno lets the next print start from the first row.
                i = 0;
                sno = 1;
            }
            catch (Exception ex)
            {
                // Only i is reset here. The message shows the exception text, and nothing after
                // the failing line is drawn.
                i = 0;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// After a Yes answer, moves the bill number forward by one. It reads the highest serial in
        /// the per-machine serial table and inserts the next one.
        /// </summary>
        private void BillSerial_btn_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = MessageBox.Show("Do you want to increase your billno..??", "Question..!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    string code1 = "";
                    // The table name is built from the machine name in System_txt and
                    // bracket-quoted with any ']' doubled. "PC1" gives [ManualPC1Serial_tbl] and
                    // "A]B" gives [ManualA]]BSerial_tbl].
                    string TableName = "Manual" + System_txt.Text + "Serial_tbl";
                    string QuotedTable = "[" + TableName.Replace("]", "]]") + "]";
                    string query = "select top 1 serialno from " + QuotedTable + " order by serialno desc";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    SqlDataReader reader = cmd.ExecuteReader();
                    // With an empty serial table, nothing is inserted and serialno is not changed,
                    // yet the success message below is still shown.
                    if (reader.Read())
                    {
                        String result = reader["serialno"].ToString();
                        int lastserial = Convert.ToInt32(result);
                        // opno2 and serialno are form fields. For a last serial of 41 and a
                        // machine code "M", opno2 becomes 42 and serialno becomes "M42", the value
                        // the receipt prints as the bill number. With no matching PcSetting_tbl
                        // row, the code stays empty and serialno is just "42".
                        opno2 = lastserial + 1;
                        string query1 = "select code from PcSetting_tbl where pcname=@pcname";
                        SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                        cmd1.Parameters.AddWithValue("@pcname", System_txt.Text);
                        SqlDataReader reader1 = cmd1.ExecuteReader();
                        if (reader1.Read())
                        {
                            code1 = reader1["code"].ToString();
                        }
                        serialno = code1 + opno2.ToString();
                        // The new number is inserted as a single-value row, so the next "order by
                        // serialno desc" lookup starts from it.
                        string var = "insert into " + QuotedTable + " values(" + opno2 + ")";
                        SqlCommand scmd1 = new SqlCommand(var, DataBase.con);
                        scmd1.ExecuteNonQuery();
                    }
                    MessageBox.Show("Successfully increased your billno...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    reader.Close();
                    reader.Dispose();
                    Number();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handles keys on the employee id box. On Enter, an empty box is set to "0" and skipped;
        /// otherwise the id must match an Employee_tbl row before focus moves to the product box.
        /// F4 saves through Save_btn_Click and F2 jumps to the bill discount box, whatever the id
        /// box holds.
        /// </summary>
        private void EmpId_txt_KeyDown_1(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (EmpId_txt.Text == "")
                    {
                        EmpId_txt.Text = "0";
                        Product_txt.Focus();
                    }
                    else
                    {
                        string query = "select * from Employee_tbl where employeeid=@employeeid";
                        SqlCommand cmd = new SqlCommand(query, DataBase.con);
                        cmd.Parameters.AddWithValue("@employeeid", EmpId_txt.Text);
                        SqlDataReader reader = cmd.ExecuteReader();
                        if (reader.Read())
                        {
                            string name = reader["name"].ToString();
                            Product_txt.Focus();
                        }
                        else
                        {
                            // An unknown id keeps focus here, so Enter cannot move on until a
                            // matching id is typed or the box is cleared.
                            MessageBox.Show("Kindly enter proper employee id..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            EmpId_txt.Focus();
                        }
                    }
                }

                if (e.KeyCode == Keys.F4)
                {
                    // The KeyEventArgs is passed on as the EventArgs that the click handler takes.
                    Save_btn_Click(sender, e);
                }
                if(e.KeyCode == Keys.F2)
                {
                    Discount_txt.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
