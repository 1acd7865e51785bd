/*
 * Prints price labels for the rows of the purchase grid dataGridView3, as Code 39 barcodes or QR
 * codes. The print button resets the shared counters and the start position, then starts the print
 * job that matches the size combo. The page handler reads the count still to print from
 * Totqty_txt, draws one label per unit of each row's purqty, and moves the shared x and yCord
 * fields across the page. After every third label it writes the remaining quantity back into the
 * grid and into Totqty_txt and asks for another page. The next PrintPage call resumes from those
 * values, so the grid and the text box carry the job's state between pages.
 */
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

using QRCoder;
using Ionic.Zip;
using System.Management;
using System.Timers;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using SalesShop.Properties;

using System.Data.SqlClient;
using System.Diagnostics.Eventing.Reader;
using System.Linq.Expressions;
using Font = System.Drawing.Font;


namespace SalesShop.Purchase
{
    public partial class PurchaseDetails : Form
    {
        /// <summary>
        /// Starts label printing in the layout chosen in Size_Combo. The counters and the start
        /// position must be set before Print is called, because the page handler reads them on its
        /// first page.
        /// </summary>
        private void Print1_btn_Click(object sender, EventArgs e)
        {
                // Both counters carry over between pages, so a previous job would leave them
                // non-zero. Here they are zeroed so that page counting starts fresh.
                itemperpage = totalnumber = 0;

                printDocument1.DefaultPageSettings.PaperSize = paperSize;

                // This runs before the size check, so it happens even when no size is chosen.
                printer.SetDefaultPrinter(printername);

                // An empty choice shows a warning. Any other text that matches none of the three
                // names prints nothing and shows no warning.
                if (Size_Combo.Text != "")
                {
                    if (Size_Combo.Text == "MEDIUM")
                    {
                        // Medium labels start at x 10 on the top row. The page handler then moves
                        // x right by 138 for each label.
                        x = 10;
                        yCord = 0;
                        SelectMediumPrint.Print();
                    }
                    else if (Size_Combo.Text == "LARGET1")
                    {
                        // The large layouts set xCord rather than x. Both start at the top, with
                        // yCord 0.
                        xCord = 40;
                        yCord = 0;
                        SelectLargePrint.Print();
                    }
                    else if (Size_Combo.Text == "LARGET2")
                    {
                        xCord = 40;
                        yCord = 0;
                        SelectLargePrint1.Print();
                    }
                }
                else
                {
                    MessageBox.Show("Kindly choose print size..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Puts back the paper size pze after the print call returns. This also runs when
                // the warning was shown.
                printDocument1.DefaultPageSettings.PaperSize = pze;
        }
        /// <summary>
        /// Draws one page of medium labels. Each call restarts from row 0 and from the totals left
        /// in Totqty_txt and in the purqty cells, which the previous page break wrote.
        /// </summary>
        private void MediumBarcode_PrintPage(object sender, PrintPageEventArgs e)
        {
            string to = Totqty_txt.Text;
            // c is the number of labels still to print. Convert.ToInt32 throws on empty or
            // non-numeric text. The page break writes this box with format "0", so its own value
            // always parses.
            int c = Convert.ToInt32(Totqty_txt.Text);
            CurentIndex = 0;
            // CurentIndex is reset on every page. Resuming therefore depends on what the grid
            // holds, not on where the index stopped.
            for (CurentIndex = 0; CurentIndex < dataGridView3.Rows.Count; CurentIndex++)
            {

                // The loop runs while labels remain. Once totalnumber reaches c, the row's bound
                // DataRowView is deleted, which needs the grid to be bound through a DataView.
                while (totalnumber < c)
                {
                    DataGridViewRow item = dataGridView3.Rows[CurentIndex];

                    // Each named cell must hold a value, because ToString on a null Value throws.
                    getqty = item.Cells["purqty"].Value.ToString();
                    prodno = item.Cells["prodid"].Value.ToString();
                    gettype = item.Cells["type"].Value.ToString();
                    getsaleamount = item.Cells["saleamount"].Value.ToString();
                    prodname = item.Cells["prodname"].Value.ToString();
                    string ide = item.Cells[0].Value.ToString();

                    // Cell 3 is printed as text under the label when status is "True". The "dis"
                    // value chooses the layout: "0" means a plain price, anything else means a
                    // struck-through old price.
                    barcode = item.Cells[3].Value.ToString();
                    bar = item.Cells["oldbarcode"].Value.ToString();
                    crossbar = item.Cells["dis"].Value.ToString();

                    int s = Convert.ToInt32(getqty);

                    // Marks the stock row as printed through a parameterised update. The update
                    // runs each time the row is read, including on every page that revisits it,
                    // and it needs DataBase.con to be open.
                    string printqry = "update StockMng_tbl set barstatus='Print' where id=@id";
                    SqlCommand comsss = new SqlCommand(printqry, DataBase.con);
                    comsss.Parameters.AddWithValue("@id", ide);
                    comsss.ExecuteNonQuery();

                    // Draws one label for each unit of the row's quantity s.
                    for (int h = 1; h <= s; h++)
                    {


                        // Wraps to a new row. For example, a fourth label would start at x 562, so
                        // x goes back to 10 and yCord moves down 100.
                        if (x >= 500)
                        {

                            x = 10;
                            yCord = yCord + 100;
                        }

                        string s2 = "";
                        // Struck-through layout: the old price is drawn with an X over it, next to
                        // the sale price. s2 stays empty in this layout.
                        if (crossbar != "0")
                        {
                            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                            int count = crossbar.Length;

                            // For any print value other than "Barcode" or "QRcode", this layout
                            // draws nothing, yet the label still counts toward the page.
                            if (print == "Barcode")
                            {

                                if (count <= 2)
                                {
                                    // The two diagonals span a box 30 wide and 20 high, from (x+5,
                                    // yCord+47) to (x+35, yCord+67). This box lies over the old
                                    // price, which is drawn at (x-10, yCord+45).
                                    Pen cc1 = new Pen(Color.Black, 1);
                                    PointF x10 = new PointF(x + 5, yCord + 47);
                                    PointF y20 = new PointF(x + 35, yCord + 67);
                                    PointF x20 = new PointF(x + 35, yCord + 47);
                                    PointF y10 = new PointF(x + 5, yCord + 67);
                                    e.Graphics.DrawLine(cc1, x10, y20);
                                    e.Graphics.DrawLine(cc1, x20, y10);

                                }
                                else
                                {

                                    Pen cc1 = new Pen(Color.Black, 1);
                                    PointF x10 = new PointF(x + 5, yCord + 47);
                                    PointF y20 = new PointF(x + 35, yCord + 67);
                                    PointF x20 = new PointF(x + 35, yCord + 47);
                                    PointF y10 = new PointF(x + 5, yCord + 67);
                                    e.Graphics.DrawLine(cc1, x10, y20);
                                    e.Graphics.DrawLine(cc1, x20, y10);

                                }

                                string s1 = prodname;
                                string  s5 = s1.Substring(0, Math.Min(8, s1.Length));
                                // Code 39 uses the asterisk as its start and stop character, so
                                // prodno is wrapped in asterisks before the barcode font draws it
                                // as bars.
                                e.Graphics.DrawString("*" + prodno + "*", new System.Drawing.Font("Archon Code 39 Barcode", 21, FontStyle.Regular), Brushes.Black, new Point(x - 12, yCord + 15));
                                e.Graphics.DrawString(s5, new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(x - 10, yCord + 65));
                                // The old price sits on the left, and the sale price sits 65 units
                                // to its right at x+55.
                                e.Graphics.DrawString("₹" + crossbar, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(x - 10, yCord + 45));
                                e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(x + 55, yCord + 45));
                                e.Graphics.DrawString("₹" + crossbar, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(x - 10, yCord + 45));
                                e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(x + 55, yCord + 45));

                            }

                            else if (print == "QRcode")
                            {

                                if (count <= 2)
                                {


                                    // In the QR layout, the X covers x+45 to x+75 and yCord+32 to
                                    // yCord+47. This puts it over the old price, drawn at (x+35,
                                    // yCord+30) to the right of the code.
                                    Pen cc1 = new Pen(Color.Black, 1);
                                    PointF x10 = new PointF(x + 45, yCord + 32);
                                    PointF y20 = new PointF(x + 75, yCord + 47);
                                    PointF x20 = new PointF(x + 75, yCord + 32);
                                    PointF y10 = new PointF(x + 45, yCord + 47);
                                    e.Graphics.DrawLine(cc1, x10, y20);
                                    e.Graphics.DrawLine(cc1, x20, y10);

                                }
                                else
                                {
                                    Pen cc1 = new Pen(Color.Black, 1);
                                    PointF x10 = new PointF(x + 45, yCord + 32);
                                    PointF y20 = new PointF(x + 75, yCord + 47);
                                    PointF x20 = new PointF(x + 75, yCord + 32);
                                    PointF y10 = new PointF(x + 45, yCord + 47);
                                    e.Graphics.DrawLine(cc1, x10, y20);
                                    e.Graphics.DrawLine(cc1, x20, y10);
                                }
                                string s1 = prodname;
                                    string s5 = s1.Substring(0, Math.Min(8, s1.Length));
                                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                                    // The QR code encodes prodno at error-correction level H.
                                    // GetGraphic(2) renders 2 pixels per module, and DrawImage
                                    // then scales the bitmap into a 53 by 55 box.
                                    QRCodeData qrCodeData = qrGenerator.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.H);
                                    QRCode qrCode = new QRCode(qrCodeData);
                                    Bitmap qrCodeImage = qrCode.GetGraphic(2);
                                    e.Graphics.DrawImage(qrCodeImage, x - 14, yCord + 15, 53, 55);

                                e.Graphics.DrawString(prodno, new Font("timesnewroman", 8, FontStyle.Bold), Brushes.Black, new Point(x + 35, yCord + 18));
                                e.Graphics.DrawString(s5, new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(x + 35, yCord + 65));
                                e.Graphics.DrawString("₹" + crossbar, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(x + 35, yCord + 30));
                                e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(x + 35, yCord + 45));
                                e.Graphics.DrawString("₹" + crossbar, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(x + 35, yCord + 30));
                                e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(x + 35, yCord + 45));
                            }
                        }

                        else
                        {
                            // s2 keeps the first 7 characters of the type, so "Mediumsize" becomes
                            // "Mediums". It is used by the size text further down.
                            string s6 = gettype;
                            s2 = s6.Substring(0, Math.Min(7, s6.Length));
                            // Barname is printed as a header at the top edge of every plain-price
                            // label.
                            e.Graphics.DrawString(Barname, new Font("calibri", 9, FontStyle.Bold), Brushes.Black, new Point(x - 10, yCord + 0));
                            if (print == "Barcode")
                            {
                                string s1 = prodname;
                                // The barcode layout keeps up to 15 characters of the name, while
                                // the QR layout keeps 8, because the QR image takes space on the
                                // left.
                                string s5 = s1.Substring(0, Math.Min(15, s1.Length));

                                e.Graphics.DrawString("*" + prodno + "*", new System.Drawing.Font("Archon Code 39 Barcode", 21, FontStyle.Regular), Brushes.Black, new Point(x - 12, yCord + 15));
                                e.Graphics.DrawString(s5, new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(x - 10, yCord + 40));
                                e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(x - 12, yCord + 50));

                                // The cell 3 text is added at the bottom only when status is
                                // exactly "True".
                                if (status == "True")
                                {
                                    e.Graphics.DrawString(barcode, new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(x - 10, yCord + 67));
                                }



                            }
                            else if (print == "QRcode")
                            {
                                string s1 = prodname;
                                string s5 = s1.Substring(0, Math.Min(8, s1.Length));
                                QRCodeGenerator qrGenerator = new QRCodeGenerator();
                                QRCodeData qrCodeData = qrGenerator.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.H);
                                QRCode qrCode = new QRCode(qrCodeData);
                                Bitmap qrCodeImage = qrCode.GetGraphic(2);
                                e.Graphics.DrawImage(qrCodeImage, x - 14, yCord + 15, 53, 55);


                              
                                e.Graphics.DrawString(prodno, new Font("timesnewroman", 8, FontStyle.Bold), Brushes.Black, new Point(x + 35, yCord + 18));
                                e.Graphics.DrawString(s5, new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(x + 35, yCord + 33));
                                e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(x + 35, yCord + 45));
                               
