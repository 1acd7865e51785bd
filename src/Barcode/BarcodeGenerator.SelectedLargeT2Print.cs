/*
 * Draws product labels for the selected grid rows, one per unit of the quantity in cell 4, each
 * time the print document asks for a page. Each label is either a barcode drawn with a barcode
 * font or a QR image, plus prices, a shortened name and a rotated side caption. The layout
 * position (xCord, yCord), the page counter itemperpage, the per-row counter totalnumber and the
 * leftover count totqty are fields that carry from one call to the next. When a page fills, the
 * handler writes the unprinted count back into the row's quantity cell or removes the row,
 * refreshes Totqty_txt, sets HasMorePages and returns. The next call then reads the reduced
 * quantity.
 */
using QRCoder;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Guna.UI2.WinForms;


namespace SalesShop.Barcode
{
    public partial class BarcodeGenerator
    {
        /// <summary>
        /// The grid works as the queue of pending labels. Cell 0 holds the product number, 1 the
        /// name, 2 the sale price, 3 the crossed price, 4 the quantity and 5 the type; cells 6 and
        /// 7 go into barcode and bar.
        /// </summary>
        private void SelectLarge1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
          
            // SelectedRows is read again on every call, so rows removed or shortened by an earlier
            // page are seen in their updated state.
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
                int rowIndex = row.Index;
                // totalnumber counts the labels drawn for this row in this call. It is reset here
                // and before each page-break return, so a resumed row counts from zero against its
                // reduced quantity.
                totalnumber = 0;

                // A null cell makes ToString throw, and non-numeric text makes Convert.ToInt32
                // throw. A quantity of zero or less skips the while loop, so the row is neither
                // drawn nor removed.
                getqty = dataGridView1.Rows[rowIndex].Cells[4].Value.ToString();

                int tqty = Convert.ToInt32(getqty);
               
