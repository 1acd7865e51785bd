/*
 * Draws purchase item labels onto printed pages and uses up the grid's quantities as it goes. The
 * PrintPage handler reads product number, name, size, prices and old barcode from rows of
 * dataGridView3. For each unit of a row's quantity it draws one label: a Code 39 barcode drawn
 * with a font or a QRCoder image, the prices (with a crossed-out crossbar price when that is not
 * "0"), and rotated side text. Position, label and page counters are form fields that persist
 * between PrintPage calls. When a page ends, the handler writes remaining quantities back into the
 * grid, deletes finished rows, rebuilds Totqty_txt and sets HasMorePages, so the next call starts
 * from the grid as it now stands.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using QRCoder;
using System.Drawing.Text;
using System.Drawing.Drawing2D;


namespace SalesShop.Purchase
{
    public partial class PurchaseDetails : Form
    {
        /// <summary>
        /// Runs once per printed page. It keeps no saved row index: each call restarts CurentIndex
        /// at 0 and relies on earlier calls having deleted finished rows and rewritten quantities.
        /// xCord, yCord, totalnumber, itemperpage and totqty carry over from the previous call. It
        /// returns early with HasMorePages true when a page is full.
        /// </summary>
        private void ContinousPrint1_PrintPage(object sender, PrintPageEventArgs e)
        {

            float a = 10;
            a = a + 15;



            // The label target comes from the quantity box. These conversions run before the try
            // block, so empty or non-numeric text throws out of the handler instead of reaching
            // the message box. total and work hold the same count, so the later trest test
            // compares against the same target as the while loop.
            string total = Totqty_txt.Text;
            int work = Convert.ToInt32(Totqty_txt.Text);
            try
            {
                // Finished rows are deleted from the bound view, so index 0 keeps moving to the
                // next unprinted row. The inner while loop does the real walking; the for index
                // usually moves only after the target has been reached.
                for (CurentIndex = 0; CurentIndex < dataGridView3.Rows.Count; CurentIndex++)
                {

                    // Repeats until totalnumber labels have been drawn. Whenever a page is cut
                    // short, totalnumber goes back to 0 and Totqty_txt gets a new value, so each
                    // page call counts afresh against the remaining total.
                    while (totalnumber < work)
                    {

                        // Row values go into form fields rather than locals, so the label drawing
                        // and the rotated side text below share them. A null cell makes ToString
                        // throw, which the catch reports. Once all of a row's labels are drawn
                        // without a page break, the row is deleted, so the same CurentIndex then
                        // reads the next row.
                        DataGridViewRow newRow = dataGridView3.Rows[CurentIndex];
                        getqty = newRow.Cells["purqty"].Value.ToString();
                        prodno = newRow.Cells["prodid"].Value.ToString();
                        gettype = newRow.Cells["type"].Value.ToString();
                        getsaleamount = newRow.Cells["saleamount"].Value.ToString();
                        prodname = newRow.Cells["prodname"].Value.ToString();
                        string address = newRow.Cells[0].Value.ToString();
                        // Columns are read both by name and by position (0 and 3), so reordering
                        // grid columns changes what barcode holds.
                        barcode = newRow.Cells[3].Value.ToString();
                        bar = newRow.Cells["oldbarcode"].Value.ToString();
                        crossbar = newRow.Cells["dis"].Value.ToString();


                        // num is the number of labels this row needs. Zero or a negative value
                        // skips the for loop, and the row is then deleted straight away.
                        int num = Convert.ToInt32(getqty);

                        // The loop counter j is also rewritten further down, so the number of
                        // passes is not always num.
                        for (int j = 0; j < num; j++)
                        {



                            // Labels go two across. xCord steps by 200 per label, so 40 and 240
                            // are the two columns, and the next value, 440, wraps back to 40 on a
                            // row 100 units lower.
                            if (xCord >= 300)
                            {
                                xCord = 40;
                                yCord = yCord + 100;
                            }
                            // Any crossbar value other than the string "0", including an empty
                            // one, selects the layout that shows both prices with a cross over the
                            // first.
                            if (crossbar != "0")
                            {
                                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                                int disLn = crossbar.Length;
                                string catval = prodname;
                                // cat keeps at most 25 characters of the name. Math.Min stops
                                // Substring from throwing on shorter names, so a 10-character name
                                // is used whole.
                                string cat = catval.Substring(0, Math.Min(25, catval.Length));
                                string sizeval = gettype;
                                string size = sizeval.Substring(0, Math.Min(7, sizeval.Length));


                                // Barname goes at the top of the label, 10 units left of the
                                // column position.
                                e.Graphics.DrawString(Barname, new Font("calibri", 9f, FontStyle.Bold), Brushes.Black, new Point((xCord - 10), yCord));

                                if (print == "Barcode")
                                {
                                    // Whatever the length of crossbar, the cross is two lines,
                                    // from (xCord+5, yCord+47) to (xCord+35, yCord+67) and from
                                    // (xCord+35, yCord+47) to (xCord+5, yCord+67). That makes a 30
                                    // by 20 X placed where the crossbar price is drawn at
                                    // (xCord-10, yCord+43).
                                    if (disLn <= 2)
                                    {
                                        Pen myPen = new Pen(Color.Black, 1);


                                        // Creating different points
                                        PointF point1 = new PointF(xCord + 05, yCord + 47);

                                        PointF point2 = new PointF(xCord + 35, yCord + 67);
                                        PointF point22 = new PointF(xCord + 35, yCord + 47);

                                        PointF point23 = new PointF(xCord + 05, yCord + 67);
                                        e.Graphics.DrawLine(myPen, point1, point2);
                                        e.Graphics.DrawLine(myPen, point22, point23);

                                    }
                                    else
                                    {
                                        Pen myPen = new Pen(Color.Black, 1);

                                        // Creating different points
                                        PointF point1 = new PointF(xCord + 05, yCord + 47);

                                        PointF point2 = new PointF(xCord + 35, yCord + 67);
                                        PointF point22 = new PointF(xCord + 35, yCord + 47);

                                        PointF point23 = new PointF(xCord + 05, yCord + 67);
                                        e.Graphics.DrawLine(myPen, point1, point2);
                                        e.Graphics.DrawLine(myPen, point22, point23);
                                    }


                                    // Code 39 barcode fonts need the * start and stop characters
                                    // around the data, so prodno is wrapped in them. If the font
                                    // family is not installed, GDI+ substitutes a default font and
                                    // the text prints as plain characters.
                                    e.Graphics.DrawString("*" + prodno + "*", new Font("Archon Code 39 Barcode", 23f, FontStyle.Regular), Brushes.Black, new Point((xCord - 12), yCord + 15));
                                    e.Graphics.DrawString(cat, new Font("Baskerville Old Face", 7f, FontStyle.Bold), Brushes.Black, new Point((xCord - 10), yCord + 65));

                                    // The crossbar price sits at the left and the sale price 65
                                    // units to its right on the same line, both prefixed with the
                                    // rupee sign.
                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13f, FontStyle.Bold), Brushes.Black, new Point((xCord - 10), yCord + 43));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13f, FontStyle.Bold), Brushes.Black, new Point((xCord + 55), yCord + 43));

                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13f, FontStyle.Bold), Brushes.Black, new Point((xCord - 10), yCord + 43));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13f, FontStyle.Bold), Brushes.Black, new Point((xCord + 55), yCord + 43));



                                }
                                else if (print == "QRcode")
                                {
                                    // In the QR layout the prices are stacked to the right of the
                                    // code. The cross therefore moves to the box from (xCord+45,
                                    // yCord+32) to (xCord+75, yCord+47), 30 by 15, over the
                                    // crossbar price line at yCord+28.
                                    if (disLn <= 2)
                                    {
                                        Pen myPen = new Pen(Color.Black, 1);


                                        // Creating different points
                                        PointF point1 = new PointF(xCord + 45, yCord + 32);

                                        PointF point2 = new PointF(xCord + 75, yCord + 47);
                                        PointF point22 = new PointF(xCord + 75, yCord + 32);

                                        PointF point23 = new PointF(xCord + 45, yCord + 47);
                                        e.Graphics.DrawLine(myPen, point1, point2);
                                        e.Graphics.DrawLine(myPen, point22, point23);

                                    }
                                    else
                                    {
                                        Pen myPen = new Pen(Color.Black, 1);

                                        // Creating different points
                                        PointF point1 = new PointF(xCord + 45, yCord + 32);

                                        PointF point2 = new PointF(xCord + 75, yCord + 47);
                                        PointF point22 = new PointF(xCord + 75, yCord + 32);

                                        PointF point23 = new PointF(xCord + 45, yCord + 47);
                                        e.Graphics.DrawLine(myPen, point1, point2);
                                        e.Graphics.DrawLine(myPen, point22, point23);
                                    }


                                    // The QR code encodes prodno at error-correction level H, the
                                    // highest QR level. GetGraphic(2) renders two pixels per
                                    // module, and DrawImage scales the bitmap into a 53 by 55 box
                                    // starting 30 units left of xCord.
                                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                                    QRCodeData qrCodeData = qrGenerator.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.H);
                                    QRCode qrCode = new QRCode(qrCodeData);
                                    Bitmap qrCodeImage = qrCode.GetGraphic(2);
                                    e.Graphics.DrawImage(qrCodeImage, xCord - 30, yCord + 15, 53, 55);

                                    e.Graphics.DrawString(prodno, new Font("timesnewroman", 8f, FontStyle.Bold), Brushes.Black, new Point((xCord + 20), yCord + 18));

                                    e.Graphics.DrawString(cat, new Font("Baskerville Old Face", 7f, FontStyle.Bold), Brushes.Black, new Point((xCord + 20), yCord + 65));

                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13f, FontStyle.Bold), Brushes.Black, new Point((xCord + 20), yCord + 28));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13f, FontStyle.Bold), Brushes.Black, new Point((xCord + 20), yCord + 45));



                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13f, FontStyle.Bold), Brushes.Black, new Point((xCord + 20), yCord + 28));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13f, FontStyle.Bold), Brushes.Black, new Point((xCord + 20), yCord + 45));
                                }
                            }
                            else
                            {

                                // Without a crossbar price the layout starts 30 units left of the
                                // column position and shows only the sale price.
                                string catval = prodname;
                                string cat = catval.Substring(0, Math.Min(25, catval.Length));

                                e.Graphics.DrawString(Barname, new Font("calibri", 9f, FontStyle.Bold), Brushes.Black, new Point((xCord - 30), yCord + 2));
                                if (print == "Barcode")
                                {



                                    e.Graphics.DrawString("*" + prodno + "*", new Font("Archon Code 39 Barcode", 25f, FontStyle.Regular), Brushes.Black, new Point((xCord - 30), yCord + 18));

                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13f, FontStyle.Bold), Brushes.Black, new Point((xCord - 30), yCord + 58));
                                    e.Graphics.DrawString(cat, new Font("Cambria", 8f, FontStyle.Bold), Brushes.Black, new Point((xCord - 30), yCord + 47));
                                    // status must be exactly the string "True" for the grid's
                                    // column-3 barcode value to print at the bottom of the label.
                                    if (status == "True")
                                    {

                                        e.Graphics.DrawString(barcode, new Font("Cambria", 8f, FontStyle.Bold), Brushes.Black, new Point((xCord - 30), yCord + 75));
                                    }

                                }
                                else if (print == "QRcode")
                                {

                                    // Same QR rendering as the crossed-price layout, with the name
                                    // and single price placed to the right of the code.
                                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                                    QRCodeData qrCodeData = qrGenerator.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.H);
                                    QRCode qrCode = new QRCode(qrCodeData);
                                    Bitmap qrCodeImage = qrCode.GetGraphic(2);
                                    e.Graphics.DrawImage(qrCodeImage, xCord - 30, yCord + 15, 53, 55);

                                    e.Graphics.DrawString(prodno, new Font("timesnewroman", 8f, FontStyle.Bold), Brushes.Black, new Point((xCord + 20), yCord + 18));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13f, FontStyle.Bold), Brushes.Black, new Point((xCord + 20), yCord + 45));
                                    e.Graphics.DrawString(cat, new Font("Cambria", 7f, FontStyle.Bold), Brushes.Black, new Point((xCord + 20), yCord + 33));
                                    if (status == "True")
                                    {

                                        e.Graphics.DrawString(barcode, new Font("Cambria", 8f, FontStyle.Bold), Brushes.Black, new Point((xCord - 25), yCord + 65));
                                    }
                                }



                            }
                            // yCord is saved as text before the rotated section, because that
                            // section may overwrite yCord with the -200 marker. It is parsed back
                            // after ResetTransform.
                            string getstaus = Convert.ToString(yCord);
                            // After RotateTransform(90) a drawing point (px, py) lands on the page
                            // at (-py, px). The side text is therefore vertical: its height on the
                            // page comes from the first coordinate, and its distance from the left
                            // edge is the negated second one. For yCord 0 the offset yCord-180
                            // puts the text 180 units from the left.
                            e.Graphics.RotateTransform(90);
                            // glen picks the text form: three characters or fewer get the "Size: "
                            // prefix, longer values print bare.
                            int glen = gettype.Length;
                            // Only the two print modes draw side text. Any other print value goes
                            // straight to the position updates.
                            if (print == "Barcode")
                            {
                                // Side text is drawn only for labels on the first row (yCord 0) or
                                // on rows at 100 and beyond. In the right column (xCord 240),
                                // xCord or yCord is switched to a marker value so that the text
                                // lands further along.
                                if (yCord == 0)
                                {



                                    // For the right column on the first row, yCord becomes -200,
                                    // so the text goes to yCord-180 = -380, 380 units from the
                                    // left instead of 180. xCord is 40 here and is set to 200
                                    // after the rotation; the +200 step then makes it 400, past
                                    // the wrap limit.
                                    if (xCord == 240)
                                    {
                                        xCord = 40;
                                        yCord = -200;
                                    }
                                    // checkBox1 chooses between printing the size (gettype) and
                                    // the old barcode value bar. The old barcode uses a 10-point
                                    // font at yCord-220, which puts it 40 units further right than
                                    // the size text.
                                    if (checkBox1.Checked == true)
                                    {
                                        if (glen <= 3)
                                        {
                                            if (crossbar == "0")
                                            {
                                                e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7f, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                            }
                                            else
                                            {
                                                if (glen <= 3)
                                                {
                                                    e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7f, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                                }
                                                else
                                                {
                                                    e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7f, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                                }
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
                                // Runs for rows at 100 and beyond, and is skipped for a label the
                                // block above has just moved to -200. Here the right column gets
                                // the marker xCord -160, which is set back to 240 after
                                // ResetTransform.
                                if (yCord >= 100)
                                {
                                    if (xCord == 240)
                                    {

                                        xCord = -160;
                                    }
                                    if (checkBox1.Checked == true)
                                    {
                                        if (glen <= 3)
                                        {
                                            if (crossbar == "0")
                                            {
                                                e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7f, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                            }
                                            else
                                            {
                                                if (glen <= 3)
                                                {
                                                    e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7f, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                                }
                                                else
                                                {
                                                    e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7f, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                                }
                                            }
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7f, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 220));
                                        }
                                    }
                                    else
                                    {
                                        // This old-barcode position takes its vertical placement
                                        // from xCord-15 rather than x+5, so it follows the current
                                        // column value; with the -160 marker that is -175.
                                        e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10f, FontStyle.Bold), Brushes.Black, new Point(xCord - 15, yCord - 220));
                                    }
                                }
                            }
                            else if (print == "QRcode")
                            {
                                // The QR branch uses the same row and column markers as the
                                // barcode branch. Its size text ignores crossbar, and on the first
                                // row the old barcode is drawn at yCord-180 rather than -220.
                                if (yCord == 0)
                                {



                                    if (xCord == 240)
                                    {
                                        xCord = 40;
                                        yCord = -200;
                                    }
                                    if (checkBox1.Checked == true)
                                    {
                                        if (glen <= 3)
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
                                if (yCord >= 100)
                                {
                                    if (xCord == 240)
                                    {

                                        xCord = -160;
                                    }
                                    if (checkBox1.Checked == true)
                                    {
                                        if (glen <= 3)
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
                            // Removes the rotation so the next label is drawn in unrotated
                            // coordinates.
                            e.Graphics.ResetTransform();
                            // Clears the first-row marker: yCord returns to its saved value and
                            // xCord becomes 200. After the +200 step below it is 400, so the next
                            // label wraps to a new row.
                            if (yCord == -200)
                            {
                                xCord = 200;

                                yCord = Convert.ToInt32(getstaus);
                            }
                            // Clears the later-row marker so the right column is back at 240
                            // before the +200 step, which gives 440 and a wrap.
                            if (xCord == -160)
                            {
                                xCord = 240;
                            }
                            // These branches change the loop counter itself. For an odd quantity
                            // the first pass sets j to 1: with num 1 the loop ends after one label
                            // and totqty becomes 0; with num 3, j goes from 0 to 1, then
                            // increments to 2, giving totqty 2 and then 1. For an even quantity j
                            // stays 0 on the first pass, and a j of 1 in column 200 is pushed to
                            // 2.
                            if (num % 2 == 0 && j == 0)
                            {
                                j = 0;
                            }
                            else if (xCord == 200 && num % 2 == 0 && j == 1)
                            {
                                j = 2;
                            }
                            else
                            {
                                if (j == 0)
                                {
                                    j = 1;
                                }
                            }
                            // totqty is the quantity this row still has to print, and it is
                            // written back to the grid when a page ends. For an even num on its
                            // first pass it is num-1, so 4 gives 3.
                            if (num % 2 == 0 && j == 0)
                            {
                                totqty = num - 1;
                            }
                            else
                            {
                                totqty = num - j;
                            }
                            xCord = xCord + 200;
                            // When j reaches the last index of an even quantity, such as j 3 of
                            // num 4, nothing is left and totqty is 0. A page break then deletes
                            // the row.
                            if (num % 2 == 0 && j == (num - 1))
                            {
                                totqty = 0;
                            }

                            a = a + 20;

                            // totalnumber counts labels drawn since the last reset and is compared
                            // with the target read from Totqty_txt at the start of this call.
                            totalnumber++;
                            int trest = Convert.ToInt32(total);
                            // On the label that reaches the target, the page is cut only if
                            // itemperpage already exceeds 1. Otherwise the label stays on this
                            // page and HasMorePages is set false.
                            if (trest == totalnumber)
                            {

                                if (itemperpage > 1)
                                {
                                    itemperpage = 0;
                                    yCord = 0;
                                    xCord = 40;
                                    e.HasMorePages = true;
                                    // A row with nothing left is deleted through its DataRowView,
                                    // which removes it from the bound view before the remaining
                                    // rows are read.
                                    if (totqty == 0)
                                    {
                                        ((System.Data.DataRowView)dataGridView3.Rows[CurentIndex].DataBoundItem).Delete();
                                    }
                                    // newRow, the row being printed, gets its remaining count in
                                    // column 5. Totqty_txt is then rebuilt from the sum of every
                                    // row's purqty, so rows of 2 and 3 give "5". With totalnumber
                                    // back at 0, the next PrintPage call prints against this new
                                    // total.
                                    if (dataGridView3.Rows.Count != 0 && dataGridView3.Rows != null)
                                    {

                                        DataGridViewRow rowtls = dataGridView3.Rows[CurentIndex];
                                        newRow.Cells[5].Value = totqty;
                                        decimal totaltax;
                                        totaltax = 0;
                                        for (int i = 0; i < dataGridView3.Rows.Count; i++)
                                        {

                                            totaltax += Convert.ToDecimal(dataGridView3.Rows[i].Cells["purqty"].Value);


                                        }
                                        string grttotmrp = totaltax.ToString();
                                        decimal sample = Convert.ToDecimal(grttotmrp);
                                        Totqty_txt.Text = sample.ToString("0");
                                        totalnumber = 0;
                                    }
                                    // Returning here ends the page with HasMorePages true, so the
                                    // print engine calls the handler again for the next page with
                                    // the fields reset above.
                                    return;
                                }
                                else
                                {
                                    itemperpage++;

                                }


                                e.HasMorePages = false;

                            }
                            else
                            {
                                // Before the target is reached, a page holds two labels when
                                // itemperpage starts at 0. The first label raises it to 1 and
                                // drawing continues; the second finds 1 and ends the page with the
                                // same write-back as above.
                                if (itemperpage >= 1)
                                {
                                    itemperpage = 0;
                                    yCord = 0;
                                    xCord = 40;
                                    e.HasMorePages = true;
                                    if (totqty == 0)
                                    {

                                        ((System.Data.DataRowView)dataGridView3.Rows[CurentIndex].DataBoundItem).Delete();
                                    }
                                    if (dataGridView3.Rows.Count != 0 && dataGridView3.Rows != null)
                                    {

                                        DataGridViewRow rowtls = dataGridView3.Rows[CurentIndex];
                                        newRow.Cells[5].Value = totqty;
                                        decimal totaltax;
                                        totaltax = 0;
                                        for (int i = 0; i < dataGridView3.Rows.Count; i++)
                                        {

                                            totaltax += Convert.ToDecimal(dataGridView3.Rows[i].Cells["purqty"].Value);


                                        }
                                        string grttotmrp = totaltax.ToString();
                                        decimal sample = Convert.ToDecimal(grttotmrp);
                                        Totqty_txt.Text = sample.ToString("0");
                                        totalnumber = 0;
                                    }
                                    return;
                                }
                                else
                                {
                                    itemperpage++;

                                }

                                // The first label on a page leaves HasMorePages false for now; it
                                // becomes true only when a later label ends the page.
                                e.HasMorePages = false;

                            }

                        }

                        ((System.Data.DataRowView)dataGridView3.Rows[CurentIndex].DataBoundItem).Delete();
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception inside the loop, such as a missing column or a non-numeric
                // quantity cell, is shown in a message box. The handler then returns with
                // HasMorePages as it was last set.
                MessageBox.Show(ex.Message);


            }
        }
    }
}