                                if (status == "True")
                                {
                                    e.Graphics.DrawString(barcode, new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(x - 10, yCord + 65));
                                }

                            }
                        }

                        // When checkBox1 is ticked, the size text is drawn turned by 90 degrees
                        // along the side of the label.
                        if (checkBox1.Checked)

                        {
                            // A short size gets a "Size: " prefix, so "XL" prints as "Size: XL"
                            // while "Medium" prints alone. With a struck-through price s2 is
                            // empty, so count is 0 and only "Size: " is drawn.
                            int count = s2.Length;

                            if (print == "Barcode")
                            {

                                // After RotateTransform(90f), a drawing point (px, py) lands at
                                // device point (-py, px). So (x+5, yCord-120) lands at (120-yCord,
                                // x+5). With x 10 and yCord 0, that is (120, 15), on the right
                                // edge of the first label.
                                e.Graphics.RotateTransform(90f);
                                if (yCord == 0 || yCord == 3)
                                {


                                    // The position fields are rewritten so the same formula
                                    // reaches later slots. x 148 becomes x 10 with yCord -140,
                                    // which maps to device (260, 15). x 286 becomes yCord -280,
                                    // which maps to (400, 15).
                                    if (x == 148) { x = 10; yCord = -140; }
                                    if (x == 286) { x = 10; yCord = -280; }

                                    if (count <= 3)
                                    {
                                        if (crossbar == "0") { e.Graphics.DrawString("Size: " + s2, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 120)); }
                                        else
                                        {
                                            if (count <= 3)
                                            {
                                                e.Graphics.DrawString("Size: " + s2, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 120));
                                            }
                                            else
                                            {
                                                e.Graphics.DrawString(s2, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 120));
                                            }
                                        }

                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(s2, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 120));

                                    }

                                }
                                // On rows below the first, the barcode layout uses offset 130
                                // instead of 120, and x 148 is changed to -160 before drawing.
                                if (yCord >= 100)
                                {
                                    if (x == 148) { x = -160; }

                                    if (count <= 3)
                                    {
                                        if (crossbar == "0") { e.Graphics.DrawString("Size: " + s2, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 130)); }
                                        else
                                        {
                                            if (count <= 3)
                                            {
                                                e.Graphics.DrawString("Size: " + s2, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 130));
                                            }
                                            else
                                            {
                                                e.Graphics.DrawString(s2, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 130));
                                            }
                                        }


                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(s2, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 130));
                                    }

                                }
                                // The rotation must be cleared here, otherwise the next label
                                // would also be drawn turned.
                                e.Graphics.ResetTransform();
                                // Puts back the real position of the second slot, so that adding
                                // 138 moves to the third slot at 286.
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
                                // The QR layout uses the same rotated mapping, with offset 120 on
                                // every row.
                                e.Graphics.RotateTransform(90f);
                                if (yCord == 0 || yCord == 3)
                                {


                                    if (x == 148) { x = 10; yCord = -140; }
                                    if (x == 286) { x = 10; yCord = -280; }

                                    if (count <= 3)
                                    {
                                        e.Graphics.DrawString("Size: " + s2, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 120));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(s2, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 120));

                                    }


                                }
                                if (yCord >= 100)
                                {
                                    if (x == 148) { x = -160; }

                                    if (count <= 3)
                                    {
                                        e.Graphics.DrawString("Size: " + s2, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 120));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(s2, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 120));

                                    }
                                    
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





                        // totqty is the number of units of this row still to print. For example, s
                        // 5 and h 3 give 2. It is only stored in the grid at a page break.
                        totqty = s - h;

                        // Labels are 138 units apart: 10, 148, 286.
                        x = x + 138; // Step 4

                        // totalnumber counts the labels drawn since the last page break and is
                        // compared with the count read at the start of the call.
                        totalnumber = totalnumber + 1;

                        int printcount = Convert.ToInt32(to);
                        if (printcount != totalnumber)
                        {
                            // itemperpage goes 0, 1, 2 over the first two labels. The third label,
                            // if it is not the last, ends the page. For example, with one row of
                            // 5: labels 1 to 3 fill page one, then purqty becomes 2 and Totqty_txt
                            // becomes "2".
                            if (itemperpage < 2)
                            {
                                itemperpage++;
                                e.HasMorePages = false;
                            }


                            else
                            {
                                // The next page starts again from the top-left slot.
                                itemperpage = 0;
                                yCord = 0;
                                x = 10;
                                e.HasMorePages = true;


                                if (dataGridView3.Rows.Count != 0 && dataGridView3.Rows != null)
                                {

                                    // Stores the units left on the current row, so the next call
                                    // resumes with that row's reduced quantity.
                                    item.Cells["purqty"].Value = totqty;


                                    decimal total;
                                    total = 0;

                                    // Sums purqty over all rows, and this sum becomes c on the
                                    // next page. For example, rows with 2 and 4 left give "6".
                                    for (int i = 0; i < dataGridView3.Rows.Count; i++)
                                    {

                                        total += Convert.ToDecimal(dataGridView3.Rows[i].Cells["purqty"].Value);
                                    }

                                    string final = total.ToString();
                                    var da = Convert.ToDecimal(final);

                                    Totqty_txt.Text = da.ToString("0");
                                    totalnumber = 0;
                                }

                                // Returning here leaves both loops without deleting the row, so
                                // the next call reads the same row again at CurentIndex 0.
                                return;
                            }


                        }
                        else
                        {
                            // For the last label, HasMorePages stays false, which ends the job. In
                            // the example, page two holds the labels at x 10 and 148, and the
                            // second one equals printcount 2.
                            if (itemperpage <= 2)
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


                                if (dataGridView3.Rows.Count != 0 && dataGridView3.Rows != null)
                                {

                                    item.Cells["purqty"].Value = totqty;


                                    decimal total;
                                    total = 0;

                                    for (int i = 0; i < dataGridView3.Rows.Count; i++)
                                    {

                                        total += Convert.ToDecimal(dataGridView3.Rows[i].Cells["purqty"].Value);
                                    }

                                    string final = total.ToString();
                                    var da = Convert.ToDecimal(final);

                                    Totqty_txt.Text = da.ToString("0");
                                    totalnumber = 0;
                                }

                                return;
                            }
                        }





                    }
                    ((System.Data.DataRowView)dataGridView3.Rows[CurentIndex].DataBoundItem).Delete();
                }

            }
            }

        /// <summary>
        /// Nothing runs when the form loads.
        /// </summary>
        private void PurchaseDetails_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The panel's paint event draws nothing.
        /// </summary>
        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