               // The inner for loop draws all of the row's labels unless a page break returns
               // first, so this loop body normally runs once.
               while (totalnumber < tqty)
                {
                    prodno = dataGridView1.Rows[rowIndex].Cells[0].Value.ToString();
                    gettype = dataGridView1.Rows[rowIndex].Cells[5].Value.ToString();
                    getsaleamount = dataGridView1.Rows[rowIndex].Cells[2].Value.ToString();
                    prodname = dataGridView1.Rows[rowIndex].Cells[1].Value.ToString();
                    barcode = dataGridView1.Rows[rowIndex].Cells[6].Value.ToString();
                    bar = dataGridView1.Rows[rowIndex].Cells[7].Value.ToString();
                    crossbar = dataGridView1.Rows[rowIndex].Cells[3].Value.ToString();
                    // qty is the same value as tqty; it drives both the for loop and the even/odd
                    // bookkeeping of j below.
                    int qty = Convert.ToInt32(getqty);

                    // j is rewritten by the bookkeeping after each label, so it records how many
                    // labels of the row are accounted for and can advance by more than one per
                    // pass.
                    for (int j = 0; j < qty; j++)
                    {
                        // Two labels fit across a row. xCord steps from 40 to 240, and after the
                        // second label it becomes 400 or 440. Any value of 300 or more starts a
                        // new label row 100 units lower at x 40.
                        if (xCord < 300)
                        {
                        }
                        else
                        {
                            xCord = 40;
                            yCord = yCord + 100;
                        }
                        // A crossed price exists when cell 3 is anything other than the text "0".
                        // Such labels show it struck through with an X of two lines, beside the
                        // sale price.
                        if (crossbar != "0")
                        {

                            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

                            int crsmrp = crossbar.Length;
                            string bktname = prodname;
                            // The name is cut to at most 25 characters; Math.Min stops Substring
                            // from throwing on shorter names.
                            string stn = bktname.Substring(0, Math.Min(25, bktname.Length));

                            // Barname is drawn as the header of every label, slightly left of the
                            // label origin.
                            e.Graphics.DrawString(Barname, new Font("calibri", 9, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord));
                            //****Barcode*****
                            if (print == "Barcode")
                            {
                                if (crsmrp > 2)
                                {
                                    Pen blackPen = new Pen(Color.Black, 1);
                                    // The X spans xCord+5 to xCord+35 across and yCord+47 to
                                    // yCord+67 down, laid over the crossed price drawn at
                                    // (xCord-10, yCord+43).
                                    PointF thirdlineStartPoint = new PointF(xCord + 5, yCord + 47);
                                    PointF thirdlineEndPoint1 = new PointF(xCord + 35, yCord + 67);
                                    PointF thirdlineStartPoint1 = new PointF(xCord + 35, yCord + 47);
                                    PointF thirdlineEndPoint = new PointF(xCord + 5, yCord + 67);
                                    e.Graphics.DrawLine(blackPen, thirdlineStartPoint, thirdlineEndPoint1);
                                    e.Graphics.DrawLine(blackPen, thirdlineStartPoint1, thirdlineEndPoint);
                                }
                                else
                                {
                                    Pen blackPen = new Pen(Color.Black, 1);
                                    PointF thirdlineStartPoint = new PointF(xCord + 5, yCord + 47);
                                    PointF thirdlineEndPoint1 = new PointF(xCord + 35, yCord + 67);
                                    PointF thirdlineStartPoint1 = new PointF(xCord + 35, yCord + 47);
                                    PointF thirdlineEndPoint = new PointF(xCord + 5, yCord + 67);
                                    e.Graphics.DrawLine(blackPen, thirdlineStartPoint, thirdlineEndPoint1);
                                    e.Graphics.DrawLine(blackPen, thirdlineStartPoint1, thirdlineEndPoint);
                                }


                                // The asterisks are the Code 39 start and stop characters that a
                                // barcode font needs around the data; the encoded value is the
                                // product number.
                                e.Graphics.DrawString("*" + prodno + "*", new Font("Archon Code 39 Barcode", 23F), Brushes.Black, new System.Drawing.Point(xCord - 12, yCord + 15));
                                e.Graphics.DrawString(stn, new Font("Baskerville Old Face", 7F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 10, yCord + 65));
                                // The crossed price sits at xCord-10 and the sale price 65 units
                                // to its right, both at yCord+43.
                                e.Graphics.DrawString("₹"+crossbar, new Font("Cambria", 13F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 10, yCord + 43));
                                e.Graphics.DrawString("₹"+getsaleamount, new Font("Cambria", 13F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 55, yCord + 43));
                                e.Graphics.DrawString("₹"+crossbar, new Font("Cambria", 13F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 10, yCord + 43));
                                e.Graphics.DrawString("₹"+getsaleamount, new Font("Cambria", 13F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 55, yCord + 43));

                            }
                            //*****Qr code*******
                            else if (print == "QRcode")
                            {


                                if (crsmrp > 2)
                                {
                                    Pen blackPen = new Pen(Color.Black, 1);
                                    // In the QR layout the X spans xCord+45 to xCord+75 by
                                    // yCord+32 to yCord+47, near the crossed price drawn at
                                    // (xCord+20, yCord+28).
                                    PointF thirdlineStartPoint = new PointF(xCord +45, yCord + 32);
                                    PointF thirdlineEndPoint1 = new PointF(xCord + 75, yCord + 47);
                                    PointF thirdlineStartPoint1 = new PointF(xCord + 75, yCord + 32);
                                    PointF thirdlineEndPoint = new PointF(xCord + 45, yCord + 47);
                                    e.Graphics.DrawLine(blackPen, thirdlineStartPoint, thirdlineEndPoint1);
                                    e.Graphics.DrawLine(blackPen, thirdlineStartPoint1, thirdlineEndPoint);
                                }
                                else

                                {
                                    Pen blackPen = new Pen(Color.Black, 1);
                                    PointF thirdlineStartPoint = new PointF(xCord + 45, yCord + 32);
                                    PointF thirdlineEndPoint1 = new PointF(xCord + 75, yCord + 47);
                                    PointF thirdlineStartPoint1 = new PointF(xCord + 75, yCord + 32);
                                    PointF thirdlineEndPoint = new PointF(xCord + 45, yCord + 47);
                                    e.Graphics.DrawLine(blackPen, thirdlineStartPoint, thirdlineEndPoint1);
                                    e.Graphics.DrawLine(blackPen, thirdlineStartPoint1, thirdlineEndPoint);
                                }

                                // The product number is encoded at the highest error-correction
                                // level and rendered at 2 pixels per module. It is then scaled
                                // into a 53 by 55 box to the left of the text column at xCord+20.
                                QRCodeGenerator qrGenerator = new QRCodeGenerator();
                                QRCodeData qrCodeData = qrGenerator.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.H);
                                QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                                Bitmap qrCodeImage = qrCode.GetGraphic(2);
                                e.Graphics.DrawImage(qrCodeImage, xCord - 30, yCord + 15, 53, 55);
                               e.Graphics.DrawString(prodno, new Font("timesnewroman", 8F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 20, yCord + 18));
                              
                                e.Graphics.DrawString(stn, new Font("Baskerville Old Face", 7F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 20, yCord + 64));
                                
                                e.Graphics.DrawString("₹"+crossbar, new Font("Cambria", 13F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 20, yCord + 28));

                    
                                e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 20, yCord + 45));
                                e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 20, yCord + 28));

