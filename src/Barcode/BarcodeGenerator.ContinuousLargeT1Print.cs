/*
 * Prints price labels two across onto a label roll. Each label shows either a Code 39 barcode or a
 * QR code, with the product name, one or two rupee prices, and a line of text rotated down the
 * side. The PrintPage handler walks the grid rows and draws one label per unit of each row's
 * quantity column. Its layout cursor, label counters and page counter are form fields, so they
 * carry over from one page call to the next. When a page ends, it writes unprinted quantities back
 * into the grid, removes used-up rows and rewrites Totqty_txt, so the grid and text box are
 * changed by printing.
 */
using Guna.UI2.WinForms;
using System;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing;
using QRCoder;

namespace SalesShop.Barcode
{
    public partial class BarcodeGenerator : Form
    {
        /// <summary>
        /// Runs once per page. xCord/yCord is the current label's anchor, each label advances the
        /// cursor 200 units across, and each new row is 100 units lower. Returning with
        /// HasMorePages true makes the print document call this again for the next page. Finishing
        /// with HasMorePages false ends the job.
        /// </summary>
        private void printDocument3_PrintPage(object sender, PrintPageEventArgs e)
        {
            float linesPerPage = 10;
            linesPerPage += 15;
            // Read once per page. Totqty_txt is rewritten only just before a page-ending return,
            // so this text stays equal to asd for the whole call. A blank or non-numeric box makes
            // Convert.ToInt32 throw a FormatException.
            string number = Totqty_txt.Text.ToString();
            int asd = Convert.ToInt32(Totqty_txt.Text);
            // Every page starts again from the first grid row. Rows used up on earlier pages have
            // been removed, and partly printed rows hold their remaining quantity in column 4.
            CurentIndex = 0;
            for (CurentIndex = 0; CurentIndex < dataGridView1.Rows.Count; CurentIndex++)
            {
                // totalnumber counts labels drawn since it was last reset, and it is reset only on
                // a page break with rows left. New rows are taken only while that count is below
                // the total from Totqty_txt. The CurentIndex check stops the loop when removals
                // have emptied or shortened the grid.
                while (totalnumber < asd && CurentIndex < dataGridView1.Rows.Count)
                {
                    DataGridViewRow row = dataGridView1.Rows[CurentIndex];
                    // Column use: 0 is the encoded product number, 1 the name, 2 the sale price, 3
                    // the crossed price ("0" for none), 4 the quantity, 5 the type or size, and 6
                    // and 7 are extra text lines. Every cell must be non-null, since ToString is
                    // called on each Value.
                    getqty = row.Cells[4].Value.ToString();
                    prodno = row.Cells[0].Value.ToString();
                    gettype = row.Cells[5].Value.ToString();
                    getsaleamount = row.Cells[2].Value.ToString();
                    prodname = row.Cells[1].Value.ToString();
                    barcode = row.Cells[6].Value.ToString();
                    bar = row.Cells[7].Value.ToString();
                    crossbar = row.Cells[3].Value.ToString();
                    // The row's quantity decides how many copies of this label are drawn.
                    // Non-numeric text in column 4 throws here.
                    int forcount = Convert.ToInt32(getqty);
                    // j is reassigned inside the body below, so the number of passes can differ
                    // from forcount.
                    for (int j = 0; j < forcount; j++)
                    {
                        // The anchor moves 40, then 240, then 440. Anything at 300 or more has
                        // passed the second column, so the label goes back to x 40 one row (100
                        // units) lower.
                        if (xCord < 300)
                        {
                        }
                        else
                        {
                            xCord = 40;
                            yCord = yCord + 100;
                        }
                        string gettype8 = "";
                        // Any crossbar other than the text "0" prints both prices and strikes the
                        // first one through. "0" uses the single-price layout in the else branch.
                        if (crossbar != "0")
                        {
                            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                            int byer = (int)crossbar.Length;
                            string substring = prodname;
                            // Min(25, Length) keeps Substring in range: a 10-character name is
                            // kept whole, and a 40-character name is cut to its first 25
                            // characters.
                            string prodname1 = substring.Substring(0, System.Math.Min(25, substring.Length));
                            // product is not taken from the current row, so every label drawn with
                            // Suppliername "True" shows the same text here.
                            string substring1 = product;
                            string product1 = substring1.Substring(0, System.Math.Min(25, substring1.Length));
                            string substring2 = gettype;
                            gettype8 = substring2.Substring(0, System.Math.Min(7, substring2.Length));
                            // Barname is printed across the top of every label in this layout.
                            e.Graphics.DrawString(Barname, new System.Drawing.Font("calibri", 9, FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord-10, yCord));
                            if (print == "Barcode")
                            {
                                // The two lines below form an X over the box from (xCord+5,
                                // yCord+47) to (xCord+35, yCord+67). That box covers the crossed
                                // price drawn at (xCord-10, yCord+43), whatever crossbar's length.
                                if (byer <= 2)
                                {
                                    Pen pen2 = new System.Drawing.Pen(Color.Black, 1);
                                    PointF firstLocation2 = new PointF(xCord + 5, yCord + 47);
                                    PointF secondLocation2 = new PointF(xCord + 35, yCord + 67);
                                    PointF firstLocation3 = new PointF(xCord + 35, yCord + 47);
                                    PointF secondLocation3 = new PointF(xCord + 5, yCord + 67);
                                    e.Graphics.DrawLine(pen2, firstLocation2, secondLocation2);
                                    e.Graphics.DrawLine(pen2, firstLocation3, secondLocation3);
                                }
                                else
                                {
                                    Pen pen2 = new System.Drawing.Pen(Color.Black, 1);
                                    PointF firstLocation2 = new PointF(xCord + 5, yCord + 47);
                                    PointF secondLocation2 = new PointF(xCord + 35, yCord + 67);
                                    PointF firstLocation3 = new PointF(xCord + 35, yCord + 47);
                                    PointF secondLocation3 = new PointF(xCord + 5, yCord + 67);
                                    e.Graphics.DrawLine(pen2, firstLocation2, secondLocation2);
                                    e.Graphics.DrawLine(pen2, firstLocation3, secondLocation3);
                                }

                                // Code 39 uses an asterisk as its start and stop character, so the
                                // number is wrapped in them for a scanner to read it. prodno must
                                // use only characters the barcode font maps to bars.
                                e.Graphics.DrawString("*" + prodno + "*", new System.Drawing.Font("Archon Code 39 Barcode", 21, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new Point(xCord-12, yCord + 15));
                                // The comparison is ordinal on the string, so only exactly "True"
                                // selects the supplier layout; "true" falls to the else branch.
                                if (Suppliername=="True")
                                {
                                    e.Graphics.DrawString((product1), new System.Drawing.Font("Baskerville Old Face", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord-10, yCord + 65));
                                    e.Graphics.DrawString((barcode), new System.Drawing.Font("Cambria", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord + 50, yCord + 65));
                                }
                                else
                                {
                                    e.Graphics.DrawString((prodname1), new System.Drawing.Font("Baskerville Old Face", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord - 10, yCord + 65));
                                }

                                // The crossed price sits on the left at xCord-10 under the X, and
                                // the sale price sits to its right at xCord+55, both with a rupee
                                // sign.
                                e.Graphics.DrawString("₹" + crossbar, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord-10, yCord + 43));
                                e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord + 55, yCord + 43));
                                e.Graphics.DrawString("₹" + crossbar, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord-10, yCord + 43));
                                e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord + 55, yCord + 43));

                            }
                            else if (print == "QRcode")
                            {
                                // In the QR layout, the X covers (xCord+45, yCord+32) to
                                // (xCord+75, yCord+47). That is over the crossed price drawn at
                                // (xCord+20, yCord+28), above the sale price at yCord+45.
                                if (byer <= 2)
                                {
                                    Pen pen2 = new System.Drawing.Pen(Color.Black, 1);
                                    PointF firstLocation2 = new PointF(xCord + 45, yCord + 32);
                                    PointF secondLocation2 = new PointF(xCord + 75, yCord + 47);
                                    PointF firstLocation3 = new PointF(xCord + 75, yCord + 32);
                                    PointF secondLocation3 = new PointF(xCord + 45, yCord + 47);
                                    e.Graphics.DrawLine(pen2, firstLocation2, secondLocation2);
                                    e.Graphics.DrawLine(pen2, firstLocation3, secondLocation3);
                                }
                                else
                                {
                                    Pen pen2 = new System.Drawing.Pen(Color.Black, 1);
                                    PointF firstLocation2 = new PointF(xCord + 45, yCord + 32);
                                    PointF secondLocation2 = new PointF(xCord + 75, yCord + 47);
                                    PointF firstLocation3 = new PointF(xCord + 75, yCord + 32);
                                    PointF secondLocation3 = new PointF(xCord + 45, yCord + 47);
                                    e.Graphics.DrawLine(pen2, firstLocation2, secondLocation2);
                                    e.Graphics.DrawLine(pen2, firstLocation3, secondLocation3);
                                }

                                QRCodeGenerator qr_Code;
                                QRCodeData qRCodeData;
                                QRCode qRCode;
                                // ECCLevel.H is QRCoder's highest error-correction level, which
                                // gives a denser symbol for the same text. GetGraphic(2) renders 2
                                // pixels per module, and DrawImage then scales the bitmap into a
                                // 53 by 55 box starting at xCord-30.
                                qr_Code = new QRCodeGenerator();
                                qRCodeData = qr_Code.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.H);
                                qRCode = new QRCode(qRCodeData);
                                System.Drawing.Bitmap pic;
                                pic = qRCode.GetGraphic(2);
                                e.Graphics.DrawImage(pic, xCord - 30, yCord + 15, 53, 55);
                                // The encoded number is also printed as text to the right of the
                                // code.
                                e.Graphics.DrawString((prodno), new System.Drawing.Font("timesnewroman", 8, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord + 20, yCord + 18));
                                if (Suppliername == "True")
                                {
                                    e.Graphics.DrawString((product1), new System.Drawing.Font("Baskerville Old Face", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord-22, yCord + 64));
                                    e.Graphics.DrawString((barcode), new System.Drawing.Font("Cambria", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord + 50, yCord + 65));
                                }
                                else
                                {
                                    e.Graphics.DrawString((prodname1), new System.Drawing.Font("Baskerville Old Face", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord + 20, yCord + 64));
                                }
                                e.Graphics.DrawString("₹" + crossbar, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord+20, yCord + 28));
                                e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord+20, yCord + 45));
                                e.Graphics.DrawString("₹" + crossbar, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord+20, yCord + 28));
                                e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord+20, yCord + 45));

                            }
                        }
                        else
                        {
                            // The single-price layout moves everything to the left edge at
                            // xCord-30 and prints only the sale price.
                            string substring = prodname;
                            string prodname1 = substring.Substring(0, System.Math.Min(25, substring.Length));
                            string substring1 = product;
                            string product1 = substring1.Substring(0, System.Math.Min(25, substring1.Length));
                            e.Graphics.DrawString(Barname, new System.Drawing.Font("Baskerville Old Face", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord-30, yCord+2));
                            if (print == "Barcode")
                            {
                                e.Graphics.DrawString("*" + prodno + "*", new System.Drawing.Font("Archon Code 39 Barcode", 23, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new Point(xCord-30, yCord+18));
                                e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord-30, yCord + 58));
                                if (Suppliername == "True")
                                {
                                    e.Graphics.DrawString((product1), new System.Drawing.Font("Cambria", 8, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord-30, yCord + 46));
                                    e.Graphics.DrawString((barcode), new System.Drawing.Font("Cambria", 8, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord-30, yCord + 75));
                                }
                                else
                                {
                                    e.Graphics.DrawString((prodname1), new System.Drawing.Font("Cambria", 8, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord - 30, yCord + 46));
                                    // With no supplier text, the column 6 line is added under the
                                    // name only when status is exactly "True".
                                    if (status == "True")
                                        e.Graphics.DrawString((barcode), new System.Drawing.Font("Cambria", 8, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord - 30, yCord + 75));

                                }
                            }
                            else if (print == "QRcode")
                            {
                                QRCodeGenerator qr_Code;
                                QRCodeData qRCodeData;
                                QRCode qRCode;
                                qr_Code = new QRCodeGenerator();
                                qRCodeData = qr_Code.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.H);
                                qRCode = new QRCode(qRCodeData);
                                System.Drawing.Bitmap pic;
                                pic = qRCode.GetGraphic(2);
                                e.Graphics.DrawImage(pic, xCord - 30, yCord + 15, 53, 55);
                                e.Graphics.DrawString((prodno), new System.Drawing.Font("timesnewroman", 8, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord + 20, yCord + 18));
                                e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord + 20, yCord + 45));
                                if (Suppliername == "True")
                                {
                                    e.Graphics.DrawString((product1), new System.Drawing.Font("Cambria", 8, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord + 20, yCord + 33));
                                    e.Graphics.DrawString((barcode), new System.Drawing.Font("Cambria", 8, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord-25, yCord + 65));
                                }
                                else
                                {
                                    // In the QR layout the column 6 line is printed under the code
                                    // at xCord-25 in both branches; only the name text differs.
                                    e.Graphics.DrawString((prodname1), new System.Drawing.Font("Cambria", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord + 20, yCord + 33));
                                    e.Graphics.DrawString((barcode), new System.Drawing.Font("Cambria", 8, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord-25, yCord + 65));

                                }
                            }
                        }

                        // yCord is saved as text so it can be restored after the temporary -200
                        // value set below.
                        string y1 = Convert.ToString(yCord);
                        // RotateTransform(90) turns the axes a quarter turn, so a point (a, b)
                        // given below lands on the page at (-b, a). The second argument sets the
                        // horizontal position, negated, and the first sets the vertical one. For
                        // example, yCord 0 with yCord-180 puts the side text at page x 180.
                        e.Graphics.RotateTransform(90);
                        int size = gettype.Length;
                        if (print == "Barcode")
                        {
                            // This handles the top row only. For the second column (xCord 240),
                            // yCord becomes -200, so yCord-180 is -380 and the text lands at page
                            // x 380, 200 units right of the first column's 180. xCord is set to 40
                            // at the same time.
                            if (yCord == 0)
                            {
                                if (xCord == 240)
                                {
                                    xCord = 40;
                                    yCord = -200;
                                }
                                // When checked, the side text is the type or size; when unchecked,
                                // it is the column 7 text in a larger font.
                                if (checkBox1.Checked == true)
                                {

                                    // Short types get a prefix: "XL" prints as "Size: XL", while a
                                    // longer value such as "Small" prints as it stands.
                                    if (size <= 3)
                                    {
                                        if (crossbar == "0")
                                        {
                                            e.Graphics.DrawString("Size: " + gettype, new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x + 5, yCord - 180));
                                        }
                                        else
                                        {
                                            if (size <= 3)
                                            {
                                                e.Graphics.DrawString("Size: " + gettype, new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x + 5, yCord - 180));

                                            }
                                            else
                                            {
                                                e.Graphics.DrawString((gettype), new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x + 5, yCord - 180));

                                            }

                                        }
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString((gettype), new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x + 5, yCord - 180));
                                    }
                                }
                                else
                                {
                                    // The column 7 text uses yCord-220, so on the top row it lands
                                    // at page x 220 for the first column and 420 for the second.
                                    e.Graphics.DrawString((bar), new System.Drawing.Font("Adobe Gothic Std B", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x + 5, yCord - 220));
                                }
                            }
                            // These are rows below the top one. Here the page x of the side text
                            // is 180 minus yCord, so yCord 100 gives 80. For the second column,
                            // xCord becomes -160, which only the unchecked branch reads, through
                            // xCord-15.
                            if (yCord >= 100)  
                            {
                                if (xCord == 240)
                                {
                                    xCord = -160;
                                }
                                if (checkBox1.Checked == true)
                                {

                                    if (size <= 3)
                                    {
                                        if (crossbar == "0")
                                        {
                                            e.Graphics.DrawString("Size: " + gettype, new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x + 5, yCord - 180));
                                        }
                                        else
                                        {
                                            if (size <= 3)
                                            {
                                                e.Graphics.DrawString("Size: " + gettype, new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x + 5, yCord - 180));

                                            }
                                            else
                                            {
                                                e.Graphics.DrawString((gettype), new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x + 5, yCord - 180));

                                            }

                                        }
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString((gettype), new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x + 5, yCord - 220));
                                    }
                                }
                                else
                                {
                                    e.Graphics.DrawString((bar), new System.Drawing.Font("Adobe Gothic Std B", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(xCord - 15, yCord - 220));
                                }
                            }
                        }
                        else if (print == "QRcode")
                        {
                            // The QR layout uses the same top-row rule: the second column switches
                            // to yCord -200 so its side text shifts 200 units to page x 380.
                            if (yCord == 0)
                            {
                                if (xCord == 240)
                                {
                                    xCord = 40;
                                    yCord = -200;
                                }
                                if (checkBox1.Checked == true)
                                {
                                    if (size <= 3)
                                    {
                                        e.Graphics.DrawString("Size: " + gettype, new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x + 5, yCord - 180));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString((gettype), new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x + 5, yCord - 180));
                                    }
                                }
                                else
                                {
                                    e.Graphics.DrawString((bar), new System.Drawing.Font("Adobe Gothic Std B", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x + 5, yCord - 180));
                                }
                            }
                            // For lower rows in the QR layout, the second column's xCord is set to
                            // -160 and restored after the reset below.
                            if (yCord >= 100)
                            {
                                if (xCord == 240)
                                {
                                    xCord = -160;
                                }
                                if (checkBox1.Checked == true)
                                {

                                    if (size <= 3)
                                    {
                                        e.Graphics.DrawString("Size: " + gettype, new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x + 5 , yCord - 180));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString((gettype), new System.Drawing.Font("Adobe Gothic Std B", 7, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x + 5, yCord - 180));
                                    }
                                }
                                else
                                {
                                    e.Graphics.DrawString((bar), new System.Drawing.Font("Adobe Gothic Std B", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new Point(x + 5, yCord - 220));
                                }
                            }
                        }
                        // The rotation is undone before anything else is drawn, so the next
                        // label's normal text is not rotated.
                        e.Graphics.ResetTransform();
                        // yCord comes back from y1 (0 on the top row), and xCord becomes 200.
                        // Adding 200 below gives 400, which the wrap check treats as past the
                        // second column, the same as the usual 240 + 200 = 440.
                        if (yCord == -200)
                        {
                            xCord = 200;
                            yCord = Convert.ToInt32(y1);
                        }
                        // xCord goes back to 240 so the advance below reaches 440 and the next
                        // label wraps to a new row.
                        if (xCord == -160)
                        {
                            xCord = 240;
                        }

                        // These steps and the totqty lines after them give the count of this row's
                        // copies written back to column 4 if the page ends after this label. With
                        // forcount 2, the first pass keeps j at 0 and sets totqty to 1, and the
                        // second pass sets totqty to 0. With forcount 1, j becomes 1 and totqty 0.
                        if ((forcount % 2 == 0) && (j == 0))
                        {
                            j = 0;
                        }
                        else if ((xCord == 200) && (forcount % 2 == 0) && (j == 1))
                        {
                            // j is set to 2 only when the label just finished was the top row's
                            // second column, whose xCord was restored to 200.
                            j = 2;
                        }
                        else
                        {
                            if (j == 0)
                            {
                                j = 1;
                            }
                        }
                        if ((forcount % 2 == 0) && (j == 0))
                        {
                            totqty = forcount - 1;
                        }

                        else
                        {
                            totqty = (forcount) - j;
                        }
                        // This moves the anchor one column right; the wrap check at the top of the
                        // next pass turns 400 or 440 into a new row.
                        xCord = xCord + 200;
                        if ((forcount % 2 == 0) && (j == forcount - 1))
                        {
                            totqty = 0;
                        }
                        linesPerPage = linesPerPage + 20;
                        totalnumber = totalnumber + 1;
                        int totalbarqty = Convert.ToInt32(number);
                        // number is re-read here; this branch runs when the label just drawn
                        // brings the count to the requested total.
                        if (totalbarqty == totalnumber)
                        {
                            // If this page has at most one earlier label, it is counted and the
                            // job is marked as ending, with no further page.
                            if (itemperpage <= 1)
                            {
                                itemperpage++;
                                e.HasMorePages = false;
                            }
                            else
                            {
                                // The page is reset: the next call starts with the cursor at (40,
                                // 0) and the per-page label count at zero.
                                itemperpage = 0;
                                yCord = 0;
                                xCord = 40;
                                e.HasMorePages = true;
                                if (totqty == 0)
                                {
                                    // A used-up row is removed; later rows shift up by one index.
                                    dataGridView1.Rows.RemoveAt(CurentIndex);
                                }
                                if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                {
                                    DataGridViewRow datarow = dataGridView1.Rows[CurentIndex];
                                    // row is the grid row this label came from, so its quantity
                                    // cell now holds the copies still to print.
                                    row.Cells[4].Value = totqty;
                                    decimal sum = 0;
                                    // Column 4 is summed into Totqty_txt, which the next call
                                    // reads as its target. Remaining quantities 1 and 4 give "5".
                                    // The format "0" drops any decimals, rounding them.
                                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                    {
                                        sum = sum + Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                                    }

                                    string val = sum.ToString();
                                    decimal totalvalue = Convert.ToDecimal(val);
                                    Totqty_txt.Text = totalvalue.ToString("0");

                                    // The drawn-label count restarts so the next page compares
                                    // against the new total from zero.
                                    totalnumber = 0;
                                }
                                // The early return ends this page; the print document calls the
                                // handler again because HasMorePages is true.
                                return;
                            }
                        }
                        else if (itemperpage >= 1)
                        {
                            // This branch runs when a label was already drawn on this page.
                            // Starting from itemperpage 0, a page therefore holds two labels, the
                            // top-row pair at x 40 and 240, before breaking.
                            itemperpage = 0;
                            yCord = 0;
                            xCord = 40;
                            e.HasMorePages = true;
                            if (totqty == 0)
                            {
                                // If no copies of this row remain, it is removed before the
                                // quantities are written back and summed.
                                dataGridView1.Rows.RemoveAt(CurentIndex);
                            }

                            if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                            {
                                // As on the last-label path, the current row gets its remaining
                                // count, and the whole quantity column is summed into Totqty_txt.
                                DataGridViewRow datarow = dataGridView1.Rows[CurentIndex];
                                row.Cells[4].Value = totqty;
                                decimal sum = 0;
                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {
                                    sum = sum + Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                                }

                                string val = sum.ToString();
                                decimal totalvalue = Convert.ToDecimal(val);
                                Totqty_txt.Text = totalvalue.ToString("0");

                                // totalnumber is reset so the next call counts its labels afresh
                                // against the updated total.
                                totalnumber = 0;
                            }
                            return;
                        }
                        else  
                        {
                            // This is the first label on the page: it is counted and drawing
                            // continues on the same page.
                            itemperpage++;
                            e.HasMorePages = false;
                        }
                    }
                    // All copies of the row were drawn without a page break, so the row is
                    // removed. The next row shifts into CurentIndex, and the while loop reads it
                    // without advancing the index.
                    dataGridView1.Rows.RemoveAt(CurentIndex);
                }
            }

        }
    }
}
