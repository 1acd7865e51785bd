/*
 * Draws price labels from the rows of the form's grid as the PrintPage handler of a continuous
 * print job, normally two labels per printed page. Each call re-reads the grid from its first row
 * and the label total from Totqty_txt. For each row it reads, it marks the stock row as 'Print' in
 * StockMng_tbl and draws one label per unit of the row's quantity: a Code 39 or QR code, name,
 * prices and a rotated size or old-barcode line. The fields CurentIndex, totalnumber, itemperpage,
 * xCord and yCord carry state between labels and pages. At a page end the handler writes the
 * remaining quantity back into the row, deletes used-up rows and recomputes Totqty_txt, so the
 * next call continues from what is left.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using QRCoder;
using System.Drawing.Printing;
using Newtonsoft.Json;
using System.Net.Http;
using Microsoft.Web.WebView2.WinForms;


namespace SalesShop.Purchase
{
    public partial class BarCodePrint : Form
    {
        /// <summary>
        /// Per call this draws labels until the page's second slot is filled or the requested count
        /// is reached. Progress between calls is kept in the grid itself (lowered quantities and
        /// deleted rows) and in Totqty_txt, not in CurentIndex, which restarts at 0 on every call.
        /// </summary>
        private void ContinousPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            float top = 10;
            top = top + 15;

            // counttxt keeps the total as read at entry, because Totqty_txt is rewritten at page
            // end before the handler returns.
            string counttxt = Totqty_txt.Text;

            // count is the number of labels still to print across all rows. Empty or non-numeric
            // text throws here, before the try block, so the message box below does not catch it.
            int count = Convert.ToInt32(Totqty_txt.Text.ToString());

            try
            {

                // Rows already finished have been deleted and a partly printed row has had its
                // quantity cell lowered, so starting again at row 0 resumes where the previous
                // page stopped.
                for (CurentIndex = 0; CurentIndex < dataGridView1.Rows.Count; CurentIndex++)
                {
                    // totalnumber counts labels drawn since its last reset at a page end. The row
                    // stays at CurentIndex while this loop runs; once the bound view drops a row
                    // deleted at the loop bottom, the following row takes that index.
                    while (totalnumber < count)
                    {

                        DataGridViewRow row = dataGridView1.Rows[CurentIndex];
                        // Columns are read by position, so reordering the grid's columns changes
                        // which value lands in each variable. A null cell value throws
                        // NullReferenceException, which the catch turns into a message box. Column
                        // 5 is the quantity that is later rewritten with the remaining count.
                        getqty = row.Cells[5].Value.ToString();
                        prodno = row.Cells[1].Value.ToString();
                        gettype = row.Cells[3].Value.ToString();
                        getsaleamount = row.Cells[12].Value.ToString();
                        prodname = row.Cells[2].Value.ToString();
                        string id = row.Cells[0].Value.ToString();
                        barcode = row.Cells[4].Value.ToString();
                        // Only this column is read by name; its text is what the rotated line
                        // shows when checkBox1 is unchecked.
                        bar = row.Cells["oldbarcode"].Value.ToString();
                        crossbar = row.Cells[6].Value.ToString();
                        // qty is the number of labels still owed for this row; a non-integer cell
                        // throws and ends the page through the catch.
                        int qty = Convert.ToInt32(getqty);
                        product = row.Cells[9].Value.ToString();

                        // When Suppliername is "True", the column-9 text is shown instead of the
                        // product name and is cut to its first 8 characters, e.g. "ABCDEFGHIJ"
                        // becomes "ABCDEFGH"; shorter values are kept whole.
                        if (Suppliername == "True")
                        {
                            if ((product.Length >= 8))
                            {
                                product = product.Substring(0, 8);
                            }
                        }

                        // Marks the stock row before any of its labels is drawn. Because each page
                        // re-reads rows from the top, a partly printed row is updated again on
                        // later pages, writing the same value.
                        string upStkno =
                        "update StockMng_tbl set barstatus='Print' where id=@id";

                        SqlCommand cmd2 = new SqlCommand(upStkno, DataBase.con);
                        cmd2.Parameters.AddWithValue("@id", id);
                        // DataBase.con is shared and must already be open, otherwise
                        // ExecuteNonQuery throws and the catch shows the message.
                        cmd2.ExecuteNonQuery();

                        // One label per unit of qty. ctr is also changed inside the body so that
                        // it counts the labels of this row already printed, which is what the
                        // remaining quantity totqty is derived from below.
                        for (var ctr = 0; ctr < qty; ctr++)
                        {
                            // Once xCord reaches 300 the next label moves to a band 100 units
                            // lower, starting again at xCord 40. After the page-end reset xCord is
                            // 40 for the first slot and 240 for the second, so this wrap is
                            // reached only when a page goes past two labels.
                            if (xCord >= 300)
                            {
                                xCord = 40;
                                yCord += 100;
                            }
                            string gettype1 = "";
                            // A crossbar value other than "0" selects the two-price layout: the
                            // crossbar amount struck through with an X and the sale amount beside
                            // it. "0" selects the single-price layout in the else branch.
                            if (crossbar != "0")
                            {
                                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                                int lencross = crossbar.Length;
                                string a = prodname;
                                // The name and column-9 text are cut to 25 characters and the type
                                // to 7. Math.Min keeps Substring in range for shorter strings,
                                // e.g. a 10-character name stays whole.
                                string result = a.Substring(0, Math.Min(25, a.Length));
                                string c = product;
                                string svname = c.Substring(0, Math.Min(25, c.Length));
                                string strGtype = gettype;
                                gettype1 = strGtype.Substring(0, Math.Min(7, strGtype.Length));


                                // Barname heads every label, 10 units left of xCord in this layout
                                // and 30 in the single-price one.
                                e.Graphics.DrawString(Barname, new System.Drawing.Font("calibri", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 10, yCord));
                                if (print == "Barcode")
                                {
                                    // The X spans xCord+5..35 and yCord+47..67, lying over the
                                    // crossbar amount drawn at (xCord-10, yCord+43). Both length
                                    // cases draw these same two diagonals.
                                    if (lencross <= 2)
                                    {
                                       Pen blackPen = new Pen(Color.Black, 1);
                                        PointF point1 = new PointF(xCord + 5, yCord + 47);
                                        PointF point2 = new PointF(xCord + 35, yCord + 67);
                                        PointF point3 = new PointF(xCord + 35, yCord + 47);
                                        PointF point4 = new PointF(xCord + 5, yCord + 67);
                                        e.Graphics.DrawLine(blackPen, point1, point2);
                                        e.Graphics.DrawLine(blackPen, point3, point4);
                                        
                                    }
                                    else if (lencross > 2)
                                    {
                                        Pen blackPen = new Pen(Color.Black, 1);
                                        PointF point1 = new PointF(xCord + 5, yCord + 47);
                                        PointF point2 = new PointF(xCord + 35, yCord + 67);
                                        PointF point3 = new PointF(xCord + 35, yCord + 47);
                                        PointF point4 = new PointF(xCord + 5, yCord + 67);
                                        e.Graphics.DrawLine(blackPen, point1, point2);
                                        e.Graphics.DrawLine(blackPen, point3, point4);

                                    }

                                    // Code 39 needs the asterisk start and stop characters around
                                    // the data, which the barcode font renders as bars. If the
                                    // font is not installed, GDI+ substitutes a default font and
                                    // plain text is printed instead.
                                    e.Graphics.DrawString("*" + prodno + "*", new System.Drawing.Font("Archon Code 39 Barcode", 21, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(xCord - 12, yCord + 15));
                                    // With Suppliername "True", the left line shows the shortened
                                    // column-9 text and the right line the column-4 barcode value;
                                    // otherwise only the product name, up to 25 characters, is
                                    // shown.
                                    if (Suppliername == "True")
                                    {
                                        e.Graphics.DrawString(svname, new System.Drawing.Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 10, yCord + 65));
                                        e.Graphics.DrawString(barcode, new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 50, yCord + 65));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(result, new System.Drawing.Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 10, yCord + 65));
                                    }
                                    // The crossbar amount sits on the left under the X and the
                                    // sale amount 65 units to its right, both with the rupee sign.
                                    e.Graphics.DrawString("₹" + crossbar, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 10, yCord + 43));
                                    e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 55, yCord + 43));
                                    e.Graphics.DrawString("₹" + crossbar, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 10, yCord + 43));
                                    e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 55, yCord + 43));
                                }

                                else if (print == "QRcode")
                                {

                                    // In the QR layout the prices stack to the right of the code,
                                    // so the X moves to xCord+45..75 and yCord+32..47 to cover the
                                    // crossbar amount drawn at (xCord+20, yCord+28).
                                    if (lencross <= 2)
                                    {
                                        Pen blackPen = new Pen(Color.Black, 1);
                                        PointF point1 = new PointF(xCord + 45, yCord + 32);
                                        PointF point2 = new PointF(xCord + 75, yCord + 47);
                                        PointF point3 = new PointF(xCord + 75, yCord + 32);
                                        PointF point4 = new PointF(xCord + 45, yCord + 47);
                                        e.Graphics.DrawLine(blackPen, point1, point2);
                                        e.Graphics.DrawLine(blackPen, point3, point4);
                                    }
                                    else if (lencross > 2)
                                    {
                                        Pen blackPen = new Pen(Color.Black, 1);
                                        PointF point1 = new PointF(xCord + 45, yCord + 32);
                                        PointF point2 = new PointF(xCord + 75, yCord + 47);
                                        PointF point3 = new PointF(xCord + 75, yCord + 32);
                                        PointF point4 = new PointF(xCord + 45, yCord + 47);
                                        e.Graphics.DrawLine(blackPen, point1, point2);
                                        e.Graphics.DrawLine(blackPen, point3, point4);
                                    }
                                    // Error-correction level H is QRCoder's highest. GetGraphic(2)
                                    // makes 2 pixels per module, and DrawImage scales the bitmap
                                    // into a 53 by 55 box at (xCord-30, yCord+15), so the printed
                                    // size does not depend on how many modules prodno needs.
                                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                                    QRCodeData qrCodeData = qrGenerator.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.H);
                                    QRCode qrCode = new QRCode(qrCodeData);
                                    Bitmap qrCodeImage = qrCode.GetGraphic(2);
                                    e.Graphics.DrawImage(qrCodeImage, xCord - 30, yCord + 15, 53, 55);
                                    // The product number is also printed as text beside the code,
                                    // since a QR code cannot be read by eye.
                                    e.Graphics.DrawString(prodno, new System.Drawing.Font("timesnewroman", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 20, yCord + 18));
                                    if (Suppliername == "True")
                                    {
                                        e.Graphics.DrawString(svname, new System.Drawing.Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 22, yCord + 64));
                                        e.Graphics.DrawString(barcode, new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 50, yCord + 65));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(result, new System.Drawing.Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 20, yCord + 64));
                                    }

                                    e.Graphics.DrawString("₹" + crossbar, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 20, yCord + 28));
                                    e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 20, yCord + 45));
                                    e.Graphics.DrawString("₹" + crossbar, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 20, yCord + 28));
                                    e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 20, yCord + 45));
                                }
                            }
                            else
                            {
                                // Single-price layout: the same 25-character truncation as above,
                                // with no type shortening and no X.
                                string a = prodname;
                                string result = a.Substring(0, Math.Min(25, a.Length));
                                string c = product;
                                string svname = c.Substring(0, Math.Min(25, c.Length));

                                // Here Barname sits 30 units left of xCord, 20 further left than
                                // in the crossbar layout, with the code starting below it at
                                // yCord+18.
                                e.Graphics.DrawString(Barname, new System.Drawing.Font("calibri", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 30, yCord + 2));
                                if (print == "Barcode")
                                {
                                    // The 23-point barcode is larger than the 21-point one in the
                                    // crossbar layout, since no second price has to fit.
                                    e.Graphics.DrawString("*" + prodno + "*", new System.Drawing.Font("Archon Code 39 Barcode", 23, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(xCord - 30, yCord + 18));

                                    // The sale amount is at yCord+58, the name or column-9 line
                                    // above it at yCord+46, and the barcode text below it at
                                    // yCord+75.
                                    e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 30, yCord + 58));
                                    if (Suppliername == "True")
                                    {
                                        e.Graphics.DrawString(svname, new System.Drawing.Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 30, yCord + 46));
                                        e.Graphics.DrawString(barcode, new System.Drawing.Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 30, yCord + 75));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(result, new System.Drawing.Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 30, yCord + 46));
                                        // Without Suppliername, the barcode text is printed only
                                        // when status is "True"; the QR layout below prints it in
                                        // both cases.
                                        if (status == "True")
                                            e.Graphics.DrawString(barcode, new System.Drawing.Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 30, yCord + 75));
                                    }
                                }
                                else if (print == "QRcode")
                                {
                                    // Same QR generation and placement as in the crossbar layout;
                                    // only the sale amount is shown, at yCord+45.
                                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                                    QRCodeData qrCodeData = qrGenerator.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.H);
                                    QRCode qrCode = new QRCode(qrCodeData);
                                    Bitmap qrCodeImage = qrCode.GetGraphic(2);
                                    e.Graphics.DrawImage(qrCodeImage, xCord - 30, yCord + 15, 53, 55);
                                    e.Graphics.DrawString(prodno, new System.Drawing.Font("timesnewroman", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 20, yCord + 18));
                                    e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 20, yCord + 45));
                                    if (Suppliername == "True")
                                    {
                                        e.Graphics.DrawString(svname, new System.Drawing.Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 20, yCord + 33));
                                        // In this QR layout the barcode value goes under the code
                                        // whether or not Suppliername is set; only the line beside
                                        // the code changes.
                                        e.Graphics.DrawString(barcode, new System.Drawing.Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 25, yCord + 65));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(result, new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord + 20, yCord + 33));
                                        e.Graphics.DrawString(barcode, new System.Drawing.Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 25, yCord + 65));
                                    }
                                }
                            }

                            /// gettype set vertical /// barcode gettype
                            string ytyp = Convert.ToString(yCord);
                            // After RotateTransform(90), a point (px, py) lands on the page at
                            // (-py, px), so the negative y values below (yCord-180, yCord-220)
                            // become positive page x positions and the text runs downward. For the
                            // first label of a page yCord is 0, so the type text lands at page x
                            // 180. The ResetTransform further down undoes this before the next
                            // label.
                            e.Graphics.RotateTransform(90);

                            // baptyp, the type's length, decides the wording: up to 3 characters
                            // get a "Size: " prefix, e.g. "XL" prints "Size: XL", while longer
                            // values print as they are.
                            int baptyp = gettype.Length;
                            if (print == "Barcode")
                            {
                                // yCord is 0 for labels in the first band. For the second slot
                                // (xCord 240), yCord becomes -200, so the rotated text goes to
                                // page x 380, which is 200 right of the first slot's 180 and
                                // matches the 200-unit label pitch. yCord -200 is also the signal
                                // that restores both coordinates after the transform is reset.
                                if (yCord == 0)
                                {
                                    if (xCord == 240)
                                    {
                                        xCord = 40;
                                        yCord = -200;
                                    }
                                    // When checkBox1 is checked, the rotated line shows the type;
                                    // when unchecked, it shows the old barcode column instead.
                                    if (checkBox1.Checked == true)
                                    {
                                        if (baptyp <= 3)

                                        {
                                            // With a crossbar price, the inner length test repeats
                                            // the outer one, so both crossbar cases print the same
                                            // "Size: " text at the same spot.
                                            if (crossbar == "0")
                                            {
                                                e.Graphics.DrawString("Size: " + gettype, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));
                                            }
                                            else
                                            {
                                                if (baptyp <= 3)


                                                {
                                                    e.Graphics.DrawString("Size: " + gettype, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));
                                                }
                                                else
                                                {
                                                    e.Graphics.DrawString(gettype, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));
                                                }
                                            }
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(gettype, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));
                                        }
                                    }
                                    else
                                    {
                                        // The old barcode is drawn in 10-point at yCord-220, which
                                        // lands at page x 220 for the first slot and 420 for the
                                        // second, 40 units right of the type line.
                                        e.Graphics.DrawString(bar, new System.Drawing.Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 220));
                                    }
                                }
                                // yCord reaches 100 or more only after the xCord >= 300 wrap above
                                // has moved to a lower band. There xCord 240 becomes -160, which
                                // the code after ResetTransform turns back into 240, so xCord ends
                                // unchanged.
                                if (yCord >= 100)
                                {
                                    if (xCord == 240)
                                    {
                                        xCord = -160;
                                    }
                                    if (checkBox1.Checked == true)
                                    {
                                        if (baptyp <= 3)

                                        {
                                            if (crossbar == "0")
                                            {
                                                e.Graphics.DrawString("Size: " + gettype, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));
                                            }
                                            else
                                            {
                                                if (baptyp <= 3)
                                                {
                                                    e.Graphics.DrawString("Size: " + gettype, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));
                                                }
                                                else
                                                {
                                                    e.Graphics.DrawString(gettype, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // In a lower band, a type longer than 3 characters
                                            // goes to yCord-220 instead of -180, 40 units further
                                            // right on the page.
                                            e.Graphics.DrawString(gettype, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 220));
                                        }
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(bar, new System.Drawing.Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 15, yCord - 220));
                                    }
                                }
                            }

                            else if (print == "QRcode")
                            {
                                // The QR branch repeats the same band and coordinate handling,
                                // without the crossbar check.
                                if (yCord == 0)
                                {
                                    if (xCord == 240)
                                    {
                                        xCord = 40;
                                        yCord = -200;
                                    }
                                    if (checkBox1.Checked == true)
                                    {
                                        if (baptyp <= 3)
                                        {
                                            e.Graphics.DrawString("Size: " + gettype, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));

                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(gettype, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));
                                        }
                                    }
                                    else
                                    {
                                        // In the QR first band, the old barcode uses yCord-180,
                                        // the same position as the type line, unlike the barcode
                                        // branch.
                                        e.Graphics.DrawString(bar, new System.Drawing.Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));
                                    }
                                }
                                if (yCord >= 100)
                                {
                                    if (xCord == 240)
                                    {
                                        xCord = -160;
                                    }
                                    if (checkBox1.Checked == true)
                                    {
                                        if (baptyp <= 3)
                                        {
                                            e.Graphics.DrawString("Size: " + gettype, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(gettype, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 180));
                                        }
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(bar, new System.Drawing.Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 220));
                                    }



                                }
                            }
                            // Later labels and pages draw unrotated again from here.
                            e.Graphics.ResetTransform();

                            // Undoes the second-slot shift: yCord goes back to its saved value 0
                            // and xCord becomes 200, so the += 200 below yields 400 for this slot.
                            if (yCord == -200)
                            {
                                xCord = 200;
                                yCord = Convert.ToInt32(ytyp);
                            }
                            // Undoes the -160 set in a lower band, restoring xCord to 240.
                            if (xCord == -160)
                            {
                                xCord = 240;

                            }

                            // ctr is adjusted so that after this block it equals the labels of
                            // this row printed so far, including this one. For example, with qty 3
                            // the first label sets ctr to 1 and totqty to 2; the loop's ++ makes
                            // ctr 2 for the second label, leaving totqty 1. For even qty the first
                            // label keeps ctr at 0, and the totqty branch below uses qty-1
                            // instead.
                            if (qty % 2 == 0 && ctr == 0)
                            {
                                ctr = 0;
                            }
                            else if (xCord == 200 && qty % 2 == 0 && ctr == 1)
                            {
                                ctr = 2;
                            }
                            else
                            {
                                if (ctr == 0)
                                {
                                    ctr = 1;
                                }
                            }
                            // totqty is the number of this row's labels not yet printed, and is
                            // written into the quantity cell at page end.
                            if (qty % 2 == 0)
                            {
                                if (ctr == 0)

                                {
                                    totqty = qty - 1;
                                }
                                else
                                {
                                    totqty = qty - ctr;
                                }
                            }
                            else
                            {
                                totqty = qty - ctr;
                            }

                            // Moves to the next slot 200 units right: 40 becomes 240 for the
                            // second label of a page.
                            xCord = xCord + 200;
                            // For even qty, the last index also finishes the row. For example, qty
                            // 2 with ctr 1 outside the second slot gives 2-1=1 above, overridden
                            // here to 0.
                            if (qty % 2 == 0) {
                                if (ctr == qty - 1)
                                {
                                    totqty = 0;
                                }
                            }

                            top = top + 20;
                            totalnumber++;  /// user defined loops

                            // loopq equals count, so reaching it means every label requested at
                            // the start of this call has been drawn.
                            int loopq = System.Convert.ToInt32(counttxt); 


                            // When this label reaches the total, a new page is requested only if
                            // itemperpage is already above 1. Otherwise HasMorePages is set false
                            // and the loops run on to their ends, so the job stops after this
                            // page.
                            if (loopq == totalnumber)
                            {
                                if (itemperpage > 1)
                                {
                                    // Page end: the slot counter and coordinates go back to the
                                    // first slot, so the next call starts at (40, 0).
                                    itemperpage = 0;
                                    yCord = 0;       /// column y set 
                                    xCord = 40;       /// column x set
                                    e.HasMorePages = true; //print again
                                    // A used-up row is deleted through its bound DataRowView. The
                                    // cast requires the grid to be bound to a DataView or
                                    // DataTable, otherwise it throws into the catch.
                                    if (totqty == 0)
                                        ((System.Data.DataRowView)dataGridView1.Rows[CurentIndex].DataBoundItem).Delete();
                                    if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                    {
                                        DataGridViewRow row1 = dataGridView1.Rows[CurentIndex];
                                        // The remaining quantity goes into column 5 so the next
                                        // page resumes with it, and the grid's quantities are then
                                        // summed. For example, rows of 3 and 2, after two labels
                                        // from the first row, give 1 + 2 = 3.
                                        row.Cells[5].Value = totqty; /// qty assign
                                        decimal _totalcount = new decimal();
                                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)       /// qty additions for totqty count
                                        {
                                            _totalcount += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                                        }
                                        String unioned = _totalcount.ToString();
                                        decimal cvrttotalcount = Convert.ToDecimal(unioned);

                                        // Format "0" writes the sum as a whole number, e.g. 3.00
                                        // becomes "3", which the next call's Convert.ToInt32 can
                                        // parse.
                                        Totqty_txt.Text = cvrttotalcount.ToString("0"); 


                                        // Resetting totalnumber makes the next call count against
                                        // the new total. If the delete emptied the grid, this
                                        // block is skipped and the quantity cell, total box and
                                        // counter are left as they are.
                                        totalnumber = 0;
                                    }

                                    // Returning with HasMorePages true makes the print framework
                                    // raise PrintPage again for the next page.
                                    return;
                                }
                                else
                                {
                                    // The final label on the first or second slot is only counted
                                    // here, and HasMorePages false ends the job after this page.
                                    itemperpage++;
                                    e.HasMorePages = false;  //stop labelprint
                                }
                            }
                            else
                            {
                                // Not yet at the total: a label drawn while itemperpage is already
                                // 1 is the page's second, so the page is closed and the rest is
                                // left for the next call.
                                if (itemperpage >= 1)
                                {
                                    itemperpage = 0;
                                    yCord = 0;       /// column y set 
                                    xCord = 40;       /// column x set
                                    e.HasMorePages = true; //print again
                                    // Same page-end work as above: delete a used-up row, store the
                                    // remaining quantity, recompute the total and reset the
                                    // counter.
                                    if (totqty == 0)
                                        ((System.Data.DataRowView)dataGridView1.Rows[CurentIndex].DataBoundItem).Delete();
                                    if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                    {
                                        DataGridViewRow row1 = dataGridView1.Rows[CurentIndex];
                                        row.Cells[5].Value = totqty; /// qty assign
                                        decimal _totalcount = new decimal();
                                        for (int i = 0; i < dataGridView1.Rows.Count; ++i)       /// qty additions for totqty count
                                        {
                                            _totalcount += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                                        }
                                        String unioned = _totalcount.ToString();
                                        decimal cvrttotalcount = Convert.ToDecimal(unioned);

                                        Totqty_txt.Text = cvrttotalcount.ToString("0");


                                        totalnumber = 0;
                                    }

                                    return;
                                }
                                else
                                {
                                    // First label of the page: it is recorded here, and drawing
                                    // continues into the second slot.
                                    itemperpage++;
                                    e.HasMorePages = false;  //stop labelprint
                                }

                            }
                        }


                        ((System.Data.DataRowView)dataGridView1.Rows[CurentIndex].DataBoundItem).Delete();
                    }
                }
            }
          
            catch (Exception ex)
            {
                // Any failure inside the loops, such as a null cell, a non-numeric quantity or a
                // SQL error, is shown as a message and ends this call; labels already drawn stay
                // on the page.
                MessageBox.Show(ex.Message);
            }

        }
        





        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on explicit disposal (disposing true),
            // not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form call releases the window handle and child controls and runs on both
            // paths.
            base.Dispose(disposing);
        }
    }
}
