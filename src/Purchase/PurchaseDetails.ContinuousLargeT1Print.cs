/*
 * Prints price labels for the rows of dataGridView3 onto printed pages. Each label shows either a
 * Code 39 barcode or a QR code, depending on print. Labels go in two columns at xCord 40 and 240,
 * with rows 100 units apart. Each shows Barname, the product id, the name cut to 25 characters and
 * the sale price; when dis isn't "0" it also shows the dis value crossed out, and a rotated side
 * text gives the size or the old barcode. Position, the running label count, the per-page count
 * and the remaining quantity live in form fields, so they carry over between the PrintPage calls
 * the print document makes while HasMorePages is true. At a page break the handler writes the
 * remaining quantity back, deletes a row with nothing left, recomputes Totqty_txt and returns, and
 * the next call resumes from the first remaining row.
 */
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace SalesShop.Purchase
{
    public partial class PurchaseDetails : Form
    {
        /// <summary>
        /// Handles one page. It draws labels from the grid rows, moving xCord and yCord as it goes,
        /// and decides through e.HasMorePages whether the print document calls it again.
        /// </summary>
        private void ContinousPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            float y = 10;
            y = y + 15;
            string datagridrows = Totqty_txt.Text;
            // cnt is the number of labels to print in this run. It is parsed before the try block,
            // so text that isn't an integer throws out of the handler instead of reaching the
            // message box.
            int cnt = Convert.ToInt32(Totqty_txt.Text);
            try
            {
                // CurentIndex restarts at 0 on every page, because deleted rows drop out of the
                // grid and the first remaining row is where printing resumes.
                for (CurentIndex = 0; CurentIndex < dataGridView3.Rows.Count; CurentIndex++)
                {
                    // The while loop keeps reading the row at CurentIndex until totalnumber
                    // reaches cnt. After a row is finished and its DataRowView deleted at the
                    // bottom of this loop, the same index gives the next row, as long as the bound
                    // view hides deleted rows.
                    while (totalnumber < cnt)
                    {
                        // datagridfetch keeps this row for the quantity write-back at a page
                        // break.
                        DataGridViewRow datagridfetch = dataGridView3.Rows[CurentIndex];
                        // Every cell is read with ToString, so a null cell value throws
                        // NullReferenceException, which the catch shows as a message.
                        getqty = datagridfetch.Cells["purqty"].Value.ToString();
                        prodno = datagridfetch.Cells["prodid"].Value.ToString();
                        gettype = datagridfetch.Cells["type"].Value.ToString();
                        getsaleamount = datagridfetch.Cells["saleamount"].Value.ToString();
                        prodname = datagridfetch.Cells["prodname"].Value.ToString();
                        string gstpercentage = datagridfetch.Cells[0].Value.ToString();
                        // Column 3 is read by index; its text is printed under the label only when
                        // status is "True".
                        barcode = datagridfetch.Cells[3].Value.ToString();
                        bar = datagridfetch.Cells["oldbarcode"].Value.ToString();
                        crossbar = datagridfetch.Cells["dis"].Value.ToString();

                        // j is the row's purqty. i counts labels but is also adjusted by the
                        // pagination steps below, which work out how many labels of the row
                        // remain.
                        for (int j = Convert.ToInt32(getqty), i = 0; i < j; i++)
                        {
                            // Wrap to the next label row. Columns step 40 → 240 → 440, so at 440
                            // xCord returns to 40 and yCord grows by 100, e.g. 0 → 100.
                            if (xCord >= 300)
                            {
                                xCord = 40;
                                yCord += 100;
                            }

                            string type = "";
                            int gt_length;
                            // A dis value other than "0" prints that amount with an X over it,
                            // next to the sale price.
                            if (crossbar != "0")
                            {
                                // Anti-aliases the X lines drawn below; the setting stays on this
                                // Graphics for the rest of the page.
                                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                                int dis_len = crossbar.Length;
                                string getproduname = prodname;
                                // Math.Min keeps Substring in range, so names shorter than 25
                                // characters are kept whole.
                                string productname = getproduname.Substring(0, Math.Min(25, getproduname.Length));
                                string typegetm = gettype;
                                type = typegetm.Substring(0, Math.Min(7, typegetm.Length));
                                e.Graphics.DrawString(Barname, new Font("calibri", 9, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord));
                                if (print == "Barcode")
                                {
                                    if (dis_len <= 2)
                                    {
                                        // The two lines form an X from (xCord+5, yCord+47) to
                                        // (xCord+35, yCord+67), over the dis amount drawn at
                                        // yCord+43.
                                        Pen blackPen = new Pen(Color.Black, 1);
                                        PointF firstPoint = new PointF(xCord + 5, yCord + 47);
                                        PointF secondPoint = new PointF(xCord + 35, yCord + 67);
                                        PointF firstPointer = new PointF(xCord + 35, yCord + 47);
                                        PointF SecondPointer = new PointF(xCord + 5, yCord + 67);
                                        e.Graphics.DrawLine(blackPen, firstPoint, secondPoint);
                                        e.Graphics.DrawLine(blackPen, firstPointer, SecondPointer);
                                    }
                                    else
                                    {
                                        Pen blackPen = new Pen(Color.Black, 1);
                                        PointF firstPoint = new PointF(xCord + 5, yCord + 47);
                                        PointF secondPoint = new PointF(xCord + 35, yCord + 67);
                                        PointF firstPointer = new PointF(xCord + 35, yCord + 47);
                                        PointF SecondPointer = new PointF(xCord + 5, yCord + 67);
                                        e.Graphics.DrawLine(blackPen, firstPoint, secondPoint);
                                        e.Graphics.DrawLine(blackPen, firstPointer, SecondPointer);

                                    }
                                    // Code 39 uses asterisks as start and stop characters, so the
                                    // product id is wrapped in them before it is drawn in the
                                    // barcode font.
                                    e.Graphics.DrawString("*" + prodno + "*", new Font("Archon Code 39 Barcode", 21, FontStyle.Regular), Brushes.Black, new Point(xCord - 12, yCord + 15));
                                    e.Graphics.DrawString(productname, new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord + 65));


                                    // The dis amount sits at xCord-10 under the X, and the sale
                                    // price sits 65 units to its right.
                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold),
                                         Brushes.Black, new Point(xCord - 10, yCord + 43));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold),
                                         Brushes.Black, new Point(xCord + 55, yCord + 43));
                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold),
                                             Brushes.Black, new Point(xCord - 10, yCord + 43));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold),
                                         Brushes.Black, new Point(xCord + 55, yCord + 43));
                                }
                                else if(print == "QRcode")
                                {
                                    if (dis_len <= 2)
                                    {
                                        // In the QR layout the prices sit right of the code at
                                        // xCord+20, so the X spans xCord+45 to xCord+75 over the
                                        // dis amount at yCord+28.
                                        Pen blackPen = new Pen(Color.Black, 1);
                                        PointF firstPoint = new PointF(xCord + 45, yCord + 32);
                                        PointF secondPoint = new PointF(xCord + 75, yCord + 47);
                                        PointF firstPointer = new PointF(xCord + 75, yCord + 32);
                                        PointF SecondPointer = new PointF(xCord + 45, yCord + 47);
                                        e.Graphics.DrawLine(blackPen, firstPoint, secondPoint);
                                        e.Graphics.DrawLine(blackPen, firstPointer, SecondPointer);
                                    }
                                    else
                                    {
                                        Pen blackPen = new Pen(Color.Black, 1);
                                        PointF firstPoint = new PointF(xCord + 45, yCord + 32);
                                        PointF secondPoint = new PointF(xCord + 75, yCord + 47);
                                        PointF firstPointer = new PointF(xCord + 75, yCord + 32);
                                        PointF SecondPointer = new PointF(xCord + 45, yCord + 47);
                                        e.Graphics.DrawLine(blackPen, firstPoint, secondPoint);
                                        e.Graphics.DrawLine(blackPen, firstPointer, SecondPointer);
                                    }
                                    // QRCoder encodes the product id at error correction level H.
                                    // GetGraphic(2) renders 2 pixels per module, and DrawImage
                                    // scales the bitmap into a 53 by 55 box at the label's left
                                    // edge.
                                    QRCoder.QRCodeGenerator qrgenerator = new QRCoder.QRCodeGenerator();
                                    QRCoder.QRCodeData qrcodedata = qrgenerator.CreateQrCode(prodno, QRCoder.QRCodeGenerator.ECCLevel.H, false, false, QRCoder.QRCodeGenerator.EciMode.Default, -1);
                                    QRCoder.QRCode qrcode = new QRCoder.QRCode(qrcodedata);
                                    Bitmap qrCodeImage = qrcode.GetGraphic(2);
                                    e.Graphics.DrawImage(qrCodeImage, xCord - 30, yCord + 15, 53, 55);
                                    e.Graphics.DrawString(prodno, new Font("timesnewroman", 8, FontStyle.Bold), Brushes.Black, new Point(xCord +20, yCord + 18));
                                    e.Graphics.DrawString(productname, new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 65));


                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold),
                                         Brushes.Black, new Point(xCord + 20, yCord + 28));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold),
                                         Brushes.Black, new Point(xCord + 20, yCord + 45));
                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold),
                                             Brushes.Black, new Point(xCord + 20, yCord + 28));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold),
                                         Brushes.Black, new Point(xCord + 20, yCord + 45));
                                }
                            }
                            else
                            {
                                string getproduname = prodname;
                                string productname = getproduname.Substring(0, Math.Min(25, getproduname.Length));
                                // Without a discount, the barcode layout starts at xCord-30, 20
                                // units further left than the discounted layout.
                                e.Graphics.DrawString(Barname, new Font("Baskerville Old Face", 9, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 2));
                                if(print == "Barcode")
                                {
                                    e.Graphics.DrawString("*" + prodno + "*", new Font("Archon Code 39 Barcode", 23, FontStyle.Regular), Brushes.Black, new Point(xCord - 30, yCord + 18));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold),
                                         Brushes.Black, new Point(xCord - 30, yCord + 58));
                                    e.Graphics.DrawString(productname, new Font("Cambria", 8, FontStyle.Bold),
                                         Brushes.Black, new Point(xCord - 30, yCord + 45));
                                    // status is compared as the string "True".
                                    if (status == "True")
                                    {
                                        e.Graphics.DrawString(barcode, new Font("Cambria", 8, FontStyle.Bold),
                                        Brushes.Black, new Point(xCord - 30, yCord + 75));
                                    }
                                }
                                else if (print == "QRcode")
                                {
                                    QRCoder.QRCodeGenerator qrgenerator = new QRCoder.QRCodeGenerator();
                                    QRCoder.QRCodeData qrcodedata = qrgenerator.CreateQrCode(prodno, QRCoder.QRCodeGenerator.ECCLevel.H, false, false, QRCoder.QRCodeGenerator.EciMode.Default, -1);
                                    QRCoder.QRCode qrcode = new QRCoder.QRCode(qrcodedata);
                                    Bitmap qrCodeImage = qrcode.GetGraphic(2);
                                    e.Graphics.DrawImage(qrCodeImage, xCord - 30, yCord + 15, 53, 55);
                                    e.Graphics.DrawString(prodno, new Font("timesnewroman", 8, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 18));

                                  
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold),
                                         Brushes.Black, new Point(xCord + 20, yCord + 45));
                                    // In the QR layout without a discount, the name sits between
                                    // the product id at yCord+18 and the price at yCord+45.
                                    e.Graphics.DrawString(productname, new Font("Cambria", 7, FontStyle.Bold),
                                         Brushes.Black, new Point(xCord + 20, yCord + 33));
                                    if (status == "True")
                                    {
                                        e.Graphics.DrawString(barcode, new Font("Cambria", 8, FontStyle.Bold),
                                        Brushes.Black, new Point(xCord - 25, yCord + 65));
                                    }
                                }                              
                            }

                            // yCord is saved before the side-text block may move it to -200, and
                            // it is restored from this copy afterwards.
                            string totypos;
                            totypos = Convert.ToString(yCord);
                            // After a 90 degree rotation, a drawing point (px, py) lands at (-py,
                            // px) relative to the origin. A drawing y of yCord-180 therefore
                            // places the side text 180-yCord units across, e.g. 180 for the first
                            // label.
                            e.Graphics.RotateTransform(90);
                            //******Size get length******
                            gt_length = gettype.Length;


                            // The side text is drawn only for labels whose yCord is 0 or at least
                            // 100.
                            if (print == "Barcode")
                            {
                            // for YCordinate
                            if (yCord == 0)
                            {
                                //For X Cordinates
                                if (xCord == 200 + 40)
                                {
                                    // In the first row, the second column (xCord 240) moves yCord
                                    // to -200, so its side text goes to drawing y -380, i.e. 380
                                    // units across. Both values are put back after ResetTransform.
                                    xCord = 40;
                                    yCord = -200;
                                }

                                // When checkBox1 is ticked the side text is the type: 3 characters
                                // or fewer get a "Size: " prefix, and longer types print as they
                                // are. The dis check inside gives the same text either way.
                                // Otherwise the old barcode prints in size 10.
                                if (checkBox1.Checked == true)
                                {
                                 
                                    if (gt_length <= 3)
                                    {
                                        if (crossbar == "0")
                                        {
                                            e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                        }
                                        else {
                                            if (gt_length <= 3)
                                            {
                                                e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                            }
                                            else
                                            {
                                                e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                            }
                                        }
                                        
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                    }
                                   
                                }
                                else
                                {
                                    // The old barcode goes at yCord-220, 40 units further across
                                    // than the type text.
                                    e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 220));
                                }

                            }
                            // A yCord of -200 set just above fails this test, so a first-row label
                            // gets only one side text.
                            if (yCord >= 100)
                            {
                                //For X Cordinates
                                if (xCord == 200 + 40)
                                {
                                    // For the second column in lower rows, xCord is parked at -160
                                    // as a marker and turned back into 240 after ResetTransform.
                                    xCord = -160;
                                }
                                if (checkBox1.Checked == true)
                                {
                                    
                                    if (gt_length <= 3)
                                    {
                                        if (crossbar == "0")
                                        {
                                            e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                        }
                                        else {
                                            if (gt_length <= 3)
                                            {
                                                e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                            }
                                            else
                                            {
                                                e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                            }
                                        }
                                        
                                    }
                                    else
                                    {
                                        // Long types in lower rows go to yCord-220 rather than
                                        // yCord-180.
                                        e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 220));
                                    }
                                    
                                }
                                else
                                {
                                    // This variant places the text by xCord-15: -175 for the
                                    // second column (parked at -160) and 25 for the first.
                                    e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(xCord - 15, yCord - 220));
                                }
                            }
                            }

                            else if (print == "QRcode")
                            {
                                // for YCordinate
                                if (yCord == 0)
                                {
                                    //For X Cordinates
                                    if (xCord == 200 + 40)
                                    {
                                        // Same first-row, second-column shift as in the barcode
                                        // layout: the side text goes to drawing y -380, and the
                                        // values are restored after ResetTransform.
                                        xCord = 40;
                                        yCord = -200;
                                    }

                                    // The QR layout applies the same "Size: " rule as the barcode
                                    // layout, without the dis check.
                                    if (checkBox1.Checked == true)
                                    {
                                        if (gt_length <= 3)
                                        {
                                            e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                        }
                                    }
                                    else
                                    {
                                        // In the QR layout's first row the old barcode uses
                                        // yCord-180, unlike yCord-220 in the barcode layout.
                                        e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                    }

                                }
                                if (yCord >= 100)
                                {
                                    //For X Cordinates
                                    if (xCord == 200 + 40)
                                    {
                                        // Parks the second column at -160, as in the barcode
                                        // layout; it is turned back into 240 after ResetTransform.
                                        xCord = -160;
                                    }
                                    if (checkBox1.Checked == true)
                                    {
                                        if (gt_length <= 3)
                                        {
                                            e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                        }
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 220));
                                    }
                                }
                            }

                            // ResetTransform clears the rotation so the next label is drawn
                            // unrotated.
                            e.Graphics.ResetTransform();
                            // Restores the first-row, second-column case. xCord 200 plus the step
                            // of 200 below gives 400, which wraps at the next label.
                            if (yCord == -200)
                            {
                                xCord = 200;
                                yCord = Convert.ToInt32(totypos);
                            }
                            // Turns the -160 marker back into 240, which becomes 440 after the
                            // step below and also wraps.
                            if (xCord == -160)
                            {
                                xCord = 240;
                            }

                            // Shifts i so that, together with the loop's own i++, totqty holds the
                            // row's remaining labels. Trace for j = 4: the first label keeps i at
                            // 0 and sets totqty to 3. A second label at the first row's second
                            // column (xCord 200) moves i to 2 and totqty to 2. At i = 3 totqty is
                            // 1, then it is set to 0 because i equals j-1.
                            if (j % 2 == 0 && i == 0)
                            {
                                i = 0;
                            }
                            else if (xCord == 200 && j % 2 == 0 && i == 1)
                            {
                                i = 2;
                            }
                            else
                            {
                                if (i == 0)
                                {
                                    i = 1;
                                }
                            }

                            // For odd j = 3, the first label sets i to 1, so totqty is 2; the loop
                            // then makes i 2, and the next label gives totqty 1.
                            if (j % 2 == 0 && i == 0)
                            {
                                totqty = j - 1;

                            }
                            else
                            {
                                totqty = j - i;
                            }

                            // Steps one column right; the check at the top of the next label wraps
                            // any value of 300 or more.
                            xCord = xCord + 200;
                            if (j % 2 == 0 && i == j - 1)
                            {
                                totqty = 0;
                            }

                            y = y + 20;
                            // totalnumber counts labels drawn since the last reset and is compared
                            // with the total read from Totqty_txt.
                            totalnumber++;

                            int count_num = Convert.ToInt32(datagridrows);
                            // All labels are counted. If the page has drawn no more than one label
                            // before (itemperpage 0 or 1), the job is marked finished without
                            // returning; otherwise the page breaks and the bookkeeping below runs.
                            if (count_num == totalnumber)
                            {
                                if (itemperpage <= 1)
                                {
                                    itemperpage++;
                                    e.HasMorePages = false;
                                }
                                else
                                {
                                    // Page break: itemperpage, yCord and xCord go back to their
                                    // page-start values, and HasMorePages asks the print document
                                    // for another PrintPage call.
                                    itemperpage = 0;
                                    yCord = 0;
                                    xCord = 40;
                                    e.HasMorePages = true;
                                   
                                    // A row with no labels left is deleted through its DataRowView
                                    // so it isn't printed again.
                                    if (totqty == 0)
                                    {
                                        ((System.Data.DataRowView)dataGridView3.Rows[CurentIndex].DataBoundItem).Delete();
                                    }
                                    // Count is checked so Rows[CurentIndex] isn't read when the
                                    // deletion left the grid empty.
                                    if (dataGridView3.Rows.Count != 0 && dataGridView3.Rows != null)
                                    {
                                        DataGridViewRow datagridfetc = dataGridView3.Rows[CurentIndex];
                                        // Stores the remaining count in column 5 of the row
                                        // fetched for this label.
                                        datagridfetch.Cells[5].Value = totqty;
                                        decimal sum = 0;


                                        // Totqty_txt becomes the sum of purqty over the remaining
                                        // rows, formatted without decimals. With totalnumber back
                                        // at 0, the next PrintPage call reads these as its new cnt
                                        // and count.
                                        for (int x = 0; x < dataGridView3.Rows.Count; x++)
                                        {
                                            sum = sum + Convert.ToDecimal(dataGridView3.Rows[x].Cells["purqty"].Value);
                                        }
                                        String v = sum.ToString();
                                        decimal t = Convert.ToDecimal(v);
                                        Totqty_txt.Text = t.ToString("0");
                                        totalnumber = 0;
                                       
                                    }
                                    // Returning ends this page; the next call starts the row loop
                                    // over at index 0.
                                    return;
                                }
                            }
                            else
                            {
                                // Mid-run with itemperpage starting at 0: the first label on a
                                // page raises it to 1, and the next label finds it at 1 and breaks
                                // the page, so pages on this path hold two labels.
                                if (itemperpage >= 1)
                                {
                                    
                                    itemperpage = 0;
                                    yCord = 0;
                                    xCord = 40;
                                    e.HasMorePages = true;

                                    if (totqty == 0)
                                    {
                                        ((System.Data.DataRowView)dataGridView3.Rows[CurentIndex].DataBoundItem).Delete();
                                    }
                                    if (dataGridView3.Rows.Count != 0 && dataGridView3.Rows != null)
                                    {
                                        DataGridViewRow datagridfetc = dataGridView3.Rows[CurentIndex];
                                        datagridfetch.Cells[5].Value = totqty;
                                        decimal sum = 0;


                                        for (int x = 0; x < dataGridView3.Rows.Count; x++)
                                        {
                                            sum = sum + Convert.ToDecimal(dataGridView3.Rows[x].Cells["purqty"].Value);
                                        }
                                        String v = sum.ToString();
                                        decimal t = Convert.ToDecimal(v);
                                        Totqty_txt.Text = t.ToString("0");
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

                        ((System.Data.DataRowView)dataGridView3.Rows[CurentIndex].DataBoundItem).Delete();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from cell reads, conversions or drawing lands here as a message
                // box. HasMorePages keeps its current value, which is false unless a page break
                // has already set it.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Disposes the designer's component container only when called through Dispose, not from a
        /// finalizer, then lets Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
