/*
 * Prints product labels for the selected grid rows and maintains the grid that feeds them. The
 * page handler walks the selected rows, marks each row's stock record as printed, and draws as
 * many barcode or QR labels as the row's quantity, two across, with rotated side text beside them.
 * When a page fills, it writes the row's remaining count back into the quantity column, re-sums
 * the total box and asks for another page, so the grid carries progress from one page call to the
 * next. Picking a workstation loads its unprinted stock rows, editing a cell re-sums the total,
 * and the status button marks selected rows as printed without drawing them. Layout and counting
 * state such as xCord, yCord, totalnumber and itemperpage lives in fields that persist across page
 * calls.
 */
using Guna.UI2.WinForms;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;

namespace SalesShop.Purchase
{
    public partial class BarCodePrint : Form
    {
        /// <summary>
        /// The print document calls this once per page, and each call draws labels until the page
        /// breaks. Cells are read by position in the order loaded by
        /// PCName_combo_SelectedIndexChanged: 0 id, 1 prodid (encoded as the barcode or QR), 2
        /// name, 3 type, 4 cat (printed as the barcode text), 5 quantity left, 6 cross amount, 9
        /// product, 12 sale amount.
        /// </summary>
        private void SelectLargePrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Any failure, such as a null cell, a non-numeric quantity or a database error, jumps
            // to the catch, which shows the message and stops drawing for this page.
            try
            {
                // Selected rows are read again on every page call. Finished rows have been deleted
                // from the bound table, and partly printed rows carry their remaining count in
                // cell 5.
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    int index = row.Index;
                    // Cell 5 holds the quantity still to print, and Convert.ToInt32 throws on a
                    // non-numeric value.
                    getqty = dataGridView1.Rows[index].Cells[5].Value.ToString();
                    int rowqty = Convert.ToInt32(getqty);
                    // totalnumber counts the labels drawn for the current row and survives between
                    // page calls. It goes back to 0 only when a page break writes the remaining
                    // count into the grid.
                    while (totalnumber < rowqty)
                    {
                        prodno = dataGridView1.Rows[index].Cells[1].Value.ToString();
                        gettype = dataGridView1.Rows[index].Cells[3].Value.ToString();
                        getsaleamount = dataGridView1.Rows[index].Cells[12].Value.ToString();
                        prodname = dataGridView1.Rows[index].Cells[2].Value.ToString();
                        string id = dataGridView1.Rows[index].Cells[0].Value.ToString();
                        barcode = dataGridView1.Rows[index].Cells[4].Value.ToString();
                        // oldbarcode is read by name, so it still works while the column is
                        // hidden. It is used as the rotated side text when checkBox1 is clear.
                        bar = dataGridView1.Rows[index].Cells["oldbarcode"].Value.ToString();
                        crossbar = dataGridView1.Rows[index].Cells[6].Value.ToString();
                        product = dataGridView1.Rows[index].Cells[9].Value.ToString();
                        int getquantity = Convert.ToInt32(getqty);
                        // With Suppliername set to "True", product is cut to its first 8
                        // characters, so a 12-character value keeps 8. At exactly 8 the cut
                        // changes nothing.
                        if (Suppliername == "True")
                        {
                            if (product.Length >= 8)
                            {
                                product = product.Substring(0, 8);
                            }
                        }
                        // The stock record is marked printed before anything is drawn, so it
                        // leaves the NotPrint list on the next load even if drawing later fails.
                        // This runs on every pass of the while loop and needs DataBase.con to be
                        // open already.
                        string query = "update StockMng_tbl set barstatus='Print' where id=@id";
                        SqlCommand cmds = new SqlCommand(query, DataBase.con);
                        cmds.Parameters.AddWithValue("@id", id);
                        cmds.ExecuteNonQuery();
                        // Each pass draws one label. The body also rewrites i, which changes how
                        // many passes actually run.
                        for (int i = 0; i < getquantity; i++)
                        {
                            // x is reset to 10 once it reaches 500, and yCord moves down 100.
                            if (x >= 500)
                            {
                                x = 10;
                                yCord = yCord + 100;
                            }
                            // xCord starts at 40 and advances 200 per label, giving columns at 40
                            // and 240. The next step, 440, passes 300, so xCord wraps back to 40
                            // and yCord drops 100, which puts two labels on each row.
                            if (xCord >= 300)
                            {
                                xCord = 40;
                                yCord = yCord + 100;
                            }
                            // A cross amount other than "0" gets a layout with both the cross
                            // amount and the sale amount. The "0" case shows the sale amount
                            // alone.
                            if (crossbar != "0")
                            {
                                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                                int countLength = crossbar.Length;
                                string pgcheck = prodname;
                                // Names are cut to at most 25 characters. Math.Min keeps Substring
                                // from throwing on shorter strings, so a 10-character name stays
                                // whole.
                                string trimproduct = (pgcheck.Substring(0, Math.Min(25, pgcheck.Length)));
                                string producttrim = product;
                                string producttrime = (producttrim.Substring(0, Math.Min(25, producttrim.Length)));
                                e.Graphics.DrawString(Barname, new Font("calibri", 9, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord - 10, yCord));
                                if (print == "Barcode")
                                {
                                    // Both branches draw the same two diagonals, an X spanning
                                    // xCord+5 to xCord+35 and yCord+47 to yCord+67. The X lies
                                    // over the cross amount, which is drawn at yCord+43.
                                    if (countLength <= 2)
                                    {
                                        Pen blackPen2 = new Pen(Color.Black, 1);
                                        PointF firstPointb = new PointF(xCord + 5, yCord + 47);
                                        PointF secondPointb = new PointF(xCord + 35, yCord + 67);
                                        PointF thrPointb = new PointF(xCord + 35, yCord + 47);
                                        PointF foPointb = new PointF(xCord + 5, yCord + 67);
                                        e.Graphics.DrawLine(blackPen2, firstPointb, secondPointb);
                                        e.Graphics.DrawLine(blackPen2, thrPointb, foPointb);
                                    }
                                    else
                                    {
                                        Pen blackPen2 = new Pen(Color.Black, 1);
                                        PointF firstPointb = new PointF(xCord + 5, yCord + 47);
                                        PointF secondPointb = new PointF(xCord + 35, yCord + 67);
                                        PointF thrPointb = new PointF(xCord + 35, yCord + 47);
                                        PointF foPointb = new PointF(xCord + 5, yCord + 67);
                                        e.Graphics.DrawLine(blackPen2, firstPointb, secondPointb);
                                        e.Graphics.DrawLine(blackPen2, thrPointb, foPointb);
                                    }
                                    // The product number is wrapped in asterisks, the Code 39
                                    // start and stop character, and drawn with a barcode font. If
                                    // that font is not installed, GDI+ falls back to another
                                    // family and the label shows plain text.
                                    Font Barcode1 = new Font("Archon Code 39 Barcode", 21, FontStyle.Regular);
                                    e.Graphics.DrawString("*" + prodno + "*", Barcode1, new SolidBrush(Color.Black), new Point(xCord - 12, yCord + 15));
                                    if (Suppliername == "True")
                                    {
                                        // Supplier mode prints the shortened product value on the
                                        // left and the column 4 value on the right, both at
                                        // yCord+65. Otherwise the name, cut to 25 characters, is
                                        // printed alone.
                                        e.Graphics.DrawString(producttrime, new Font("Baskerville Old Face", 7, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord - 10, yCord + 65));
                                        e.Graphics.DrawString(barcode, new Font("Cambria", 7, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord + 50, yCord + 65));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(trimproduct, new Font("Baskerville Old Face", 7, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord - 10, yCord + 65));
                                    }
                                    // The cross amount sits at xCord-10 and the sale amount at
                                    // xCord+55, both at yCord+43 beneath the X.
                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord - 10, yCord + 43));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord + 55, yCord + 43));
                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord - 10, yCord + 43));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord + 55, yCord + 43));
                                }
                                else if (print == "QRcode")
                                {
                                    if (countLength <= 2)
                                    {
                                        Pen blackPen2 = new Pen(Color.Black, 1);
                                        PointF firstPointb = new PointF(xCord + 45, yCord + 32);
                                        PointF secondPointb = new PointF(xCord + 75, yCord + 47);
                                        PointF thrPointb = new PointF(xCord + 75, yCord + 32);
                                        PointF foPointb = new PointF(xCord + 45, yCord + 47);
                                        e.Graphics.DrawLine(blackPen2, firstPointb, secondPointb);
                                        e.Graphics.DrawLine(blackPen2, thrPointb, foPointb);
                                    }
                                    else
                                    {
                                        Pen blackPen2 = new Pen(Color.Black, 1);
                                        PointF firstPointb = new PointF(xCord + 45, yCord + 32);
                                        PointF secondPointb = new PointF(xCord + 75, yCord + 47);
                                        PointF thrPointb = new PointF(xCord + 75, yCord + 32);
                                        PointF foPointb = new PointF(xCord + 45, yCord + 47);
                                        e.Graphics.DrawLine(blackPen2, firstPointb, secondPointb);
                                        e.Graphics.DrawLine(blackPen2, thrPointb, foPointb);
                                    }
                                    // QRCoder encodes the product number at error-correction level
                                    // H, and GetGraphic(2) renders 2 pixels per module. DrawImage
                                    // then scales the bitmap to 53 by 55, starting 30 units left
                                    // of xCord.
                                    QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                                    QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode(prodno, QRCoder.QRCodeGenerator.ECCLevel.H);
                                    QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                                    Bitmap qrCodeImage = qrCode.GetGraphic(2);
                                    e.Graphics.DrawImage(qrCodeImage, xCord - 30, yCord + 15, 53, 55);
                                    e.Graphics.DrawString(prodno, new Font("timesnewroman", 8, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord + 20, yCord + 18));
                                    if (Suppliername == "True")
                                    {
                                        e.Graphics.DrawString(producttrime, new Font("Baskerville Old Face", 7, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord - 22, yCord + 64));
                                        e.Graphics.DrawString(barcode, new Font("Cambria", 7, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord + 50, yCord + 65));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(trimproduct, new Font("Baskerville Old Face", 7, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord + 20, yCord + 64));
                                    }
                                    // In this layout the amounts stack at xCord+20, with the cross
                                    // amount at yCord+28 and the sale amount at yCord+45. The X is
                                    // drawn over yCord+32 to yCord+47.
                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord + 20, yCord + 28));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord + 20, yCord + 45));
                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord + 20, yCord + 28));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord + 20, yCord + 45));
                                }
                            }
                            else
                            {
                                string pgcheck = prodname;
                                string trimproduct = (pgcheck.Substring(0, Math.Min(25, pgcheck.Length)));
                                string producttrim = product;
                                string producttrime = (producttrim.Substring(0, Math.Min(25, producttrim.Length)));
                                // Without a cross amount, the layout moves left to xCord-30 and
                                // the barcode font grows from 21 to 23 points.
                                e.Graphics.DrawString(Barname, new Font("calibri", 9, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord - 30, yCord + 2));
                                if (print == "Barcode")
                                {
                                    Font Barcode1 = new Font("Archon Code 39 Barcode", 23, FontStyle.Regular);
                                    e.Graphics.DrawString("*" + prodno + "*", Barcode1, new SolidBrush(Color.Black), new Point(xCord - 30, yCord + 18));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord - 30, yCord + 58));
                                    if (Suppliername == "True")
                                    {
                                        e.Graphics.DrawString(producttrime, new Font("Cambria", 8, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord - 30, yCord + 46));
                                        e.Graphics.DrawString(barcode, new Font("Cambria", 8, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord - 30, yCord + 75));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(trimproduct, new Font("Cambria", 8, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord - 30, yCord + 46));
                                        // In this branch the column 4 text is printed only when
                                        // status is "True". The supplier branch prints it every
                                        // time.
                                        if (status == "True")
                                            e.Graphics.DrawString(barcode, new Font("Cambria", 8, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord - 30, yCord + 75));
                                    }
                                }
                                else if (print == "QRcode")
                                {
                                    QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                                    QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode(prodno, QRCoder.QRCodeGenerator.ECCLevel.H);
                                    QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                                    Bitmap qrCodeImage = qrCode.GetGraphic(2);
                                    e.Graphics.DrawImage(qrCodeImage, xCord - 30, yCord + 15, 53, 55);
                                    e.Graphics.DrawString(prodno, new Font("timesnewroman", 8, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord + 20, yCord + 18));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord + 20, yCord + 45));
                                    if (Suppliername == "True")
                                    {
                                        e.Graphics.DrawString(producttrime, new Font("Cambria", 8, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord + 20, yCord + 33));
                                        e.Graphics.DrawString(barcode, new Font("Cambria", 8, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord - 25, yCord + 65));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(trimproduct, new Font("Cambria", 7, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord + 20, yCord + 33));
                                        e.Graphics.DrawString(barcode, new Font("Cambria", 8, FontStyle.Bold), new SolidBrush(Color.Black), new Point(xCord - 25, yCord + 65));
                                    }
                                }
                            }
                            // yCord is saved as text here because the rotated block can overwrite
                            // it with -200. It is restored from mm after ResetTransform.
                            string mm = Convert.ToString(yCord);
                            // After RotateTransform(90), a point (u, v) lands on the page at (-v,
                            // u). The side text's page X is therefore 180 minus yCord for offset
                            // -180, and its page Y is x + 5. For example, yCord 0 gives page X
                            // 180, while the top-row second column first sets yCord to -200,
                            // giving page X 380.
                            e.Graphics.RotateTransform(90);
                            // The length of the type value chooses the side text: 3 characters or
                            // fewer get a "Size: " prefix, and longer values print bare.
                            int length = gettype.Length;
                            if (print == "Barcode")
                            {
                                // Side text is drawn only when yCord is 0 or at least 100.
                                if (yCord == 0)
                                {
                                    // For the second column on the top row, xCord and yCord are
                                    // set to 40 and -200 for this draw. The check after
                                    // ResetTransform recognises -200 and restores both.
                                    if (xCord == 240) { xCord = 40; yCord = -200; }
                                    // checkBox1 chooses the type text at 7 points; when it is
                                    // clear, the oldbarcode value is drawn at 10 points instead.
                                    if (checkBox1.Checked)
                                    {
                                        if (length <= 3)
                                        {
                                            if (crossbar == "0")
                                            {
                                                e.Graphics.DrawString("Size: " + gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), new SolidBrush(Color.Black), new Point((x) + 5, (yCord) - 180));
                                            }
                                            else
                                            {
                                                if (length <= 3)
                                                {
                                                    e.Graphics.DrawString("Size: " + gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), new SolidBrush(Color.Black), new Point((x) + 5, (yCord) - 180));
                                                }
                                                else
                                                {
                                                    e.Graphics.DrawString("" + gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), new SolidBrush(Color.Black), new Point((x) + 5, (yCord) - 180));
                                                }
                                            }
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString("" + gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), new SolidBrush(Color.Black), new Point((x) + 5, (yCord) - 180));
                                        }
                                    }
                                    else
                                    {
                                        // oldbarcode uses offset -220 here, which lands it at page
                                        // X 220 on the top row, or 420 for the second column.
                                        e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10, FontStyle.Bold), new SolidBrush(Color.Black), new Point((x) + 5, (yCord) - 220));
                                    }
                                }
                                // On lower rows, the second column's xCord of 240 is parked at
                                // -160 during the draw and turned back into 240 after
                                // ResetTransform.
                                if (yCord >= 100)
                                {
                                    if (xCord == 240) { xCord = -160; }
                                    if (checkBox1.Checked)
                                    {
                                        if (length <= 3)
                                        {
                                            if (crossbar == "0")
                                            {
                                                e.Graphics.DrawString("Size: " + gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), new SolidBrush(Color.Black), new Point((x) + 5, (yCord) - 180));
                                            }
                                            else
                                            {
                                                if (length <= 3)
                                                {
                                                    e.Graphics.DrawString("Size: " + gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), new SolidBrush(Color.Black), new Point((x) + 5, (yCord) - 180));
                                                }
                                                else
                                                {
                                                    e.Graphics.DrawString("" + gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), new SolidBrush(Color.Black), new Point((x) + 5, (yCord) - 180));
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Only this path uses -220 for long type text, placing
                                            // it 40 units further across the page than the -180
                                            // form.
                                            e.Graphics.DrawString("" + gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), new SolidBrush(Color.Black), new Point((x) + 5, (yCord) - 220));
                                        }

                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10, FontStyle.Bold), new SolidBrush(Color.Black), new Point((x) + 5, (yCord) - 180));
                                    }
                                }
                            }
                            else if (print == "QRcode")
                            {
                                // In the QR path, type text always uses offset -180. oldbarcode
                                // uses -180 on the top row and -220 on lower rows, the reverse of
                                // the barcode path.
                                if (yCord == 0)
                                {
                                    if (xCord == 240) { xCord = 40; yCord = -200; }
                                    if (checkBox1.Checked)
                                    {
                                        if (length <= 3)
                                        {
                                            e.Graphics.DrawString("Size: " + gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), new SolidBrush(Color.Black), new Point((x) + 5, (yCord) - 180));
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString("" + gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), new SolidBrush(Color.Black), new Point((x) + 5, (yCord) - 180));
                                        }
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10, FontStyle.Bold), new SolidBrush(Color.Black), new Point((x) + 5, (yCord) - 180));
                                    }
                                }
                                if (yCord >= 100)
                                {
                                    if (xCord == 240) { xCord = -160; }
                                    if (checkBox1.Checked)
                                    {
                                        if (length <= 3)
                                        {
                                            e.Graphics.DrawString("Size: " + gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), new SolidBrush(Color.Black), new Point((x) + 5, (yCord) - 180));
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString("" + gettype + "", new Font("Adobe Gothic Std B", 7, FontStyle.Bold), new SolidBrush(Color.Black), new Point((x) + 5, (yCord) - 180));
                                        }

                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10, FontStyle.Bold), new SolidBrush(Color.Black), new Point((x) + 5, (yCord) - 220));
                                    }
                                }
                            }
                            // Dropping the rotation makes the next label draw upright.
                            e.Graphics.ResetTransform();
                            // This undoes the top-row swap: xCord becomes 200, which the +200
                            // below turns into 400 so the next label wraps to a new row. yCord
                            // comes back from mm.
                            if (yCord == -200)
                            {
                                xCord = 200;
                                yCord = Convert.ToInt32(mm);
                            }
                            // This undoes the lower-row swap: -160 becomes 240, and the +200 below
                            // gives 440, which also wraps.
                            if (xCord == -160)
                            {
                                xCord = 240;
                            }
                            // The loop counter is adjusted by the parity of the quantity. For an
                            // even count the first pass keeps i at 0, and the second pass jumps i
                            // to 2 when xCord is 200 (top-row second column). Otherwise a pass at
                            // 0 moves to 1. Each change also moves where the for loop resumes.
                            if (getquantity % 2 == 0 && i == 0)
                            {
                                i = 0;
                            }
                            else if (xCord == 200 && getquantity % 2 == 0 && i == 1)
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
                            // totqty is the count left for this row after this label: getquantity
                            // - 1 when the count is even and i is 0, otherwise getquantity - i.
                            // For example, quantity 4 on the first label keeps i at 0, so totqty
                            // is 3; quantity 3 on the first label sets i to 1, so totqty is 2.
                            if (getquantity % 2 == 0 && i == 0)
                            {
                                totqty = getquantity - 1;
                            }
                            else
                            {
                                totqty = getquantity - i;
                            }
                            // Every label advances xCord by 200 in every branch, and the wrap
                            // check at the top of the next pass brings it back to 40.
                            xCord = xCord + 200;
                            // When an even count reaches its last index, totqty is forced to 0, so
                            // the row counts as finished at the next page break.
                            if (getquantity % 2 == 0 && i == getquantity - 1)
                            {
                                totqty = 0;
                            }
                            totalnumber++;
                            int getqtyc = Convert.ToInt32(getqty);
                            // This branch is reached once totalnumber equals the row's quantity.
                            // Final labels tolerate one more label per page than mid-row labels:
                            // with itemperpage at 1, a final label carries on (itemperpage becomes
                            // 2), while a mid-row label breaks the page.
                            if (getqtyc == totalnumber)
                            {
                                if (itemperpage <= 1)
                                {
                                    // HasMorePages is set false so the job ends unless a later
                                    // label breaks the page.
                                    itemperpage++;
                                    e.HasMorePages = false;
                                }
                                else
                                {
                                    // On a page break, the layout returns to the top-left start
                                    // (xCord 40, yCord 0) for the next page call.
                                    itemperpage = 0;
                                    yCord = 0;
                                    xCord = 40;
                                    e.HasMorePages = true;
                                    // When totqty is 0, the row at CurentIndex is deleted from the
                                    // bound table, which removes it from the grid view.
                                    if (totqty == 0)
                                    {
                                        ((System.Data.DataRowView)dataGridView1.Rows[CurentIndex].DataBoundItem).Delete();
                                    }
                                    // The remaining count is written into cell 5, so the next page
                                    // call prints only what is left. The total box is then
                                    // re-summed, and totalnumber restarts at 0 against that count.
                                    if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                    {
                                        dataGridView1.Rows[index].Cells[5].Value = totqty;
                                        decimal dqty = 0;
                                        for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
                                        {
                                            dqty = dqty + Convert.ToDecimal(dataGridView1.Rows[i1].Cells[5].Value);
                                        }
                                        string str = dqty.ToString();
                                        decimal str1 = Convert.ToDecimal(str);
                                        // Format "0" rounds the decimal sum to a whole number, so
                                        // cells of 3, 2 and 5 show "10".
                                        Totqty_txt.Text = str1.ToString("0");
                                        totalnumber = 0;
                                    }
                                    // Returning with HasMorePages true makes the print document
                                    // call this handler again for the next page.
                                    return;
                                }
                            }
                            else
                            {
                                // Mid-row labels break the page as soon as itemperpage reaches 1.
                                // The break steps below match those of the final-label branch.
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
                                        dataGridView1.Rows[index].Cells[5].Value = totqty;
                                        decimal dqty = 0;
                                        for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
                                        {
                                            dqty = dqty + Convert.ToDecimal(dataGridView1.Rows[i1].Cells[5].Value);
                                        }
                                        string str = dqty.ToString();
                                        decimal str1 = Convert.ToDecimal(str);
                                        Totqty_txt.Text = str1.ToString("0");
                                        totalnumber = 0;
                                    }
                                    return;
                                }
                            }
                        }
                        ((System.Data.DataRowView)dataGridView1.Rows[index].DataBoundItem).Delete();
                        // This is reached when the for loop ends without a page break. The row has
                        // just been deleted from the bound table, so the total is re-summed over
                        // the rows that remain.
                        decimal qty = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            qty = qty + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }
                        string str2 = qty.ToString();
                        decimal str3 = Convert.ToDecimal(str2);
                        Totqty_txt.Text = str3.ToString("0");
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, with no title or icon.
                MessageBox.Show("" + ex.Message + "");
            }
        }

        /// <summary>
        /// The workstation label and combo box are shown only while checkBox2 is ticked. Hiding
        /// them leaves the grid's rows as they are.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked == true)
            {
                label6.Visible = true;
                PCName_combo.Visible = true;
            }
            else
            {
                label6.Visible = false;
                PCName_combo.Visible = false;
            }
        }

        /// <summary>
        /// Loads rows not yet printed for the workstation picked in PCName_combo, leaving out
        /// soft-deleted ones. Column order matters: code
        /// elsewhere reads cells by position (for example 5 = purqty, 6 = dis, 12 = saleamount).
        /// </summary>
        private void PCName_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The workstation name is passed as a parameter rather than spliced into the text.
                // A name with no matching rows yields an empty grid and a total of 0.
                string sel = "select id,prodid,prodname,type,cat,purqty,dis,curstock,agentname,product,oldbarcode,puramount,saleamount,sno from StockMng_tbl where barstatus='NotPrint' and system=@system and deletedstatus!='Deleted' order by id";
                SqlDataAdapter da = new SqlDataAdapter(sel, DataBase.con);
                da.SelectCommand.Parameters.AddWithValue("@system", PCName_combo.Text);
                DataTable dtb = new DataTable();
                da.Fill(dtb);
                // Rebinding replaces the grid's rows and selection. Columns are then found by
                // name, and hiding them does not change the cell positions the print handler
                // reads.
                dataGridView1.DataSource = dtb;
                dataGridView1.Columns["dis"].HeaderText = "CrossAmt";
                dataGridView1.Columns["cat"].Visible = false;
                dataGridView1.Columns["agentname"].Visible = false;
                dataGridView1.Columns["product"].Visible = false;
                dataGridView1.Columns["curstock"].Visible = false;
                dataGridView1.Columns["oldbarcode"].Visible = false;
                // The total is the sum of cell 5 over every loaded row, rounded to a whole number
                // for display.
                decimal qty = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    qty = qty + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                }
                string str2 = qty.ToString();
                decimal str3 = Convert.ToDecimal(str2);
                Totqty_txt.Text = str3.ToString("0");
            }
            catch (Exception ex)
            {
                MessageBox.Show("" + ex.Message + "");
            }
        }

        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
        }

        /// <summary>
        /// After an edit in any column, cell 5 is re-summed over all rows into Totqty_txt. A
        /// non-numeric value there makes Convert.ToDecimal throw, and this handler has no catch.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            decimal qty = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                qty = qty + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
            }
            string str2 = qty.ToString();
            decimal str3 = Convert.ToDecimal(str2);
            Totqty_txt.Text = str3.ToString("0");
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Marks selected rows as printed without printing them, once the user answers Yes.
        /// </summary>
        private void PrintStatus_btn_Click(object sender, EventArgs e)
        {
            DialogResult op = MessageBox.Show("Do you wish to Update the selected Status?", "Question..??", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (op != DialogResult.Yes) return;
            // Each selected row's id is read by column name and passed to a parameterised update.
            // A database failure stops the loop, leaving any rows already updated marked as
            // printed.
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
                int index = row.Index;
                string id = dataGridView1.Rows[index].Cells["id"].Value.ToString();
                string query = "update StockMng_tbl SET barstatus='Print' where id=@id ";
                SqlCommand cmds = new SqlCommand(query, DataBase.con);
                cmds.Parameters.AddWithValue("@id", id);
                cmds.ExecuteNonQuery();
            }
            // The confirmation appears only after every selected row has been updated, and get()
            // runs after the user closes it.
            MessageBox.Show("Record updated...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            get();
        }
    }
}
