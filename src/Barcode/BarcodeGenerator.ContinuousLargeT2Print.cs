/*
 * Prints price labels for the rows of dataGridView1 from a PrintDocument PrintPage event. Each
 * label shows the product number as a Code 39 barcode font string or a QRCoder image, plus the
 * name, the sale price and, when the crossbar column is not "0", a second price crossed out with
 * an X. Labels are placed two across at xCord 40 and 240, with rows 100 units apart. Position and
 * counters live in form fields (xCord, yCord, totalnumber, itemperpage, CurentIndex) that persist
 * between PrintPage calls. At a page break the grid carries the progress: the current row's
 * quantity cell is overwritten with what is still owed, finished rows are removed, and Totqty_txt
 * is rewritten to the new total for the next call to read.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Drawing.Printing;
using Font = System.Drawing.Font;
using System.Drawing.Drawing2D;
using QRCoder;

namespace SalesShop.Barcode
{
    public partial class BarcodeGenerator : Form
    {
        /// <summary>
        /// Runs once per printed page. The outer loops walk the grid rows and the inner for loop
        /// draws one label per unit of a row's quantity. When a page is full the method returns
        /// with HasMorePages true, so the next call resumes from the updated grid and Totqty_txt
        /// rather than from saved loop positions.
        /// </summary>
        private void LargeBarcode1_PrintPage(Object sender, PrintPageEventArgs e)
        {
            // Totqty_txt holds the number of labels still to print. It is kept as text for the
            // per-label comparison further down and parsed here as the while loop bound. Text that
            // is not an integer makes Convert.ToInt32 throw FormatException.
            string totbarqty = Totqty_txt.Text;
            int qtyvalue = Convert.ToInt32(Totqty_txt.Text);
            CurentIndex = 0;
            // CurentIndex restarts at 0 on every call because finished rows have already been
            // removed from the grid, so the row being worked on sits at the front.
            for (CurentIndex = 0; CurentIndex < dataGridView1.Rows.Count; CurentIndex++)
            {
                // Each pass handles the row at CurentIndex. The row is removed at the end of the
                // pass, which shifts the next row into the same index, so the index does not need
                // to advance. The loop stops once totalnumber reaches the requested total or the
                // grid runs out of rows.
                while (totalnumber < qtyvalue && CurentIndex < dataGridView1.Rows.Count)
                {

                    // Columns are read by position: 0 product number (the encoded payload), 1
                    // name, 2 sale price, 3 crossbar price ("0" means none), 4 quantity, 5 gettype
                    // text, 6 barcode text, 7 bar text. A cell whose Value is null makes ToString
                    // throw NullReferenceException.
                    DataGridViewRow row = dataGridView1.Rows[CurentIndex];
                    getqty = row.Cells[4].Value.ToString();
                    prodno = row.Cells[0].Value.ToString();
                    gettype = row.Cells[5].Value.ToString();
                    getsaleamount = row.Cells[2].Value.ToString();
                    prodname = row.Cells[1].Value.ToString();
                    barcode = row.Cells[6].Value.ToString();
                    bar = row.Cells[7].Value.ToString();
                    crossbar = row.Cells[3].Value.ToString();

                    // Number of labels owed for this row. At a page break the remainder, totqty,
                    // is written back into cell 4, so a partly printed row resumes with only what
                    // is left.
                    int qtyrow = Convert.ToInt32(getqty);
                    
                    // qtyvalues is also reassigned inside the body by the quantity bookkeeping
                    // near the end, so the number of passes is not simply qtyrow.
                    for (int qtyvalues = 0; qtyvalues < qtyrow; qtyvalues++)
                    {
                        // Starts a new label row once the previous step pushed xCord to 300 or
                        // more. Starting from 40 with steps of 200, labels sit at 40 and 240, and
                        // the next step to 440 wraps back to 40 and moves yCord down by 100.
                        if (!(xCord >= 300))
                        {

                        }
                        else
                        {
                            xCord = 40;
                            yCord += 100;
                    }
                    string truncatedName = "";

                    // A crossbar price other than "0" selects the layout that prints that price
                    // crossed out beside the sale price. The else branch prints the sale price
                    // alone.
                    if (crossbar != "0")
                    {
                        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                        int tot = crossbar.Length;
                        string name = prodname;
                        // The name is cut to at most 25 characters, and Math.Min keeps Substring
                        // inside shorter names; a 10-character name is kept whole.
                        string _name = name.Substring(0, Math.Min(25, name.Length));
                        string namesize = gettype;
                        truncatedName = namesize.Substring(0, Math.Min(7, namesize.Length)); ;


                        // Header text Barname is drawn at the top of the label, 10 units left of
                        // xCord.
                        e.Graphics.DrawString(Barname, new Font("calibri", 9, FontStyle.Bold), Brushes.Black, new Point(xCord-10, yCord));

                        // print chooses the symbol kind. A value other than "Barcode" or "QRcode"
                        // leaves only the header in this layout.
                        if (print == "Barcode")
                        {
                            if (tot > 2)
                            {
                                

                                // The two diagonals, from (xCord+5, yCord+47) to (xCord+35,
                                // yCord+67) and from (xCord+35, yCord+47) to (xCord+5, yCord+67),
                                // form a 30 by 20 X over the crossbar price drawn at (xCord-10,
                                // yCord+43).
                                Pen pens = new Pen(Color.Black, 1);
                                PointF firstLocations = new PointF(xCord+5, yCord + 47);
                                PointF secondLocations = new PointF(xCord+35, yCord + 67);

                                PointF thirdLocations = new PointF(xCord+35, yCord + 47);
                                PointF fourthLocation = new PointF(xCord + 5, yCord + 67);

                                e.Graphics.DrawLine(pens, firstLocations, secondLocations);
                                e.Graphics.DrawLine(pens, thirdLocations, fourthLocation);


                            }
                            else
                            {
                                

                                Pen pens = new Pen(Color.Black, 1);
                                PointF firstLocations = new PointF(xCord+5, yCord + 47);
                                PointF secondLocations = new PointF(xCord+35, yCord + 67);

                                PointF thirdLocations = new PointF(xCord+35, yCord + 47);
                                PointF fourthLocation = new PointF(xCord+5, yCord + 67);

                                e.Graphics.DrawLine(pens, firstLocations, secondLocations);
                                e.Graphics.DrawLine(pens, thirdLocations, fourthLocation);


                            }

                            // The asterisks wrap the product number because Code 39 uses * as its
                            // start and stop character. The barcode font turns the text into bars,
                            // so without that font installed the text is printed in a substitute
                            // font instead.
                            e.Graphics.DrawString("*" + prodno + "*", new Font("Archon Code 39 Barcode", 23, FontStyle.Regular), Brushes.Black, new Point(xCord-12, yCord + 15));
                            e.Graphics.DrawString(_name ?? "", new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(xCord-10, yCord + 65));
                            // The crossbar price sits at the left under the X, and the sale price
                            // is 65 units to its right at xCord+55.
                            e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord-10, yCord + 43));
                            e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 55, yCord + 43));

                            e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord-10, yCord + 43));
                            e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 55, yCord + 43));
                        }
                        else if (print == "QRcode")
                        {

                            if (tot > 2)
                            {
                                
                                // In the QR layout the X spans xCord+45 to xCord+75 and yCord+32
                                // to yCord+47. That is 30 by 15 over the crossbar price, which is
                                // drawn to the right of the QR image at (xCord+20, yCord+28).
                                Pen pens = new Pen(Color.Black, 1);
                                PointF firstLocations = new PointF(xCord + 45, yCord + 32);
                                PointF secondLocations = new PointF(xCord + 75, yCord + 47);

                                PointF thirdLocations = new PointF(xCord + 75, yCord + 32);
                                PointF fourthLocation = new PointF(xCord + 45, yCord + 47);

                                e.Graphics.DrawLine(pens, firstLocations, secondLocations);
                                e.Graphics.DrawLine(pens, thirdLocations, fourthLocation);
                            }
                            else
                            {                              

                                Pen pens = new Pen(Color.Black, 1);
                                PointF firstLocations = new PointF(xCord + 45, yCord + 32);
                                PointF secondLocations = new PointF(xCord + 75, yCord + 47);

                                PointF thirdLocations = new PointF(xCord +75, yCord + 32);
                                PointF fourthLocation = new PointF(xCord + 45, yCord + 47);

                                e.Graphics.DrawLine(pens, firstLocations, secondLocations);
                                e.Graphics.DrawLine(pens, thirdLocations, fourthLocation);
                            }
                                QRCodeGenerator qrGenerator = new QRCodeGenerator();
                                // QRCoder encodes prodno at error-correction level H, the highest
                                // level, so the code survives the most damage. GetGraphic(2)
                                // renders 2 pixels per module, and DrawImage then scales the
                                // bitmap into a 53 by 55 box at the label's left.
                                QRCodeData qrCodeData = qrGenerator.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.H);
                                QRCode qrCode = new QRCode(qrCodeData);
                                Bitmap qrCodeImage = qrCode.GetGraphic(2);

                            e.Graphics.DrawImage(qrCodeImage, xCord - 30, yCord + 15, 53, 55);
                                // Text in the QR layout starts at xCord+20, to the right of the
                                // image, which spans xCord-30 to xCord+23.
                                e.Graphics.DrawString(prodno ?? "", new Font("timesnewroman", 8, FontStyle.Bold), Brushes.Black, new Point(xCord+20, yCord + 18));
                            e.Graphics.DrawString(_name ?? "", new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(xCord+20, yCord + 65));

                            e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord+20, yCord + 28));
                            e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord+20, yCord + 45));
                            e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord+20, yCord + 28));
                            e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord+20, yCord + 45));
                        }


                    }

                    else
                    {

                        // In the plain layout there is no crossbar, and the header, code, price
                        // and name all start at xCord-30.
                        string name = prodname;
                        string _name = name.Substring(0, Math.Min(25, name.Length));


                        e.Graphics.DrawString(Barname, new Font("calibri", 9, FontStyle.Bold), Brushes.Black, new Point(xCord-30, yCord + 2));

                        if (print == "Barcode")
                        {

                            e.Graphics.DrawString("*" + prodno + "*", new Font("Archon Code 39 Barcode", 25, FontStyle.Regular), Brushes.Black, new Point(xCord-30, yCord + 18));

                            e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord-30, yCord + 58));
                            e.Graphics.DrawString(_name ?? "", new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(xCord-30, yCord + 48));
                            // When status is the string "True", the cell-6 barcode text is added
                            // as a last line at yCord+75.
                            if (status == "True")
                            {
                                e.Graphics.DrawString(barcode ?? "", new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 75));
                            }

                        }
                        else if (print == "QRcode")
                        {
                            QRCodeGenerator qrGenerator = new QRCodeGenerator();
                            QRCodeData qrCodeData = qrGenerator.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.H);
                            QRCode qrCode = new QRCode(qrCodeData);
                            Bitmap qrCodeImage = qrCode.GetGraphic(2);

                            // Same QR image size and place as in the crossbar layout. Here the
                            // name goes between the product number and the sale price.
                            e.Graphics.DrawImage(qrCodeImage, xCord - 30, yCord + 15, 53, 55);
                            e.Graphics.DrawString(prodno ?? "", new Font("timesnewroman", 8, FontStyle.Bold), Brushes.Black, new Point(xCord+20, yCord + 18));
                            e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord+20, yCord + 45));
                            e.Graphics.DrawString(_name ?? "", new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(xCord+20, yCord + 33));
                            if (status == "True")
                            {                               
                                e.Graphics.DrawString(barcode ?? "", new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(xCord-25, yCord + 65));
                            }
                        }


                    }

                    // yCord is saved as text because the rotated block below may overwrite yCord
                    // with the marker -200. The saved value is converted back after
                    // ResetTransform.
                    string text_size = Convert.ToString(yCord);
                    // RotateTransform(90) turns drawing 90 degrees clockwise, so a point (a, b)
                    // lands on the page at (-b, a). Text drawn at (x + 5, yCord - 180) with yCord
                    // 0 appears 180 units from the left edge and runs downward, which is why the
                    // second coordinates here are negative offsets.
                    e.Graphics.RotateTransform(90);
                    // namelength sets the wording: a gettype of three characters or fewer is
                    // prefixed with "Size: ", and a longer one is printed as it stands.
                    int namelength = gettype.Length;

                    // The first label row (yCord 0) and later rows (yCord 100 or more) use
                    // separate cases. A yCord from 1 to 99 matches neither case and draws no
                    // rotated text.
                    if (print == "Barcode")
                    {
                        if (yCord == 0)
                        {
                            // On the first row, the second label (xCord 240) sets yCord to -200,
                            // so its text is drawn at yCord - 180 = -380 and lands 380 units from
                            // the left, beside that label. Both values are markers that are undone
                            // after ResetTransform.
                            if (xCord == 240)
                            {
                                xCord = 40;
                                yCord = -200;
                            }
                            // When checkBox1 is checked, the gettype text is printed at 7 points.
                            // When unchecked, the bar column is printed at 10 points; in this case
                            // at yCord - 220, which is 220 units from the left on the first row.
                            if (checkBox1.Checked == true)
                            {
                                if (namelength <= 3)
                                {
                                    if (crossbar == "0")
                                    {
                                        e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                    }
                                    else
                                    {
                                        if (namelength <= 3)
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
                                e.Graphics.DrawString(bar ?? "", new Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 220));
                            }
                        }


                        

                        // For later rows, the second label's xCord 240 is replaced by the marker
                        // -160 and later restored. The checked draws position only by x and yCord,
                        // so with yCord 100 their text lands 180 - 100 = 80 units from the left.
                        if (!(yCord < 100))
                        {
                            if (xCord == 240)
                            {
                                xCord = -160;
                            }
                            if (checkBox1.Checked == true)
                            {
                                if (namelength <= 3)
                                {
                                    if (crossbar == "0")
                                    {
                                        e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                    }
                                    else
                                    {
                                        if (namelength <= 3)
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
                                    e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 220));
                                }
                            }
                            else
                            {
                                // This is the only rotated draw here that uses xCord. With xCord
                                // 40 and yCord 100, the point (25, -120) maps to (120, 25) on the
                                // page.
                                e.Graphics.DrawString(bar ?? "", new Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(xCord - 15, yCord - 220));
                            }
                        }
                    }
                    else if (print == "QRcode")
                    {
                        // Same marker scheme as the barcode branch, without the crossbar check.
                        if (yCord == 0)
                        {
                            if (xCord == 240)
                            {
                                xCord = 40;
                                yCord = -200;
                            }
                            if (checkBox1.Checked == true)
                            {
                                if (namelength <= 3)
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
                        if (!(yCord < 100))
                        {
                            if (xCord == 240)
                            {
                                xCord = -160;
                            }
                            if (checkBox1.Checked == true)
                            {
                                if (namelength <= 3)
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

                    // Drops the rotation so the next label's upright drawing uses page coordinates
                    // again.
                    e.Graphics.ResetTransform();

                    // Undoes the first-row marker. xCord becomes 200, so the += 200 below yields
                    // 400 and forces a wrap on the next label, and yCord returns to its saved
                    // value.
                    if (yCord == -200)
                    {
                        xCord = 200;
                        yCord = Convert.ToInt32(text_size);
                    }
                    // Undoes the later-row marker, so xCord is 240 again and steps to 440 below.
                    if (xCord == -160)
                    {

                        xCord = 240;

                    }
                    // Adjusts the loop counter and then derives totqty, the labels still owed if a
                    // page break happens now. Trace for qtyrow 2 on the first row: the first label
                    // keeps qtyvalues 0 and gets totqty 1. The second label arrives with qtyvalues
                    // 1 and xCord 200, which is set to 2, giving totqty 0. The increment then ends
                    // the loop.
                    if (qtyrow % 2 == 0 && qtyvalues == 0)
                    {
                        qtyvalues = 0;
                    }
                    else if (xCord == 200 && qtyrow % 2 == 0 && qtyvalues == 1)
                    {
                        qtyvalues = 2;
                    }
                    else
                    {

                        // For an odd qtyrow, the first label sets qtyvalues to 1, so totqty
                        // becomes qtyrow - 1 and the loop's increment moves on to 2.
                        if (qtyvalues == 0)
                        {
                            qtyvalues = 1;
                        }

                    }

                    if (qtyrow % 2 == 0 && qtyvalues == 0)
                    {
                        totqty = qtyrow-1;
                    }
                    else
                    {
                        totqty = qtyrow - qtyvalues;
                    }


                    // Steps to the next label column: 40 becomes 240, and 240 becomes 440, which
                    // the wrap check at the top of the next pass sends back to 40.
                    xCord += 200;

                    // An even qtyrow whose pass has qtyvalues equal to qtyrow - 1 is complete, so
                    // totqty is forced to 0. For example, qtyrow 2 printed on a later row, where
                    // xCord is 240 rather than 200, leaves qtyvalues at 1 and would otherwise give
                    // totqty 1.
                    if (qtyrow % 2 == 0 && qtyvalues == qtyrow - 1)
                    {
                        totqty = 0;
                    }

                    // totalnumber counts labels drawn since the target was last read. Equality
                    // with the Totqty_txt value means every requested label has been drawn.
                    totalnumber += 1;
                    int totalbaritemqty = Convert.ToInt32(totbarqty);
                    if (totalbaritemqty == totalnumber)
                    {
                        // itemperpage counts labels already on this page. At 0 or 1 this label
                        // joins the current page and HasMorePages false makes it the last page. At
                        // 2 or more a new page is requested.
                        if (!(itemperpage > 1))
                        {
                            itemperpage += 1;
                            e.HasMorePages = false;
                        }
                        else
                        {
                            // Page break: the counter and cursor are reset so the next PrintPage
                            // call starts at the top-left position (40, 0).
                            itemperpage = 0;
                            yCord = 0;
                            xCord = 40;
                            e.HasMorePages = true;
                            // A row with nothing owed is removed. Otherwise it stays at
                            // CurentIndex and its quantity cell is overwritten with totqty, so the
                            // next call prints only the rest.
                            if (totqty == 0)
                            {
                                dataGridView1.Rows.RemoveAt(CurentIndex);
                            }

                            if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                            {
                                DataGridViewRow selectedrow = dataGridView1.Rows[CurentIndex];

                                row.Cells[4].Value = totqty;
                                
                                // Totqty_txt becomes the sum of the remaining quantity cells,
                                // formatted with "0" so it parses as an integer on the next call;
                                // cells holding 1 and 3 give "4". totalnumber restarts at 0 to
                                // count against that new total.
                                decimal sum = 0;

                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {
                                    sum += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                                }
                                string total = sum.ToString();
                                decimal credit2 = Convert.ToDecimal(total);

                                Totqty_txt.Text = "" + credit2.ToString("0");
                                totalnumber = 0;
                            }

                            // Returning ends this page. PrintDocument raises PrintPage again
                            // because HasMorePages is true.
                            return;
                        }
                    }
                    else
                    {
                        // The total is not reached yet. The first label on a page (itemperpage 0)
                        // only bumps the count. The second (itemperpage 1) ends the page, so a
                        // page normally holds one row of two labels.
                        if (itemperpage < 1)
                        {
                            itemperpage += 1;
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
                                dataGridView1.Rows.RemoveAt(CurentIndex);
                            }

                            // Skipped when removing the finished row emptied the grid, because
                            // there is then no row left to update and the sum would be 0.
                            if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                            {
                                DataGridViewRow selectedrow = dataGridView1.Rows[CurentIndex];
                                row.Cells[4].Value = totqty;
                                decimal sum = 0;

                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {
                                    sum += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                                }
                                string total = sum.ToString();
                                decimal credit2 = Convert.ToDecimal(total);

                                Totqty_txt.Text = "" + credit2.ToString("0");
                                totalnumber = 0;
                            }

                            // Same early exit as the total-reached page break: the next PrintPage
                            // call continues from the rewritten grid.
                            return;

                        }
                    }

                    }
                    // Reached after the quantity loop finishes without a page-break return. The
                    // finished row is removed, which shifts the next row into CurentIndex for the
                    // following pass of the while loop.
                    dataGridView1.Rows.RemoveAt(CurentIndex);
                }
               
            }

        }
    }
}
