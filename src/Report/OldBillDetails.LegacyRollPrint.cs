/*
 * Renders a printed receipt, in two layouts, from the bill shown on this form, as handlers for a
 * print page event. Each handler draws the shop header, then one line per grid row, then totals
 * and a fixed footer, moving a vertical cursor down as it goes. The grid supplies name (column 1),
 * price (2), quantity (3), discount amount (7), discount percent (8) and line amount (9). Both
 * handlers share the class field i as the row cursor and the shared format, shopname, address and
 * dat fields. Each handler resets i to zero when it finishes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Report
{
    public partial class OldBillDetails : Form
    {
        /// <summary>
        /// Draws the whole receipt on one page, with the employee id in the first column of each
        /// item line. Header lines sit at fixed y positions. The item loop starts from the current
        /// value of the field i, so i must be zero when printing begins.
        /// </summary>
        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            //Set the pages and row position.
            int pages = 1;
            // pos is the y coordinate of the next item line; 200 clears the column header and the
            // divider drawn at y 180.
            int pos = 200;
            //Showing Header
            //Header Draw means (No, item, price, qty, amount)

            e.Graphics.DrawString(shopname, new Font("Cambria", 18, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(25, 20));
            // Text is placed at absolute page coordinates, so a longer shop name or address can
            // run past the paper width rather than wrap.
            e.Graphics.DrawString(address, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(30, 50));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(0, 90));
            e.Graphics.DrawString("BillNo :", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(5, 100));
            e.Graphics.DrawString(BillNo_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(50, 100));
            e.Graphics.DrawString("Time :", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(165, 100));
            DateTime dt = DateTime.Now;
            string time = dt.ToLongTimeString();
            e.Graphics.DrawString(time, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(205, 100));
            e.Graphics.DrawString("Date   :", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(5, 115));
            // Convert.ToDateTime parses dat with the current culture and throws a FormatException
            // if it cannot be read as a date.
            DateTime dateTime = Convert.ToDateTime(dat);
            e.Graphics.DrawString(dateTime.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(50, 115));
            // Measuring with a maximum width of 260 gives a box that grows downward for long
            // customer names, so the name wraps inside that width instead of running off the right
            // edge.
            var size = e.Graphics.MeasureString("Name   :" + CustomerNm_txt.Text, new Font(new FontFamily("Calibri"), 9, FontStyle.Regular), 260);
            e.Graphics.DrawString(" Name  : " + CustomerNm_txt.Text, new Font(new FontFamily("Calibri"), 9, FontStyle.Regular), Brushes.Black, new RectangleF(new PointF(3, 130), size), StringFormat.GenericTypographic);
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(0, 150));
            e.Graphics.DrawString("Emp", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(3, 165));
            e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(45, 165));
            // This divider is drawn after the Emp and Item labels but before Price, Qty and
            // Amount; all five labels share y 165, so the order has no visible effect.
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(0, 180));
            e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(130, 165));
            e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(190, 165));
            e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(225, 165));
            //Cehck the items count in the Grid list.
            //Using for Loop we are adding the grid items into printout page listing items.
            //After adding done Increment the pos size for next item listing. And increment the pages size also.
            while (i < dataGridView1.Rows.Count)
            {
                // Price from column 2 is drawn at x 160 using the shared format field, with row y
                // taken from pos.
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 160, pos, format);

                // The raw Value is read rather than FormattedValue so the sign can be tested.
                // Convert.ToInt32 then requires a whole-number string, so a quantity such as 1.5
                // throws.
                string q = dataGridView1[3, i].Value.ToString();
                int asd = Convert.ToInt32(q);
                // Quantities that are not above zero are printed with the sign moved to the end.
                // For example, "-2" loses its first character and prints as "2-".
                if (asd > 0)
                {
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 210, pos, format);

                }
                else
                {
                    string qr = q.Remove(0, 1);
                    e.Graphics.DrawString(qr.ToString() + "-", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 210, pos, format);
                }
                // The amount is formatted from the formatted cell text with two decimals, e.g.
                // 45.5 becomes "45.50", while the sign test below reads the raw value.
                string g = dataGridView1.Rows[i].Cells[9].FormattedValue.ToString();
                decimal f = Convert.ToDecimal(g);
                string sf = f.ToString("0.00");
                string h = dataGridView1[9, i].Value.ToString();
                decimal fd = Convert.ToDecimal(h);
                if (fd > 0)
                {
                    e.Graphics.DrawString(sf, new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 280, pos, format);

                }
                else
                {
                    // Same sign handling as the quantity: a raw "-45.50" is drawn as "45.50-".
                    // This branch uses the raw text, so the two-decimal formatting is not applied
                    // here.
                    string d = h.Remove(0, 1);
                    e.Graphics.DrawString(d + "-", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 280, pos, format);
                }
                string n = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                // Names are cut to their first 14 characters so they do not reach the price
                // column. Math.Min keeps shorter names from throwing in Substring.
                e.Graphics.DrawString(n.Substring(0, Math.Min(14, n.Length)), new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(35, pos));
                // The employee column is looked up by the column name "employeeid" rather than by
                // index.
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells["employeeid"].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 25, pos, format);
                // Column 7 holds the line's discount amount. A non-zero value adds a second line
                // under the item and makes the row taller.
                string m = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                decimal result = Convert.ToDecimal(m);

                if (result != 0)
                {

                    // The discount sub-line sits 15 units below the item line. It shows the
                    // percentage from column 8 on the left and the discount amount with a trailing
                    // minus at x 280.
                    e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[8].FormattedValue.ToString() + "%", new Font("Calibri", 8, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(5, pos + 15));
                    string ax = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                    Double ad = Convert.ToDouble(ax);
                    string db = ad.ToString("0.00");
                    e.Graphics.DrawString(db + "-", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 280, pos + 15, format);
                }

                // Advancing the shared field i is what moves the loop forward; the loop ends once
                // i reaches the row count.
                i++;
                pages++;
                // Rows with a discount take 30 units, others 25. For example, starting at 200, a
                // discounted row then a plain row leave pos at 200 + 30 + 25 = 255.
                if (result != 0)
                {

                    pos = pos + 30;
                }
                else
                {
                    pos = pos + 25;
                }
            }
            // Sums the raw column 9 values of every row to give the subtotal printed under the
            // amount column. Convert.ToDecimal treats a null cell as zero.
            decimal dp = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {

                dp += Convert.ToDecimal(dataGridView1.Rows[i].Cells[9].Value);
            }
            // sum holds the same value as dp after a round trip through its string form.
            string df = dp.ToString();
            decimal sum = Convert.ToDecimal(df);
            decimal sum1 = 0;
            // Sums the discount amounts in column 7 across all rows for the Item Discount line.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {

                sum1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[7].Value);
            }
            string aq = sum1.ToString();
            decimal sum2 = Convert.ToDecimal(aq);

            // The closing divider is drawn at the current pos, directly after the last item row.
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(0, pos));
            // The assignment inside the argument moves pos down by 15 before drawing. The subtotal
            // and the Total Items text on the next lines therefore share that y. Continuing the
            // earlier example, they land at 270.
            e.Graphics.DrawString(sum.ToString("0.00"), new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, 280, pos = pos + 15, format);
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(230, pos + 25));
            // Total Items shows Count_txt as entered on the form, not a count of grid rows.
            e.Graphics.DrawString("Total Items : " + Count_txt.Text, new Font("Calibri", 12, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(3, pos));

            // Item Discount is drawn 20 units below the subtotal, with a leading minus before the
            // summed discount.
            e.Graphics.DrawString("Item Discount : -" + sum2.ToString("0.00"), new Font("Calibri", 12, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(3, pos + 20));
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(230, pos + 45));
            // pos moves down another 35, and TotalAmount_txt is drawn under the short rule that
            // was placed at the old pos + 45.
            e.Graphics.DrawString(TotalAmount_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, 280, pos = pos + 35, format);
            // The discount line is drawn only when Discount_txt is neither empty nor exactly "0".
            // Text such as "0.00" still prints a line.
            if (Discount_txt.Text != "" && Discount_txt.Text != "0")
            {
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0.00";
                }
                Double avv = Convert.ToDouble(Discount_txt.Text);
                // pos advances by 25 only when this line is drawn, so everything below it shifts
                // down when a discount is present.
                e.Graphics.DrawString("Discount Amount -: " + avv.ToString("0.00"), new Font("Calibri", 12, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(3, pos = pos + 25));
            }
            // The large total line is 30 units below the previous line and repeats
            // TotalAmount_txt.
            e.Graphics.DrawString("Total :" + TotalAmount_txt.Text, new Font("Cambria", 17, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(70, pos = pos + 30));


            // Footer lines are stacked with small steps of 10 to 15 units, each reusing the
            // assignment-in-argument pattern to advance pos.
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, pos = pos + 25));
            e.Graphics.DrawString("***THANK YOU - COME AGAIN ****", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(40, pos = pos + 10));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, pos = pos + 10));
            e.Graphics.DrawString("Technology Partner - Northwind Labs- +91 0000000000", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(10, pos = pos + 15));
            // Resetting i lets the next print, or a preview followed by a print, start again from
            // the first grid row.
            i = 0;
            pages = 1;
        }

        /// <summary>
        /// Draws the alternative receipt layout. It adds contact and gstno lines to the header,
        /// moves the bill number and date rows lower, and prints a running serial number instead of
        /// the employee id. Row drawing and totals follow printDocument2_PrintPage.
        /// </summary>
        private void print3Inch_PrintPage(object sender, PrintPageEventArgs e)
        {
            //Set the pages and row position.
            int pages = 1;
            // srno counts printed rows from 1 and is local, so it restarts on every call even
            // though i is a field.
            int srno = 1;
            int pos = 200;
            //Showing Header
            //Header Draw means (No, item, price, qty, amount)

            e.Graphics.DrawString(shopname, new Font("Cambria", 18, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(35, 15));
            // The extra header lines push the first divider to y 100. The column header still sits
            // at 165 and items still start at 200.
            e.Graphics.DrawString(address, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(10, 45));
            e.Graphics.DrawString(shopcontact, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(25, 65));
            e.Graphics.DrawString(gstno, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(5, 85));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(0, 100));
            e.Graphics.DrawString("BillNo :", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(5, 115));
            // The bill number value is drawn at y 113, two units above its label at 115.
            e.Graphics.DrawString(BillNo_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(50, 113));
            // Time and Date share y 140 here, on one row, unlike the two-row layout of the other
            // handler.
            e.Graphics.DrawString("Time :", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(165, 140));
            DateTime dt = DateTime.Now;
            string time = dt.ToLongTimeString();
            e.Graphics.DrawString(time, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(205, 140));
            e.Graphics.DrawString("Date   :", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(5, 140));
            DateTime dateTime = Convert.ToDateTime(dat);
            e.Graphics.DrawString(dateTime.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(50, 140));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(0, 150));
            e.Graphics.DrawString("SNo", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(3, 165));

            e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(45, 165));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(0, 180));
            e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(130, 165));
            e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(190, 165));
            e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(225, 165));

            //Cehck the items count in the Grid list.
            //Using for Loop we are adding the grid items into printout page listing items.
            //After adding done Increment the pos size for next item listing. And increment the pages size also.
            while (i < dataGridView1.Rows.Count)
            {
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 160, pos, format);

                // Same quantity sign handling as the other layout: values not above zero drop
                // their first character and gain a trailing minus.
                string q = dataGridView1[3, i].Value.ToString();
                int asd = Convert.ToInt32(q);
                if (asd > 0)
                {
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 210, pos, format);

                }
                else
                {
                    string qr = q.Remove(0, 1);
                    e.Graphics.DrawString(qr.ToString() + "-", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 210, pos, format);
                }

                string g = dataGridView1.Rows[i].Cells[9].FormattedValue.ToString();
                decimal f = Convert.ToDecimal(g);
                string sf = f.ToString("0.00");
                string h = dataGridView1[9, i].Value.ToString();
                decimal fd = Convert.ToDecimal(h);
                if (fd > 0)
                {
                    e.Graphics.DrawString(sf, new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 280, pos, format);

                }
                else
                {
                    string d = h.Remove(0, 1);
                    e.Graphics.DrawString(d + "-", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 280, pos, format);
                }

                string n = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                e.Graphics.DrawString(n.Substring(0, Math.Min(14, n.Length)), new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(35, pos));
                // The serial number replaces the employee id at x 25. For example, three rows
                // print 1, 2 and 3.
                e.Graphics.DrawString(srno.ToString(), new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 25, pos, format);
                string m = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                decimal result = Convert.ToDecimal(m);
                if (result != 0)
                {

                    e.Graphics.DrawString("DISCOUNT :" + dataGridView1.Rows[i].Cells[8].FormattedValue.ToString() + "%", new Font("Calibri", 8, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(5, pos + 15));
                    string ax = dataGridView1.Rows[i].Cells[7].FormattedValue.ToString();
                    Double ad = Convert.ToDouble(ax);
                    string db = ad.ToString("0.00");
                    e.Graphics.DrawString(db + "-", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, 280, (pos + 15), format);
                }
                i++;
                pages++;
                // srno advances together with i, so it matches the position of the row in the grid
                // while the loop started at zero.
                srno++;
                if (result != 0)
                {
                    pos = pos + 30;
                }
                else
                {
                    pos = pos + 25;
                }
            }
            // ai and gd carry the column 9 subtotal, as dp and sum do in the other handler.
            decimal ai = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {

                ai += Convert.ToDecimal(dataGridView1.Rows[i].Cells[9].Value);
            }
            string sd = ai.ToString();
            decimal gd = Convert.ToDecimal(sd);
            decimal sum1 = 0;
            // Sums the discount amounts in column 7 across all rows for the Item Discount line.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {

                sum1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[7].Value);
            }
            string aq = sum1.ToString();
            decimal sum2 = Convert.ToDecimal(aq);

            // The totals block below uses the same offsets as the other layout, starting from
            // wherever the item loop left pos.
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(0, pos));
            e.Graphics.DrawString(gd.ToString("0.00"), new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, 280, pos = pos + 15, format);
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(230, pos + 25));
            e.Graphics.DrawString("Total Items : " + Count_txt.Text, new Font("Calibri", 12, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(3, pos));
            e.Graphics.DrawString("Item Discount : -" + sum2.ToString("0.00"), new Font("Calibri", 12, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(3, pos + 20));
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(230, pos + 45));
            e.Graphics.DrawString(TotalAmount_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, 280, pos = pos + 35, format);
            if (Discount_txt.Text != "" && Discount_txt.Text != "0")
            {
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0.00";
                }
                Double avv = Convert.ToDouble(Discount_txt.Text);
                // pos moves down by 25 only when the discount line is drawn, so the total and
                // footer shift down with it.
                e.Graphics.DrawString("Discount Amount -: " + avv.ToString("0.00"), new Font("Calibri", 12, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(3, pos = pos + 25));
            }
            e.Graphics.DrawString("Total :" + TotalAmount_txt.Text, new Font("Cambria", 17, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(70, pos = pos + 30));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, pos = pos + 25));
            e.Graphics.DrawString("***THANK YOU - COME AGAIN ****", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(40, pos = pos + 10));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, pos = pos + 10));
            e.Graphics.DrawString("Technology Partner - Northwind Labs- +91 0000000000", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(10, pos = pos + 15));
            // Resetting the shared row cursor keeps the next print from starting past the last row
            // and printing no items.
            i = 0;
            pages = 1;
        }
    }
}
