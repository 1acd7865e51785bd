/*
 * Handles the sales form's discount-entry keys and draws the bill for print preview. The discount
 * handlers read the price, quantity and total text boxes. They write line amounts, percentages and
 * the net amount back into other boxes, which the page handlers later read. Print_txt_Click
 * chooses a document by printstatus and opens the preview dialog. Both page handlers walk the grid
 * with the form-level counter i, moving a vertical cursor down the page for the header, each row,
 * the column sums and the footer. They set i back to zero at the end so the next render starts at
 * the first row.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class DummySales : Form
    {
        /// <summary>
        /// Runs on Enter in the flat-discount box for the current line. It needs a quantity first,
        /// then fills the amount and percentage boxes and moves focus to Add_btn so the line can be
        /// added next.
        /// </summary>
        private void DisAmt_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                // An empty quantity stops here with a plain message before any parsing, so none of
                // the amount boxes are touched.
                if(Quantity_txt.Text == "")
                {
                    MessageBox.Show("Please Follow Proper Method");
                }
                else
                {
                    try
                    {
                    decimal discountentry2;
                    // An empty discount is written back as "0" so the box agrees with the zero
                    // used in both calculations below.
                    if (DisAmt_txt.Text == "")
                    {
                        DisAmt_txt.Text = "0";
                        discountentry2 = 0;
                    }
                    else
                    {
                        // A non-numeric discount throws FormatException here, and the catch below
                        // turns it into the warning box.
                        discountentry2 = Convert.ToDecimal(DisAmt_txt.Text);
                    }

                    // The line amount is gross minus the flat discount. Price 250, quantity 4 and
                    // discount 100 gives 900. An empty or non-numeric Price_txt throws
                    // FormatException, which the catch below reports as a warning.
                    decimal TotalAmt = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) - (discountentry2);
                    Amount_txt.Text = TotalAmt.ToString();

                    // This is the discount as a percentage of the gross price times quantity. For
                    // example, price 250, quantity 4 and discount 100 gives 100*100/1000 = 10,
                    // shown as "10". A zero price or quantity makes the divisor zero and throws
                    // DivideByZeroException, which the catch below reports, as in Discount_txt_KeyDown.
                    decimal percentageFormat = Convert.ToDecimal(discountentry2) * 100 / (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text));
                    DisPerc_txt.Text = percentageFormat.ToString("0");

                    Add_btn.Focus();
                    }
                    catch
                    {
                        MessageBox.Show("Please Follow Proper Method", "Example Soft", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Calls shopinfo and gststatus1 and sets the default printer to salesprinter before
        /// choosing a document. "3Inch" and "4Inch" get their receipt documents and "A4" gets
        /// A4Print. Any other printstatus, including an empty one, falls through to A5Print.
        /// </summary>
        private void Print_txt_Click(object sender, EventArgs e)
        {
            shopinfo();
            gststatus1();
            printer.SetDefaultPrinter(salesprinter);
            if (printstatus == "3Inch")
            {
                printPreviewDialog1.Document = printDocument3;
                printPreviewDialog1.ShowDialog();
            }
            else if (printstatus == "4Inch")
            {
                printPreviewDialog1.Document = print4inch;
                printPreviewDialog1.ShowDialog();
            }
            else if (printstatus == "A4")
            {
                printer.SetDefaultPrinter(salesprinter);

                A4Print.DefaultPageSettings.Landscape = false;

                // Scans the printer's paper list for RawKind 9, the PaperKind value for A4. The
                // loop has no break, so the last match wins. If the printer lists no such size,
                // the document keeps its previous paper size.
                for (int i = 0; i < A4Print.PrinterSettings.PaperSizes.Count; i++)
                {
                    if (A4Print.PrinterSettings.PaperSizes[i].RawKind == 9)
                    {
                        A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[i];
                    }
                }

                printPreviewDialog1.Document = A4Print;
                printPreviewDialog1.ShowDialog();
            }
            else
            {
                printer.SetDefaultPrinter(salesprinter);

                A5Print.DefaultPageSettings.Landscape = false;

                // Same scan as the A4 branch, but for RawKind 11, the PaperKind value for A5.
                for (int i = 0; i < A5Print.PrinterSettings.PaperSizes.Count; i++)
                {
                    if (A5Print.PrinterSettings.PaperSizes[i].RawKind == 11)
                    {
                        A5Print.DefaultPageSettings.PaperSize = A5Print.PrinterSettings.PaperSizes[i];
                    }
                }

                printPreviewDialog1.Document = A5Print;
                printPreviewDialog1.ShowDialog();
            }
        }

        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            // c is the vertical position of the current item row. The header lines sit at fixed
            // positions above 200, so rows start there, and c then drives every footer line as
            // well.
            int c = 200;
            e.Graphics.DrawString(shopname, new Font("Cambria", 18, FontStyle.Bold), Brushes.Black, new Point(25, 20));
            e.Graphics.DrawString(address, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(30, 50));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 85));

            e.Graphics.DrawString("BillNo:", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, 100));
            e.Graphics.DrawString(serialno, new Font("Calibri", 14, FontStyle.Bold), Brushes.Black, new Point(50, 95));
            e.Graphics.DrawString("Time", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, 100));

            DateTime dt = DateTime.Now;
            string date = dt.ToLongTimeString();
            e.Graphics.DrawString(date, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(205, 100));

            e.Graphics.DrawString("Date:", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, 120));
            // The date comes from the picker's text, reformatted as dd/MM/yyyy, while the time
            // beside it is the clock at render time. Picker text that Convert.ToDateTime cannot
            // parse throws here.
            DateTime dt1 = Convert.ToDateTime(dateTimePicker1.Text);
            e.Graphics.DrawString(dt1.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(50, 120));

            e.Graphics.DrawString("Sales Man: " + login, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(12, 140));

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 160));
            e.Graphics.DrawString("Emp", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, 175));
            e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(55, 175));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 190));
            e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(155, 175));
            e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(197, 175));
            e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(225, 175));
            // The row cursor is the form field i, not a local, so it must be zero on entry; the
            // reset at the end of this method provides that.
            while (i < dataGridView1.Rows.Count)
            {
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black,  180, c,format);

                // The quantity cell is checked by its raw value. A positive value prints as is.
                // Otherwise the first character, the minus sign, is removed and a trailing "-" is
                // added, so "-2" prints as "2-".
                String dis = dataGridView1[3, i].Value.ToString();
                decimal dcheck = Convert.ToDecimal(dis);
                if (dcheck > 0)
                {
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, c,format);
                }
                else
                {
                    String changedata = dis.Remove(0,1);
                    e.Graphics.DrawString(changedata.ToString() + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, c,format);
                }

                // The amount in cell 7 prints with two decimals, so 900 becomes "900.00". A
                // negative amount instead prints the raw text with its sign moved, so "-150.5"
                // shows as "150.5-".
                String str1 = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                double no = Convert.ToDouble(str1);
                string amt = no.ToString("0.00");
                String str11 = dataGridView1[7, i].Value.ToString();
                decimal dcheck2 = Convert.ToDecimal(str11);
                if (dcheck2 > 0)
                {
                    e.Graphics.DrawString(amt, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, c,format);
                }
                else
                {
                    String changedata = str11.Remove(0,1);
                    e.Graphics.DrawString(changedata.ToString() + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, c,format);
                }

                // The item name is cut to at most 14 characters so it ends before the price
                // column. Math.Min keeps Substring in range for shorter names.
                String a = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                e.Graphics.DrawString(a.Substring(0, Math.Min(14, a.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(35, c));
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[0].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 25, c,format);

                String dicheck = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                decimal decimalvalue = Convert.ToDecimal(dicheck);
                if (decimalvalue != 0)
                {
                    e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[6].FormattedValue.ToString() + "%", new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(5, c+15));
                    String str2 = dataGridView1.Rows[i].Cells[5].FormattedValue.ToString();
                    double no1 = Convert.ToDouble(str2);
                    string amt2 = no1.ToString("0.00");
                    e.Graphics.DrawString(amt2 + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, c+15,format);
                }
                i++;
                // A row with a discount line advances 30 units, any other row 25. For example, two
                // rows where only the first is discounted print at 200 and 230, and leave c at
                // 255.
                if (decimalvalue != 0)
                {
                    c = c + 30;
                }
                else
                {
                    c = c + 25;
                }
            }

            // The footer subtotal is the sum of cell 7 over every row.
            decimal addamount = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                addamount = addamount + Convert.ToDecimal(dataGridView1.Rows[i].Cells[7].Value);
            }
            string finadditemlvl = addamount.ToString();
            decimal addamountproduct = Convert.ToDecimal(finadditemlvl);


            ////product level calculation
            decimal addproductamount = 0;
            // The sum of cell 5, the per-row discount amounts, prints as "Item Discount" only when
            // it is nonzero.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                addproductamount = addproductamount + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
            }
            string finadditemproductlvl = addproductamount.ToString();
            decimal addamountitemlblvl = Convert.ToDecimal(finadditemproductlvl);

            // The footer positions chain through the assignments inside the calls. With c at 255,
            // the separator is at 255 and the subtotal and Total Items at 270. Item Discount is at
            // 290, Total Qty at 310, TotalAmount_txt at 345 and the bill discount at 370. Total
            // lands at 400, or at 375 when no bill discount is printed.
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, c));
            e.Graphics.DrawString(addamountproduct.ToString("0.00"), new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, 280, c = c + 15,format);
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, c+15));


            e.Graphics.DrawString("Total Items : " + NoOfItems_txt.Text, new Font("Calibri", 13, FontStyle.Bold), Brushes.Black, new Point(3, c));
            if (addamountitemlblvl != 0)
            {
                e.Graphics.DrawString("Item Discount : -" + addamountitemlblvl.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(3, c + 20));
            }
            e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new Font("Calibri", 13, FontStyle.Bold), Brushes.Black, new Point(3, c = c + 40));
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, c+45));
            e.Graphics.DrawString(TotalAmount_txt.Text, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, 280, c = c + 35,format);


            // The bill-level discount line appears only when the box is neither empty nor exactly
            // "0"; it shifts everything below it down by 25.
            if (Discount_txt.Text != "" && Discount_txt.Text != "0")
            {
                double discount = Convert.ToDouble(Discount_txt.Text);
                e.Graphics.DrawString("Discount Amount -: " + discount.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(3, c = c + 25));
            }

            // NetAmount_txt is printed as its text stands, which is the value Discount_txt_KeyDown
            // wrote.
            e.Graphics.DrawString("Total :" + NetAmount_txt.Text, new Font("Cambria", 17, FontStyle.Bold), Brushes.Black, new Point(70, c = c + 30));

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, c = c + 25));

            e.Graphics.DrawString("***THANK YOU - COME AGAIN ****", new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(40, c = c + 10));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, c = c + 10));
            e.Graphics.DrawString("Technology Partner - Example Soft- +91 0000000000", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(10, c = c + 15));



            // Resets the shared cursor so the next render of either page handler starts at the
            // first row. Without the reset, the row loop would not run and only the header and
            // totals would print.
            i = 0;
        }

        /// <summary>
        /// On Enter in the bill discount box, empty discount or total boxes become "0" before
        /// parsing. For example, a total of 1000 and a discount of 50 give "5" as the percentage
        /// and 950 as the net, paid and balance amounts.
        /// </summary>
        private void Discount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (Discount_txt.Text == "")
                    {
                        Discount_txt.Text = "0";
                    }
                    if (TotalAmount_txt.Text == "")
                    {
                        TotalAmount_txt.Text = "0";
                    }

                    // A zero total makes this divisor zero. The resulting DivideByZeroException is
                    // caught below, so net, paid and balance keep their old values.
                    decimal percentageFormat = Convert.ToDecimal(Discount_txt.Text) * 100 / Convert.ToDecimal(TotalAmount_txt.Text);
                    // The "0" format rounds to a whole number, so 33.33 shows as "33".
                    FinalDis_txt.Text = percentageFormat.ToString("0");

                    decimal valueFormat = Convert.ToDecimal(TotalAmount_txt.Text) - (Convert.ToDecimal(Discount_txt.Text));
                    NetAmount_txt.Text = valueFormat.ToString();
                    PaidAmount_txt.Text = valueFormat.ToString();
                    Balance_lbl.Text = valueFormat.ToString();
                    Save_btn.Focus();
                }
                catch
                {
                    MessageBox.Show("Please Follow Proper Method", "Example Soft", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void FinalDis_txt_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Uses the same row and footer layout as printDocument2_PrintPage. It prints a fixed
        /// title, then adds contact and tax-number lines, so the header runs lower. Salesman and
        /// time swap places, and rows are numbered by a running serial instead of grid column 0.
        /// </summary>
        private void print3Inch_PrintPage(object sender, PrintPageEventArgs e)
        {
            // itemsno restarts at 1 on every render and advances with i, so row numbers always run
            // 1, 2, 3 in grid order.
            int itemsno = 1;
            int y = 200;
            e.Graphics.DrawString("Sample Fabrics", new Font("TimesNewRoman", 17, FontStyle.Bold), Brushes.Black, new Point(35, 15));
            e.Graphics.DrawString(address, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(10, 45));
            e.Graphics.DrawString(shopcontact, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(25, 65));

            e.Graphics.DrawString(gstno, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(5, 85));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 100));

            e.Graphics.DrawString("BillNo :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, 115));
            e.Graphics.DrawString(serialno, new Font("Calibri", 14, FontStyle.Bold), Brushes.Black, new Point(50, 113));
            e.Graphics.DrawString("Time :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, 140));

            DateTime dt = DateTime.Now;
            string date = dt.ToLongTimeString();
            e.Graphics.DrawString(date, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(205, 140));

            e.Graphics.DrawString("Date   :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, 140));
            DateTime dt1 = Convert.ToDateTime(dateTimePicker1.Text);
            e.Graphics.DrawString(dt1.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(50, 140));

            e.Graphics.DrawString("Sales Man: " + login, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, 115));

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 160));
            e.Graphics.DrawString("SNo", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, 175));
            e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(55, 175));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 190));
            e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(155, 175));
            e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(197, 175));
            e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(225, 175));
            // Same dependence on the form field i being zero on entry as the other page handler,
            // with y as the vertical cursor starting at 200.
            while (i < dataGridView1.Rows.Count)
            {
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black,  180, y,format);

                // A non-positive quantity has its minus sign moved to the end, as in the other
                // layout, so "-2" prints as "2-".
                String dis = dataGridView1[3, i].Value.ToString();
                decimal dcheck = Convert.ToDecimal(dis);
                if (dcheck > 0)
                {
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, y,format);
                }
                else
                {
                    String changedata = dis.Remove(0,1);
                    e.Graphics.DrawString(changedata.ToString() + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, y,format);
                }


                String str1 = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                double no = Convert.ToDouble(str1);
                string amt = no.ToString("0.00");
                String str11 = dataGridView1[7, i].Value.ToString();
                decimal dcheck2 = Convert.ToDecimal(str11);
                if (dcheck2 > 0)
                {
                    e.Graphics.DrawString(amt, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, y,format);
                }
                else
                {
                    String changedata = str11.Remove(0,1);
                    e.Graphics.DrawString(changedata.ToString() + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, y,format);
                }

                String itemname = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                e.Graphics.DrawString(itemname.Substring(0, Math.Min(14, itemname.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(35, y));
                e.Graphics.DrawString(itemsno.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 25, y,format);

                String dicheck = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                decimal decimalvalue = Convert.ToDecimal(dicheck);
                if (decimalvalue != 0)
                {
                    e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[6].FormattedValue.ToString() + "%", new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(5, y+15));

                    String str2 = dataGridView1.Rows[i].Cells[5].FormattedValue.ToString();
                    double no1 = Convert.ToDouble(str2);
                    string amt2 = no1.ToString("0.00");
                    e.Graphics.DrawString(amt2 + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, y+15,format);
                }
                i++;
                itemsno++;
                if (decimalvalue != 0)
                {
                    y = y + 30;
                }
                else
                {
                    y = y + 25;
                }
            }

            // Cell 7 sums to the subtotal and cell 5 to the item-discount total, as in the other
            // layout.
            decimal addamount = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                addamount = addamount + Convert.ToDecimal(dataGridView1.Rows[i].Cells[7].Value);
            }
            string finadditemlvl = addamount.ToString();
            decimal addamountproduct = Convert.ToDecimal(finadditemlvl);

            ////product level calculation
            decimal addproductamount = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                addproductamount = addproductamount + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
            }
            string finadditemproductlvl = addproductamount.ToString();
            decimal addamountitemlblvl = Convert.ToDecimal(finadditemproductlvl);

            // With y at 255 after two rows, the footer positions match the other layout. The only
            // difference is that Total is drawn at x 40 instead of 70.
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y));
            e.Graphics.DrawString(addamountproduct.ToString("0.00"), new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, 280, y = y + 15,format);
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, y+15));

            e.Graphics.DrawString("Total Items : " + NoOfItems_txt.Text, new Font("Calibri", 13, FontStyle.Bold), Brushes.Black, new Point(3, y));

            if (addamountitemlblvl != 0)
            {
                e.Graphics.DrawString("Item Discount : -" + addamountitemlblvl.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(3, y + 20));
            }
            e.Graphics.DrawString("Total Qty   : " + TotQty_txt.Text, new Font("Calibri", 13, FontStyle.Bold), Brushes.Black, new Point(3, y = y + 40));
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, y+45));
            e.Graphics.DrawString(TotalAmount_txt.Text, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, 280, y = y + 35,format);


            // Printed only for a bill discount other than an empty box or "0", pushing the Total
            // line down by 25.
            if (Discount_txt.Text != "" && Discount_txt.Text != "0")
            {
                double discount = Convert.ToDouble(Discount_txt.Text);
                e.Graphics.DrawString("Discount Amount -: " + discount.ToString("0.00"), new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(3, y = y + 25));
            }

            e.Graphics.DrawString("Total :" + NetAmount_txt.Text, new Font("Cambria", 17, FontStyle.Bold), Brushes.Black, new Point(40, y = y + 30));

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 25));

            e.Graphics.DrawString("***THANK YOU - COME AGAIN ***", new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(20, y = y + 10));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 10));
            e.Graphics.DrawString("Technology Partner - Example Soft- +91 0000000000", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(10, y = y + 15));

            // Resets the shared cursor so a later preview or print starts again from the first
            // grid row.
            i = 0;
        }
    }
}
