/*
 * Draws the selected grid rows as price labels, one PrintPage call per printed page. For each
 * selected row it reads the remaining quantity from column 4 and the label fields from other
 * columns. It then draws labels in two columns, at xCord 40 and 240, each with a Code 39 or QR
 * code chosen by the print field and a side text rotated 90 degrees. Layout position, labels drawn
 * for the row (totalnumber) and labels on the page (itemperpage) are fields, so they carry over
 * between PrintPage calls. When a page fills, the remaining quantity is written back to the row
 * and HasMorePages asks for another call; a finished row is removed and the quantity total in
 * Totqty_txt is refreshed.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using QRCoder;
using Guna.UI2.WinForms;
using System.Drawing.Drawing2D;

namespace SalesShop.Barcode
{
    public partial class BarcodeGenerator : Form
    {
        /// <summary>
        /// Runs once per printed page. It ends a page by returning after the page's second label,
        /// or falls through to the row-removal code once the row's copies are used up.
        /// </summary>
        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Only selected rows are printed. After a row is finished, the break below leaves the
            // while loop and the next selected row is taken.
            foreach (DataGridViewRow dataGridViewRow in dataGridView1.SelectedRows)
            {
                int rowIndex = dataGridViewRow.Index;

                float y = 10;
                y += 15;
                // Column 4 holds the quantity still to print. A closed page rewrites it with the
                // remainder, so each call starts from what is left.
                getqty = dataGridView1.Rows[rowIndex].Cells[4].Value.ToString();

                int qty = Convert.ToInt32(getqty);

                // totalnumber counts labels drawn for this row. It is reset to 0 when the row is
                // finished or a page closes, so each call counts afresh.
                while (totalnumber < qty)
                {
                    prodno = dataGridView1.Rows[rowIndex].Cells[0].Value.ToString();
                    gettype = dataGridView1.Rows[rowIndex].Cells[5].Value.ToString();
                    getsaleamount = dataGridView1.Rows[rowIndex].Cells[2].Value.ToString();
                    prodname = dataGridView1.Rows[rowIndex].Cells[1].Value.ToString();
                    barcode = dataGridView1.Rows[rowIndex].Cells[6].Value.ToString();
                    bar = dataGridView1.Rows[rowIndex].Cells[7].Value.ToString();
                    crossbar = dataGridView1.Rows[rowIndex].Cells[3].Value.ToString();

                    int printcopy = Convert.ToInt32(getqty);

                    for (int i = 0; i < printcopy; i++)
                    {
                        // Labels sit at xCord 40 and 240. Once xCord has been advanced past the
                        // second column, it wraps to the left and yCord moves down one 100-unit
                        // row.
                        if (xCord >= 300)
                        {
                            xCord = 40;
                            yCord += 100;
                        }

                        // A crossbar value of "0" means there is none, and only the sale price is
                        // drawn. Otherwise the crossbar value is printed with an X of two lines
                        // over it and the sale price to its right.
                        if (crossbar != "0")
                        {
                            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

                            int BarcodeSideCount = crossbar.Length;
                            // The X spans 30 units (x+10 to x+40) for values of up to two
                            // characters and 40 units for longer ones, so it covers wider text.
                            if (BarcodeSideCount <= 2)
                            {
                                Pen p = new Pen(Color.Black, 1);
                                PointF p1 = new PointF(xCord + 10, yCord + 55);
                                PointF p2 = new PointF(xCord + 40, yCord + 70);
                                PointF p3 = new PointF(xCord + 40, yCord + 55);
                                PointF p4 = new PointF(xCord + 10, yCord + 70);
                                e.Graphics.DrawLine(p, p1, p2);
                                e.Graphics.DrawLine(p, p3, p4);
                            }
                            else
                            {
                                Pen p = new Pen(Color.Black, 1);
                                PointF p1 = new PointF(xCord + 10, yCord + 55);
                                PointF p2 = new PointF(xCord + 50, yCord + 70);
                                PointF p3 = new PointF(xCord + 50, yCord + 55);
                                PointF p4 = new PointF(xCord + 10, yCord + 70);
                                e.Graphics.DrawLine(p, p1, p2);
                                e.Graphics.DrawLine(p, p3, p4);
                            }
                            e.Graphics.DrawString(crossbar,
                            new Font("Cambria", 13, FontStyle.Bold),
                            Brushes.Black, new Point(xCord + 10, yCord + 53));
                            e.Graphics.DrawString(getsaleamount,
                            new Font("Cambria", 13, FontStyle.Bold),
                            Brushes.Black, new Point(xCord + 70, yCord + 53));

                            e.Graphics.DrawString(crossbar,
                            new Font("Cambria", 13, FontStyle.Bold),
                            Brushes.Black, new Point(xCord + 10, yCord + 53));
                            e.Graphics.DrawString(getsaleamount,
                            new Font("Cambria", 13, FontStyle.Bold),
                            Brushes.Black, new Point(xCord + 70, yCord + 53));
                        }
                        else
                        {
                            e.Graphics.DrawString(getsaleamount,
                            new Font("Cambria", 13, FontStyle.Bold),
                            Brushes.Black, new Point(xCord + 10, yCord + 53));
                        }
                        e.Graphics.DrawString(Barname,
                            new Font("Baskerville Old Face", 9, FontStyle.Bold),
                            Brushes.Black, new Point(xCord, yCord));
                        e.Graphics.DrawString("`",
                            new Font("Rupee", 13, FontStyle.Bold),
                            Brushes.Black, new Point(xCord, yCord + 55));
                        // Code 39 needs '*' as its start and stop character, so the product number
                        // is wrapped in asterisks before it is drawn in the barcode font.
                        if (print == "Barcode")
                        {
                            e.Graphics.DrawString("*" + @prodno + "*",
                            new Font("Archon Code 39 Barcode", 23, FontStyle.Regular),
                            Brushes.Black, new Point(xCord - 20, yCord + 15));

                        }
                        else if (print == "QRcode")
                        {
                            // Build QrCode object
                            var qrCode = new QRCodeGenerator();
                            // ECC level H is the highest error-correction level. GetGraphic(1)
                            // draws one pixel per module, which keeps the image small enough for
                            // the label.
                            var qrCodeData = qrCode.CreateQrCode(@prodno, QRCodeGenerator.ECCLevel.H);
                            var qrCode1 = new QRCode(qrCodeData);

                            // Create bitmap from qrCode 
                            Bitmap qrCodeImage = qrCode1.GetGraphic(1);

                            // Draw bitmap on Graphics 
                            e.Graphics.DrawImage(qrCodeImage, xCord - 20, yCord + 15, qrCodeImage.Width, qrCodeImage.Height);
                            e.Graphics.DrawString(@prodno,
                            new Font("timesnewroman", 11, FontStyle.Bold),
                            Brushes.Black, new Point(xCord + 10, yCord + 20));
                        }
                        
                        e.Graphics.DrawString(@prodname,
                            new Font("Baskerville Old Face", 7, FontStyle.Bold),
                            Brushes.Black, new Point(xCord, yCord + 46));
                        e.Graphics.DrawString(@barcode,
                            new Font("Cambria", 7, FontStyle.Bold),
                            Brushes.Black, new Point(xCord, yCord + 70));

                        // yCord is saved as text so it can be restored after the temporary marker
                        // values set for the rotated text below.
                        string getyd = Convert.ToString(yCord);
                        // Under this 90-degree rotation, a point (a, b) lands on the page at (-b,
                        // a), so the side text runs vertically. The coordinates below are written
                        // in the rotated space.
                        e.Graphics.RotateTransform(90);

                        // On the first row, the point (xCord - 40, yCord - 180) lands at page (180
                        // - yCord, xCord - 40). For the first column (40, 0) that gives x 180. For
                        // the second column, 240 is swapped for xCord 40 and yCord -200, giving x
                        // 380 and y 0.
                        if (yCord == 0)
                        {
                            if (xCord == 240)
                            {
                                xCord = 40;
                                yCord = -200;
                            }

                            // checkBox1 chooses between "Size: " plus column 5 and the column 7
                            // value as the side text.
                            if (checkBox1.Checked)
                            {
                                e.Graphics.DrawString("Size: " + gettype,
                                new Font("Adobe Gothic Std B", 10, FontStyle.Bold),
                                Brushes.Black, new Point(xCord - 40, yCord - 180));
                            }
                            else
                            {
                                e.Graphics.DrawString(@bar,
                                new Font("Adobe Gothic Std B", 10, FontStyle.Bold),
                                Brushes.Black, new Point(xCord - 40, yCord - 180));
                            }
                        }
                        // For later rows, the point (yCord + 15, xCord - 220) lands at page (220 -
                        // xCord, yCord + 15). xCord 40 gives x 180, and the -160 marker for the
                        // second column gives x 380, matching the first row.
                        if (yCord >= 100)
                        {
                            if (xCord == 240)
                            {
                                xCord = -160;
                            }

                            if (checkBox1.Checked)
                            {
                                e.Graphics.DrawString("Size: " + gettype,
                                new Font("Adobe Gothic Std B", 10, FontStyle.Bold),
                                Brushes.Black, new Point(yCord + 15, xCord - 220));
                            }
                            else
                            {
                                e.Graphics.DrawString(@bar,
                                new Font("Adobe Gothic Std B", 10, FontStyle.Bold),
                                Brushes.Black, new Point(yCord + 15, xCord - 220));
                            }
                        }
                        // The transform must be reset before the markers are undone, so the next
                        // label is drawn unrotated.
                        e.Graphics.ResetTransform();
                        // Undoing the -200 marker restores yCord from getyd and sets xCord to 200;
                        // the += 200 below makes it 400, which wraps on the next label. The -160
                        // marker goes back to 240, which becomes 440 and wraps the same way.
                        if (yCord == -200)
                        {
                            xCord = 200;
                            yCord = Convert.ToInt32(getyd);
                        }
                        if (xCord == -160)
                        {
                            xCord = 240;
                        }

                        // Adjusts i so that totqty reflects the copies used. Example with
                        // printcopy 2 on the first row: i stays 0 on the first label. On the
                        // second, xCord is 200 after the marker, so i becomes 2 and totqty becomes
                        // 0.
                        if (printcopy % 2 == 0 && i == 0)
                        {
                            i = 0;
                        }
                        else if (xCord == 200 && printcopy % 2 == 0 && i == 1)
                        {
                            i = 2;
                        }
                        else
                        {
                            // In other cases i moves from 0 to 1. With printcopy 3, the first
                            // label then gives totqty 2, and the loop's increment makes the next
                            // pass use i 2.
                            if (i == 0)
                            {
                                i = 1;
                            }
                        }
                       
                        // totqty is the quantity written back to column 4 if the page closes after
                        // this label. With an even count, the first label leaves printcopy - 1.
                        if (printcopy % 2 == 0 && i == 0)
                        {
                            totqty = printcopy - 1;
                        }
                        else
                        {
                            totqty = printcopy - i;
                        }
                        xCord += 200;

                        // With an even count, reaching index printcopy - 1 counts as nothing left
                        // for the row.
                        if (printcopy % 2 == 0 && i == printcopy - 1)
                        {
                            totqty = 0;
                        }
                        y += 20;
                        totalnumber++; // Increment total copies printed 

                        int printcou = Convert.ToInt32(getqty);

                        // When all of the row's copies are drawn and itemperpage is 0 or 1, the
                        // count is raised and no further page is requested. Otherwise the page is
                        // closed below.
                        if (printcou == totalnumber)
                        {
                            if (itemperpage <= 1)
                            {
                                itemperpage++;
                                e.HasMorePages = false;
                            }
                            else
                            {
                                // The page is full, so the position and page counter go back to
                                // the top-left start for the next PrintPage call.
                                itemperpage = 0;
                                yCord = 0;
                                xCord = 40;
                                e.HasMorePages = true;

                                // A row with nothing left is removed before its quantity cell is
                                // rewritten. The write below is made only when the row remains.
                                if (totqty == 0)
                                {
                                    dataGridView1.Rows.RemoveAt(rowIndex);

                                }
                                // Sums column 4 over all remaining rows and shows the total in
                                // Totqty_txt with no decimals. totalnumber is reset so the next
                                // page counts this row afresh.
                                if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                {
                                    if (totqty != 0)
                                    {
                                        DataGridViewRow row = dataGridView1.Rows[rowIndex];
                                        dataGridView1.Rows[rowIndex].Cells[4].Value = totqty;
                                    }
                                    decimal mq;
                                    mq = 0;
                                    for (int im = 0; im < dataGridView1.Rows.Count; im++)
                                    {
                                        mq = mq + Convert.ToDecimal(dataGridView1.Rows[im].Cells[4].Value);

                                    }
                                    String sb = Convert.ToString(mq);
                                    decimal g = Convert.ToDecimal(sb);
                                    Totqty_txt.Text = g.ToString("0");
                                    totalnumber = 0;
                                }
                                // Returning ends this page. The remaining copies and any other
                                // selected rows are drawn on the next call.
                                return;
                            }
                        }
                        else
                        {
                            // While the row still has copies, the first label of a page only
                            // raises itemperpage from 0 to 1, and the second label closes the
                            // page. Pages therefore hold two labels.
                            if (itemperpage < 1)
                            {
                                itemperpage++;
                                e.HasMorePages = false;
                            }
                            else
                            {
                                // Example, starting at xCord 40, yCord 0 and itemperpage 0 with
                                // quantity 3: the first label leaves totqty 2, and the second (i
                                // 2) leaves totqty 1. The row keeps 1 in column 4, and the next
                                // page prints the last copy.
                                itemperpage = 0;
                                yCord = 0;
                                xCord = 40;
                                e.HasMorePages = true;

                                // As in the branch above, a row with no copies left is removed;
                                // otherwise it keeps the remainder.
                                if (totqty == 0)
                                {
                                    dataGridView1.Rows.RemoveAt(rowIndex);

                                }
                                if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                {
                                    if (totqty != 0)
                                    {
                                        DataGridViewRow row = dataGridView1.Rows[rowIndex];
                                        dataGridView1.Rows[rowIndex].Cells[4].Value = totqty;
                                    }
                                    decimal mq;
                                    mq = 0;
                                    for (int im = 0; im < dataGridView1.Rows.Count; im++)
                                    {
                                        mq = mq + Convert.ToDecimal(dataGridView1.Rows[im].Cells[4].Value);

                                    }
                                    String sb = Convert.ToString(mq);
                                    decimal g = Convert.ToDecimal(sb);
                                    Totqty_txt.Text = g.ToString("0");
                                    totalnumber = 0;
                                }
                                return;
                            }
                        }

                    }

                    // Reached when the for loop uses up the row's copies without closing the page.
                    // The row is removed, the quantity total recomputed, and break moves on to the
                    // next selected row.
                    dataGridView1.Rows.RemoveAt(rowIndex);
                    decimal mq2;
                    mq2 = 0;
                    for (int im = 0; im < dataGridView1.Rows.Count; im++)
                    {
                        mq2 = mq2 + Convert.ToDecimal(dataGridView1.Rows[im].Cells[4].Value);

                    }
                    String sb2 = Convert.ToString(mq2);
                    decimal g2 = Convert.ToDecimal(sb2);
                    Totqty_txt.Text = g2.ToString("0");
                    totalnumber = 0;
                    break;
                }
            }
        }
        /// <summary>
        /// Disposes the form's components container when called with disposing set, then lets the
        /// Form base release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
