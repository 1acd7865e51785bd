/*
 * Draws price labels for the rows of the bound grid onto print pages, each with a Code 39 barcode
 * or a QR code, and marks each row it starts as printed in StockMng_tbl. The PrintPage handler
 * walks the grid from its first row and draws each label upright, then draws a rotated side text.
 * It advances the shared xCord and yCord fields so that labels fall into two columns. When a page
 * is full, it writes the unprinted count back into the row's quantity cell, deletes rows that have
 * nothing left, rewrites Totqty_txt with the grid's remaining total, sets HasMorePages and
 * returns, so the next PrintPage call resumes from that state. Fields such as totalnumber,
 * itemperpage and totqty carry the counts from one call to the next.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using QRCoder;

namespace SalesShop.Purchase
{
    public partial class BarCodePrint : Form
    {
        /// <summary>
        /// Runs once per printed page. It keeps going until the page counter in itemperpage says
        /// the page is full or the label total is reached. The grid, Totqty_txt and the counter
        /// fields are both its input and its output, because each page rewrites them for the call
        /// that follows.
        /// </summary>
        private void ContinousPrint1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The raw text is kept so that the end-of-page test can compare against the total as
            // it stood when this page began.
            string totalLabelsText = Totqty_txt.Text;
            // This conversion runs before the try block, so a non-numeric total in Totqty_txt is
            // not shown by the catch below but leaves the handler as an exception.
            int totalLabels = Convert.ToInt32(Totqty_txt.Text);
            try
            {
                // Each page restarts from the first grid row. Rows that finished on earlier pages
                // have been deleted from the bound data. A partly printed row carries its
                // remaining count in cell 5.
                CurentIndex = 0;
                while (CurentIndex < dataGridView1.Rows.Count)
                {
                    // totalnumber counts the labels printed since the last page reset, and this
                    // loop ends once it reaches the total read at entry.
                    while (totalnumber < totalLabels)
                    {
                        DataGridViewRow dataGridViewRow = dataGridView1.Rows[CurentIndex];
                        // The cell values are read by column position, so reordering the grid
                        // columns changes what is printed. A null cell makes ToString throw, and
                        // the catch reports it.
                        getqty = dataGridViewRow.Cells[5].Value.ToString();
                        prodno = dataGridViewRow.Cells[1].Value.ToString();
                        gettype = dataGridViewRow.Cells[3].Value.ToString();
                        getsaleamount = dataGridViewRow.Cells[12].Value.ToString();
                        prodname = dataGridViewRow.Cells[2].Value.ToString();
                        string stockId = dataGridViewRow.Cells[0].Value.ToString();
                        barcode = dataGridViewRow.Cells[4].Value.ToString();
                        // The old barcode column is read by name and is printed as the rotated
                        // side text when checkBox1 is unchecked.
                        bar = dataGridViewRow.Cells["oldbarcode"].Value.ToString();
                        crossbar = dataGridViewRow.Cells[6].Value.ToString();
                        // A quantity that is not an integer throws FormatException here, before
                        // anything for this row is drawn.
                        int rowQuantity = Convert.ToInt32(getqty);
                        // This update runs every time the row is started, so a row that spans
                        // several pages is updated again on each of them.
                        string stockMng_tbl = "update StockMng_tbl set barstatus='Print' where id=@id";
                        SqlCommand sqlCommand = new SqlCommand(stockMng_tbl, DataBase.con);
                        sqlCommand.Parameters.AddWithValue("@id", stockId);
                        // ExecuteNonQuery needs DataBase.con to be open. A closed connection
                        // throws InvalidOperationException, which the catch shows.
                        sqlCommand.ExecuteNonQuery();
                        for (int labelIndex = 0; labelIndex < rowQuantity; labelIndex++)
                        {
                            // Wraps to the left column of the next row: with xCord at 400 after
                            // the right-hand label, this gives xCord 40 and moves yCord down 100.
                            if (xCord >= 300)
                            {
                                xCord = 40;
                                yCord += 100;
                            }

                            // A crossbar value other than "0" prints that price struck through
                            // beside the sale price. "0" prints the sale price alone.
                            if (crossbar != "0")
                            {
                                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                                int length = crossbar.Length;
                                string productName = prodname;
                                // Keeps at most the first 25 characters of the name, and Math.Min
                                // stops Substring from throwing on names shorter than that; a
                                // 12-character name is kept whole.
                                string shortName = productName.Substring(0, Math.Min(25, productName.Length));
                                e.Graphics.DrawString(Barname, new Font("calibri", 9f, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord));
                                if (print == "Barcode")
                                {
                                    // The two lines cross from (xCord+5, yCord+47) to (xCord+35,
                                    // yCord+67), forming an X over the crossbar price drawn at
                                    // xCord-10, yCord+43.
                                    if (length <= 2)
                                    {
                                        Pen pen = new Pen(Color.Black, 1f);
                                        PointF p = new PointF(xCord + 5, yCord + 47);
                                        PointF p2 = new PointF(xCord + 35, yCord + 67);
                                        PointF p4 = new PointF(xCord + 35, yCord + 47);
                                        PointF p5 = new PointF(xCord + 5, yCord + 67);
                                        e.Graphics.DrawLine(pen, p, p2);
                                        e.Graphics.DrawLine(pen, p4, p5);
                                    }
                                    else
                                    {
                                        Pen pen2 = new Pen(Color.Black, 1f);
                                        PointF p6 = new PointF(xCord + 5, yCord + 47);
                                        PointF p7 = new PointF(xCord + 35, yCord + 67);
                                        PointF p8 = new PointF(xCord + 35, yCord + 47);
                                        PointF p9 = new PointF(xCord + 5, yCord + 67);
                                        e.Graphics.DrawLine(pen2, p6, p7);
                                        e.Graphics.DrawLine(pen2, p8, p9);
                                    }

                                    // Code 39 fonts need the asterisks as start and stop
                                    // characters so that scanners can read the product number
                                    // between them.
                                    e.Graphics.DrawString("*" + prodno + "*", new Font("Archon Code 39 Barcode", 21f), Brushes.Black, new Point(xCord - 12, yCord + 15));
                                    e.Graphics.DrawString(shortName, new Font("Baskerville Old Face", 7f, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord + 65));
                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13f, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord + 43));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13f, FontStyle.Bold), Brushes.Black, new Point(xCord + 55, yCord + 43));
                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13f, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord + 43));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13f, FontStyle.Bold), Brushes.Black, new Point(xCord + 55, yCord + 43));
                                }
                                else if (print == "QRcode")
                                {
                                    // In QR mode the X spans xCord+45 to xCord+75 and yCord+32 to
                                    // yCord+47, over the crossbar price drawn at xCord+20,
                                    // yCord+28.
                                    if (length <= 2)
                                    {
                                        Pen pen3 = new Pen(Color.Black, 1f);
                                        PointF p10 = new PointF(xCord + 45, yCord + 32);
                                        PointF p11 = new PointF(xCord + 75, yCord + 47);
                                        PointF p12 = new PointF(xCord + 75, yCord + 32);
                                        PointF p13 = new PointF(xCord + 45, yCord + 47);
                                        e.Graphics.DrawLine(pen3, p10, p11);
                                        e.Graphics.DrawLine(pen3, p12, p13);
                                    }
                                    else
                                    {
                                        Pen pen4 = new Pen(Color.Black, 1f);
                                        PointF p14 = new PointF(xCord + 45, yCord + 32);
                                        PointF p15 = new PointF(xCord + 75, yCord + 47);
                                        PointF p16 = new PointF(xCord + 75, yCord + 32);
                                        PointF p17 = new PointF(xCord + 45, yCord + 47);
                                        e.Graphics.DrawLine(pen4, p14, p15);
                                        e.Graphics.DrawLine(pen4, p16, p17);
                                    }

                                    QRCodeGenerator qRCodeGenerator = new QRCodeGenerator();
                                    // ECC level H is the highest QR error-correction level, so the
                                    // code stays readable even when part of the small printed
                                    // image is damaged.
                                    QRCodeData data = qRCodeGenerator.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.H);
                                    QRCode qRCode = new QRCode(data);
                                    // GetGraphic(2) renders two pixels per module, and DrawImage
                                    // then scales the bitmap to 53 by 55 to the left of the label
                                    // text.
                                    Bitmap image = qRCode.GetGraphic(2);
                                    e.Graphics.DrawImage(image, xCord - 30, yCord + 15, 53, 55);
                                    e.Graphics.DrawString(prodno, new Font("timesnewroman", 8f, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 18));
                                    e.Graphics.DrawString(shortName, new Font("Baskerville Old Face", 7f, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 64));
                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13f, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 28));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13f, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 45));
                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13f, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 28));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13f, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 45));
                                }
                            }
                            else
                            {
                                string productName = prodname;
                                string shortName = productName.Substring(0, Math.Min(25, productName.Length));
                                // Without a crossbar price the layout starts 20 units further left
                                // than in the crossbar layout, at xCord-30.
                                e.Graphics.DrawString(Barname, new Font("calibri", 9f, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 2));
                                if (print == "Barcode")
                                {
                                    e.Graphics.DrawString("*" + prodno + "*", new Font("Archon Code 39 Barcode", 25f), Brushes.Black, new Point(xCord - 30, yCord + 18));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13f, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 58));
                                    e.Graphics.DrawString(shortName, new Font("Cambria", 8f, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 47));
                                    // status is compared as the string "True". Only then is the
                                    // barcode cell value printed under the label.
                                    if (status == "True")
                                    {
                                        e.Graphics.DrawString(barcode, new Font("Cambria", 8f, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 75));
                                    }
                                }
                                else if (print == "QRcode")
                                {
                                    QRCodeGenerator qRCodeGenerator2 = new QRCodeGenerator();
                                    QRCodeData data2 = qRCodeGenerator2.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.H);
                                    QRCode qRCode2 = new QRCode(data2);
                                    Bitmap image2 = qRCode2.GetGraphic(2);
                                    e.Graphics.DrawImage(image2, xCord - 30, yCord + 15, 53, 55);
                                    e.Graphics.DrawString(prodno, new Font("timesnewroman", 8f, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 18));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13f, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 45));
                                    e.Graphics.DrawString(shortName, new Font("Cambria", 7f, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 33));
                                    if (status == "True")
                                    {
                                        e.Graphics.DrawString(barcode, new Font("Cambria", 8f, FontStyle.Bold), Brushes.Black, new Point(xCord - 25, yCord + 65));
                                    }
                                }
                            }

                            // yCord is saved as text so that it can be restored after the rotated
                            // section temporarily sets it to -200.
                            string savedYCord = Convert.ToString(yCord);
                            // A 90 degree rotation maps a drawn point (a, b) to page position (-b,
                            // a). For example, text at b = yCord-180 lands at page x 180-yCord,
                            // which is 180 when yCord is 0.
                            e.Graphics.RotateTransform(90f);
                            int sizeTextLength = gettype.Length;
                            if (print == "Barcode")
                            {
                                // Top row of a page. Example: the right-hand label has xCord 240,
                                // so it becomes 40 and yCord becomes -200. The side text at
                                // yCord-180 then lands at page x 380 instead of 180.
                                if (yCord == 0)
                                {
                                    if (xCord == 240)
                                    {
                                        xCord = 40;
                                        yCord = -200;
                                    }

                                    // When checked, the size from cell 3 is printed, prefixed with
                                    // "Size: " when it has three characters or fewer. When
                                    // unchecked, the old barcode value is printed in a larger
                                    // font.
                                    if (checkBox1.Checked)
                                    {
                                        if (sizeTextLength <= 3)
                                        {
                                            if (crossbar == "0")
                                            {
                                                e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7f, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                            }
                                            else if (sizeTextLength <= 3)
                                            {
                                                e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7f, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                            }
                                            else
                                            {
                                                e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7f, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                            }
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7f, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                        }
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10f, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 220));
                                    }
                                }

                                // Rows below the top one. A right-hand xCord of 240 is set to -160
                                // while rotated and is restored to 240 after ResetTransform.
                                if (yCord >= 100)
                                {
                                    if (xCord == 240)
                                    {
                                        xCord = -160;
                                    }

                                    if (checkBox1.Checked)
                                    {
                                        if (sizeTextLength <= 3)
                                        {
                                            if (crossbar != "0")
                                            {
                                                if (sizeTextLength <= 3)
                                                {
                                                    e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7f, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                                }
                                                else
                                                {
                                                    e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7f, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                                }
                                            }
                                            else
                                            {
                                                e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7f, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                            }
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7f, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 220));
                                        }
                                    }
                                    else
                                    {
                                        // This branch positions the text by xCord, not by x. The
                                        // rotation therefore turns xCord-15 into the page y
                                        // position of the text.
                                        e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10f, FontStyle.Bold), Brushes.Black, new Point(xCord - 15, yCord - 220));
                                    }
                                }
                            }
                            else if (print == "QRcode")
                            {
                                // QR mode uses the same top-row remapping as the barcode mode
                                // above, including xCord 40 and yCord -200 for the right-hand
                                // label.
                                if (yCord == 0)
                                {
                                    if (xCord == 240)
                                    {
                                        xCord = 40;
                                        yCord = -200;
                                    }

                                    if (checkBox1.Checked)
                                    {
                                        if (sizeTextLength <= 3)
                                        {
                                            e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7f, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7f, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                        }
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10f, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                    }
                                }

                                // The right-hand label below the top row again goes through the
                                // temporary -160 value that is undone after ResetTransform.
                                if (yCord >= 100)
                                {
                                    if (xCord == 240)
                                    {
                                        xCord = -160;
                                    }

                                    if (checkBox1.Checked)
                                    {
                                        if (sizeTextLength <= 3)
                                        {
                                            e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7f, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7f, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                        }
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10f, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 220));
                                    }
                                }
                            }

                            // Removes the rotation so that the next label is drawn upright again.
                            e.Graphics.ResetTransform();
                            // Undoes the top-row marker. yCord returns to its saved value, and
                            // xCord becomes 200, so the += 200 below gives 400 and the next label
                            // wraps at the 300 test.
                            if (yCord == -200)
                            {
                                xCord = 200;
                                yCord = Convert.ToInt32(savedYCord);
                            }

                            // Turns the temporary -160 back into 240, so the += 200 below gives
                            // 440 and the next label wraps.
                            if (xCord == -160)
                            {
                                xCord = 240;
                            }

                            // This step relies on labelIndex having been changed during the label and on
                            // rowQuantity being even. For an odd quantity, the first label sets labelIndex to 1
                            // so that totqty becomes rowQuantity - 1. Example: rowQuantity = 5 and labelIndex = 0 give
                            // labelIndex = 1 and totqty = 4.
                            if (rowQuantity % 2 == 0 && labelIndex == 0)
                            {
                                labelIndex = 0;
                            }
                            else if (xCord == 200 && rowQuantity % 2 == 0 && labelIndex == 1)
                            {
                                // Applies only after the right-hand label of the top row, because
                                // only the -200 restore leaves xCord at 200. For rowQuantity 4,
                                // this makes totqty 4-2 = 2.
                                labelIndex = 2;
                            }
                            else if (labelIndex == 0)
                            {
                                labelIndex = 1;
                            }

                            // For an even quantity, the first label leaves labelIndex at 0, so
                            // totqty becomes rowQuantity-1; rowQuantity 4 gives 3.
                            if (rowQuantity % 2 == 0 && labelIndex == 0)
                            {
                                totqty = rowQuantity - 1;
                            }
                            else
                            {
                                totqty = rowQuantity - labelIndex;
                            }

                            // Moves to the right-hand column. From 40 it becomes 240, and the next
                            // label is drawn there because 240 is below the wrap limit of 300.
                            xCord += 200;
                            // For an even quantity whose index reached the last position, nothing
                            // is left, which marks the row for deletion at the page break.
                            if (rowQuantity % 2 == 0 && labelIndex == rowQuantity - 1)
                            {
                                totqty = 0;
                            }

                            // Counts this label towards the page-end and total tests that follow.
                            totalnumber++;
                            // totalLabelsText holds the total count read at entry, before Totqty_txt is
                            // rewritten later on this page.
                            int totalLabelsAtEntry = Convert.ToInt32(totalLabelsText);
                            // On the last label of the total, an itemperpage of 0 or 1 ends
                            // printing without a return. The loops then finish, the row is
                            // deleted, and HasMorePages stays false.
                            if (totalLabelsAtEntry == totalnumber)
                            {
                                if (itemperpage <= 1)
                                {
                                    itemperpage++;
                                    e.HasMorePages = false;
                                }
                                else
                                {
                                    // Resets the layout so that the next page starts at the
                                    // top-left label position, and requests another PrintPage
                                    // call.
                                    itemperpage = 0;
                                    yCord = 0;
                                    xCord = 40;
                                    e.HasMorePages = true;
                                    // A row with no labels left is removed from the bound data, so
                                    // the next page does not start it again.
                                    if (totqty == 0)
                                    {
                                        ((System.Data.DataRowView)dataGridView1.Rows[CurentIndex].DataBoundItem).Delete();
                                    }

                                    // Writes the remaining count back, sums quantity cell 5 over
                                    // every grid row and puts the whole-number total in
                                    // Totqty_txt, which the next page reads as its label total.
                                    if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                    {
                                        DataGridViewRow dataGridViewRow2 = dataGridView1.Rows[CurentIndex];
                                        // Writes into the row read at the top of the loop. The
                                        // next page restarts from the first grid row and picks up
                                        // this reduced quantity.
                                        dataGridViewRow.Cells[5].Value = totqty;
                                        decimal remainingQty = default(decimal);
                                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                        {
                                            remainingQty += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                                        }

                                        string remainingQtyText = remainingQty.ToString();
                                        decimal remainingQtyParsed = Convert.ToDecimal(remainingQtyText);
                                        // The "0" format drops decimals, so a sum of 7 is shown as
                                        // "7".
                                        Totqty_txt.Text = remainingQtyParsed.ToString("0");
                                        // Resets the label counter so that the next page counts
                                        // against the new total in Totqty_txt.
                                        totalnumber = 0;
                                    }

                                    // Returning ends this page. The rest of the work resumes in
                                    // the next PrintPage call, which rebuilds its loop state from
                                    // the grid.
                                    return;
                                }
                            }
                            else if (itemperpage < 1)
                            {
                                // The first label of a page only moves itemperpage from 0 to 1, so
                                // the second label reaches the page break below.
                                itemperpage++;
                                e.HasMorePages = false;
                            }
                            else
                            {
                                // This page break uses the same steps as the one on the final
                                // label: reset the position, remove empty rows, rewrite the
                                // quantities and the total, then return.
                                itemperpage = 0;
                                yCord = 0;
                                xCord = 40;
                                e.HasMorePages = true;
                                if (totqty == 0)
                                {
                                    ((System.Data.DataRowView)dataGridView1.Rows[CurentIndex].DataBoundItem).Delete();
                                }

                                if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                {
                                    DataGridViewRow dataGridViewRow3 = dataGridView1.Rows[CurentIndex];
                                    dataGridViewRow.Cells[5].Value = totqty;
                                    decimal remainingQty = default(decimal);
                                    for (int j = 0; j < dataGridView1.Rows.Count; j++)
                                    {
                                        remainingQty += Convert.ToDecimal(dataGridView1.Rows[j].Cells[5].Value);
                                    }

                                    string remainingQtyText = remainingQty.ToString();
                                    decimal remainingQtyParsed = Convert.ToDecimal(remainingQtyText);
                                    Totqty_txt.Text = remainingQtyParsed.ToString("0");
                                    totalnumber = 0;
                                }

                                // Ends the page after the second label. Starting from itemperpage
                                // 0, each full page therefore holds two labels, side by side on
                                // the top row.
                                return;
                            }
                        }

                        ((System.Data.DataRowView)dataGridView1.Rows[CurentIndex].DataBoundItem).Delete();
                    }

                    // A row is only passed after its label loop ends and it has been deleted from
                    // the bound data, which happens when the total is reached without a page
                    // break.
                    CurentIndex++;
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a null or non-numeric cell or a database error, is shown as
                // a message, and this page call ends with whatever HasMorePages was last set to.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
