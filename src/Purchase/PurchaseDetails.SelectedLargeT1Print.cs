/*
 * Prints price labels for the purchase rows selected in dataGridView3 as Code 39 barcode text or a
 * QRCoder bitmap, depending on the print field, and keeps a running count per row against that
 * row's purqty cell. Each label is drawn upright at the shared xCord/yCord position, which moves
 * 200 units right per label. A second pass then draws size or old-barcode text under a 90-degree
 * rotation. Each pass over a row marks its StockMng_tbl record 'Print' through DataBase.con. When
 * a page breaks mid-row, the still-owed count is written back into purqty and Totqty_txt is
 * re-summed. A fully drawn row has its bound DataRowView deleted.
 */
using Guna.UI2.WinForms;
using Guna.UI2.WinForms.Suite;
using QRCoder;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SalesShop.Purchase
{
    public partial class PurchaseDetails : Form
    {
        /// <summary>
        /// Draws one page of labels for the rows selected in dataGridView3, reading each row's
        /// details from it. The position fields (xCord, yCord), the
        /// counters totalnumber and itemperpage, and the row lists all carry over between PrintPage
        /// calls. Setting e.HasMorePages = true and returning makes the print engine call this
        /// again for the next page, which then resumes from that saved state.
        /// </summary>
        private void SelectLargePrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Any exception from a cell read, a number conversion or the SQL update is caught at
            // the bottom and only its message is shown, so it never reaches the print engine.
            try
            {
                // The selection is walked again from the start on every PrintPage call. A partly
                // printed row comes back with the reduced purqty that the page-break path wrote
                // into it.
                foreach (DataGridViewRow dr in dataGridView3.SelectedRows)
                {
                    // Every later read and write goes through dataGridView3.Rows[rowindex] rather
                    // than dr, so this index is the row's identity for the whole pass.
                    int rowindex = dr.Index;
                    float font = 10;
                    font = font + 15;


                    // A null cell throws on ToString, and an empty or non-numeric value throws in
                    // Convert.ToInt32; both end in the catch block.
                    getqty = dataGridView3.Rows[rowindex].Cells["purqty"].Value.ToString();
                    int gettotqty = Convert.ToInt32(getqty);

                    // totalnumber is a field counting labels drawn for the current row since the
                    // last page break. Because it survives between calls, this condition resumes
                    // mid-row on the next page.
                    while (totalnumber < gettotqty)
                    {
                        // The label values are form fields refreshed from the row on each pass.
                        // Cells[0] supplies the StockMng_tbl id for the update below, and Cells[3]
                        // is the barcode text drawn when status is "True".
                        prodno = dataGridView3.Rows[rowindex].Cells["prodid"].Value.ToString();
                        gettype = dataGridView3.Rows[rowindex].Cells["type"].Value.ToString();
                        getsaleamount = dataGridView3.Rows[rowindex].Cells["saleamount"].Value.ToString();
                        prodname = dataGridView3.Rows[rowindex].Cells["prodname"].Value.ToString();
                        string sno = dataGridView3.Rows[rowindex].Cells[0].Value.ToString();
                        barcode = dataGridView3.Rows[rowindex].Cells[3].Value.ToString();
                        // oldbarcode feeds the rotated text when checkBox1 is unchecked. dis is
                        // the struck price, where the string "0" selects the plain layout.
                        bar = dataGridView3.Rows[rowindex].Cells["oldbarcode"].Value.ToString();
                        crossbar = dataGridView3.Rows[rowindex].Cells["dis"].Value.ToString();


                        // check is both the upper bound of the label loop and the base from which
                        // totqty, the count still owed, is derived.
                        int check = Convert.ToInt32(getqty);


                        // The id is sent as a parameter value, not spliced into the SQL.
                        // DataBase.con must already be open, since ExecuteNonQuery throws on a
                        // closed connection.
                        string checkstation = ("update StockMng_tbl set barstatus='Print' where id=@id");
                        SqlCommand cmd = new SqlCommand(checkstation, DataBase.con);
                        cmd.Parameters.AddWithValue("@id", sno);
                        cmd.ExecuteNonQuery();


                        // i is also changed inside the body by the step adjustment near the end,
                        // so the number of passes can be smaller than check.
                        for (int i = 0; i < check; i++)
                        {

                            // From 40, one 200-unit step gives 240 and the next gives 440. Any
                            // xCord of 300 or more therefore starts a new row 100 units lower,
                            // back at 40.
                            if (xCord >= 300)
                            {
                                xCord = 40;
                                yCord += 100;
                            }

                            string tcode = "";


                            // A discount value other than "0" selects the struck-price layout:
                            // crossbar is printed with two crossing lines over it, beside the sale
                            // amount.
                            if (crossbar != "0")
                            {

                                // The smoothing mode stays on e.Graphics for the rest of this
                                // page, so it also applies to labels drawn after this one.
                                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                                int cross = crossbar.Length;

                                string name = prodname;
                                // Math.Min keeps Substring in range. A 40-character name is cut to
                                // 25, while a 10-character name passes whole.
                                string getprodname = name.Substring(0, Math.Min(25, name.Length));
                                string ttt = gettype;
                                tcode = ttt.Substring(0, Math.Min(7, ttt.Length));

                                // Barname heads every label in both layouts, 10 units left of
                                // xCord here.
                                e.Graphics.DrawString(Barname, new Font("calibri", 9, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord));

                                // Any print value other than "Barcode" or "QRcode" leaves the
                                // label with only Barname on it.
                                if (print == "Barcode")
                                {
                                    if (cross <= 2)
                                    {
                                        // The two lines form an X 30 units wide and 20 high, from
                                        // (xCord+5, yCord+47) to (xCord+35, yCord+67).
                                        Pen yellowPen = new Pen(Color.Black, 1);
                                        PointF point1 = new PointF(xCord + 5, yCord + 47);
                                        PointF point2 = new PointF(xCord + 35, yCord + 67);
                                        PointF point3 = new PointF(xCord + 35, yCord + 47);
                                        PointF point4 = new PointF(xCord + 5, yCord + 67);
                                        e.Graphics.DrawLine(yellowPen, point1, point2);
                                        e.Graphics.DrawLine(yellowPen, point3, point4);
                                    }
                                    else
                                    {
                                        Pen yellowPen = new Pen(Color.Black, 1);
                                        PointF point1 = new PointF(xCord + 5, yCord + 47);
                                        PointF point2 = new PointF(xCord + 35, yCord + 67);
                                        PointF point3 = new PointF(xCord + 35, yCord + 47);
                                        PointF point4 = new PointF(xCord + 5, yCord + 67);
                                        e.Graphics.DrawLine(yellowPen, point1, point2);
                                        e.Graphics.DrawLine(yellowPen, point3, point4);
                                    }
                                    // The asterisks are the Code 39 start and stop character. The
                                    // bars appear only if that font is installed; otherwise GDI+
                                    // substitutes a default family and the text prints as plain
                                    // characters.
                                    e.Graphics.DrawString("*" + prodno + "*", new Font("Archon Code 39 Barcode", 21, FontStyle.Regular), Brushes.Black, new Point(xCord - 12, yCord + 15));

                                    // The name sits at yCord+65, below the two prices printed at
                                    // yCord+43.
                                    e.Graphics.DrawString(getprodname + "", new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord + 65));
                                    e.Graphics.DrawString("₹" + crossbar + "", new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord + 43));
                                    e.Graphics.DrawString("₹" + getsaleamount + "", new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 55, yCord + 43));
                                    e.Graphics.DrawString("₹" + crossbar + "", new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord + 43));
                                    e.Graphics.DrawString("₹" + getsaleamount + "", new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 55, yCord + 43));

                                }
                                else if (print == "QRcode")
                                {
                                    if (cross <= 2)
                                    {
                                        Pen yellowPen = new Pen(Color.Black, 1);
                                        // In the QR layout, the X is smaller and moves right of
                                        // the image, spanning (xCord+45, yCord+32) to (xCord+75,
                                        // yCord+47).
                                        PointF point1 = new PointF(xCord + 45, yCord + 32);
                                        PointF point2 = new PointF(xCord + 75, yCord + 47);
                                        PointF point3 = new PointF(xCord + 75, yCord + 32);
                                        PointF point4 = new PointF(xCord + 45, yCord + 47);
                                        e.Graphics.DrawLine(yellowPen, point1, point2);
                                        e.Graphics.DrawLine(yellowPen, point3, point4);
                                    }
                                    else
                                    {
                                        Pen yellowPen = new Pen(Color.Black, 1);
                                        PointF point1 = new PointF(xCord + 45, yCord + 32);
                                        PointF point2 = new PointF(xCord + 75, yCord + 47);
                                        PointF point3 = new PointF(xCord + 75, yCord + 32);
                                        PointF point4 = new PointF(xCord + 45, yCord + 47);
                                        e.Graphics.DrawLine(yellowPen, point1, point2);
                                        e.Graphics.DrawLine(yellowPen, point3, point4);
                                    }
                                    // The QR code holds only prodno at error-correction level Q.
                                    // GetGraphic(2) renders 2 pixels per module, and the bitmap is
                                    // then scaled into a 53 by 55 box at (xCord-30, yCord+15).
                                    QRCodeGenerator generator = new QRCodeGenerator();
                                    QRCodeData code = generator.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.Q);
                                    QRCode barCode = new QRCode(code);
                                    Bitmap bitmap = barCode.GetGraphic(2);


                                    e.Graphics.DrawImage(bitmap, xCord - 30, yCord + 15, 53, 55);
                                    // The text column starts at xCord+20, to the right of the
                                    // image. The struck price goes at yCord+28 and the sale price
                                    // below it at yCord+45.
                                    e.Graphics.DrawString(prodno + "", new Font("timesnewroman", 8, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 18));
                                    e.Graphics.DrawString(getprodname + "", new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 65));
                                    e.Graphics.DrawString("₹" + crossbar + "", new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 28));
                                    e.Graphics.DrawString("₹" + getsaleamount + "", new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 45));
                                    e.Graphics.DrawString("₹" + crossbar + "", new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 28));
                                    e.Graphics.DrawString("₹" + getsaleamount + "", new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 45));
                                }
                            }
                            else
                            {
                                // The plain layout has no struck price and shifts left to
                                // xCord-30. The barcode font grows from 21 to 23.
                                string name = prodname;
                                string getprodname = name.Substring(0, Math.Min(25, name.Length));

                                e.Graphics.DrawString(Barname, new Font("calibri", 9, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 2));
                                if (print == "Barcode")
                                {
                                    e.Graphics.DrawString("*" + prodno + "*", new Font("Archon Code 39 Barcode", 23, FontStyle.Regular), Brushes.Black, new Point(xCord - 30, yCord + 18));
                                    e.Graphics.DrawString("₹" + getsaleamount + "", new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 58));
                                    e.Graphics.DrawString(getprodname + "", new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 45));
                                    // status is compared as the string "True". Only then is the
                                    // Cells[3] barcode text added at the bottom of the label.
                                    if (status == "True")
                                    {
                                        e.Graphics.DrawString(barcode + "", new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 75));
                                    }
                                }
                                else if (print == "QRcode")
                                {
                                    // This builds the same QR image as the discount layout, with
                                    // the name moved up to yCord+33 because there is no second
                                    // price.
                                    QRCodeGenerator generator = new QRCodeGenerator();
                                    QRCodeData code = generator.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.Q);
                                    QRCode barCode = new QRCode(code);
                                    Bitmap bitmap = barCode.GetGraphic(2);
                                    e.Graphics.DrawImage(bitmap, xCord - 30, yCord + 15, 53, 55);
                                    e.Graphics.DrawString(prodno + "", new Font("timesnewroman", 8, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 18));
                                    e.Graphics.DrawString("₹" + getsaleamount + "", new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 45));
                                    e.Graphics.DrawString(getprodname + "", new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 33));
                                    if (status == "True")
                                    {
                                        e.Graphics.DrawString(barcode + "", new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(xCord - 25, yCord + 65));
                                    }
                                }
                            }

                            // The current yCord is saved as text so that it can be restored after
                            // the rotated pass, which may set yCord to -200.
                            string sc = Convert.ToString(yCord);
                            // Under a 90-degree rotation a world point (a, b) lands on the page at
                            // (-b, a). The x + 5 argument therefore becomes the vertical position,
                            // and a negative yCord - 180 becomes a positive horizontal offset; for
                            // example, yCord 0 gives 180 across.
                            e.Graphics.RotateTransform(90);

                            // gt decides the wording. A type of up to 3 characters such as "XL"
                            // prints as "Size: XL", while a longer one prints bare.
                            int gt = gettype.Length;
                            if (print == "Barcode")
                            {
                                // On the first label row, the right-hand label (xCord 240) moves
                                // yCord to -200. Its rotated text then goes to yCord - 180 = -380,
                                // i.e. 380 across instead of 180.
                                if (yCord == 0)
                                {

                                    if (xCord == 240)
                                    {
                                        xCord = 40;
                                        yCord = -200;
                                    }
                                    // checkBox1 chooses between the type text in size 7 and the
                                    // old barcode in size 10.
                                    if (checkBox1.Checked)
                                    {
                                        if (gt <= 3)
                                        {
                                            if (crossbar == "0")
                                            {
                                                e.Graphics.DrawString("Size: " + gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, (yCord - 180)));
                                            }
                                            else
                                            {
                                                if (gt <= 3)
                                                {
                                                    e.Graphics.DrawString("Size: " + gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, (yCord - 180)));
                                                }
                                                else
                                                {
                                                    e.Graphics.DrawString(gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, (yCord - 180)));
                                                }
                                            }
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, (yCord - 180)));
                                        }
                                    }
                                    else
                                    {
                                        // The old barcode uses a 220 offset here. With yCord 0 it
                                        // lands 220 across, and with the -200 marker it lands 420
                                        // across.
                                        e.Graphics.DrawString(bar + "", new Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(x + 5, (yCord - 220)));
                                    }
                                }
                                // This check runs after the yCord == 0 block but cannot fire for
                                // the same label, because that block leaves yCord at 0 or -200.
                                if (yCord >= 100)
                                {
                                    if (xCord == 240)
                                    {
                                        // The -160 is turned back into 240 after ResetTransform,
                                        // so the +200 step still carries xCord past the wrap
                                        // limit.
                                        xCord = -160;
                                    }
                                    if (checkBox1.Checked)
                                    {
                                        if (gt <= 3)
                                        {
                                            if (crossbar == "0")
                                            {
                                                e.Graphics.DrawString("Size: " + gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, (yCord - 180)));
                                            }
                                            else
                                            {
                                                if (gt <= 3)
                                                {
                                                    e.Graphics.DrawString("Size: " + gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, (yCord - 180)));
                                                }
                                                else
                                                {
                                                    e.Graphics.DrawString(gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, (yCord - 180)));
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Long type text in this row band uses a 220 offset
                                            // rather than 180.
                                            e.Graphics.DrawString(gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, (yCord - 220)));
                                        }
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(bar + "", new Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(x + 5, (yCord - 180)));
                                    }
                                }
                            }
                            else if (print == "QRcode")
                            {
                                // Placement matches the Barcode branch except in two ways. The
                                // discount value has no effect on the size text. The old barcode
                                // uses a 180 offset on the first row and 220 later, the reverse of
                                // the Barcode branch.
                                if (yCord == 0)
                                {
                                    if (xCord == 240)
                                    {
                                        xCord = 40;
                                        yCord = -200;
                                    }
                                    if (checkBox1.Checked)
                                    {
                                        if (gt <= 3)
                                        {
                                            e.Graphics.DrawString("Size: " + gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, (yCord - 180)));
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, (yCord - 180)));
                                        }
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(bar + "", new Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(x + 5, (yCord - 180)));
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
                                        if (gt <= 3)
                                        {
                                            e.Graphics.DrawString("Size: " + gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, (yCord - 180)));
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, (yCord - 180)));
                                        }
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(bar + "", new Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(x + 5, (yCord - 220)));
                                    }
                                }
                            }

                            // Dropping the rotation here keeps the next label upright; otherwise
                            // each label would add another 90 degrees to the transform.
                            e.Graphics.ResetTransform();

                            // This undoes the -200 marker. yCord returns to its saved value and
                            // xCord becomes 200, which the +200 step turns into 400, the same wrap
                            // position a 240 label reaches.
                            if (yCord == -200)
                            {
                                xCord = 200;

                                yCord = Convert.ToInt32(sc);

                            }
                            if (xCord == -160)
                            {
                                xCord = 240;

                            }

                            // Together with the for statement's i++, this sets what totqty reports
                            // as still owed. Trace for check 3: i goes from 0 to 1, totqty becomes
                            // 2, and i++ makes it 2. The next label leaves i at 2 and gives totqty
                            // 1.
                            if (check % 2 == 0 && i == 0)
                            {
                                i = 0;
                            }
                            else if (xCord == 200 && check % 2 == 0 && i == 1)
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

                            if (check % 2 == 0 && i == 0)
                            {
                                totqty = check - 1;
                            }
                            else
                            {
                                totqty = check - i;
                            }
                            // This advances to the next label slot. Wrapping happens at the top of
                            // the next pass, not here.
                            xCord = xCord + 200;
                            // An even row whose counter reaches its last value reports nothing
                            // left owed.
                            if (check % 2 == 0 && i == check - 1)
                            {
                                totqty = 0;
                            }
                            font = font + 20;
                            totalnumber++;
                            int pt = Convert.ToInt32(getqty);
                            // The row is finished once totalnumber reaches the quantity read at
                            // the start of this pass.
                            if (pt == totalnumber)
                            {
                                // itemperpage counts labels placed since the last break. For a
                                // finished row, the page breaks only after more than one label has
                                // been counted. Starting from 0, a row of quantity 2 fits both
                                // labels on one page.
                                if (itemperpage > 1)
                                {
                                    // The position resets to the first slot so the next page
                                    // starts at the top left.
                                    itemperpage = 0;
                                    yCord = 0;
                                    xCord = 40;
                                    e.HasMorePages = true;
                                    // Writing totqty into purqty makes the next PrintPage call,
                                    // which re-reads the cell, print only the rest. Totqty_txt is
                                    // then rebuilt as the purqty sum over every grid row; for
                                    // example, rows of 1 and 4 show 5.
                                    if (dataGridView3.Rows.Count != 0 && dataGridView3.Rows != null)
                                    {
                                        DataGridViewRow r = dataGridView3.Rows[rowindex];

                                        dataGridView3.Rows[rowindex].Cells["purqty"].Value = totqty;
                                        decimal code;
                                        code = 0;
                                        for (int i1 = 0; i1 < dataGridView3.Rows.Count; i1++)
                                        {
                                            // Convert.ToDecimal turns a null value into 0, while a
                                            // non-numeric string throws into the catch block.
                                            code += Convert.ToDecimal(dataGridView3.Rows[i1].Cells["purqty"].Value);
                                        }
                                        string getstocktot = code + "";
                                        decimal gettot = Convert.ToDecimal(getstocktot);
                                        // The "0" format drops decimals, so 5.00 shows as 5.
                                        Totqty_txt.Text = (gettot).ToString("0");
                                        // The counter restarts at zero so the next page counts
                                        // against the reduced purqty.
                                        totalnumber = 0;
                                    }
                                    // Returning leaves the foreach entirely. Remaining labels and
                                    // selected rows are picked up on the next call.
                                    return;
                                }
                                else
                                {
                                    // No break yet: the label is counted, and HasMorePages stays
                                    // false unless a later label in this call sets it true.
                                    itemperpage++;
                                    e.HasMorePages = false;
                                    if (totqty == 0)
                                    {
                                    }
                                }
                            }
                            else
                            {
                                // The row still has labels owed, and the page breaks as soon as
                                // one label is already counted. Starting from 0, a row of quantity
                                // 3 puts two labels on page one, writes 1 into purqty, and draws
                                // the last label on page two.
                                if (itemperpage >= 1)
                                {
                                    itemperpage = 0;
                                    yCord = 0;
                                    xCord = 40;
                                    e.HasMorePages = true;
                                    if (dataGridView3.Rows.Count != 0 && dataGridView3.Rows != null)
                                    {
                                        DataGridViewRow r = dataGridView3.Rows[rowindex];

                                        // This is the same write-back as in the finished-row
                                        // branch: the count still owed replaces purqty before the
                                        // totals are summed.
                                        dataGridView3.Rows[rowindex].Cells["purqty"].Value = totqty;
                                        decimal code;
                                        code = 0;
                                        for (int i1 = 0; i1 < dataGridView3.Rows.Count; i1++)
                                        {
                                            code += Convert.ToDecimal(dataGridView3.Rows[i1].Cells["purqty"].Value);
                                        }
                                        string getstocktot = code + "";
                                        decimal gettot = Convert.ToDecimal(getstocktot);
                                        Totqty_txt.Text = (gettot).ToString("0");
                                        totalnumber = 0;
                                    }
                                    return;
                                }
                                else
                                {
                                    // The first label on a fresh page is only counted, so a second
                                    // label can share the page.
                                    itemperpage++;
                                    e.HasMorePages = false;
                                    if (totqty == 0)
                                    {
                                    }
                                }
                            }

                        }
                        ((System.Data.DataRowView)dataGridView3.Rows[rowindex].DataBoundItem).Delete();
                        // After the finished row's bound DataRowView is deleted, the total is
                        // summed again over the rows that remain. With rows of 1 and 4, deleting
                        // the 1 leaves 4.
                        decimal total;
                        total = 0;
                        for (int i = 0; i < dataGridView3.Rows.Count; i++)
                        {
                            total += Convert.ToDecimal(dataGridView3.Rows[i].Cells["purqty"].Value);
                        }
                        string gettotal = total + "";
                        decimal tot = Convert.ToDecimal(gettotal);
                        // This refreshes the on-screen quantity total after the deletion, using
                        // the same whole-number format as the page-break path.
                        Totqty_txt.Text = (tot).ToString("0");
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is shown. The print job then carries on with whatever
                // HasMorePages was set to before the failure.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
