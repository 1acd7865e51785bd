/*
 * Draws product labels for the rows selected in dataGridView3 onto printed pages and keeps the
 * grid in step with what has been printed. Each label shows a header, a Code 39 barcode or a QR
 * code built from the product id, a shortened name and the sale price; a struck-out older price is
 * added when the dis column is not "0", and the size can be added as rotated text. Progress is
 * carried between PrintPage calls in form fields (x, yCord, totalnumber, itemperpage, getqty). A
 * page break writes the remaining quantity back to the grid, while a finished row is deleted and
 * the total quantity box is recomputed. A button closes the form.
 */
using Guna.UI2.WinForms;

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
        /// Each call draws labels from the current x/yCord position until a page break, then sets
        /// e.HasMorePages and returns so PrintDocument calls it again. The position and counters
        /// are fields that are not reset on entry, so the first page starts from whatever values
        /// they already hold.
        /// </summary>
        private void SelectMediumPrint_PrintPage(object sender, PrintPageEventArgs e) 
        {
            // Each selected row's purqty is the number of labels still to print for it; on a later
            // page it holds only what is left.
            foreach (DataGridViewRow item in dataGridView3.SelectedRows)
            {

                int rowIndex = item.Index;

                // getqty is a field, and count and qty1 below read it again, so it must keep this
                // row's quantity for the whole pass; a null cell Value makes ToString throw a
                // NullReferenceException.
                getqty = dataGridView3.Rows[rowIndex].Cells["purqty"].Value.ToString();
                int qty = Convert.ToInt32(getqty);

               
                // totalnumber counts labels drawn for the current row across calls. It is reset to
                // 0 when a row finishes, and when a page break is taken after a row's remaining quantity was written
                // back, so the loop resumes from the stored counts on the next page.
                while (totalnumber < qty)
                {

                    // The row's values are copied into fields on each pass; prodno is both the
                    // barcode text and the QR payload, and crossbar (the dis column) chooses
                    // between the two layouts.
                    prodno = dataGridView3.Rows[rowIndex].Cells["prodid"].Value.ToString();
                    gettype = dataGridView3.Rows[rowIndex].Cells["type"].Value.ToString();
                    getsaleamount = dataGridView3.Rows[rowIndex].Cells["saleamount"].Value.ToString();
                    prodname = dataGridView3.Rows[rowIndex].Cells["prodname"].Value.ToString();
                    // Cell 0 is the key used for the stock update below; cell 3 is printed only
                    // when status is "True".
                    string id = dataGridView3.Rows[rowIndex].Cells[0].Value.ToString();
                    barcode = dataGridView3.Rows[rowIndex].Cells[3].Value.ToString();
                    bar = dataGridView3.Rows[rowIndex].Cells["oldbarcode"].Value.ToString();
                    crossbar = dataGridView3.Rows[rowIndex].Cells["dis"].Value.ToString();





                    // count equals qty, so the for loop draws every label still owed for the row;
                    // after a break the loop restarts at i = 1 against the reduced purqty.
                    int count = Convert.ToInt32(getqty);


                    // Marks the stock record as printed; this runs once per pass of the while
                    // loop, so a row split over several pages is updated again on each page.
                    // DataBase.con must already be open, or ExecuteNonQuery throws an
                    // InvalidOperationException.
                    string qry = "update StockMng_tbl set barstatus='Print' where id=@id";

                    SqlCommand cmds = new SqlCommand(qry, DataBase.con);
                    cmds.Parameters.AddWithValue("@id", id);
                    cmds.ExecuteNonQuery();






                    // i counts the labels of this pass; after each label, count - i is the number
                    // still to draw if a page break happens at that point.
                    for (int i = 1; i <= count; i++)
                    {

                        // x steps by 138 per label (10, 148, 286, 424); the next step reaches 562,
                        // which is at least 500, so x wraps to 10 and the line moves down 100.
                        // That gives four labels per line.
                        if (x >= 500)
                        {
                            x = 10;
                              yCord = yCord + 100;
                        }




                        string sid = "";
                        // Crossed-price layout: the old price crossbar is shown struck through
                        // next to the sale price, and the name is cut to 8 characters, e.g.
                        // "Cotton Shirt" becomes "Cotton S".
                        if (crossbar != "0")
                        {
                            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                            int len = crossbar.Length;
                            string content = prodname;
                            string name = content.Substring(0, Math.Min(8, content.Length));

                            string c1 = gettype;
                            // sid is the type cut to 7 characters and is only used for the
                            // optional size text.
                            sid = c1.Substring(0, Math.Min(7, c1.Length));


                           


                            // The Barname header sits at the top-left of every label in every
                            // layout.
                            e.Graphics.DrawString(Barname, new Font("calibri", 9, FontStyle.Bold), Brushes.Black, new Point(x - 10, yCord));
                            if (print == "Barcode")
                            {

                                // Either way the same X is drawn: two diagonals across the box
                                // from (x+5, yCord+47) to (x+35, yCord+67), which covers the old
                                // price drawn at (x-10, yCord+45).
                                if (len <= 2)
                                {
                                    Pen p = new Pen(Color.Black, 1);
                                    PointF ps = new PointF(x + 5, yCord + 47); PointF pe = new PointF(x + 35, yCord + 67);
                                    PointF ps1 = new PointF(x + 35, yCord + 47); PointF pe1 = new PointF(x + 5, yCord + 67);
                                    e.Graphics.DrawLine(p, ps, pe);
                                    e.Graphics.DrawLine(p, ps1, pe1);
                                }
                                else
                                {
                                    Pen p = new Pen(Color.Black, 1);
                                    PointF ps = new PointF(x + 5, yCord + 47); PointF pe = new PointF(x + 35, yCord + 67);
                                    PointF ps1 = new PointF(x + 35, yCord + 47); PointF pe1 = new PointF(x + 5, yCord + 67);
                                    e.Graphics.DrawLine(p, ps, pe);
                                    e.Graphics.DrawLine(p, ps1, pe1);
                                }
                                // The Code 39 font turns the text into bars, and the asterisks are
                                // Code 39's start and stop characters, so prodno needs them to
                                // scan.
                                e.Graphics.DrawString("*" + prodno + "*", new Font("Archon Code 39 Barcode", 21, FontStyle.Regular), Brushes.Black, new Point(x - 12, yCord + 15));
                                e.Graphics.DrawString("`", new Font("Rupee", 13, FontStyle.Bold), Brushes.Black, new Point(x - 10, yCord + 46));
                                e.Graphics.DrawString("`", new Font("Rupee", 13, FontStyle.Bold), Brushes.Black, new Point(x + 55, yCord + 46));
                                e.Graphics.DrawString(name, new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(x - 10, yCord + 65));
                                // The old price is drawn on the left at x-10 and the sale price on
                                // the same line at x+55.
                                e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(x - 10, yCord + 45));
                                e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(x + 55, yCord + 45));
                                e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(x - 10, yCord + 45));
                                e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(x + 55, yCord + 45));
                            }

                            if (print == "QRcode")
                            {
                                // In the QR layout the X moves to x+45..x+75 by yCord+32..47, over
                                // the old price drawn at (x+35, yCord+30).
                                if (len <= 2)
                                {
                                    Pen p = new Pen(Color.Black, 1);

                                    PointF ps = new PointF(x + 45, yCord + 32); PointF pe = new PointF(x + 75, yCord + 47);
                                    PointF ps1 = new PointF(x + 75, yCord + 32); PointF pe1 = new PointF(x + 45, yCord + 47);
                                    e.Graphics.DrawLine(p, ps, pe);
                                    e.Graphics.DrawLine(p, ps1, pe1);



                                }
                                else
                                {
                                    Pen p = new Pen(Color.Black, 1);

                                    PointF ps = new PointF(x + 45, yCord + 32); PointF pe = new PointF(x + 75, yCord + 47);
                                    PointF ps1 = new PointF(x + 75, yCord + 32); PointF pe1 = new PointF(x + 45, yCord + 47);
                                    e.Graphics.DrawLine(p, ps, pe);
                                    e.Graphics.DrawLine(p, ps1, pe1);
                                }

                                // QRCoder encodes prodno with error correction level Q;
                                // GetGraphic(2) renders 2 pixels per module, and DrawImage scales
                                // the bitmap into a 53×55 box at the label's left, with the text
                                // to its right from x+35.
                                QRCodeGenerator Qr = new QRCodeGenerator();
                                QRCodeData QrData = Qr.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.Q);
                                QRCode qr1 = new QRCode(QrData);
                                Bitmap qrimages = qr1.GetGraphic(2);
                                e.Graphics.DrawImage(qrimages, x - 14, yCord + 15, 53, 55);


                                e.Graphics.DrawString(prodno, new Font("timesnewroman", 8, FontStyle.Bold), Brushes.Black, new Point(x + 35, yCord + 18));
                                e.Graphics.DrawString(name, new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(x + 35, yCord + 65));
                                e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(x + 35, yCord + 30));
                                e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(x + 35, yCord + 45));
                                e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(x + 35, yCord + 30));
                                e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(x + 35, yCord + 45));


                            }
                        }
                        else
                        {
                            // Plain layout, no struck price: the Barcode variant allows 15
                            // characters of name under the bars, the QR variant 8.
                            string cont = gettype;
                            sid = cont.Substring(0, Math.Min(7, cont.Length));

                            e.Graphics.DrawString(Barname, new Font("calibri", 9, FontStyle.Bold), Brushes.Black, new Point(x - 10, yCord));
                            if (print == "Barcode")
                            {
                                string cont1 = prodname;
                                string name = cont1.Substring(0, Math.Min(15, cont1.Length));
                                e.Graphics.DrawString("*" + prodno + "*", new Font("Archon Code 39 Barcode", 21, FontStyle.Regular), Brushes.Black, new Point(x - 12, yCord + 15));
                                e.Graphics.DrawString(name, new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(x - 10, yCord + 40));
                                e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(x - 12, yCord + 50));

                                // When status is "True" the stored barcode text from cell 3 is
                                // added as a last line at the bottom of the label.
                                if (status == "True")
                                {
                                    e.Graphics.DrawString(barcode, new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(x - 10, yCord + 67));
                                }
                            }

                            if (print == "QRcode")
                            {
                                string cont1 = prodname;
                                string name = cont1.Substring(0, Math.Min(8, cont1.Length));

                                QRCodeGenerator Qr = new QRCodeGenerator();
                                QRCodeData QrData = Qr.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.Q);
                                QRCode qr1 = new QRCode(QrData);
                                Bitmap qrimages = qr1.GetGraphic(2);
                                e.Graphics.DrawImage(qrimages, x - 14, yCord + 15, 53, 55);

                                e.Graphics.DrawString(prodno, new Font("timesnewroman", 8, FontStyle.Bold), Brushes.Black, new Point(x + 35, yCord + 18));
                                e.Graphics.DrawString(name, new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(x + 35, yCord + 33));
                                e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(x + 35, yCord + 45));
                                if (status == "True")
                                {
                                    e.Graphics.DrawString(barcode, new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(x - 10, yCord + 65));
                                }
                            }
                        }

                        // Adds the size as vertical text beside the label. When sid is 3
                        // characters or fewer it is prefixed, e.g. "XL" prints "Size: XL", while
                        // "Regular" prints on its own.
                        if (checkBox1.Checked == true)
                        {
                            int l = sid.Length;

                            if (print == "Barcode")
                            {
                                // After RotateTransform(90) a world point (px, py) lands at device
                                // (-py, px), so the text runs downward and the code's vertical
                                // offsets become horizontal on the page. For the label at x=10,
                                // yCord=0, the point (15, -120) prints at device (120, 15), near
                                // that label's right edge.
                                e.Graphics.RotateTransform(90.0F);
                                // On the first line, x and yCord are swapped for temporary values
                                // that place the text by the correct column. Column 148 uses x=10,
                                // yCord=-140, so (15, -260) lands at (260, 15); column 286 uses
                                // yCord=-280, so it lands at (400, 15).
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

                                    if (l <= 3)
                                    {
                                        if (crossbar == "0")
                                        {
                                            e.Graphics.DrawString("Size: " + sid, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 120));
                                        }
                                        else
                                        {
                                            if (l <= 3)
                                            {
                                                e.Graphics.DrawString("Size: " + sid, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 120));
                                            }
                                            else
                                            {
                                                e.Graphics.DrawString(sid, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 120));
                                            }
                                        }

                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(sid, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 120));
                                    }


                                }

                                // Lines at yCord 100 or more use the offset -130; column 148
                                // temporarily uses x=-160, which is put back below.
                                if (yCord >= 100)
                                {
                                    if (x == 148)
                                    {
                                        x = -160;

                                    }

                                    if (l <= 3)
                                    {
                                        if (crossbar == "0")
                                        {
                                            e.Graphics.DrawString("Size: " + sid, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 130));
                                        }
                                        else
                                        {
                                            if (l <= 3)
                                            {
                                                e.Graphics.DrawString("Size: " + sid, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 130));
                                            }
                                            else
                                            {
                                                e.Graphics.DrawString(sid, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 130));
                                            }
                                        }

                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(sid, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 130));
                                    }
                                }
                                // The rotation is dropped before x and yCord are restored, so the
                                // next label draws in unrotated coordinates.
                                e.Graphics.ResetTransform();

                                // The sentinel values -140, -280 and -160 are turned back into the
                                // real column and yCord 0 here. Without this, x += 138 would
                                // advance from the temporary value and break the layout.
                                if (yCord == -140)
                                {

                                    x = 148;
                                    yCord = 0;
                                }

                                if (yCord == -280)
                                {
                                    x = 286;
                                    yCord = 0;
                                }

                                if (x == -160)
                                {
                                    x = 148;
                                }


                            }
                            // The QR variant places the text the same way, but uses the offset
                            // -120 on every line and adds the "Size: " prefix for short sid values
                            // whatever crossbar holds.
                            if (print == "QRcode")
                            {
                                e.Graphics.RotateTransform(90.0F);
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

                                    if (l <= 3)
                                    {
                                       
                                            e.Graphics.DrawString("Size: " + sid, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 120));
                                       
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(sid, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 120));
                                    }


                                }

                                if (yCord >= 100)
                                {
                                    if (x == 148)
                                    {
                                        x = -160;

                                    }

                                    if (l <= 3)
                                    {
                                     
                                            e.Graphics.DrawString("Size: " +
                                                    sid, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 120));
                                      
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(sid, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 120));
                                    }
                                }
                                e.Graphics.ResetTransform();

                                if (yCord == -140)
                                {

                                    x = 148;
                                    yCord = 0;
                                }

                                if (yCord == -280)
                                {
                                    x = 286;
                                    yCord = 0;
                                }

                                if (x == -160)
                                {
                                    x = 148;
                                }
                            }
                    
                            
                        }
                        // totqty is the number of labels left for the row; e.g. count 5 after i=3
                        // gives 2, which is what a page break writes back to purqty.
                        totqty = count - i;

                        x = x + 138;

                        totalnumber++;
                      
                        // qty1 equal to totalnumber means the label just drawn was the row's last.
                        int qty1 = Convert.ToInt32(getqty);
                       
                        // Page-break check. When the row's last label has just been drawn, up to 3
                        // calls' worth of labels stay on one page (itemperpage 0 to 2). Otherwise
                        // the threshold is 2. When it is exceeded, the position is reset, another
                        // page is requested (after a row's last label only while other selected
                        // rows remain), and the handler returns.
                        if (qty1 == totalnumber)
                        {
                            // At a row's end the counter may go up to 3, so one more label can
                            // share the page. HasMorePages false lets the handler carry on to the
                            // next selected row within this same call.
                            if (itemperpage <= 2)
                            {

                                itemperpage = itemperpage + 1;
                                e.HasMorePages = false;

                            }
                            else
                            {
                                itemperpage = 0;
                                  yCord = 0;
                                x = 10;
                                // Another page is asked for only when other selected rows remain
                                // to be printed.
                                e.HasMorePages = dataGridView3.SelectedRows.Count > 1;
                               
                                // The finished row is removed here because the return below skips
                                // the deletion that follows the for loop.
                                if (dataGridView3.Rows.Count != 0 && dataGridView3.Rows != null)
                                {
                                    // Deletes the finished row and recomputes the grid total of
                                    // purqty for the quantity box.
                                    ((System.Data.DataRowView)dataGridView3.Rows[rowIndex].DataBoundItem).Delete();


                                    decimal gtotal;
                                    gtotal = 0;
                                    for (int i2 = 0; i2 < dataGridView3.Rows.Count; i2++)
                                    {
                                        gtotal += Convert.ToDecimal(dataGridView3.Rows[i2].Cells["purqty"].Value);
                                    }
                                    string glst = gtotal.ToString();
                                    decimal gamt = Convert.ToDecimal(glst);
                                    // Format "0" shows the total as a whole number; e.g. rows of 3
                                    // and 4 show "7".
                                    Totqty_txt.Text = gamt.ToString("0");
                                    totalnumber = 0;


                                }
                                return;

                            }
                        }
                        else
                        {

                            // Mid-row trace with itemperpage starting at 0: the first two labels
                            // raise it to 1 and 2, and the third finds 2 and breaks. So a
                            // continuing row prints three labels per page; qty 5 prints 3, then 2
                            // on the next page.
                            if (itemperpage < 2)
                            {
                                itemperpage = itemperpage + 1;
                                e.HasMorePages = false;

                            }
                            else
                            {
                                itemperpage = 0;
                                  yCord = 0;
                                x = 10;
                                e.HasMorePages = true;


                                if (dataGridView3.Rows.Count != 0 && dataGridView3.Rows != null)
                                {
                                    // Writing back the remaining count makes the next call read a
                                    // smaller qty and restart its for loop from i = 1, which
                                    // matches totalnumber being reset to 0 below.
                                    dataGridView3.Rows[rowIndex].Cells["purqty"].Value = totqty;


                                    decimal gtotal;
                                    gtotal = 0;
                                    for (int i2 = 0; i2 < dataGridView3.Rows.Count; i2++)
                                    {
                                        gtotal += Convert.ToDecimal(dataGridView3.Rows[i2].Cells["purqty"].Value);
                                    }
                                    string glst = gtotal.ToString();
                                    decimal gamt = Convert.ToDecimal(glst);
                                    Totqty_txt.Text = gamt.ToString("0");
                                    totalnumber = 0;


                                }
                                // Returning ends this page; with HasMorePages true, PrintDocument
                                // raises PrintPage again and printing resumes at x=10, yCord=0.
                                return;

                            }
                        }

                    }

                 
                    ((System.Data.DataRowView)dataGridView3.Rows[rowIndex].DataBoundItem).Delete();




                    // Reached when the for loop ends without a break: the row was fully printed
                    // and has just been deleted, and the total is summed again over the rows that
                    // remain.
                    decimal total;
                    total = 0;
                    for (int i2 = 0; i2 < dataGridView3.Rows.Count; i2++)
                    {
                        total += Convert.ToDecimal(dataGridView3.Rows[i2].Cells["purqty"].Value);
                    }

                    string lst = total.ToString();
                    decimal amt = Convert.ToDecimal(lst); 
                    Totqty_txt.Text = amt.ToString("0");
                }
                // Clearing the counter lets the next selected row count its labels from zero
                // against its own purqty.
                totalnumber = 0;

            }
        }

        /// <summary>
        /// Empty handler; clicking a cell in dataGridView2 has no effect.
        /// </summary>
        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Closes the form, which ends this screen.
        /// </summary>
        private void guna2GradientButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
