/*
 * Builds credit note receipts and handles keyboard entry on the credit note form. Pdf picks a page
 * height from the default printer's printable height and the number of grid rows. It makes sure
 * the folder given by WhatsAppPdfService.PdfFolder exists, hands the page's XGraphics to
 * printDocument1_PrintPage and saves the file under the bill's serial number. The
 * PrintPageEventArgs overload of printDocument1_PrintPage draws the receipt from the form's text
 * boxes and dataGridView1, walking rows with the shared field i and resetting it at the end.
 * Print_txt_Click chooses a print document by GST status and paper setting and opens it in the
 * preview dialog. The key handlers filter input, optionally check stock, and fill the amount and
 * balance boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO;
using System.Globalization;
using PdfSharp.Pdf;
using PdfSharp.Drawing;

namespace SalesShop.Sales
{
    public partial class CreditNote : Form
    {
        /// <summary>
        /// Writes a one-page PDF of the current bill only when printstatus is "3Inch" or "4Inch";
        /// for any other value nothing is written. Both branches run the same steps: pick a page
        /// height in inches from the grid's row count, create the folder if needed, then draw and
        /// save.
        /// </summary>
        private void Pdf()
        {

            if (printstatus == "3Inch")
            {
                // Page height in whole inches. The row-count bands below cover every possible
                // count, so exactly one of them assigns it.
                float height = 0;
                // A new PrintDocument starts with the system default printer's settings, so ps
                // describes that printer's page. Here pd serves to reach those settings.
                PrintDocument pd = new PrintDocument();
                pd.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
                PrinterSettings ps = pd.PrinterSettings;

                if (dataGridView1.Rows.Count <= 2)
                {
                    // PrintableArea.Height is in hundredths of an inch. Dividing by 90 and keeping
                    // the digits before the decimal point truncates to a whole number: a printable
                    // height of 1100 gives 12.22, then "12.22", then 12.
                    float fheight = ps.DefaultPageSettings.PrintableArea.Height / 90;
                    // Invariant culture guarantees a '.' separator, so IndexOf('.') finds it.
                    // Under a comma culture it would return -1 and Substring would throw.
                    string str = fheight.ToString("0.00", CultureInfo.InvariantCulture);
                    string str2 = str.Substring(0, str.IndexOf('.'));
                    height = Convert.ToInt16(str2);
                }
                else if (dataGridView1.Rows.Count >= 3 && dataGridView1.Rows.Count <= 6)
                {
                    // From three rows on, the divisor is 50, so the same 1100 gives 22.00 and a
                    // 22-inch page. Larger row bands add a fixed number of inches on top of this.
                    float fheight = ps.DefaultPageSettings.PrintableArea.Height / 50;
                    string str = fheight.ToString("0.00", CultureInfo.InvariantCulture);
                    string str2 = str.Substring(0, str.IndexOf('.'));
                    height = Convert.ToInt16(str2);
                }
                else if (dataGridView1.Rows.Count >= 7 && dataGridView1.Rows.Count <= 14)
                {
                    float fheight = ps.DefaultPageSettings.PrintableArea.Height / 50;
                    string str = fheight.ToString("0.00", CultureInfo.InvariantCulture);
                    string str2 = str.Substring(0, str.IndexOf('.'));
                    // 7 to 14 rows add 2 inches, so a printable height of 1100 gives 22 + 2 = 24.
                    height = Convert.ToInt16(str2) + 2;
                }
                else if (dataGridView1.Rows.Count >= 15 && dataGridView1.Rows.Count <= 34)
                {
                    float fheight = ps.DefaultPageSettings.PrintableArea.Height / 50;
                    string str = fheight.ToString("0.00", CultureInfo.InvariantCulture);
                    string str2 = str.Substring(0, str.IndexOf('.'));
                    // 15 to 34 rows add 7 inches, so 1100 gives 29.
                    height = Convert.ToInt16(str2) + 7;
                }
                else if (dataGridView1.Rows.Count >= 35 && dataGridView1.Rows.Count <= 40)
                {
                    float fheight = ps.DefaultPageSettings.PrintableArea.Height / 50;
                    string str = fheight.ToString("0.00", CultureInfo.InvariantCulture);
                    string str2 = str.Substring(0, str.IndexOf('.'));
                    // 35 to 40 rows add 9 inches, so 1100 gives 31.
                    height = Convert.ToInt16(str2) + 9;
                }
                else if (dataGridView1.Rows.Count >= 41)
                {
                    float fheight = ps.DefaultPageSettings.PrintableArea.Height / 50;
                    string str = fheight.ToString("0.00", CultureInfo.InvariantCulture);
                    string str2 = str.Substring(0, str.IndexOf('.'));
                    // 41 rows or more add 12 inches, and the page grows no further however many
                    // rows there are.
                    height = Convert.ToInt16(str2) + 12;
                }
                // The folder is created when missing so that Save has a directory to write into.
                // CreateDirectory also builds any missing parent folders.
                string fpath = WhatsAppPdfService.PdfFolder + "/"; if (Directory.Exists(fpath))
                {
                }
                else
                {
                    DirectoryInfo di = Directory.CreateDirectory(fpath);
                }
                // The file name comes from serialno, so saving the same bill again targets the
                // same path.
                string textfile = WhatsAppPdfService.PdfFolder + "\\Bill No - " + serialno + ".pdf";
                using (PdfDocument document = new PdfDocument())
                {
                    PdfPage page = document.AddPage();
                    // Width is fixed at 3 inches, and the height chosen above is also taken in
                    // inches.
                    page.Width = XUnit.FromInch(3);
                    page.Height = XUnit.FromInch(height);
                    XGraphics graph = XGraphics.FromPdfPage(page);

                    // Drawing goes through the printDocument1_PrintPage overload that takes the
                    // page's XGraphics. The document is saved inside the using block, which
                    // disposes it afterwards.
                    printDocument1_PrintPage(graph);
                    document.Save(textfile);
                }




            }
            else if (printstatus == "4Inch")
            {

                // Repeats the 3Inch steps with the same height bands and the same 3-inch page
                // width set below.
                float height = 0;
                PrintDocument pd = new PrintDocument();
                pd.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
                PrinterSettings ps = pd.PrinterSettings;

                if (dataGridView1.Rows.Count <= 2)
                {
                    float fheight = ps.DefaultPageSettings.PrintableArea.Height / 90;
                    string str = fheight.ToString("0.00", CultureInfo.InvariantCulture);
                    string str2 = str.Substring(0, str.IndexOf('.'));
                    height = Convert.ToInt16(str2);
                }
                else if (dataGridView1.Rows.Count >= 3 && dataGridView1.Rows.Count <= 6)
                {
                    float fheight = ps.DefaultPageSettings.PrintableArea.Height / 50;
                    string str = fheight.ToString("0.00", CultureInfo.InvariantCulture);
                    string str2 = str.Substring(0, str.IndexOf('.'));
                    height = Convert.ToInt16(str2);
                }
                else if (dataGridView1.Rows.Count >= 7 && dataGridView1.Rows.Count <= 14)
                {
                    float fheight = ps.DefaultPageSettings.PrintableArea.Height / 50;
                    string str = fheight.ToString("0.00", CultureInfo.InvariantCulture);
                    string str2 = str.Substring(0, str.IndexOf('.'));
                    height = Convert.ToInt16(str2) + 2;
                }
                else if (dataGridView1.Rows.Count >= 15 && dataGridView1.Rows.Count <= 34)
                {
                    float fheight = ps.DefaultPageSettings.PrintableArea.Height / 50;
                    string str = fheight.ToString("0.00", CultureInfo.InvariantCulture);
                    string str2 = str.Substring(0, str.IndexOf('.'));
                    height = Convert.ToInt16(str2) + 7;
                }
                else if (dataGridView1.Rows.Count >= 35 && dataGridView1.Rows.Count <= 40)
                {
                    float fheight = ps.DefaultPageSettings.PrintableArea.Height / 50;
                    string str = fheight.ToString("0.00", CultureInfo.InvariantCulture);
                    string str2 = str.Substring(0, str.IndexOf('.'));
                    height = Convert.ToInt16(str2) + 9;
                }
                else if (dataGridView1.Rows.Count >= 41)
                {
                    float fheight = ps.DefaultPageSettings.PrintableArea.Height / 50;
                    string str = fheight.ToString("0.00", CultureInfo.InvariantCulture);
                    string str2 = str.Substring(0, str.IndexOf('.'));
                    height = Convert.ToInt16(str2) + 12;
                }
                string fpath = WhatsAppPdfService.PdfFolder + "/"; if (Directory.Exists(fpath))
                {
                }
                else
                {
                    DirectoryInfo di = Directory.CreateDirectory(fpath);
                }
                string textfile = WhatsAppPdfService.PdfFolder + "\\Bill No - " + serialno + ".pdf";
                using (PdfDocument document = new PdfDocument())
                {
                    PdfPage page = document.AddPage();
                    page.Width = XUnit.FromInch(3);
                    page.Height = XUnit.FromInch(height);
                    XGraphics graph = XGraphics.FromPdfPage(page);

                    printDocument1_PrintPage(graph);
                    document.Save(textfile);
                }



            }

        }
        /// <summary>
        /// On Enter, validates the quantity and fills Amount_txt; on F4, saves. Any exception, such
        /// as non-numeric text reaching Convert, is shown in a message box instead of leaving the
        /// handler.
        /// </summary>
        private void Quantity_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    String stocklen = Quantity_txt.Text.Length.ToString();
                    // At most four characters are accepted, so "9999" passes and "10000" gets the
                    // warning in the else branch.
                    if (Quantity_txt.Text.Length <= 4)
                    {
                        // Only the exact text "0" is refused at this point.
                        if (Quantity_txt.Text == "0")
                        {
                            MessageBox.Show("Kindly check your quantity,Quantity must be greater than 0", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        }
                        else
                        {

                            string profind = "";
                            // Row 1 of Permissions_tbl switches stock checking. Its second column
                            // (index 1) must read exactly "true" for the product lookup, stock
                            // test and meter step to run. Otherwise the amount is worked out
                            // without them.
                            String st1 = "select * from Permissions_tbl where id=1";
                            SqlCommand cmd1 = new SqlCommand(st1, DataBase.con);
                            // If the permissions row is missing, the stock check and meter step
                            // are skipped as well.
                            SqlDataReader s11 = cmd1.ExecuteReader(); if (s11.Read())
                            {
                                profind = s11[1].ToString();
                                if (profind == "true")
                                {
                                    try
                                    {
                                        if (Product_txt.Text == "")
                                        {
                                            MessageBox.Show("Kindly check your product details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                        }
                                        else
                                        {
                                            // The product is found by exact name from Product_txt.
                                            // When no row matches, no stock test happens, but the
                                            // meter step below still runs.
                                            String st12 = "select*from ProductInfo_tbl where prodname=@prodname";
                                            SqlCommand cmd12 = new SqlCommand(st12, DataBase.con);
                                            cmd12.Parameters.AddWithValue("@prodname", Product_txt.Text);
                                            SqlDataReader s112 = cmd12.ExecuteReader(); if (s112.Read())
                                            {
                                                if (Quantity_txt.Text == "")
                                                {
                                                    Quantity_txt.Text = "0";
                                                }
                                                string fstock = s112["stock"].ToString();
                                                Double fstock1 = Convert.ToDouble(fstock);
                                                Double quantity = Convert.ToDouble(Quantity_txt.Text);
                                                // Stock is compared with the quantity as typed,
                                                // before any meter multiplication below. For
                                                // example, stock 8 and quantity 10 shows the warning
                                                // with 8 and clears the box, and the amount below
                                                // then becomes 0.00.
                                                if (fstock1 < quantity)
                                                {
                                                    MessageBox.Show("Kindly add stock,Available stock is - " + fstock1 + "..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    Quantity_txt.Text = "";

                                                }
                                                else
                                                {
                                                    this.DisPerc_txt.Focus();
                                                }

                                            }
                                            // When a meter value is given, the quantity becomes
                                            // meter times quantity. For example, 2.5 × 4 gives a
                                            // quantity of 10.0. The meter box is then cleared, so
                                            // a later Enter does not multiply the quantity again.
                                            if (Meter_txt.Text != "" && Quantity_txt.Text != "")
                                            {
                                                decimal dmeter = Convert.ToDecimal(Meter_txt.Text);
                                                decimal dpetitLtr = Convert.ToDecimal(Quantity_txt.Text);
                                                decimal dtotalLtr = (dmeter * dpetitLtr);
                                                Quantity_txt.Text = dtotalLtr.ToString();
                                                Meter_txt.Text = "";
                                            }
                                        }
                                    }
                                    catch (Exception p21)
                                    {
                                        MessageBox.Show(p21.Message);
                                    }
                                    finally { }
                                }
                            }


                            // This runs whether or not the permission branch ran. An empty
                            // quantity, for example after a failed stock check, sets the amount to
                            // 0.00.
                            if (Quantity_txt.Text == "")
                            {
                                Amount_txt.Text = "0.00";
                            }
                            else
                            {
                                if (Price_txt.Text == "")
                                {
                                    // A blank price counts as 0.00, which makes the amount 0.00.
                                    Price_txt.Text = "0.00";
                                }
                                decimal variable1 = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text);
                                // Math.Round on a decimal rounds to a whole number, sending halves
                                // to the even neighbour. Price 12.50 × quantity 3 = 37.50 becomes
                                // 38, while 12.50 × 5 = 62.50 becomes 62, shown as "62.00".
                                decimal variable2 = Math.Round(variable1);
                                Amount_txt.Text = variable2.ToString("0.00");
                                this.DisPerc_txt.Focus();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Kindly check your quantity", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                // F4 is checked separately from Enter. It forwards to the save handler with this
                // key event as its arguments.
                if (e.KeyCode == Keys.F4)
                {
                    Save_btn_Click(sender, e);
                }
            }
            catch (Exception p21)
            {
                MessageBox.Show(p21.Message);
            }
        }

        /// <summary>
        /// Down arrow or Enter moves focus to dataGridView2. KeyData includes modifier keys, so
        /// Shift+Down or Ctrl+Enter do not match.
        /// </summary>
        private void CustomerName_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Down)
            {
                dataGridView2.Focus();
            }
            if (e.KeyData == Keys.Return)
            {
                dataGridView2.Focus();
            }
        }


        /// <summary>
        /// On Enter, works out the balance as FinalAmount_txt minus PaidAmount_txt when both guards
        /// pass, then moves to PayType_combo in every case.
        /// </summary>
        private void PaidAmount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // A blank paid amount is set to 0, and the balance is left unchanged on this
                // press.
                if (PaidAmount_txt.Text == "")
                {
                    this.PaidAmount_txt.Text = "0";
                }
                else
                {
                    // A blank NetAmount_txt is set to 0, and no balance is computed on this press.
                    if (NetAmount_txt.Text == "")
                    {
                        this.NetAmount_txt.Text = "0";
                    }
                    else
                    {
                        // Final 500 and paid 350 give 150.00. A payment above the final amount
                        // gives a negative balance, such as -50.00. Non-numeric text throws, since
                        // this handler has no try block.
                        Double remainingamount = Convert.ToDouble(FinalAmount_txt.Text) - Convert.ToDouble(PaidAmount_txt.Text);
                        this.BalanceAmoount_txt.Text = remainingamount.ToString("0.00");

                    }
                }
                PayType_combo.Focus();

            }

        }

        /// <summary>
        /// Lets through digits, backspace (8), Enter (13) and '.'. Any other key is swallowed by
        /// setting Handled, a warning is shown, and focus moves to FinalDis_txt.
        /// </summary>
        private void PaidAmount_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                char ch = e.KeyChar;
                if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != '.')
                {
                    e.Handled = true;
                    MessageBox.Show("Kindly check your paid amount...!!", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    FinalDis_txt.Focus();
                }
            }
            catch (Exception p13)
            {
                MessageBox.Show(p13.Message);
            }
        }

        /// <summary>
        /// Uses the same filter as the paid amount but allows '-' instead of '.', so a decimal
        /// point cannot be typed here. After a rejected key, focus stays on Quantity_txt.
        /// </summary>
        private void Quantity_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != '-')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your information..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Quantity_txt.Focus();
            }
        }
        int k = 1;
        /// <summary>
        /// Draws the whole receipt on one page: the shop header, bill details, one line per
        /// dataGridView1 row, then totals and payment lines. The local height tracks the next free
        /// line in page units. HasMorePages is never set, so the output stays on a single page
        /// however many rows there are.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {



            int j = 1;

            // Item rows start at y = 205, just below the column headings and the rule at 190.
            int height = 205;
            e.Graphics.DrawString(shopname, new Font("Cambria", 18, FontStyle.Regular), Brushes.Black, new Point(25, 20));
            e.Graphics.DrawString(address, new Font("Calibri", 12, FontStyle.Regular), Brushes.Black, new Point(20, 50));
            e.Graphics.DrawString(shopcontact, new Font("Calibri", 12, FontStyle.Regular), Brushes.Black, new Point(30, 70));

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(0, 90));
            e.Graphics.DrawString("BillNo :", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(5, 100));
            e.Graphics.DrawString(SerialNo_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(50, 100));

            e.Graphics.DrawString("Time :", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(165, 100));
            // The time is taken when the page is drawn, not from the bill, so a preview and a
            // later print can show different times.
            DateTime time = DateTime.Now;
            string tname = time.ToLongTimeString();
            e.Graphics.DrawString(tname, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(205, 100));

            e.Graphics.DrawString("Date   :", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(5, 115));
            // The date comes from the picker's text, parsed with the current culture, and is
            // printed as dd/MM/yyyy.
            DateTime today = Convert.ToDateTime(dateTimePicker1.Text);
            e.Graphics.DrawString(today.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(50, 115));
            e.Graphics.DrawString("T.Pt  : " + final, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(165, 115));

            e.Graphics.DrawString("C.Pt  : " + count.ToString(), new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(165, 130));


            Graphics graph = e.Graphics;
            // The customer name is measured with a 260-unit width, so a long name wraps onto
            // further lines inside the rectangle placed at (3, 130).
            SizeF sizeText = graph.MeasureString("Name   :" + CustomerName_txt.Text, new Font(new FontFamily("Calibri"), 9, FontStyle.Regular), 260);
            graph.DrawString(" Name  : " + CustomerName_txt.Text, new Font(new FontFamily("Calibri"), 9, FontStyle.Regular), Brushes.Black, new RectangleF(new PointF(3, 130), sizeText), StringFormat.GenericTypographic);

            e.Graphics.DrawString("Sales Man: " + login, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(12, 150));

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(0, 160));
            e.Graphics.DrawString("Emp", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(3, 175));
            e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(45, 175));

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(0, 190));
            e.Graphics.DrawString("Dis", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(170, 175));//dis
            e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(130, 175));//price
            e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(197, 175));//qty
            e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(225, 175));//amount

            ///Items

            while (i < dataGridView1.Rows.Count)
            {

                // i is a field, so the loop continues from wherever it was left and relies on the
                // reset at the end of this method. Each row draws six cells at fixed x positions
                // with the shared format. Cell 5 is parsed as a number and printed with two
                // decimals.
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 160, height, format);
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 220, height, format);
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[6].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 195, height, format);
                String d3 = dataGridView1.Rows[i].Cells[5].FormattedValue.ToString();
                Double d4 = Convert.ToDouble(d3);
                string after = d4.ToString("0.00");
                e.Graphics.DrawString(after, new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 280, height, format);
                String a = dataGridView1.Rows[i].Cells[2].FormattedValue.ToString();
                // Math.Min keeps the Substring in range: names longer than 14 characters are cut
                // to 14, and shorter ones print whole.
                e.Graphics.DrawString(a.Substring(0, Math.Min(14, a.Length)), new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(35, height));
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[0].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 25, height, format);

                i++;
                j++;

                // Each row takes 25 units, so 10 rows leave height at 205 + 250 = 455 for the
                // closing rule.
                height += 25;

            }


            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(0, height));
            // The assignment inside the argument moves height down 15 before the total is drawn.
            // The short rule under the total sits 8 below that and does not change height.
            e.Graphics.DrawString(TotalAmount_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, 280, (height = (height + 15)), format);
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(230, (height + 8)));


            // From here on, each line moves height down before drawing, through the += inside the
            // Point argument.
            e.Graphics.DrawString("Total Items -: " + NoOfItems_txt.Text, new Font("Calibri", 14, FontStyle.Regular), Brushes.Black, new Point(3, (height += 25)));

            e.Graphics.DrawString("Total Qty   -: " + TotQty_txt.Text, new Font("Calibri", 14, FontStyle.Regular), Brushes.Black, new Point(3, (height += 25)));

            // The discount line appears only when Discount_txt holds something other than empty or
            // "0"; for example, "0.00" still prints.
            if (Discount_txt.Text != "" && Discount_txt.Text !="0")
            {
                if (Discount_txt.Text == "")
                {

                    this.Discount_txt.Text = "0.00";
                }
                double dis = Convert.ToDouble(Discount_txt.Text);

                e.Graphics.DrawString("Discount Amount -: " + dis.ToString("0.00"), new Font("Calibri", 12, FontStyle.Regular), Brushes.Black, new Point(3, (height += 25)));

            }
            e.Graphics.DrawString("Total :" + NetAmount_txt.Text, new Font("Cambria", 17, FontStyle.Regular), Brushes.Black, new Point(70, (height += 30)));



            // Blank paid and balance boxes are filled with 0.00 on the form itself, so drawing a
            // receipt leaves those values in the boxes.
            if (this.PaidAmount_txt.Text == "")
            {
                this.PaidAmount_txt.Text = "0.00";
            }
            Double received = Convert.ToDouble(PaidAmount_txt.Text);
            e.Graphics.DrawString("Paid Amount -: " + received.ToString("0.00"), new Font("Calibri", 12, FontStyle.Regular), Brushes.Black, new Point(8, (height += 25)));
            if (BalanceAmoount_txt.Text == "")
            {
                BalanceAmoount_txt.Text = "0.00";
            }
            Double pamt = Convert.ToDouble(BalanceAmoount_txt.Text);
            e.Graphics.DrawString("Remaining    -: " + pamt.ToString("0.00"), new Font("Calibri", 12, FontStyle.Regular), Brushes.Black, new Point(8, (height += 20)));
            // The redeem line is added only when checkBox2 is ticked. It prints RedeemDis_txt as
            // typed, without number formatting.
            if (checkBox2.Checked == true)
            {
                string b = RedeemDis_txt.Text;
                e.Graphics.DrawString("Redeem Amount-:" + b, new Font("Calibri", 12, FontStyle.Regular), Brushes.Black, new Point(8, (height += 25)));

            }


            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, (height += 25)));
            e.Graphics.DrawString("***THANK YOU - COME AGAIN ****", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(40, (height += 10)));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, (height += 10)));
            e.Graphics.DrawString("Technology Partner - VELNOMEX- +91 9000000000", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(10, (height += 15)));
            // Resetting i lets the next preview or print, which runs this handler again, start at
            // the first row. Without the reset, the item loop would draw nothing.
            i = 0;
            j = 1;
        }

        /// <summary>
        /// Refreshes shop and GST data first, then chooses a print document from status and
        /// printstatus and shows it in printPreviewDialog1.
        /// </summary>
        private void Print_txt_Click(object sender, EventArgs e)
        {
            shopinfo();

            gststatus();
            gststatus1();


            // For non-GST bills, A4 has its own layout, and any print size other than A4, 3Inch
            // and 4Inch falls back to the A4 layout, as the save does.
            if (status == "NonGst")
            {
                if (printstatus == "A4")
                {

                    // Each branch sets salesprinter as the default printer before assigning the
                    // document to the preview.
                    printer.SetDefaultPrinter(salesprinter);
                    NongstA4print.DefaultPageSettings.Landscape = false;
                    // Picks the A4 entry from the printer's supported paper sizes by RawKind. If
                    // several match, the last one wins; if none matches, the page keeps its
                    // earlier paper size.
                    for (int i = 0; i < NongstA4print.PrinterSettings.PaperSizes.Count; i++)
                    {
                        if (NongstA4print.PrinterSettings.PaperSizes[i].RawKind == (int)PaperKind.A4)
                        {
                            NongstA4print.DefaultPageSettings.PaperSize = NongstA4print.PrinterSettings.PaperSizes[i];
                        }
                    }


                    printPreviewDialog1.Document = NongstA4print;
                    //Do not print even before clicking on the print button in print preview dialog.
                    printPreviewDialog1.ShowDialog();

                }

                else if (printstatus == "3Inch")
                    {

                    printer.SetDefaultPrinter(salesprinter);
                    // The 3Inch and 4Inch previews use their own documents and get no orientation
                    // or paper-size setup here.
                    printPreviewDialog1.Document = this.printDocument3;

                    ///Do not print even before clicking on the print button in print preview dialog.
                    printPreviewDialog1.ShowDialog();

                }
                else if (printstatus == "4Inch")
                {

                    printer.SetDefaultPrinter(salesprinter);
                    printPreviewDialog1.Document = this.print4inch;

                    ///Do not print even before clicking on the print button in print preview dialog.
                    printPreviewDialog1.ShowDialog();

                }
                else
                {
                    // This fallback previews A4Print, the same document that GST bills use, rather
                    // than NongstA4print.
                    printer.SetDefaultPrinter(salesprinter);
                    A4Print.DefaultPageSettings.Landscape = false;
                    for (int i = 0; i < A4Print.PrinterSettings.PaperSizes.Count; i++)
                    {
                        if (A4Print.PrinterSettings.PaperSizes[i].RawKind == (int)PaperKind.A4)
                        {
                            A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[i];
                        }
                    }
                    printPreviewDialog1.Document = A4Print;
                    printPreviewDialog1.ShowDialog();
                }





            }
            else

            {
                // For GST bills, 3Inch, 4Inch and A5 each have their own document, and any other
                // setting uses A4Print.
                if (printstatus == "3Inch")
                {

                    printer.SetDefaultPrinter(salesprinter);
                    printPreviewDialog1.Document = this.printDocument3;

                    ///Do not print even before clicking on the print button in print preview dialog.
                    printPreviewDialog1.ShowDialog();

                }
                else if (printstatus=="4Inch")
                {
                   

                    printer.SetDefaultPrinter(salesprinter);
                    printPreviewDialog1.Document = this.print4inch ;

                    ///Do not print even before clicking on the print button in print preview dialog.
                    printPreviewDialog1.ShowDialog();

                }
                else if (printstatus == "A5")
                {
                    printer.SetDefaultPrinter(salesprinter);
                    A5Print.DefaultPageSettings.Landscape = false;
                    // Runs the same paper-size search as for A4, matching PaperKind.A5 instead.
                    for (int i = 0; i < A5Print.PrinterSettings.PaperSizes.Count; i++)
                    {
                        if (A5Print.PrinterSettings.PaperSizes[i].RawKind == (int)PaperKind.A5)
                        {
                            A5Print.DefaultPageSettings.PaperSize = A5Print.PrinterSettings.PaperSizes[i];
                        }
                    }


                    printPreviewDialog1.Document =this.A5Print;

                    ///Do not print even before clicking on the print button in print preview dialog.
                    printPreviewDialog1.ShowDialog();
                }
                else
                {
                    ///assigning print and pape size
                    printer.SetDefaultPrinter(salesprinter);
                    // Portrait orientation is set before the A4 paper search.
                    A4Print.DefaultPageSettings.Landscape = false;
                    for (int i = 0; i < A4Print.PrinterSettings.PaperSizes.Count; i++)
                    {
                        if (A4Print.PrinterSettings.PaperSizes[i].RawKind == (int)PaperKind.A4)
                        {
                            A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[i];
                        }
                    }


                    printPreviewDialog1.Document = this.A4Print;

                    ///Do not print even before clicking on the print button in print preview dialog.
                    printPreviewDialog1.ShowDialog();
                }
            }

        }





        /// <summary>
        /// Recomputes Amount_txt as price times quantity, rounded to a whole number with halves
        /// going to the even neighbour, as the Enter handler does. For example, 19.99 × 2 = 39.98
        /// gives "40.00". Both boxes must already hold numbers, because Convert.ToDecimal throws on
        /// empty or non-numeric text here.
        /// </summary>
        private void qty()
        {



            decimal variable3 = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text);

            decimal variable4 = Math.Round(variable3);
            Amount_txt.Text = variable4.ToString("0.00"); ;
        }


    }
}
