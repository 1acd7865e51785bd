/*
 * Prints price tags for the rows selected in the grid, one tag per unit of each row's quantity,
 * and keeps the grid and the total quantity box in step with what is still left to print. The
 * print button zeroes the counters and sets a start position before it starts the job for the
 * chosen size. The page handler lays tags across the page in slots 138 units apart. Each tag holds
 * either Code 39 barcode text or a QR code image, plus the product number, the name, one or two
 * prices and, optionally, a rotated size label. Form fields carry state across pages: the drawing
 * position in x and yCord, the per-row tag count in totalnumber, and the per-page count in
 * itemperpage. When a page fills part way through a row, the rest of the quantity is written back
 * into the row's quantity cell and the handler returns with HasMorePages set. Rows whose tags are
 * all drawn are removed from the grid.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using QRCoder;

namespace SalesShop.Barcode
{
    public partial class BarcodeGenerator : Form
    {
        /// <summary>
        /// Handles one printed page: it walks the selected rows and draws tags until the row's
        /// quantity runs out or the page is judged full. Fullness comes from itemperpage, not from
        /// position. Three tags are drawn, and the next one drawn then ends the page, unless it is
        /// a row's last tag. Trace for a row with quantity 4 on a fresh page: tags 1 to 3 are
        /// drawn, column 4 is set to 1 and the handler returns with HasMorePages true. The next
        /// page draws the last tag and removes the row.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Rows are handled in order, and position and page count carry over from the previous
            // row, so tags of several rows can share one page.
            foreach (DataGridViewRow item in dataGridView1.SelectedRows)
            {
                // k is the row's grid index; every cell read and the later write or removal goes
                // through Rows[k].
                int k = item.Index;
                float w = 20;
                w = w + 15;
                // Column 4 holds the quantity still to print. A null cell throws on ToString, and
                // non-numeric text throws FormatException in Convert.ToInt32. A quantity of 0 or
                // less skips the while loop, so the row is neither drawn nor removed.
                getqty = dataGridView1.Rows[k].Cells[4].Value.ToString();
                int n = Convert.ToInt32(getqty);
                // totalnumber counts the tags already drawn for this row in this call. It is
                // zeroed when a page break returns and after each row, so a resumed row counts
                // from 0 against the smaller quantity written back into column 4.
                while (totalnumber < n)
                {
                    // Columns read for each tag: 0 is the product number encoded in the code, 1
                    // the name, 2 the sale price, 3 the price drawn with an X over it, 5 the type
                    // used for the size label, 6 the text shown when status is "True", and 7 is
                    // stored in bar.
                    prodno = dataGridView1.Rows[k].Cells[0].Value.ToString();
                    gettype = dataGridView1.Rows[k].Cells[5].Value.ToString();
                    getsaleamount = dataGridView1.Rows[k].Cells[2].Value.ToString();
                    prodname = dataGridView1.Rows[k].Cells[1].Value.ToString();
                    barcode = dataGridView1.Rows[k].Cells[6].Value.ToString();
                    bar = dataGridView1.Rows[k].Cells[7].Value.ToString();
                    crossbar = dataGridView1.Rows[k].Cells[3].Value.ToString();
                    // i is the same quantity as n. s runs from 1 to i, and after each tag i - s is
                    // the number of tags left for this row.
                    int i = Convert.ToInt32(getqty);
                    for (int s = 1; s <= i / 1; s++)
                    {
                        // x grows by 138 after each tag, so from 10 the slots are 10, 148, 286 and
                        // 424. The next value, 562, is at least 500, so x wraps to 10 and the line
                        // moves down 100 units.
                        if (x >= 500)
                        {
                            x = 10;
                            yCord = yCord + 100;
                        }

                        // dt keeps the first 7 characters of the type column for the rotated size
                        // label; both branches below set it.
                        string dt = "";
                        // The comparison is on exact text, so only "0" means there is no second
                        // price; "0.00" counts as a price. With no second price the else branch
                        // prints the sale price alone, a name of up to 15 characters on barcodes,
                        // and the optional column 6 text.
                        if (crossbar != "0")
                        {
                            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                            // On tags with two prices the names are cut to 8 characters. Math.Min
                            // keeps Substring in range for shorter strings, so a 3-letter name
                            // stays whole.
                            int len = crossbar.Length;
                            string prodname_ = prodname.Substring(0, Math.Min(8, prodname.Length));
                            string Productname = product.Substring(0, Math.Min(8, product.Length));
                            dt = gettype.Substring(0, Math.Min(7, gettype.Length));
                            // Barname is drawn at the top of the tag, 10 units left of x.
                            e.Graphics.DrawString(Barname, new Font("calibri", 9, FontStyle.Bold), Brushes.Black,
                                new System.Drawing.Point(x - 10, yCord));
                            // print picks the code type by exact text. Any value other than
                            // "Barcode" or "QRcode" draws only the Barname line for this tag and
                            // no size label.
                            if (print == "Barcode")
                            {
                                // Both branches draw the same X: the two diagonals of a 30 by 20
                                // box from (x+5, yCord+47) to (x+35, yCord+67). It sits over the
                                // first price, which is drawn at (x-10, yCord+45).
                                if (len <= 2)
                                {
                                    Pen blackPen = new Pen(Color.Black, 1);
                                    var point1 = new PointF((float)x + 5, (float)yCord + 47);
                                    var point2 = new PointF((float)x + 35, (float)yCord + 67);
                                    var point3 = new PointF((float)x + 35, (float)yCord + 47);
                                    var point4 = new PointF((float)x + 5, (float)yCord + 67);

                                    e.Graphics.DrawLine(blackPen, point1, point2);
                                    e.Graphics.DrawLine(blackPen, point3, point4);
                                }
                                else
                                {
                                    Pen blackPen = new Pen(Color.Black, 1);
                                    var point1 = new PointF((float)x + 5, (float)yCord + 47);
                                    var point2 = new PointF((float)x + 35, (float)yCord + 67);
                                    var point3 = new PointF((float)x + 35, (float)yCord + 47);
                                    var point4 = new PointF((float)x + 5, (float)yCord + 67);

                                    e.Graphics.DrawLine(blackPen, point1, point2);
                                    e.Graphics.DrawLine(blackPen, point3, point4);
                                }

                                // The product number wrapped in asterisks, the Code 39 start and
                                // stop character, is drawn in a Code 39 barcode font so the text
                                // prints as bars. Code 39 covers digits, upper-case letters and a
                                // few symbols.
                                e.Graphics.DrawString("*" + prodno + "*",
                                    new Font("Archon Code 39 Barcode", 21, FontStyle.Regular), Brushes.Black,
                                    new System.Drawing.Point(x - 12, yCord + 15));
                                // When Suppliername is "True", the tag shows the first 8
                                // characters of product in place of the row's own name. product is
                                // not changed in this method, so every tag drawn here gets the
                                // same text.
                                if (Suppliername == "True")
                                {
                                    e.Graphics.DrawString(Productname,
                                        new Font("Baskerville Old Face", 7, FontStyle.Bold),
                                        Brushes.Black, new System.Drawing.Point(x - 10, yCord + 65));
                                }
                                else
                                {
                                    e.Graphics.DrawString(prodname_,
                                        new Font("Baskerville Old Face", 7, FontStyle.Bold),
                                        Brushes.Black, new System.Drawing.Point(x - 10, yCord + 65));
                                }

                                // The column 3 price goes at the left and the sale price 65 units
                                // to its right, on the same baseline.
                                e.Graphics.DrawString("₹" + crossbar,
                                    new Font("Cambria", 13, FontStyle.Bold), Brushes.Black,
                                    new System.Drawing.Point(x - 10, yCord + 45));

                                e.Graphics.DrawString("₹" + getsaleamount,
                                    new Font("Cambria", 13, FontStyle.Bold), Brushes.Black,
                                    new System.Drawing.Point(x + 55, yCord + 45));

                                e.Graphics.DrawString("₹" + crossbar,
                                    new Font("Cambria", 13, FontStyle.Bold), Brushes.Black,
                                    new System.Drawing.Point(x - 10, yCord + 45));

                                e.Graphics.DrawString("₹" + getsaleamount,
                                    new Font("Cambria", 13, FontStyle.Bold), Brushes.Black,
                                    new System.Drawing.Point(x + 55, yCord + 45));
                            }
                            else if (print == "QRcode")
                            {
                                // In the QR layout the X moves to the box from (x+45, yCord+32) to
                                // (x+75, yCord+47), over the first price at (x+35, yCord+28),
                                // because the QR image fills the left side.
                                if (len <= 2)
                                {
                                    Pen blackPen = new Pen(Color.Black, 1);
                                    var point1 = new PointF((float)x + 45, (float)yCord + 32);
                                    var point2 = new PointF((float)x + 75, (float)yCord + 47);
                                    var point3 = new PointF((float)x + 75, (float)yCord + 32);
                                    var point4 = new PointF((float)x + 45, (float)yCord + 47);

                                    e.Graphics.DrawLine(blackPen, point1, point2);
                                    e.Graphics.DrawLine(blackPen, point3, point4);
                                }
                                else
                                {
                                    Pen blackPen = new Pen(Color.Black, 1);
                                    var point1 = new PointF((float)x + 45, (float)yCord + 32);
                                    var point2 = new PointF((float)x + 75, (float)yCord + 47);
                                    var point3 = new PointF((float)x + 75, (float)yCord + 32);
                                    var point4 = new PointF((float)x + 45, (float)yCord + 47);

                                    e.Graphics.DrawLine(blackPen, point1, point2);
                                    e.Graphics.DrawLine(blackPen, point3, point4);
                                }

                                // QRCoder encodes the product number at error correction level H,
                                // the level that recovers from the most damage. GetGraphic(2)
                                // gives a bitmap with 2 pixels per module, and DrawImage scales it
                                // into a 53 by 55 box starting 14 units left of x.
                                var qrgen = new QRCodeGenerator();
                                var qrdata = qrgen.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.H);
                                var qrCode = new QRCode(qrdata);
                                var qrBitmap = qrCode.GetGraphic(2);
                                e.Graphics.DrawImage(qrBitmap, x - 14, yCord + 15, 53, 55);
                                // The product number is also printed as readable text beside the
                                // image.
                                e.Graphics.DrawString(prodno, new Font("timesnewroman", 8, FontStyle.Bold),
                                    Brushes.Black, new System.Drawing.Point(x + 35, yCord + 18));
                                if (Suppliername == "True")
                                {
                                    e.Graphics.DrawString(Productname,
                                        new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black,
                                        new System.Drawing.Point(x + 35, yCord + 65));
                                }
                                else
                                {
                                    e.Graphics.DrawString(prodname_,
                                        new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black,
                                        new System.Drawing.Point(x + 35, yCord + 65));
                                }

                                // The two prices stack at yCord+28 and yCord+43, both at x+35, to
                                // the right of the image.
                                e.Graphics.DrawString("₹" + crossbar,
                                    new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 28));
                                e.Graphics.DrawString("₹" + getsaleamount,
                                    new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 43));

                                e.Graphics.DrawString("₹" + crossbar,
                                    new Font("Cambria", 13, FontStyle.Bold), Brushes.Black,
                                    new System.Drawing.Point(x + 35, yCord + 28));

                                e.Graphics.DrawString("₹" + getsaleamount,
                                    new Font("Cambria", 13, FontStyle.Bold), Brushes.Black,
                                    new System.Drawing.Point(x + 35, yCord + 43));


                            }
                        }
                        else
                        {
                            // Even without a second price, the type is still cut to 7 characters
                            // for the size label.
                            dt = gettype.Substring(0, Math.Min(7, gettype.Length));
                            string Productname = product.Substring(0, Math.Min(8, product.Length));
                            e.Graphics.DrawString(Barname, new Font("calibri", 9, FontStyle.Bold), Brushes.Black,
                                new System.Drawing.Point(x - 10, yCord));
                            if (print == "Barcode")
                            {
                                // A single-price barcode tag has room for a 15-character name; the
                                // QR tag below keeps 8.
                                string prodname_ = prodname.Substring(0, Math.Min(15, prodname.Length));

                                e.Graphics.DrawString("*" + prodno + "*",
                                    new Font("Archon Code 39 Barcode", 21, FontStyle.Regular),
                                    Brushes.Black, new System.Drawing.Point(x - 12, yCord + 15));
                                if (Suppliername == "True")
                                {
                                    e.Graphics.DrawString(Productname,
                                        new Font("Baskerville Old Face", 7, FontStyle.Bold),
                                        Brushes.Black, new System.Drawing.Point(x - 10, yCord + 40));
                                }
                                else
                                {
                                    e.Graphics.DrawString(prodname_,
                                        new Font("Baskerville Old Face", 7, FontStyle.Bold),
                                        Brushes.Black, new System.Drawing.Point(x - 10, yCord + 40));
                                }

                                // Only the sale price is printed, below the name.
                                e.Graphics.DrawString("₹" + getsaleamount,
                                    new Font("Cambria", 13, FontStyle.Bold), Brushes.Black,
                                    new System.Drawing.Point(x - 12, yCord + 50));

                                // When status is "True", the column 6 text is added at the bottom
                                // of the tag, in 6-point type here and 7-point in the QR layout.
                                if (status == "True")
                                {
                                    e.Graphics.DrawString(barcode,
                                        new Font("Baskerville Old Face", 6, FontStyle.Bold),
                                        Brushes.Black, new System.Drawing.Point(x - 10, yCord + 67));
                                }
                            }
                            else if (print == "QRcode")
                            {
                                string prodname_ = prodname.Substring(0, Math.Min(8, prodname.Length));
                                var qrgen = new QRCodeGenerator();
                                var qrdata = qrgen.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.H);
                                var qrCode = new QRCode(qrdata);
                                var qrBitmap = qrCode.GetGraphic(2);
                                e.Graphics.DrawImage(qrBitmap, x - 14, yCord + 15, 53, 55);
                                e.Graphics.DrawString(prodno, new Font("timesnewroman", 8, FontStyle.Bold),
                                    Brushes.Black, new System.Drawing.Point(x + 35, yCord + 18));
                                if (Suppliername == "True")
                                {
                                    e.Graphics.DrawString(Productname,
                                        new Font("Baskerville Old Face", 7, FontStyle.Bold),
                                        Brushes.Black, new System.Drawing.Point(x + 35, yCord + 33));
                                }
                                else
                                {
                                    e.Graphics.DrawString(prodname_,
                                        new Font("Baskerville Old Face", 7, FontStyle.Bold),
                                        Brushes.Black, new System.Drawing.Point(x + 35, yCord + 33));
                                }

                                e.Graphics.DrawString("₹" + getsaleamount,
                                    new Font("Cambria", 13, FontStyle.Bold), Brushes.Black,
                                    new System.Drawing.Point(x + 35, yCord + 45));

                                if (status == "True")
                                {
                                    e.Graphics.DrawString(barcode,
                                        new Font("Baskerville Old Face", 7, FontStyle.Bold),
                                        Brushes.Black, new System.Drawing.Point(x - 10, yCord + 65));
                                }
                            }
                        }

                        // When checked, a size label is drawn rotated 90 degrees. Under
                        // RotateTransform(90) a point (u, v) maps to (-v, u), so the label drawn
                        // at (x+5, yCord-120) lands at (120 - yCord, x + 5). Its place across the
                        // page comes from yCord and its height from x.
                        if (checkBox1.Checked)
                        {
                            int len = dt.Length;
                            if (print == "Barcode")
                            {
                                e.Graphics.RotateTransform(90);
                                // On the first line of tags, the second and third slots are
                                // remapped before drawing. x 148 becomes x 10 with yCord -140, so
                                // the label lands at (260, 15). x 286 becomes yCord -280, so it
                                // lands at (400, 15). The first slot, x 10 with yCord 0, lands at
                                // (120, 15).
                                if (yCord == 0 || yCord == 3)
                                {
                                    // The 148 check runs first and sets x to 10, so the 286 check
                                    // after it cannot also fire for the same tag.
                                    if (x == 148)
                                    {
                                        x = 10;
                                        yCord = -140;
                                    }

                                    if (x == 286)
                                    {
                                        x = 10;
                                        // For the third tag (x = 286), yCord is set to -280. The
                                        // check after ResetTransform turns yCord -280 back into
                                        // x = 286, yCord = 0, so the next step lands on 424.
                                        yCord = -280;
                                    }

                                    if (x == 10)
                                    {
                                    }

                                    // Types of up to 3 characters get a "Size: " prefix, and
                                    // longer ones print as cut. For example, "XL" prints "Size:
                                    // XL" and "Free Size" prints "Free Si". Both crossbar cases
                                    // give this result.
                                    if (len <= 3)
                                    {
                                        if (crossbar == "0")
                                        {
                                            e.Graphics.DrawString("Size: " + dt,
                                                new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black,
                                                new System.Drawing.Point(x + 5, yCord - 120));
                                        }
                                        else
                                        {
                                            if (len <= 3)
                                            {
                                                e.Graphics.DrawString("Size: " + dt,
                                                    new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black,
                                                    new System.Drawing.Point(x + 5, yCord - 120));
                                            }
                                            else
                                            {
                                                e.Graphics.DrawString(dt,
                                                    new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black,
                                                    new System.Drawing.Point(x + 5, yCord - 120));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(dt,
                                            new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black,
                                            new System.Drawing.Point(x + 5, yCord - 120));
                                    }
                                }

                                // From the second line of tags on, yCord is not remapped and only
                                // an x of 148 is changed, to -160.
                                if (yCord >= 100)
                                {
                                    if (x == 148)
                                    {
                                        x = -160;
                                    }

                                    if (len <= 3)
                                    {
                                        if (crossbar == "0")
                                        {
                                            e.Graphics.DrawString("Size: " + dt,
                                                new Font("Adobe Gothic Std B", 7, FontStyle.Bold),
                                                Brushes.Black, new System.Drawing.Point(x + 5, yCord - 130));
                                        }
                                        else
                                        {
                                            if (len <= 3)
                                            {
                                                e.Graphics.DrawString("Size: " + dt,
                                                    new Font("Adobe Gothic Std B", 7, FontStyle.Bold),
                                                    Brushes.Black, new System.Drawing.Point(x + 5, yCord - 130));
                                            }
                                            else
                                            {
                                                e.Graphics.DrawString(dt,
                                                    new Font("Adobe Gothic Std B", 7, FontStyle.Bold),
                                                    Brushes.Black, new System.Drawing.Point(x + 5, yCord - 130));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(dt,
                                            new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black,
                                            new System.Drawing.Point(x + 5, yCord - 120));
                                    }
                                }

                                // ResetTransform has to run before the next tag, or everything
                                // drawn later on the page would stay rotated. The yCord checks
                                // after it undo the first-line remap, putting x back at 148 or 286
                                // and yCord at 0, so the x += 138 step continues along the line.
                                e.Graphics.ResetTransform();

                                if (yCord == -280)
                                {
                                    x = 286;
                                    yCord = 0;
                                }

                                if (yCord == -140)
                                {
                                    x = 148;
                                    yCord = 0;
                                }

                                if (x == -100)
                                {
                                    x = 1480;
                                }
                            }
                            else if (print == "QRcode")
                            {
                                // The QR path uses the same rotation and remap as the barcode
                                // path. The only difference is that the "Size: " choice here
                                // depends on length alone.
                                e.Graphics.RotateTransform(90);
                                if (yCord == 0 || yCord == 3)
                                {
                                    if (x == 148)
                                    {
                                        x = 10;
                                        yCord = -140;
                                    }

                                    if (x == 286)
                                    {
                                        x = 10;
                                        yCord = -280;
                                    }

                                    if (x == 10)
                                    {
                                    }

                                    if (len <= 3)
                                    {
                                        e.Graphics.DrawString("Size: " + dt,
                                            new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black,
                                            new System.Drawing.Point(x + 5, yCord - 120));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(dt,
                                            new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black,
                                            new System.Drawing.Point(x + 5, yCord - 120));
                                    }
                                }

                                if (yCord >= 100)
                                {
                                    if (x == 148)
                                    {
                                        x = -160;
                                    }

                                    if (len <= 3)
                                    {
                                        e.Graphics.DrawString("Size: " + dt,
                                            new Font("Adobe Gothic Std B", 7, FontStyle.Bold),
                                            Brushes.Black, new System.Drawing.Point(x + 5, yCord - 130));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(dt,
                                            new Font("Adobe Gothic Std B", 7, FontStyle.Bold),
                                            Brushes.Black, new System.Drawing.Point(x + 5, yCord - 130));
                                    }
                                }

                                e.Graphics.ResetTransform();

                                if (yCord == -280)
                                {
                                    x = 286;
                                    yCord = 0;
                                }

                                if (yCord == -140)
                                {
                                    x = 148;
                                    yCord = 0;
                                }

                                if (x == -100)
                                {
                                    x = 1480;
                                }
                            }
                        }

                        var y = Convert.ToString(yCord);
                        // totqty is the number of this row's tags left after this one; with
                        // quantity 5 and s = 3, 2 remain.
                        totqty = i - s;
                        // Moves on to the next slot; the wrap check at the top of the loop handles
                        // the end of a line.
                        x = x + 138;
                        w = w + 20;
                        totalnumber = totalnumber + 1;

                        // l is the row quantity, so this branch is taken on the row's last tag,
                        // when s equals i and totqty is 0.
                        var l = Convert.ToInt32(getqty);
                        if (l == totalnumber)
                        {
                            // A row's last tag can be the third or fourth on the page, because the
                            // page breaks here only once itemperpage is above 2. Setting
                            // HasMorePages to false is provisional, since a later break in this
                            // call sets it to true. The continue ends the for loop, because s has
                            // reached i, and the row is then removed below.
                            if (itemperpage <= 2)
                            {
                                itemperpage = itemperpage + 1;
                                e.HasMorePages = false;
                                if (totqty == 0)
                                {
                                    continue;
                                }

                                continue;
                            }
                            else
                            {
                                // Page break: the count and the position restart at 0 and (10, 0)
                                // for the next page. The printing system raises the handler again
                                // because HasMorePages is true.
                                itemperpage = 0;
                                yCord = 0;
                                x = 10;
                                e.HasMorePages = true;
                                if (totqty == 0)
                                {
                                }

                                // Rows is never null on a DataGridView, so only the Count check
                                // can stop this block. When it is non-empty, the row's remaining
                                // quantity is stored back into the grid, or a finished row is
                                // removed, and the total shown is the sum of column 4 over all rows.
                                if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                {
                                    var row = dataGridView1.Rows[k];
                                    if (totqty == 0)
                                    {
                                        // The finished row is removed. More pages are asked for
                                        // only if other rows are still selected. The count is read
                                        // before RemoveAt, so it still includes this row, which is
                                        // why the test is greater than 1.
                                        e.HasMorePages = dataGridView1.SelectedRows.Count > 1;
                                        dataGridView1.Rows.RemoveAt(k);
                                    }
                                    else
                                    {
                                        dataGridView1.Rows[k].Cells[4].Value = totqty;
                                    }
                                    decimal val = 0;
                                    // Sums column 4 over every row after the update.
                                    // Convert.ToDecimal turns a null cell into 0 and throws on
                                    // non-numeric text. The "0" format shows the total with no
                                    // decimal places.
                                    for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
                                    {
                                        val += Convert.ToDecimal(dataGridView1.Rows[i1].Cells[4].Value);
                                    }

                                    var intd = val.ToString();
                                    var valu = Convert.ToDecimal(intd);
                                    Totqty_txt.Text = valu.ToString("0");

                                    // Zeroed so the next page counts from 0 against the stored
                                    // remainder.
                                    totalnumber = 0;
                                }

                                // Returning ends this page. On the next page the handler starts
                                // SelectedRows from the beginning, and rows removed here are no
                                // longer in it.
                                return;
                            }
                        }
                        else
                        {
                            // This is not the row's last tag. While itemperpage is below 2 the tag
                            // only adds to the count; a tag drawn once it is already 2 ends the
                            // page.
                            if (itemperpage < 2)
                            {
                                itemperpage = itemperpage + 1;
                                e.HasMorePages = false;
                                if (totqty == 0)
                                {
                                    continue;
                                }

                                continue;
                            }
                            else
                            {
                                itemperpage = 0;
                                yCord = 0;
                                x = 10;
                                e.HasMorePages = true;
                                if (totqty == 0)
                                {
                                }

                                if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                {
                                    var row = dataGridView1.Rows[k];
                                    // Stores the remainder. For example, quantity 7 broken after
                                    // the third tag stores 4, and the next page reads 4 from
                                    // column 4 as its new quantity.
                                    dataGridView1.Rows[k].Cells[4].Value = totqty;
                                    decimal val = 0;
                                    for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
                                    {
                                        val += Convert.ToDecimal(dataGridView1.Rows[i1].Cells[4].Value);
                                    }

                                    var intd = val.ToString();
                                    var valu = Convert.ToDecimal(intd);
                                    Totqty_txt.Text = valu.ToString("0");

                                    totalnumber = 0;
                                }

                                return;
                            }
                        }
                    }

                    // Reached only when every tag of the row was drawn on this page (totalnumber
                    // >= n). The row is then taken out of the grid and the total is worked out
                    // again. totalnumber is reset once the loop ends. Removing a row while SelectedRows is
                    // being enumerated changes the collection that is being looped over.
                    dataGridView1.Rows.RemoveAt(k);
                    // The total is summed again after the removal, with the same null and
                    // non-numeric behaviour as the page-break path.
                    decimal val1 = 0;
                    for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
                    {
                        val1 += Convert.ToDecimal(dataGridView1.Rows[i1].Cells[4].Value);
                    }

                    var intd2 = val1.ToString();
                    var valu2 = Convert.ToDecimal(intd2);
                    Totqty_txt.Text = valu2.ToString("0");
                }

                // Zeroed after each row so the next selected row counts its tags from 0.
                totalnumber = 0;
            }
        }

        /// <summary>
        /// Starts a print job for the size chosen in the combo box.
        /// </summary>
        private void Print_btn_Click(object sender, EventArgs e)
        {
            // The page code keeps itemperpage and totalnumber across the pages of a job. Zeroing
            // them here makes each new job start on an empty page with no tags counted.
            itemperpage = totalnumber = 0;
            printer.SetDefaultPrinter(printername);

            // An empty selection shows a message. Any text other than MEDIUM, LARGET1 or LARGET2
            // prints nothing and shows no message; the match is exact and case-sensitive.
            if (Size_Combo.Text != "")
            {
                if (Size_Combo.Text == "MEDIUM")
                {
                    // Resets x and yCord to the top-left slot (10, 0) before printing the medium
                    // layout.
                    x = 10;
                    yCord = 0;

                    SelectMedium.Print();
                }
                else if (Size_Combo.Text == "LARGET1")
                {
                    // The large layouts reset xCord and yCord to (40, 0) and leave x unchanged.
                    xCord = 40;
                    yCord = 0;
                    SelectLarge.Print();
                }
                else if (Size_Combo.Text == "LARGET2")
                {
                    xCord = 40;
                    yCord = 0;
                    SelectLarge1.Print();
                }
            }
            else
            {
                MessageBox.Show("Please Choose Print Size");
            }
        }

        /// <summary>
        /// Removes every selected row from the grid and works the total quantity box out again.
        /// </summary>
        private void Delete_btn_Click(object sender, EventArgs e)
        {
            // Each selected row is removed by its current index.
            foreach (DataGridViewRow item in dataGridView1.SelectedRows)
            {
                int k = item.Index;
                dataGridView1.Rows.RemoveAt(item.Index);
            }
            // The total is worked out from every row still in the grid. A null quantity adds 0,
            // and non-numeric text throws FormatException.
            decimal qty = 0;
            foreach (DataGridViewRow row in dataGridView1.Rows)
                qty += Convert.ToDecimal(row.Cells[4].Value);
            Totqty_txt.Text = qty.ToString("0");
        }
    }
}
