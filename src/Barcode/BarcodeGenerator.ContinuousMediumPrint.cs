/*
 * Prints barcode or QR price labels on continuous label stock, one label for each unit of the
 * quantity in column 4 of each dataGridView1 row, through two PrintPage handlers that share their
 * position and progress fields. Each call reads the number of labels wanted from Totqty_txt, walks
 * the grid from row 0 and draws labels, moving x across and yCord down. When a page is full, it
 * writes the current row's unprinted count back into column 4 and rewrites Totqty_txt as the
 * grid's new total. It then sets HasMorePages and returns, so the next call resumes from the grid
 * alone. Rows that are fully printed are removed, so printing uses up the grid.
 */
using Guna.UI2.WinForms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SalesShop.Barcode
{
    public partial class BarcodeGenerator
    {

        /// <summary>
        /// Prints one page of the plain layout: a header line, a Code 39 barcode, the price or
        /// prices, the name and the column 6 text. The fields x, yCord, totalnumber, itemperpage,
        /// CurentIndex and totqty carry progress from one label to the next and are set back at
        /// each page break. The layout assumes x starts at 10, the value each page break sets.
        /// </summary>
        private void MediumPrint_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Kept as text so each label can parse the same total again. Totqty_txt is changed
            // only at a page break, just before the return, so q equals w1 for the whole call.
            string q = Totqty_txt.Text;
            // The total number of labels still to print across the grid. An empty or non-numeric
            // Totqty_txt makes Convert.ToInt32 throw a FormatException before anything is drawn.
            int w1 = Convert.ToInt32( Totqty_txt.Text);

            // CurentIndex is a field and is set to 0 on every page, so each page starts again at
            // the grid's first row. Finished rows have already been removed, so row 0 is the row
            // left part-printed by the previous page.
            for (CurentIndex = 0; CurentIndex < dataGridView1.Rows.Count; CurentIndex++)
            {
                // The while loop stays on the same index. When a row's quantity is used up, the
                // row is removed below and the next row slides into that index, so rows print in
                // grid order until totalnumber reaches the wanted total.
                while (totalnumber < w1) 
                { 

                DataGridViewRow row = dataGridView1.Rows[CurentIndex];
                // Grid columns read here: 0 product number, 1 name, 2 sale price, 3 the price
                // drawn with a cross over it ("0" for none), 4 quantity, 5 type, 6 text under the
                // name, 7 read into bar. Every cell must hold a value, because ToString on a null
                // Value throws a NullReferenceException.
                getqty = (row.Cells[4].Value).ToString();
                prodno = (row.Cells[0].Value).ToString();
                gettype = (row.Cells[5].Value).ToString();
                getsaleamount = (row.Cells[2].Value).ToString();
                prodname = (row.Cells[1].Value).ToString();
                barcode = (row.Cells[6].Value).ToString();
                bar = (row.Cells[7].Value).ToString();
                crossbar = (row.Cells[3].Value).ToString();

                // i counts from 0 here, so the unit being drawn is number i+1 of qty. A quantity
                // of 0 or less draws nothing, and the row is then removed.
                for (int qty = Convert.ToInt32(getqty), i = 0; i < qty; i++) 
                {
                    // Starts a new line once x reaches 500. With steps of 140 from 10, the
                    // positions are 10, 150, 290 and 430; the next step, to 570, goes back to 10
                    // and 100 units further down.
                    if (x >= 500)
                    {
                        x = 10;
                        yCord = yCord + 100;
                    }
                    // A column 3 value other than "0" is printed with two crossing lines over it,
                    // followed by the sale price further right. With "0", only the sale price is
                    // printed, in the spot column 3 would use.
                    if (crossbar != "0")
                    {
                        
                        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                        var crossbarname = crossbar;
                        int lengthcrossbar = crossbarname.Length;

                        // Values of up to two characters get a cross 30 units wide (x+10 to x+40);
                        // longer ones get 40 (x+10 to x+50). Both crosses span yCord+55 to
                        // yCord+70, over text drawn at yCord+50.
                        if (lengthcrossbar <= 2)
                        {
                            Pen blackPen1 = new Pen(Color.Black, 1);
                            // Create points that define line.
                            PointF point1 = new PointF(x + 10, yCord + 55);
                            PointF point2 = new PointF(x + 40, yCord + 70);
                            PointF point3 = new PointF(x + 40, yCord + 55);
                            PointF point4 = new PointF(x + 10, yCord + 70);

                            // Draw line to screen.
                            e.Graphics.DrawLine(blackPen1, point1, point2);
                            e.Graphics.DrawLine(blackPen1, point3, point4);
                        }
                        else
                        {
                            Pen blackPen1 = new Pen(Color.Black, 1);
                            // Create points that define line.
                            PointF point1 = new PointF(x + 10, yCord + 55);
                            PointF point2 = new PointF(x + 50, yCord + 70);
                            PointF point3 = new PointF(x + 50, yCord + 55);
                            PointF point4 = new PointF(x + 10, yCord + 70);

                            // Draw line to screen.
                            e.Graphics.DrawLine(blackPen1, point1, point2);
                            e.Graphics.DrawLine(blackPen1, point3, point4);
                        }
                        // Column 3 goes at x+10 and the sale price at x+70, both in Cambria 13
                        // bold.
                        e.Graphics.DrawString(crossbar, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 10, yCord + 50));
                        e.Graphics.DrawString(getsaleamount, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 70, yCord + 50));
                        e.Graphics.DrawString(crossbar, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 10, yCord + 50));
                        e.Graphics.DrawString(getsaleamount, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 70, yCord + 50));


                    }
                    else
                    {
                        // Without a column 3 value, the sale price moves left to x+10.
                        e.Graphics.DrawString(getsaleamount, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 10, yCord + 50));
                    }
                    // Parts drawn on every label: a fixed header text at yCord, a glyph in the
                    // Rupee font beside the price, the barcode at yCord+15, the name at yCord+43
                    // and column 6 at yCord+67. All are placed relative to the same x as the
                    // prices.
                    e.Graphics.DrawString("Sample Label Co", new System.Drawing.Font("Baskerville Old Face", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord));
                    e.Graphics.DrawString("`", new System.Drawing.Font("Rupee", 13, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord + 52));
                    // The Code 39 font draws text as bars. The asterisks on each side are the Code
                    // 39 start and stop characters, so product number 1234 is drawn as *1234*.
                    e.Graphics.DrawString("*" + prodno + "*", new System.Drawing.Font("Archon Code 39 Barcode", 21, System.Drawing.FontStyle.Regular), Brushes.Black, new System.Drawing.Point(x - 12, yCord + 15));
                    e.Graphics.DrawString(prodname, new System.Drawing.Font("Baskerville Old Face", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord + 43));
                    e.Graphics.DrawString(barcode, new System.Drawing.Font("Cambria", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord + 67));

                    // Whichever branch runs, totqty ends as the number of units of this row left
                    // after the current label, qty-(i+1). For qty 5 at i 1 it is 3, and on the
                    // last label, i 4, it is 0. It is used only if this label ends the page.
                    if (qty % 3 == 2 && i == 1)
                    {
                        totqty = qty - 2;
                    }
                        if (qty % 3 == 0 && i == 0)
                        {
                            totqty = qty - (1);
                        }
                        else if (x == 150 && qty % 3 == 0 && i == 0)
                        {
                            i = 1;
                        }
                        else
                            totqty = qty - (i + 1);


                    // On a row's last label (i equal to qty-1), every remainder of qty divided by
                    // 3 leaves totqty at 0. A page break there writes 0 to column 4, and the next
                    // page draws nothing for that row and removes it.
                    if ((qty % 3 == 0 && i == (qty) - (1)) || (qty % 3 == 0 && i == (qty) - (1)) ||
                        (qty % 3 == 1 && i == (qty) - (1)) || (qty % 3 == 2 && i == (qty) - (1)))
                    {
                        if((qty % 3 == 0 && i == (qty) - (1)) || (qty % 3 == 0 && i == (qty) - (1)) ||
                        (qty % 3 == 1 && i == (qty) - (1)))
                        {
                            totqty = 0;
                        }
                        else if ((qty % 3 == 0 && i == (qty) - (1)) || (qty % 3 == 0 && i == (qty) - (1)) ||
                        (qty % 3 == 1 && i == (qty) - (1)))
                        {
                            totqty = 0;
                        }
                        else if (qty % 3 == 1 && i == (qty) - (1))
                        {
                            totqty = 0;
                        }
                        else if (qty % 3 == 2 && i == (qty) - (1))
                        {
                            totqty = 0;
                        }
                    }
                    // Moves to the next label position and counts this label toward the job total.
                    x = x + 140;
                    totalnumber++;

                        // Parses the total again for the comparison. This label is the last of the
                        // job when totalnumber equals it.
                        var totqty1 = Convert.ToInt32(q);
                        if (totqty1 == totalnumber)
                        {
                            // On the job's last label the test is <= 2 rather than < 2. A last
                            // label that is also the third on its page therefore ends the job with
                            // HasMorePages false, instead of asking for an empty extra page.
                            if (itemperpage <= 2)
                            {
                                itemperpage++;
                                e.HasMorePages = false;
                            }
                            else
                            {
                                // This label is the third on the page (itemperpage was already 2).
                                // The counters and position go back to the start of a page, yCord
                                // 5 and x 10, and the job asks for another page.
                                itemperpage = 0;
                                yCord = 5;
                                x = 10;
                                e.HasMorePages = true;
                                if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                {
                                    // Saves what the next call needs: the current row's column 4
                                    // becomes its unprinted count. For example, qty 5 becomes 2
                                    // after three labels.
                                    row.Cells[4].Value = totqty;
                                    decimal total;
                                    total = 0;
                                    // Sums column 4 over the rows still in the grid; removed rows
                                    // no longer count. With the current row at 2 and one more row
                                    // of 2, the new total is 4. Convert.ToDecimal throws on a
                                    // non-numeric quantity cell.
                                    for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
                                    {
                                        total += Convert.ToDecimal(dataGridView1.Rows[i1].Cells[4].Value);
                                    }
                                    var totalvalue = total.ToString();
                                    decimal totalvalue2 = Convert.ToDecimal(totalvalue);
                                    // The "0" format writes the decimal sum with no fraction part,
                                    // so the next page's Convert.ToInt32 can parse it.
                                    Totqty_txt.Text = totalvalue2.ToString("0");
                                    // Reset so the next page counts against the new, smaller
                                    // total.
                                    totalnumber = 0;

                                }
                                

                                // Returning ends this page. Because HasMorePages is true,
                                // PrintDocument raises PrintPage again, and that call starts over
                                // from row 0 with the saved quantities.
                                return;
                            }
                        }
                        else
                        {
                            // Not the job's last label and fewer than three labels on this page so
                            // far, so the next unit is drawn on the same page.
                            if (itemperpage < 2)
                            {
                                itemperpage++;
                                e.HasMorePages = false;
                            }
                            else
                            {
                                // The same page break as above, for a label that is third on its
                                // page but not the last of the job.
                                itemperpage = 0;
                                yCord = 5;
                                x = 10;
                                e.HasMorePages = true;
                                if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                {
                                    row.Cells[4].Value = totqty;
                                    decimal total;
                                    total = 0;
                                    for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
                                    {
                                        total += Convert.ToDecimal(dataGridView1.Rows[i1].Cells[4].Value);
                                    }
                                    var totalvalue = total.ToString();
                                    decimal totalvalue2 = Convert.ToDecimal(totalvalue);
                                    Totqty_txt.Text = totalvalue2.ToString("0");
                                    totalnumber = 0;

                                }

                                return;
                            }
                        }
                }

                    // A row whose units are all drawn is removed, so the next row moves to
                    // CurentIndex and the grid shrinks as labels print. When Totqty_txt matches
                    // the column 4 sum, the grid ends empty.
                    dataGridView1.Rows.RemoveAt(CurentIndex);
                }
            }
        }

        /// <summary>
        /// Prints one page in the layout chosen by print: "Barcode" draws a Code 39 barcode and
        /// "QRcode" a QR code with the product number beside it. Labels step 138 across from 10
        /// (10, 148, 286), which the rotated size text relies on. The page breaks, total tracking
        /// and row removal work as in MediumPrint_PrintPage, except that yCord goes back to 0.
        /// </summary>
        private void MediumBarcode_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            string q = Totqty_txt.Text;
            int w1 = Convert.ToInt32(Totqty_txt.Text);

            for (CurentIndex = 0; CurentIndex < dataGridView1.Rows.Count; CurentIndex++)
            {
                // The extra CurentIndex bound stops the loop once the last row has been removed,
                // which happens when the grid holds fewer units than Totqty_txt asks for.
                while (totalnumber < w1 && CurentIndex < dataGridView1.Rows.Count)
                {

                    DataGridViewRow row = dataGridView1.Rows[CurentIndex];
                    getqty = (row.Cells[4].Value).ToString();
                    prodno = (row.Cells[0].Value).ToString();
                    gettype = (row.Cells[5].Value).ToString();
                    getsaleamount = (row.Cells[2].Value).ToString();
                    prodname = (row.Cells[1].Value).ToString();
                    barcode = (row.Cells[6].Value).ToString();
                    bar = (row.Cells[7].Value).ToString();
                    crossbar = (row.Cells[3].Value).ToString();

                    // i counts from 1 here, so totqty = qty - i below is the number left after
                    // this label. For example, qty 4 at i 3 leaves 1.
                    for (int qty = Convert.ToInt32(getqty), i = 1; i <= qty; i++)
                    {
                        if (x >= 500)
                        {
                            x = 10;
                            yCord = yCord + 100;
                        }
                        // tickettype stays empty unless a branch below sets it. It feeds the
                        // rotated size text when checkBox1 is checked.
                        string tickettype = "";
                        if (crossbar != "0")
                        {

                            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                            var crossbarnamelength = crossbar;
                            int lengthcrossbar = crossbarnamelength.Length;

                            var gettypename = gettype;
                            // Column 5 is cut to at most 15 characters. Math.Min keeps Substring
                            // in range for shorter text, so "M" stays "M".
                            tickettype = gettypename.Substring(0, Math.Min(15, gettypename.Length));

                            // product is cut to 8 characters and printed in place of the name when
                            // Suppliername is "True".
                            var shortform = product;
                            var shortform1 = shortform.Substring(0, Math.Min(8, shortform.Length));

                            // Barname heads every label at yCord, in Calibri 9 bold.
                            e.Graphics.DrawString(Barname, new System.Drawing.Font("calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord));

                            // Barcode layout with a column 3 price: the cross spans x+5 to x+35
                            // and yCord+47 to yCord+67, over column 3 drawn at x-10, yCord+45. The
                            // sale price sits at x+55.
                            if(print == "Barcode")
                            {
                                if (lengthcrossbar <= 2)
                                {
                                    Pen blackPen1 = new Pen(Color.Black, 1);
                                    // Create points that define line.
                                    PointF point1 = new PointF(x + 5, yCord + 47);
                                    PointF point2 = new PointF(x + 35, yCord + 67);
                                    PointF point3 = new PointF(x + 35, yCord + 47);
                                    PointF point4 = new PointF(x + 5, yCord + 67);

                                    // Draw line to screen.
                                    e.Graphics.DrawLine(blackPen1, point1, point2);
                                    e.Graphics.DrawLine(blackPen1, point3, point4);
                                }
                                else
                                {
                                    Pen blackPen1 = new Pen(Color.Black, 1);
                                    // Create points that define line.
                                    PointF point1 = new PointF(x + 5, yCord + 47);
                                    PointF point2 = new PointF(x + 35, yCord + 67);
                                    PointF point3 = new PointF(x + 35, yCord + 47);
                                    PointF point4 = new PointF(x + 5, yCord + 67);

                                    // Draw line to screen.
                                    e.Graphics.DrawLine(blackPen1, point1, point2);
                                    e.Graphics.DrawLine(blackPen1, point3, point4);
                                }
                                // The name is cut to 8 characters and used unless Suppliername is
                                // "True".
                                var g = prodname;
                                var l = g.Substring(0, Math.Min(8, g.Length));

                                e.Graphics.DrawString("*" + prodno + "*", new System.Drawing.Font("Archon Code 39 Barcode", 21, System.Drawing.FontStyle.Regular), Brushes.Black, new System.Drawing.Point(x - 12, yCord + 15));

                                if (Suppliername == "True")
                                {
                                    e.Graphics.DrawString(shortform1, new System.Drawing.Font("Baskerville Old Face", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord + 65));
                                }
                                else
                                {
                                    e.Graphics.DrawString(l, new System.Drawing.Font("Baskerville Old Face", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord + 65));
                                }
                                // Both prices get a rupee sign in front and use Cambria 13 bold on
                                // the line at yCord+45.
                                e.Graphics.DrawString("₹" + crossbar, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord + 45));
                                e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 55, yCord + 45));
                                e.Graphics.DrawString("₹" + crossbar, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord + 45));
                                e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 55, yCord + 45));

                            }
                            else if(print == "QRcode")
                            {
                                // QR layout with a column 3 price: the code fills the left of the
                                // label and the text sits to its right from x+35. The cross spans
                                // x+45 to x+75 and yCord+32 to yCord+47, over column 3 drawn at
                                // x+35, yCord+30.
                                if (lengthcrossbar <= 2)
                                {
                                    Pen blackPen1 = new Pen(Color.Black, 1);
                                    // Create points that define line.
                                    PointF point1 = new PointF(x + 45, yCord + 32);
                                    PointF point2 = new PointF(x + 75, yCord + 47);
                                    PointF point3 = new PointF(x + 75, yCord + 32);
                                    PointF point4 = new PointF(x + 45, yCord + 47);

                                    // Draw line to screen.
                                    e.Graphics.DrawLine(blackPen1, point1, point2);
                                    e.Graphics.DrawLine(blackPen1, point3, point4);
                                }
                                else
                                {
                                    Pen blackPen1 = new Pen(Color.Black, 1);
                                    // Create points that define line.
                                    PointF point1 = new PointF(x + 45, yCord + 32);
                                    PointF point2 = new PointF(x + 75, yCord + 47);
                                    PointF point3 = new PointF(x + 75, yCord + 32);
                                    PointF point4 = new PointF(x + 45, yCord + 47);

                                    // Draw line to screen.
                                    e.Graphics.DrawLine(blackPen1, point1, point2);
                                    e.Graphics.DrawLine(blackPen1, point3, point4);
                                }
                                var g = prodname;
                                var l = g.Substring(0, Math.Min(8, g.Length));



                                // QRCoder encodes the product number at error correction level H,
                                // the highest, and renders it at 2 pixels per module. The bitmap
                                // is then scaled into a 53 by 55 box at x-14, yCord+15.
                                QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                                QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode(prodno, QRCoder.QRCodeGenerator.ECCLevel.H);
                                QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                                Bitmap qrCodeImage = qrCode.GetGraphic(2);
                                e.Graphics.DrawImage(qrCodeImage, x - 14, yCord + 15, 53, 55);

                                // The product number is also printed as text beside the code.
                                e.Graphics.DrawString(prodno, new System.Drawing.Font("timesnewroman", 8, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 18));

                                if (Suppliername == "True")
                                {
                                    e.Graphics.DrawString(shortform1, new System.Drawing.Font("Baskerville Old Face", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 65));
                                }
                                else
                                {
                                    e.Graphics.DrawString(l, new System.Drawing.Font("Baskerville Old Face", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 65));
                                }
                                e.Graphics.DrawString("₹" + crossbar, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 30));
                                e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 45));
                                e.Graphics.DrawString("₹" + crossbar, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 30));
                                e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 45));
                            }
                        }
                        else
                        {
                            // No column 3 price: only one sale price is printed, and when status
                            // is "True" the column 6 text is added at the bottom.
                            var gettypename = gettype;
                            tickettype = gettypename.Substring(0, Math.Min(15, gettypename.Length));

                            var shortform = product;
                            var shortform1 = shortform.Substring(0, Math.Min(8, shortform.Length));

                            e.Graphics.DrawString(Barname, new System.Drawing.Font("calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord));
                            if (print == "Barcode")
                            {
                                var prodname1 = prodname;
                                // The Barcode layout allows 15 characters of the name; the QR
                                // layout below allows only 8.
                                var prodname12 = prodname1.Substring(0, Math.Min(15, prodname1.Length));
                                e.Graphics.DrawString("*" + prodno + "*", new System.Drawing.Font("Archon Code 39 Barcode", 21, System.Drawing.FontStyle.Regular), Brushes.Black, new System.Drawing.Point(x - 12, yCord + 15));

                                if (Suppliername == "True")
                                {
                                    e.Graphics.DrawString(shortform1, new System.Drawing.Font("Baskerville Old Face", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord + 40));
                                }
                                else
                                {
                                    e.Graphics.DrawString(prodname12, new System.Drawing.Font("Baskerville Old Face", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord + 40));
                                }
                                e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 12, yCord + 50));
                                // When status is "True", the column 6 text is added in a 6-point
                                // font at yCord+67.
                                if (status == "True")
                                {
                                    e.Graphics.DrawString(barcode, new System.Drawing.Font("Baskerville Old Face", 6, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord + 67));
                                }
                            }
                            else if (print == "QRcode")
                            {
                                var prodname1 = prodname;
                                // The name is cut to 8 characters to fit the text column to the
                                // right of the QR code.
                                var prodname12 = prodname1.Substring(0, Math.Min(8, prodname1.Length));

                                QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                                QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode(prodno, QRCoder.QRCodeGenerator.ECCLevel.H);
                                QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                                Bitmap qrCodeImage = qrCode.GetGraphic(2);
                                e.Graphics.DrawImage(qrCodeImage, x - 14, yCord + 15, 53, 55);

                                e.Graphics.DrawString(prodno, new System.Drawing.Font("timesnewroman", 8, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 18));

                                if (Suppliername == "True")
                                {
                                    e.Graphics.DrawString(shortform1, new System.Drawing.Font("Baskerville Old Face", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 33));
                                }
                                else
                                {
                                    e.Graphics.DrawString(prodname12, new System.Drawing.Font("Baskerville Old Face", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 33));
                                }
                                e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 45));
                                if (status == "True")
                                {
                                    e.Graphics.DrawString(barcode, new System.Drawing.Font("Baskerville Old Face", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord + 65));
                                }
                            }

                        }

                        // When checkBox1 is checked, tickettype is also written sideways along the
                        // label's right edge, using rotated drawing coordinates.
                        if (checkBox1.Checked == true)
                        {
                            // The length of the text decides below whether it gets a "Size: "
                            // prefix.
                            int barlength = tickettype.Length;
                            if (print == "Barcode")
                            {
                                // RotateTransform(90) turns the drawing coordinates clockwise, so
                                // a string drawn at (px, py) lands on the page at (-py, px). x+5
                                // becomes the distance down the page, and yCord-120 with yCord 0
                                // puts the text at page x 120, inside the first label's slot.
                                e.Graphics.RotateTransform(90);
                                // Applies only to labels on the first line, where yCord is 0 (or
                                // 3).
                                if (yCord == 0 || yCord == 3)
                                {
                                    // The label at x 148 is mapped to x 10, yCord -140, so the
                                    // rotated text lands at page point (260, 15), 140 to the right
                                    // of the first label's text. The label at 286 gets yCord -280,
                                    // which puts its text at page x 400.
                                    if (x == (148))
                                    {
                                        x = 10;
                                        yCord = -140;
                                    }
                                    if (x == (286))
                                    {
                                        x = 10;
                                        yCord = -280;
                                    }
                                    // Text of up to three characters, such as "XL", prints as
                                    // "Size: XL"; longer text prints as it is.
                                    if (barlength <= 3)
                                    {
                                        if (crossbar == "0")
                                        {
                                            e.Graphics.DrawString("Size: " + tickettype, new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 120));
                                        }
                                        else
                                        {
                                            if (barlength <= 3)
                                            {
                                                e.Graphics.DrawString("Size: " + tickettype, new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 120));
                                            }
                                            else
                                            {
                                                e.Graphics.DrawString(tickettype, new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 120));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(tickettype, new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 120));
                                    }
                                }
                                // Labels 100 or more down use an offset of yCord-130. A label at x
                                // 148 is moved to x -160 before drawing and put back after
                                // ResetTransform.
                                if (yCord >= 100)
                                {
                                    if (x == (148))
                                    {
                                        x = -160;
                                    }
                                    if (barlength <= 3)
                                    {
                                        if (crossbar == "0")
                                        {
                                            e.Graphics.DrawString("Size: " + tickettype, new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 130));
                                        }
                                        else
                                        {
                                            if (barlength <= 3)
                                            {
                                                e.Graphics.DrawString("Size: " + tickettype, new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 130));
                                            }
                                            else
                                            {
                                                e.Graphics.DrawString(tickettype, new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 130));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(tickettype, new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 130));
                                    }
                                }
                                // ResetTransform has to come before x and yCord are restored and
                                // before the next label; otherwise every later drawing on the page
                                // would still be rotated.
                                e.Graphics.ResetTransform();
                                // Puts the second label's position back to x 148, yCord 0, so the
                                // x + 138 step below reaches 286 for the next label.
                                if (yCord == -140)
                                {
                                    x = 148;
                                    yCord = 0;
                                }
                                if (x == -160)
                                {
                                    x = 148;
                                }
                            }
                            else if(print == "QRcode")
                            {
                                // QR version of the sideways size text. The page points are the
                                // same as in the Barcode branch, and the "Size: " prefix depends
                                // only on the text's length.
                                e.Graphics.RotateTransform(90);
                                if (yCord == 0 || yCord == 3)
                                {
                                    if (x == (148))
                                    {
                                        x = 10;
                                        yCord = -140;
                                    }
                                    if (x == (286))
                                    {
                                        x = 10;
                                        yCord = -280;
                                    }
                                    if (barlength <= 3)
                                    {
                                        e.Graphics.DrawString("Size: " + tickettype, new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 120));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(tickettype, new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 120));
                                    }
                                }
                                if (yCord >= 100)
                                {
                                    if (x == (148))
                                    {
                                        x = -160;
                                    }
                                    if (barlength <= 3)
                                    {
                                        e.Graphics.DrawString("Size: " + tickettype, new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 130));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(tickettype, new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 130));
                                    }
                                }
                                e.Graphics.ResetTransform();
                                // Puts the second label back to x 148, yCord 0 after the rotated
                                // drawing.
                                if (yCord == -140)
                                {
                                    x = 148;
                                    yCord = 0;
                                }
                                // Puts the third label back to x 286, yCord 0, so the step below
                                // gives 424.
                                if (yCord == -280)
                                {
                                    x = 286;
                                    yCord = 0;
                                }
                                if (x == -100)
                                {
                                    x = 1480;
                                }
                            }
                        }

                        // i starts at 1, so totqty is the number of units of the row left after
                        // this label; for example, qty 4 at i 3 leaves 1. It is written to column
                        // 4 only at a page break.
                        totqty = qty - i;
                        // The step of 138 gives positions 10, 148 and 286 on a three-label page,
                        // the x values the rotated text checks for.
                        x = x + 138;
                        totalnumber++;

                        var totqty1 = Convert.ToInt32(q);
                        // Last label of the job: as in the plain layout, <= 2 lets a job whose
                        // last label fills a page finish without an extra page.
                        if (totqty1 == totalnumber)
                        {
                            if (itemperpage <= 2)
                            {
                                itemperpage++;
                                e.HasMorePages = false;
                            }
                            else
                            {
                                // Page break: x goes back to 10 and yCord to 0, the yCord value
                                // the rotated text's first-line test expects.
                                itemperpage = 0;
                                yCord = 0;
                                x = 10;
                                e.HasMorePages = true;
                                if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                {
                                    // Saves progress the same way as the plain layout: the
                                    // unprinted units go into column 4, the new grid total into
                                    // Totqty_txt and totalnumber goes to 0. The return then ends
                                    // the page so PrintPage runs again.
                                    row.Cells[4].Value = totqty;
                                    decimal total;
                                    total = 0;
                                    for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
                                    {
                                        total += Convert.ToDecimal(dataGridView1.Rows[i1].Cells[4].Value);
                                    }
                                    var totalvalue = total.ToString();
                                    decimal totalvalue2 = Convert.ToDecimal(totalvalue);
                                    Totqty_txt.Text = totalvalue2.ToString("0");
                                    totalnumber = 0;

                                }
                                

                                return;
                            }
                        }
                        else
                        {
                            // Not the job's last label and fewer than three labels on the page, so
                            // the next unit is drawn on the same page.
                            if (itemperpage < 2)
                            {
                                itemperpage++;
                                e.HasMorePages = false;
                            }
                            else
                            { 
                                itemperpage = 0;
                                yCord = 0;
                                x = 10;
                                e.HasMorePages = true;
                                if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                {
                                    row.Cells[4].Value = totqty;
                                    decimal total;
                                    total = 0;
                                    for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
                                    {
                                        total += Convert.ToDecimal(dataGridView1.Rows[i1].Cells[4].Value);
                                    }
                                    var totalvalue = total.ToString();
                                    decimal totalvalue2 = Convert.ToDecimal(totalvalue);
                                    Totqty_txt.Text = totalvalue2.ToString("0");
                                    totalnumber = 0;

                                }

                                return;
                            }
                        }
                    }

                    // The finished row is removed, the next row slides into CurentIndex, and the
                    // while loop reads it.
                    dataGridView1.Rows.RemoveAt(CurentIndex);
                }
            }
        }
    }
}