                                e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 20, yCord + 45));

                            }
                        }
                        else
                        {
                            // Labels without a crossed price use a larger barcode font size (27
                            // rather than 23) and start their text further left, at xCord-30.
                            string bktname = prodname;
                            string stn = bktname.Substring(0, Math.Min(25, bktname.Length));
                            e.Graphics.DrawString(Barname, new Font("calibri", 9, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord+1));
                            //*****BarCode*******
                            if (print == "Barcode")
                            {

                                e.Graphics.DrawString("*" + prodno + "*", new Font("Archon Code 39 Barcode", 27F), Brushes.Black, new System.Drawing.Point(xCord - 30, yCord + 17));

                                e.Graphics.DrawString("₹"+getsaleamount, new Font("Cambria", 13F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 30, yCord + 59));

                                e.Graphics.DrawString(stn, new Font("Cambria", 8F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 30, yCord + 50));
                                // status is compared with the text "True"; only on a match is the
                                // cell 6 value printed at the bottom of the label.
                                if (status == "True")
                                {
                                    e.Graphics.DrawString(barcode, new Font("Cambria", 8F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 30, yCord + 75));
                                }
                            }
                            //*****Qr Code*************
                            else if (print == "QRcode")
                            {

                                QRCodeGenerator qrGenerator = new QRCodeGenerator();
                                QRCodeData qrCodeData = qrGenerator.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.H);
                                QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                                Bitmap qrCodeImage = qrCode.GetGraphic(2);
                                e.Graphics.DrawImage(qrCodeImage, xCord - 30, yCord + 15, 53, 55);
                                e.Graphics.DrawString(prodno, new Font("timesnewroman", 8F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 20, yCord + 18));
                                e.Graphics.DrawString("₹"+getsaleamount, new Font("Cambria", 13F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 20, yCord + 45));
                                e.Graphics.DrawString(stn, new Font("Cambria", 7F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 20, yCord + 33));
                                
                                if (status == "True")
                                {
                                    e.Graphics.DrawString(barcode, new Font("Cambria", 8F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord-25, yCord + 65));

                                }

                            }
                        }
                        // yCord is saved as text because the caption step below may overwrite it
                        // with -200; the value is restored after ResetTransform.
                        string ay = Convert.ToString(yCord);

                        // After a 90 degree rotation, a point (a, b) lands at device position (-b,
                        // a). The second coordinate passed below therefore sets the caption's
                        // horizontal place, and the first, built from x, sets its vertical place.
                        e.Graphics.RotateTransform(90);
                        // Type text of at most 3 characters gets a "Size: " prefix; longer text is
                        // printed as it is.
                        int gtype = gettype.Length;

                         if (print == "Barcode")
                        {
                            //****BarCode******


                            if (yCord == 0)
                            {
                                // On the first label row, the second column (xCord 240) is marked
                                // by setting xCord to 40 and yCord to -200. The caption offset
                                // yCord-180 then becomes -380, which is device x 380, beyond the
                                // second label. In the first column it stays -180, which is device
                                // x 180.
                                if (xCord == 240)
                                {
                                    xCord = 40;
                                    yCord = -200;

                                }


                                // checkBox1 chooses between the type caption from cell 5 at size 7
                                // and the cell 7 text at size 10.
                                if (checkBox1.Checked)
                                {
                                    if (gtype > 3)
                                    {
                                        e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));
                                    }
                                    else
                                    {
                                        if (crossbar == "0")
                                        {
                                            e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));
                                        }
                                        else
                                        {
                                            if (gtype <= 3)
                                            {
                                                e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));
                                            }
                                            else
                                            {
                                                e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));
                                            }
                                        }

                                    }

                                }
                                else
                                {
                                    e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 220));
                                }



                            }
                            // On later label rows only xCord 240 is marked, as -160, and yCord is
                            // left as it is. Captions here use yCord-180 or yCord-220 as the
                            // rotated offset.
                            if (yCord >= 100)
                            {
                                if (xCord == 240)
                                {
                                    xCord = -160;

                                }


                                if (checkBox1.Checked)
                                {
                                    if (gtype > 3)
                                    {
                                        e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 220));
                                    }
                                    else
                                    {
                                        if (crossbar == "0")
                                        {
                                            e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));
                                        }
                                        else
                                        {
                                            if (gtype <= 3)
                                            {
                                                e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));
                                            }
                                            else
                                            {
                                                e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));
                                            }
                                        }
                                    }

                                }
                                else
                                {
                                    e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));
                                }



                            }
                        }
                        else if (print == "QRcode")
                        {
                            //*********QRcode******

                            if (yCord == 0)
                            {
                                if (xCord == 240)
                                {
                                    xCord = 40;
                                    yCord = -200;

                                }


                                if (checkBox1.Checked)
                                {
                                    if (gtype > 3)
                                    {
                                        e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));

                                    }
                                    else
                                    {

                                        e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));


                                    }

                                }
                                else
                                {
                                    e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));
                                }
                            }
                            if (yCord >= 100)
                            {
                                if (xCord == 240)
                                {
                                    xCord = -160;

                                }


                                if (checkBox1.Checked)
                                {
                                    if (gtype > 3)
                                    {
                                        e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(yCord+15, xCord - 220));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));

                                    }

                                }
                                else
                                {
                                    e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10F, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 220));
                                }
                            }
                        }
                        // Clearing the rotation returns drawing and the position updates below to
                        // page coordinates.
                        e.Graphics.ResetTransform();



                        // These blocks undo the markers: yCord -200 restores the saved yCord with
                        // xCord 200, and xCord -160 restores 240. Example: 240 becomes 200 here
                        // and 400 after the step below, which forces a wrap before the next label.
                        if (yCord == -200)
                        {
                            xCord = 200;
                            yCord = Convert.ToInt32(ay);

                        }
                        if (xCord == -160)
                        {
                            xCord = 240;

                        }

                        // Here j is adjusted for the leftover count. An even quantity keeps j at 0
                        // on the first label. An even quantity moves from 1 to 2 on the first-row
                        // second column (xCord 200). Any other first label moves j to 1.
                        if (qty % 2 == 0 && j == 0)
                        {
                            j = 0;

                        }
                        else if (xCord == 200 && qty % 2 == 0 && j == 1)
                        {
                            j = 2;
                        }
                        else
                        {
                            if (j == 0)
                            {
                                j = 1;
                            }

                        }
                        // totqty is the number of the row's labels still unprinted if the page
                        // ends now. Example qty 3: label one sets j to 1, giving 2; the loop makes
                        // j 2, so label two gives 1. Example qty 2: label one gives 1, and label
                        // two (j moved to 2) gives 0.
                        if (qty % 2 == 0 && j == 0)
                        {
                            totqty = qty - 1;
                        }
                        else
                        {
                            totqty = qty - j;
                        }

                        // Advances to the next column: 40 becomes 240, while a restored 200 or 240
                        // becomes 400 or 440, which wraps on the next label.
                        xCord = xCord +200; 

                       // For an even quantity, reaching j equal to qty-1 also means nothing
                       // remains.
                       if (qty % 2 == 0 && j == qty - 1)
                        {
                            totqty = 0;
                        }

                        // rqty is parsed from the same captured text as tqty, so this test is true
                        // only after the row's last label.
                        totalnumber++;
                        int rqty = Convert.ToInt32(getqty);
                        if (rqty == totalnumber)
                        {
                            // After the row's last label, the page breaks only if itemperpage is
                            // already above 1. Otherwise the counter grows and drawing continues
                            // with HasMorePages false.
                            if (itemperpage > 1)
                            {
                                itemperpage = 0;
                                yCord = 0;
                                xCord = 40;
                                e.HasMorePages = true;

                                // A totqty of 0 means the row is complete, so it is removed. More
                                // pages are requested only if more than one row was selected,
                                // counted before the removal.
                                if (totqty == 0)
                                {
                                    e.HasMorePages = dataGridView1.SelectedRows.Count > 1;
                                    dataGridView1.Rows.RemoveAt(rowIndex);
                                }

                                // Count is checked first, so an emptied grid skips the write-back
                                // and the total.
                                if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                {

                                    // Writing the remainder back lets the next PrintPage call
                                    // resume with only the unprinted labels.
                                    if (totqty != 0)
                                        dataGridView1.Rows[rowIndex].Cells[4].Value = totqty;

                                    Decimal Valu;
                                    Valu = 0;
                                    // Totqty_txt shows the sum of every quantity cell with no
                                    // decimals. Example: cells holding 1 and 4 show "5".
                                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                    {
                                        Valu = Valu + Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                                    }
                                    string DiscVal = Valu.ToString();
                                    decimal TotDiscVal = Convert.ToDecimal(DiscVal);
                                    Totqty_txt.Text = TotDiscVal.ToString("0");
                                    totalnumber = 0;
                                }

                                // Returning ends this page. The print document calls the handler
                                // again while HasMorePages is true, and layout restarts at (40,
                                // 0).
                                return;
                            }
                            else
                            {
                                // itemperpage is not reset between rows, so labels of several rows
                                // share one page count.
                                itemperpage++;
                                e.HasMorePages = false;

                            }
                        }
                        else
                        {
                            // Mid-row, the page breaks once itemperpage is at least 1. Starting
                            // from 0, qty 3 prints two labels, writes 1 into cell 4 and returns;
                            // the next page prints the last label and removes the row.
                            if (itemperpage >= 1)
                            {
                                itemperpage = 0;
                                yCord = 0;
                                xCord = 40;
                                e.HasMorePages = true;

                                if (totqty == 0)
                                {
                                    e.HasMorePages = dataGridView1.SelectedRows.Count > 1;
                                    dataGridView1.Rows.RemoveAt(rowIndex);
                                }

                                if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                {

                                    if (totqty != 0)
                                        dataGridView1.Rows[rowIndex].Cells[4].Value = totqty;

                                    Decimal Valu;
                                    Valu = 0;
                                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                    {
                                        Valu = Valu + Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                                    }
                                    string DiscVal = Valu.ToString();
                                    decimal TotDiscVal = Convert.ToDecimal(DiscVal);
                                    Totqty_txt.Text = TotDiscVal.ToString("0");
                                    totalnumber = 0;
                                }
                                return;
                            }
                            else
                            {
                                itemperpage++;
                                e.HasMorePages = false;
                            }
                        }
                    }
                    // Reached only when every label of the row was drawn without a page break, so
                    // the row leaves the grid.
                    dataGridView1.Rows.RemoveAt(rowIndex);

                    // The displayed total is recomputed over the remaining rows, in the same way
                    // as after a page break.
                    Decimal Valu1;
                    Valu1 = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        Valu1 = Valu1 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                    }
                    string DiscVal1 = Valu1.ToString();
                    decimal TotDiscVal1 = Convert.ToDecimal(DiscVal1);
                    Totqty_txt.Text = TotDiscVal1.ToString("0");

                }
            }
        }

    }
}
