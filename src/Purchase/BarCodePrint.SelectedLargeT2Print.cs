/*
 * Prints price labels for the rows selected in dataGridView1, running as a PrintPage handler. For
 * each selected row it reads a quantity from cell 5 and draws that many labels, each with the
 * Barname header, a Code 39 barcode or a QR code of the product number, the name cut to 25
 * characters and the sale price, plus a second, crossed-out price when cell 6 is not "0". Layout
 * position and progress are kept in form fields (xCord, yCord, x, totalnumber, itemperpage,
 * totqty) that persist between PrintPage calls, so each page resumes from the state the previous
 * page left. When a page fills, the remaining quantity is written back into cell 5, the grid total
 * in Totqty_txt is recomputed, HasMorePages is set to true and the handler returns. A row whose
 * labels all finish within the loops is removed from the grid.
 */
using PdfSharp.Pdf.IO;
using QRCoder;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using static QRCoder.QRCodeGenerator;

namespace SalesShop.Purchase
{
    public partial class BarCodePrint : Form
    {

        /// <summary>
        /// Raised by the PrintDocument once per page. It returns either after setting HasMorePages
        /// to true partway through a row, or after all selected rows are drawn. Anything thrown
        /// inside is caught and shown in a message box rather than passed back to the print
        /// pipeline.
        /// </summary>
        private void SelectLargePrint1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Walks only the selected rows, in the order the SelectedRows collection returns
                // them, which need not be the grid's display order.
                foreach (DataGridViewRow rows in dataGridView1.SelectedRows)
                {
                    int index = rows.Index;
                    float y = 10;
                    y += 15;
                    // The quantity is read from cell 5 as text. Convert.ToInt32 throws for an
                    // empty or non-numeric value, which ends the page through the catch below.
                    // getqty is a field, so the later count check reads this same value again.
                    getqty = dataGridView1.Rows[index].Cells[5].Value.ToString();
                    int getqty1 = System.Convert.ToInt32(getqty);

                    // totalnumber counts the labels drawn for the current row and is a field. It
                    // is reset only when a page break is taken, so on the page after a break this
                    // loop counts from zero against the reduced quantity written back to cell 5.
                    while (totalnumber < getqty1)
                    {
                        // Every value is read with Value.ToString(), so a null cell (including the
                        // oldbarcode column stored in bar) throws and ends the page. The values
                        // are stored in fields that the drawing code below reads.
                        prodno = dataGridView1.Rows[index].Cells[1].Value.ToString();
                        gettype = dataGridView1.Rows[index].Cells[3].Value.ToString();
                        getsaleamount = dataGridView1.Rows[index].Cells[12].Value.ToString();
                        prodname = dataGridView1.Rows[index].Cells[2].Value.ToString();
                        string getid = dataGridView1.Rows[index].Cells[0].Value.ToString();
                        barcode = dataGridView1.Rows[index].Cells[4].Value.ToString();
                        bar = dataGridView1.Rows[index].Cells["oldbarcode"].Value.ToString();
                        crossbar = dataGridView1.Rows[index].Cells[6].Value.ToString();
                        int getqty2 = System.Convert.ToInt32(getqty);
                        // A parameterised update marks the stock row as printed, using the id from
                        // cell 0. It runs on the shared DataBase.con, which must already be open,
                        // or ExecuteNonQuery throws.
                        string sql = "update StockMng_tbl set barstatus='Print' where id=@id";
                        SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                        cmd.Parameters.AddWithValue("@id", getid);
                        cmd.ExecuteNonQuery();
                        // printloop is more than a counter. The block after the drawing code
                        // rewrites it (to 1 or 2) and uses it to compute totqty, the quantity
                        // still left for this row if a page break happens.
                        for (int printloop = 0; printloop < getqty2; printloop++)
                        {

                            // Wraps to a new label row once a horizontal position reaches its
                            // limit, moving yCord down by 100.
                            if (x >= 500)
                            {
                                x = 10;
                                yCord += 100;
                            }
                            // With 200 added per label, xCord runs 40, then 240, then 400 or 440.
                            // That last value is reset here to 40 while yCord gains 100, so two
                            // labels sit in each row.
                            if (xCord >= 300)
                            {
                                xCord = 40;
                                yCord += 100;
                            }
                            string aa = "";
                            // A crossbar value of "0" means there is no second price. Any other
                            // value is printed beside the sale price, with two crossing lines
                            // drawn over it.
                            if (crossbar != "0")
                            {
                                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                                int amt1 = crossbar.Length;
                                string test = prodname;
                                // The name is cut to at most 25 characters. A 30-character name
                                // keeps its first 25 and a shorter one is kept whole, so Substring
                                // never runs past the end of the string.
                                string totprodname = test.Substring(0, Math.Min(25, test.Length));
                                string des = gettype;
                                aa = des.Substring(0, Math.Min(7, des.Length));
                                // Barname is a form field printed as the label header. The
                                // no-crossbar branch prints it 20 further left and 2 lower.
                                e.Graphics.DrawString(Barname, new Font("calibri", 9, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord));
                                if (print == "Barcode")
                                {
                                    if (amt1 <= 2)
                                    {
                                        // The line from (xCord+5, yCord+47) to (xCord+35,
                                        // yCord+67) and the one from (xCord+35, yCord+47) to
                                        // (xCord+5, yCord+67) form an X over the crossed-out price
                                        // drawn at yCord+43.
                                        Pen P = new Pen(Color.Black, 1);
                                        PointF P1 = new PointF(xCord + 5, yCord + 47);
                                        PointF P2 = new PointF(xCord + 35, yCord + 67);
                                        PointF P3 = new PointF(xCord + 35, yCord + 47);
                                        PointF P4 = new PointF(xCord + 5, yCord + 67);
                                        e.Graphics.DrawLine(P, P1, P2);
                                        e.Graphics.DrawLine(P, P3, P4);
                                    }
                                    else
                                    {
                                        Pen P = new Pen(Color.Black, 1);
                                        PointF P1 = new PointF(xCord + 5, yCord + 47);
                                        PointF P2 = new PointF(xCord + 35, yCord + 67);
                                        PointF P3 = new PointF(xCord + 35, yCord + 47);
                                        PointF P4 = new PointF(xCord + 5, yCord + 67);
                                        e.Graphics.DrawLine(P, P1, P2);
                                        e.Graphics.DrawLine(P, P3, P4);
                                    }
                                    // Code 39 uses asterisks as start and stop characters, so the
                                    // product number is wrapped in them. The bars come from the
                                    // installed barcode font; if that family is missing, GDI+
                                    // substitutes a default font and the label shows plain text
                                    // instead.
                                    e.Graphics.DrawString("*" + prodno + "*", new Font("Archon Code 39 Barcode", 23, FontStyle.Regular), Brushes.Black, new Point(xCord - 12, yCord + 15));
                                    e.Graphics.DrawString(totprodname ?? "", new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord + 65));
                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord + 43));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 55, yCord + 43));
                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord + 43));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 55, yCord + 43));
                                }
                                else if (print == "QRcode")
                                {

                                    if (amt1 <= 2)
                                    {
                                        Pen P = new Pen(Color.Black, 1);
                                        PointF P1 = new PointF(xCord + 45, yCord + 32);
                                        PointF P2 = new PointF(xCord + 75, yCord + 47);
                                        PointF P3 = new PointF(xCord + 75, yCord + 32);
                                        PointF P4 = new PointF(xCord + 45, yCord + 47);

                                        e.Graphics.DrawLine(P, P1, P2);
                                        e.Graphics.DrawLine(P, P3, P4);
                                    }
                                    else
                                    {
                                        Pen P = new Pen(Color.Black, 1);
                                        PointF P1 = new PointF(xCord + 45, yCord + 32);
                                        PointF P2 = new PointF(xCord + 75, yCord + 47);
                                        PointF P3 = new PointF(xCord + 75, yCord + 32);
                                        PointF P4 = new PointF(xCord + 45, yCord + 47);
                                        e.Graphics.DrawLine(P, P1, P2);
                                        e.Graphics.DrawLine(P, P3, P4);
                                    }

                                    // QRCoder encodes the product number at error-correction level
                                    // H. GetGraphic(2) renders 2 pixels per module, and DrawImage
                                    // scales the bitmap into a 53 by 55 box to the left of the
                                    // text.
                                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                                    QRCodeData qrCodeData = qrGenerator.CreateQrCode(prodno, ECCLevel.H);
                                    QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                                    Bitmap qrCodeImage = qrCode.GetGraphic(2);
                                    e.Graphics.DrawImage(qrCodeImage, xCord - 30, yCord + 15, 53, 55);

                                    // The text column starts at xCord+20, to the right of the QR
                                    // image drawn from xCord-30. The crossed price sits at
                                    // yCord+28 and the sale price at yCord+45.
                                    e.Graphics.DrawString(prodno ?? "", new Font("timesnewroman", 8, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 18));
                                    e.Graphics.DrawString(totprodname ?? "", new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 64));

                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 28));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 45));
                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 28));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 45));
                                }
                            }
                            else
                            {

                                // Without a second price there is no X to draw. The barcode layout
                                // starts 30 left of xCord, with the name at yCord+47 and the sale
                                // price at yCord+58.
                                string test = prodname;
                                string totprodname = test.Substring(0, Math.Min(25, test.Length));
                                e.Graphics.DrawString(Barname, new Font("calibri", 9, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 2));
                                if (print == "Barcode")
                                {

                                    e.Graphics.DrawString("*" + prodno + "*", new Font("Archon Code 39 Barcode", 25, FontStyle.Regular), Brushes.Black, new Point(xCord - 30, yCord + 18));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 58));
                                    e.Graphics.DrawString(totprodname ?? "", new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 47));
                                    // status is compared with the exact string "True". Only then
                                    // is the barcode cell value printed along the bottom of the
                                    // label.
                                    if (status=="True")
                                    {
                                        e.Graphics.DrawString(barcode ?? "", new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 75));

                                    }

                                }
                                else if (print == "QRcode")
                                {


                                    // Same QR rendering as the crossed-price branch. Here the name
                                    // moves up to yCord+33 to fill the line the crossed price
                                    // would use.
                                    QRCodeGenerator qrGenerator1 = new QRCodeGenerator();
                                    QRCodeData qrCodeData1 = qrGenerator1.CreateQrCode(prodno, ECCLevel.H);
                                    QRCoder.QRCode qrCode1 = new QRCoder.QRCode(qrCodeData1);
                                    Bitmap qrCodeImage1 = qrCode1.GetGraphic(2);
                                    e.Graphics.DrawImage(qrCodeImage1, xCord - 30, yCord + 15, 53, 55);
                                    e.Graphics.DrawString(prodno ?? "", new Font("timesnewroman", 8, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 18));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 45));
                                    e.Graphics.DrawString(totprodname ?? "", new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 33));
                                    if (status == "True")
                                    {
                                        e.Graphics.DrawString(barcode ?? "", new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(xCord - 25, yCord + 65));

                                    }

                                }
                            }
                            // yCord is saved as text so it can be restored after the rotated pass
                            // temporarily sets it to -200.
                            string aa1 = Convert.ToString(yCord);
                            // Until ResetTransform, text is drawn rotated 90 degrees: a point (a,
                            // b) lands on the page at (-b, a). The Y argument therefore chooses
                            // the horizontal position, and the text runs down the page. With yCord
                            // 0 the point (x+5, -180) lands at page X 180.
                            e.Graphics.RotateTransform(90);
                            // des2 is the length of the size text from cell 3. Three characters or
                            // fewer get a "Size: " prefix, and longer text is printed bare.
                            int des2 = gettype.Length;
                            if (print == "Barcode")
                            {
                                // Side text is drawn only on the first label row (yCord 0) and on
                                // rows at 100 or more. The -200 set just below makes the later
                                // yCord >= 100 test false, so at most one of the two blocks runs
                                // per label.
                                if (yCord == 0)
                                {
                                    // For the second column of the first row (xCord 240), yCord
                                    // -200 moves the rotated text from page X 180 to page X 380.
                                    // xCord becomes 40 here and 200 after the reset below, and the
                                    // later += 200 turns that into 400, so the next label wraps.
                                    if (xCord == 240)
                                    {
                                        xCord = 40;
                                        yCord = -200;

                                    }

                                    // checkBox1 chooses between the size text at 7 points and the
                                    // oldbarcode value at 10 points.
                                    if (checkBox1.Checked)
                                    {
                                        if (des2 <= 3)
                                        {
                                            if (crossbar == "0")
                                            {
                                                e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                            }
                                            else
                                            {
                                                if (des2 <= 3)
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
                                        // The offset here is -220 rather than -180, which puts the
                                        // text 40 further right on the page: page X 220 for yCord
                                        // 0.
                                        e.Graphics.DrawString(bar ?? "", new Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 220));
                                    }
                                }

                                // Rows below the first use the same text choice at page X 180 -
                                // yCord. For yCord 100 that is page X 80.
                                if (yCord >= 100)
                                {
                                    if (xCord == 240)
                                    {
                                        xCord = -160;
                                    }

                                    if (checkBox1.Checked)
                                    {
                                        if (des2 <= 3)
                                        {
                                            if (crossbar == "0")
                                            {
                                                e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                            }
                                            else
                                            {
                                                if (des2 <= 3)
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
                                            // Longer size text in these lower rows uses the -220
                                            // offset, 40 further right than the short "Size: "
                                            // form.
                                            e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 220));

                                        }
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(bar ?? "", new Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                    }
                                }
                            }
                            else if (print == "QRcode")
                            {


                                // The QR branch uses the same positions and markers as the barcode
                                // branch. The one difference is that the first row puts the
                                // oldbarcode value at -180 and the lower rows put it at -220.
                                if (yCord == 0)
                                {
                                    if (xCord == 240)
                                    {
                                        xCord = 40;
                                        yCord = -200;

                                    }

                                    if (checkBox1.Checked)
                                    {

                                        if (des2 <= 3)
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
                                        e.Graphics.DrawString(bar ?? "", new Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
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
                                        if (des2 <= 3)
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
                                        e.Graphics.DrawString(bar ?? "", new Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 220));
                                    }
                                }
                            }

                            // Drops the rotation so the next label draws upright. The restores
                            // below rely on the marker values set inside the rotated block.
                            e.Graphics.ResetTransform();
                            // Undoes the first-row marker. yCord gets its saved value back and
                            // xCord is set to 200, so after the += 200 below it is 400 and the
                            // next label wraps to a new row.
                            if (yCord == -200)
                            {
                                xCord = 200;
                                yCord = Convert.ToInt32(aa1);

                            }
                            // Turns the -160 set for lower rows back into 240 before the column
                            // advance.
                            if (xCord == -160)
                            {
                                xCord = 240;
                            }
                            // Adjusts printloop before totqty is taken from it. For an odd
                            // quantity the first label moves printloop from 0 to 1, and the for
                            // increment then takes it to 2. For an even quantity, a label at xCord
                            // 200 with printloop 1 jumps to 2. In every other case the value is
                            // kept.
                            if (getqty2 % 2 == 0 && (printloop == 0))
                            {
                                printloop = 0;
                            }
                            else if (xCord == 200 && (getqty2 % 2 == 0) && (printloop == 1))
                            {
                                printloop = 2;
                            }
                            else
                            {
                                if (printloop == 0)
                                {
                                    printloop = 1;
                                }
                            }

                            // totqty is the count left for this row if the page breaks now.
                            // Quantity 4 at the first label (printloop 0) gives 3. Otherwise it is
                            // quantity minus printloop: quantity 3 after the first label
                            // (printloop 1) gives 2.
                            if (getqty2 % 2 == 0 && (printloop == 0))
                            {
                                totqty = getqty2 - 1;
                            }
                            else
                            {
                                totqty = getqty2 - printloop;
                            }
                            // Advances to the next column. The wrap check at the top of the next
                            // pass resets it once it reaches 300.
                            xCord += 200;
                            // For an even quantity, the last index (quantity - 1) means nothing is
                            // left. totqty becomes 0, and a page break then deletes the grid row
                            // at CurentIndex.
                            if ((getqty2 % 2 == 0) && (printloop == (getqty2 - 1)))
                            {
                                totqty = 0;
                            }


                            y += 20;
                            // Counts labels for this row. The count is compared with the quantity
                            // parsed again from getqty to pick the page-break threshold.
                            totalnumber++;
                            int No = System.Convert.ToInt32(getqty);
                            // itemperpage counts labels placed on this page. A break is taken on a
                            // label that finds it at 1 or more, or at 2 or more when that label is
                            // the row's last. The label that triggers the break has already been
                            // drawn.
                            if (No == totalnumber)
                            {
                                if (itemperpage <= 1)
                                {
                                    itemperpage++;
                                    // HasMorePages false lets drawing continue on this page, and
                                    // it stays false if the row's labels run out without a break.
                                    e.HasMorePages = false;
                                }
                                else
                                {
                                    // Page break. Layout and the page counter restart for the next
                                    // PrintPage call, which PrintDocument raises because
                                    // HasMorePages is true.
                                    itemperpage = 0;
                                    yCord = 0;
                                    xCord = 40;
                                    e.HasMorePages = true;
                                    // totqty 0 means nothing is left. DataRowView.Delete marks the
                                    // bound row deleted in its table, so it drops out of the bound
                                    // view.
                                    if (totqty == 0)
                                    {
                                        ((System.Data.DataRowView)dataGridView1.Rows[CurentIndex].DataBoundItem).Delete();
                                    }
                                    if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                    {

                                        int rowindex = dataGridView1.Rows[index].Index;
                                        // Writes the remaining count into cell 5 so the next page
                                        // starts from it. Then it sums cell 5 over every grid row
                                        // into Totqty_txt, formatted with no decimals by "0".
                                        dataGridView1.Rows[index].Cells[5].Value = totqty;
                                        decimal decTotalffup;
                                        decTotalffup = 0;
                                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                        {
                                            decTotalffup = decTotalffup + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                                        }
                                        string strAmountfup = decTotalffup.ToString();
                                        decimal decAmounttotffup = Convert.ToDecimal(strAmountfup);
                                        Totqty_txt.Text = decAmounttotffup.ToString("0");


                                        // totalnumber restarts so the next page's while loop
                                        // counts against the reduced quantity.
                                        totalnumber = 0;


                                    }
                                    // Returning ends this page at once. The next call starts again
                                    // from the selected rows.
                                    return;
                                }
                            }
                            else
                            {
                                // Same break handling as above, reached when the label is not the
                                // row's last. The lower threshold breaks once itemperpage has
                                // reached 1.
                                if (itemperpage < 1)
                                {
                                    itemperpage++;
                                    e.HasMorePages = false;
                                }
                                else
                                {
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

                                        int rowindex = dataGridView1.Rows[index].Index;
                                        // Same write-back as the branch above: the remaining count
                                        // goes into cell 5, and the column total goes into
                                        // Totqty_txt.
                                        dataGridView1.Rows[index].Cells[5].Value = totqty;
                                        decimal decTotalffup;
                                        decTotalffup = 0;
                                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                        {
                                            decTotalffup = decTotalffup + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                                        }
                                        string strAmountfup = decTotalffup.ToString();
                                        decimal decAmounttotffup = Convert.ToDecimal(strAmountfup);
                                        Totqty_txt.Text = decAmounttotffup.ToString("0");


                                        totalnumber = 0;


                                    }
                                    return;
                                }
                            }
                        }
                        ((System.Data.DataRowView)dataGridView1.Rows[index].DataBoundItem).Delete();
                        // Reached when the for loop finishes without a page break. The row above
                        // is removed from the grid, and the total in Totqty_txt is recomputed from
                        // the rows that remain.
                        decimal decTotalf;
                        decTotalf = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            decTotalf = decTotalf + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }
                        string strAmountf = decTotalf.ToString();
                        decimal decAmounttotf = Convert.ToDecimal(strAmountf);
                        Totqty_txt.Text = decAmounttotf.ToString("0");



                    }



                }
            }
            catch (Exception a)
            {
                // Any failure, such as a null cell, a non-numeric quantity, a database error or a
                // row index no longer present, is shown in a message box. The page ends with
                // whatever was already drawn.
                MessageBox.Show(a.Message);
            }

        }

    }
}
