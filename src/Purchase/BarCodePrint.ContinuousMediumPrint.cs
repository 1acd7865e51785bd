/*
 * Prints price labels for the grid rows page by page as the PrintPage handler of a print job. For
 * each row it marks the stock item as printed and draws one label per unit of the row's quantity
 * cell at the position held in the fields x and yCord. Form fields carry the state between pages:
 * totalnumber counts labels against the total in Totqty_txt, and itemperpage counts labels on the
 * current page. When three labels fill a page, the quantity left is written back into the row and
 * into the total box, and HasMorePages asks for another call. A row whose labels are all drawn is
 * deleted from the grid's bound data.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace SalesShop.Purchase
{
    public partial class BarCodePrint : Form
    {
        /// <summary>
        /// Each call draws one page and starts again from row 0. That row is always the current
        /// one, because finished rows are deleted and a part-printed row keeps only its remaining
        /// quantity.
        /// </summary>
        private void MediumBarcode_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float top = 20;
            top += 15;
            string qty = Totqty_txt.Text;
            // qty keeps the job total's text for the check after each label; this conversion runs
            // before the try, so a blank or non-numeric total throws out of the handler instead of
            // reaching the message below.
            int Totval = Convert.ToInt32(Totqty_txt.Text);
            try
            {
                // The while keeps reading Rows[CurentIndex] because deleting a finished row moves
                // the next row into that index; once totalnumber reaches the total, the while
                // stops and the for only runs out the remaining indexes.
                for (CurentIndex = 0; CurentIndex < dataGridView1.Rows.Count; CurentIndex++)
                {
                    while (totalnumber < Totval)
                    {
                        DataGridViewRow rows = dataGridView1.Rows[CurentIndex];
                        // Columns by position: 0 stock id, 1 the code drawn as barcode or QR, 2
                        // product name, 3 side text, 4 code printed when status is "True", 5
                        // labels to print, 6 crossbar price, 9 name used when Suppliername is
                        // "True", 12 sale price. Reordering the grid's columns changes what is
                        // printed.
                        getqty = rows.Cells[5].Value.ToString();
                        prodno = rows.Cells[1].Value.ToString();
                        gettype = rows.Cells[3].Value.ToString();
                        getsaleamount = rows.Cells[12].Value.ToString();
                        prodname = rows.Cells[2].Value.ToString();
                        string No = rows.Cells[0].Value.ToString();
                        barcode = rows.Cells[4].Value.ToString();
                        bar = rows.Cells["oldbarcode"].Value.ToString();
                        crossbar = rows.Cells[6].Value.ToString();
                        int Quantity = Convert.ToInt32(getqty);
                        product = rows.Cells[9].Value.ToString();
                        // The stock row is marked every time its grid row is read, so a row spread
                        // over several pages is marked again on each page.
                        string que = "update StockMng_tbl set barstatus='Print' where id=@id";
                        SqlCommand con = new SqlCommand(que, DataBase.con);
                        con.Parameters.AddWithValue("@id", No);
                        con.ExecuteNonQuery();
                        // One label per unit: a row with quantity 5 draws up to five labels,
                        // stopping early at a page break with its remaining count written back.
                        for (int j = 1; j <= Quantity; j++)
                        {
                            if (x >= 500)
                            {
                                x = 10;
                                yCord = yCord + 100;
                            }
                            string by = "";
                            // A crossbar value of "0" means no second price, so only the sale
                            // price is shown; any other value is printed with an X over it beside
                            // the sale price.
                            if (crossbar != "0")
                            {
                                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                                int getcrosslen = crossbar.Length;
                                by = gettype.Substring(0, Math.Min(10, gettype.Length));
                                // barno, the first 8 characters of cell 9, replaces the product
                                // name when Suppliername is "True".
                                string barno = product.Substring(0, Math.Min(8, product.Length));
                                // Barname heads every label, 10 points left of x.
                                e.Graphics.DrawString(Barname, new System.Drawing.Font("calibri", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x - 10, yCord));

                                if (print == "Barcode")
                                {

                                    // Both lengths draw the same 30 by 20 point X from (x+5,
                                    // yCord+47) to (x+35, yCord+67), which covers the crossbar
                                    // price drawn at (x-10, yCord+45).
                                    if (getcrosslen <= 2)
                                    {
                                        Pen pen = new Pen(Color.Black, 1);
                                        PointF firstPoint = new PointF(5 + x, 47 + yCord);
                                        PointF secondPoint = new PointF(35 + x, 67 + yCord);

                                        PointF thirdPoint = new PointF(35 + x, 47 + yCord);
                                        PointF fourPoint = new PointF(5 + x, 67 + yCord);
                                        e.Graphics.DrawLine(pen, firstPoint, secondPoint);
                                        e.Graphics.DrawLine(pen, thirdPoint, fourPoint);
                                    }
                                    else
                                    {
                                        Pen pen = new Pen(Color.Black, 1);
                                        PointF firstPoint = new PointF(5 + x, 47 + yCord);
                                        PointF secondPoint = new PointF(35 + x, 67 + yCord);

                                        PointF thirdPoint = new PointF(35 + x, 47 + yCord);
                                        PointF fourPoint = new PointF(5 + x, 67 + yCord);
                                        e.Graphics.DrawLine(pen, firstPoint, secondPoint);
                                        e.Graphics.DrawLine(pen, thirdPoint, fourPoint);
                                    }
                                    string value = prodname;
                                    string name = value.Substring(0, Math.Min(8, value.Length));
                                    // The asterisks are the Code 39 start and stop characters
                                    // placed around prodno.
                                    e.Graphics.DrawString("*" + prodno + "*", new System.Drawing.Font("Archon Code 39 Barcode", 21, FontStyle.Regular), System.Drawing.Brushes.Black, new Point(x - 12, yCord + 15));
                                    // Suppliername picks the small text under the code: "True"
                                    // prints barno, anything else the first 8 characters of the
                                    // product name.
                                    if (Suppliername == "True")
                                    {
                                        e.Graphics.DrawString(barno ?? "", new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new PointF(x - 10, yCord + 65));

                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(name ?? "", new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new PointF(x - 10, yCord + 65));

                                    }
                                    // The crossbar price sits at the left and the sale price 65
                                    // points to its right, each with the rupee sign.
                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new PointF(x - 10, yCord + 45));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new PointF(55 + x, yCord + 45));

                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new PointF(x - 10, yCord + 45));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new PointF(55 + x, yCord + 45));
                                }

                                else if (print == "QRcode")
                                {

                                    // In the QR layout the code takes the left side, so the X
                                    // moves right to span (x+45, yCord+32) to (x+75, yCord+47),
                                    // over the crossbar price at (x+35, yCord+30).
                                    if (getcrosslen <= 2)
                                    {
                                        Pen pen = new Pen(Color.Black, 1);
                                        PointF firstPoint = new PointF(45 + x, 32 + yCord);
                                        PointF secondPoint = new PointF(75 + x, 47 + yCord);

                                        PointF thirdPoint = new PointF(75 + x, 32 + yCord);
                                        PointF fourPoint = new PointF(45 + x, 47 + yCord);
                                        e.Graphics.DrawLine(pen, firstPoint, secondPoint);
                                        e.Graphics.DrawLine(pen, thirdPoint, fourPoint);
                                    }
                                    else
                                    {
                                        Pen pen = new Pen(Color.Black, 1);
                                        PointF firstPoint = new PointF(45 + x, 32 + yCord);
                                        PointF secondPoint = new PointF(75 + x, 47 + yCord);

                                        PointF thirdPoint = new PointF(75 + x, 32 + yCord);
                                        PointF fourPoint = new PointF(45 + x, 47 + yCord);
                                        e.Graphics.DrawLine(pen, firstPoint, secondPoint);
                                        e.Graphics.DrawLine(pen, thirdPoint, fourPoint);
                                    }
                                    string value = prodname;
                                    string name = value.Substring(0, Math.Min(8, value.Length));

                                    // Level H error correction keeps the code readable with
                                    // roughly 30 percent of it damaged. GetGraphic(2) renders 2
                                    // pixels per module, and the bitmap is then scaled into a 53
                                    // by 55 box at (x-14, yCord+15).
                                    var qrgenerator = new QRCoder.QRCodeGenerator();
                                    var qrCodeData = qrgenerator.CreateQrCode(prodno, QRCoder.QRCodeGenerator.ECCLevel.H);
                                    var qrcode = new QRCoder.QRCode(qrCodeData);
                                    Bitmap qrBitmap = qrcode.GetGraphic(2);

                                    e.Graphics.DrawImage(qrBitmap, x - 14, yCord + 15, 53, 55);
                                    e.Graphics.DrawString(prodno ?? "", new Font("timesnewroman", 8, FontStyle.Bold), Brushes.Black, new PointF(x + 35, yCord + 18));

                                    if (Suppliername == "True")
                                    {
                                        e.Graphics.DrawString(barno ?? "", new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new PointF(x + 35, yCord + 65));

                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(name ?? "", new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new PointF(x + 35, yCord + 65));

                                    }
                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new PointF(x + 35, yCord + 30));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new PointF(x + 35, yCord + 45));
                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new PointF(x + 35, yCord + 30));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new PointF(x + 35, yCord + 45));

                                }
                            }
                            else
                            {
                                by = gettype.Substring(0, Math.Min(10, gettype.Length));
                                string barno = product.Substring(0, Math.Min(8, product.Length));

                                e.Graphics.DrawString(Barname, new System.Drawing.Font("calibri", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x - 10, yCord));

                                if (print == "Barcode")
                                {
                                    string value = prodname;
                                    // Without a crossbar price, the barcode layout allows 15
                                    // characters of the name; the QR layout keeps 8 because the
                                    // name shares the column right of the code.
                                    string name = value.Substring(0, Math.Min(15, value.Length));

                                    e.Graphics.DrawString("*" + prodno + "*", new System.Drawing.Font("Archon Code 39 Barcode", 21, FontStyle.Regular), System.Drawing.Brushes.Black, new Point(x - 12, yCord + 15));
                                    if (Suppliername == "True")
                                    {
                                        e.Graphics.DrawString(barno ?? "", new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new PointF(x - 10, yCord + 40));

                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(name ?? "", new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new PointF(x - 10, yCord + 40));

                                    }
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new PointF(x - 12, yCord + 50));
                                    // status "True" adds the cell-4 code in 6-point text at the
                                    // bottom of the label.
                                    if (status == "True")
                                    {
                                        e.Graphics.DrawString(barcode ?? "", new Font("Baskerville Old Face", 6, FontStyle.Bold), Brushes.Black, new PointF(x - 10, yCord + 67));
                                    }
                                }
                                else if (print == "QRcode")
                                {
                                    string value = prodname;
                                    string name = value.Substring(0, Math.Min(8, value.Length));

                                    var qrgenerator = new QRCoder.QRCodeGenerator();
                                    var qrCodeData = qrgenerator.CreateQrCode(prodno, QRCoder.QRCodeGenerator.ECCLevel.H);
                                    var qrcode = new QRCoder.QRCode(qrCodeData);
                                    Bitmap qrBitmap = qrcode.GetGraphic(2);

                                    e.Graphics.DrawImage(qrBitmap, x - 14, yCord + 15, 53, 55);
                                    e.Graphics.DrawString(prodno ?? "", new Font("timesnewroman", 8, FontStyle.Bold), Brushes.Black, new PointF(x + 35, yCord + 18));

                                    if (Suppliername == "True")
                                    {
                                        e.Graphics.DrawString(barno ?? "", new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new PointF(x + 35, yCord + 33));

                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(name ?? "", new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new PointF(x + 35, yCord + 33));

                                    }
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new PointF(x + 35, yCord + 45));
                                    if (status == "True")
                                    {
                                        e.Graphics.DrawString(barcode ?? "", new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new PointF(x - 10, yCord + 65));
                                    }
                                }



                            }
                            // checkBox1 prints by, the first 10 characters of cell 3, turned along
                            // the label's side. Text of up to 3 characters gets a "Size: " prefix,
                            // so "XL" prints "Size: XL" and "Medium" prints as it is.
                            if (checkBox1.Checked)
                            {
                                int getlength = by.Length;

                                if (print == "Barcode")
                                {
                                    // RotateTransform(90) maps a drawing point (a, b) to (-b, a)
                                    // on the page, so x and yCord are shifted first. The first
                                    // label (x 10, yCord 0) draws at (15, -120), which lands at
                                    // (120, 15). The second (x 148) becomes x 10, yCord -140 and
                                    // draws at (15, -260), landing at (260, 15). The third (x 286)
                                    // draws at (15, -400), landing at (400, 15).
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
                                        { }
                                        if (getlength <= 3)
                                        {
                                            if (crossbar == "0")
                                            {
                                                e.Graphics.DrawString("Size: " + by, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 120));
                                            }
                                            else
                                            {
                                                if (getlength <= 3)
                                                    e.Graphics.DrawString("Size: " + by, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 120));
                                                else
                                                    e.Graphics.DrawString(by, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 120));
                                              
                                            }
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(by, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 120));
                                            

                                        }

                                    }
                                    // A yCord of 100 or more marks a wrapped line; the text goes
                                    // 130 rather than 120 above, and a label at x 148 is first
                                    // moved to x -160.
                                    if (yCord >= 100)
                                    {
                                        if (x == 148)
                                        {
                                            x = -160;
                                        }
                                        if (getlength <= 3)
                                        {
                                            if (crossbar == "0")
                                            {
                                                e.Graphics.DrawString("Size: " + by, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 130));
                                            }
                                            else
                                            {
                                                if (getlength <= 3)
                                                    e.Graphics.DrawString("Size: " + by, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 130));
                                                else
                                                    e.Graphics.DrawString(by, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 130));
                                            }
                                        }
                                        else
                                                e.Graphics.DrawString(by, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 130));
                                        
                                    }

                                    // The rotation is undone before the position is restored, so
                                    // the next label is drawn upright.
                                    e.Graphics.ResetTransform();

                                    // Gives the second label back x 148 and yCord 0, so the
                                    // 138-point step below moves on to 286.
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
                                    // Same rotation and positions as the barcode layout; here the
                                    // "Size: " prefix depends only on the length, whatever
                                    // crossbar holds.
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
                                        { }
                                        if (getlength <= 3)
                                        {
                                            e.Graphics.DrawString("Size: " + by, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 120));
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(by, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 120));
                                        }


                                    }
                                    if (yCord >= 100)
                                    {
                                        if (x == 148)
                                        {
                                            x = -160;
                                        }
                                        if (getlength <= 3)
                                        {
                                            e.Graphics.DrawString("Size: " + by, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 130));
                                        }
                                        else
                                            e.Graphics.DrawString(by, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 130));
                                    }

                                    e.Graphics.ResetTransform();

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
                            else
                            {
                            }

                            string FirstPageString = Convert.ToString(yCord);
                            // totqty is what this row still needs after label j, e.g. 2 after the
                            // third label of five.
                            totqty = Quantity - j;

                            // Moves to the next label slot, 138 points to the right.
                            x = x + 138;

                            top += 20;
                            // totalnumber and Totqty_txt are reset together at each page break, so
                            // the check below always compares labels drawn with labels still owed.
                            totalnumber++;

                            int Totvalue = Convert.ToInt32(qty);
                            // This is the last label of the whole job. Using <= 2 ends the job on
                            // this page even when this label is the page's third, so no empty page
                            // follows.
                            if (Totvalue == totalnumber)
                            {

                                if (itemperpage <= 2)
                                {
                                    itemperpage = itemperpage + 1;
                                    e.HasMorePages = false;

                                    if (totqty == 0)
                                    {
                                    }


                                }
                                else
                                {
                                    // Page break: the next call starts laying out at x 10, yCord 0
                                    // from row 0.
                                    itemperpage = 0;
                                    yCord = 0;
                                    x = 10;
                                    e.HasMorePages = true;
                                    if (totqty == 0)
                                    {
                                    }
                                    // The row's remaining count goes back into cell 5, and
                                    // Totqty_txt becomes the sum of cell 5 over all rows; for
                                    // example, 2 left here and 4 in the next row give "6".
                                    // totalnumber restarts at 0 to count against that new total.
                                    if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                    {
                                        DataGridViewRow row = dataGridView1.Rows[CurentIndex];
                                        rows.Cells[5].Value = totqty;
                                        decimal total = 0;

                                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                        {
                                            total = total + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                                        }
                                        var finalTotal = total.ToString();

                                        decimal afinalTotal = Convert.ToDecimal(finalTotal);
                                        Totqty_txt.Text = afinalTotal.ToString("0");
                                        totalnumber = 0;
                                    }
                                    // Returning here skips the row's deletion, so the row stays
                                    // first in the grid with its reduced quantity.
                                    return;
                                }
                            }
                            else
                            {
                                // Not the last label: itemperpage goes 0, 1, and at 2 the page
                                // breaks after its third label.
                                if (itemperpage < 2)
                                {
                                    itemperpage = itemperpage + 1;
                                    e.HasMorePages = false;

                                    if (totqty == 0)
                                    {
                                    }


                                }
                                else
                                {
                                    // Same page break as above, taken when a page fills before the
                                    // job ends.
                                    itemperpage = 0;
                                    yCord = 0;
                                    x = 10;
                                    e.HasMorePages = true;
                                    if (totqty == 0)
                                    {
                                    }
                                    if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                    {
                                        DataGridViewRow row = dataGridView1.Rows[CurentIndex];
                                        rows.Cells[5].Value = totqty;
                                        decimal total = 0;

                                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                        {
                                            total = total + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                                        }
                                        var finalTotal = total.ToString();

                                        decimal afinalTotal = Convert.ToDecimal(finalTotal);
                                        Totqty_txt.Text = afinalTotal.ToString("0");
                                        totalnumber = 0;

                                    }
                                    // Leaves both loops so the part-printed row is kept for the
                                    // next page.
                                    return;
                                }
                            }

                        }

                        ((System.Data.DataRowView)dataGridView1.Rows[CurentIndex].DataBoundItem).Delete();
                    }
                }
            }
            catch (Exception a)
            {
                // Errors inside the loop, such as a null or non-numeric cell, are shown and end
                // this page; HasMorePages keeps the value it was last given.
                MessageBox.Show(a.Message);
            }
        }
    }
}
