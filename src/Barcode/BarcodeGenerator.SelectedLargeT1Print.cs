/*
 * Prints shop price labels from the rows of dataGridView1 and handles the keyboard and button
 * events of the barcode form around that. singleBarcode walks every row and opens one preview of a
 * small fixed-layout label per unit of quantity, and SingleBarcode_PrintPage draws that label from
 * the fields it sets. guna2GradientButton1_Click resets the shared page counters, places the start
 * coordinates and hands one of three documents to the preview dialog. SelectLarge_PrintPage lays
 * out two labels across each band of a page for the selected rows, then shrinks or removes those
 * rows and refreshes Totqty_txt. Shared fields such as xCord, yCord, totalnumber and itemperpage
 * keep their values between PrintPage calls.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Design;
using System.Linq;
using System.Drawing.Drawing2D;
using System.Net.NetworkInformation;
using System.Drawing.Printing;
using System.Data.Common;
using QRCoder;

namespace SalesShop.Barcode
{
    public partial class BarcodeGenerator : Form
    {
        /// <summary>
        /// Previews one small label per unit of every grid row, not only the selected ones. Each
        /// row must hold values in columns 0, 1, 2, 4 and 5, because every one of them is read with
        /// Value.ToString().
        /// </summary>
        private void singleBarcode()
        {
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // The columns used are: 4 for the quantity, 0 for the product number, 5 for the
                // type, 2 for the sale amount and 1 for the name. They are stored in form fields
                // so the page handler can read them.
                getqty = row.Cells[4].Value.ToString();
                prodno = row.Cells[0].Value.ToString();
                gettype = row.Cells[5].Value.ToString();
                getsaleamount = row.Cells[2].Value.ToString();
                prodname = row.Cells[1].Value.ToString();
                // A quantity of "3" opens three previews in a row and "0" opens none. Text that is
                // not a whole number makes Convert.ToInt32 throw a FormatException.
                for (int i = 1; i <= Convert.ToInt32(getqty); i++)
                {
                    printer.SetDefaultPrinter("SNBC TVSE LP45 BPLE");
                    this.printPreviewDialog1.Document = SingleBarcode;
                    // ShowDialog is modal, so each preview must be closed before the next unit's
                    // preview opens. The fields set above stay the same for every unit of the row.
                    this.printPreviewDialog1.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Draws one label at fixed positions from the fields singleBarcode filled in (Barname,
        /// prodname, getsaleamount, prodno), so it only shows meaningful text after those fields
        /// are set. The text lines step down 15 units each, from y 1 to y 75.
        /// </summary>
        private void SingleBarcode_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.Graphics.DrawString("TALRONIA", new Font("timesnewroman", 7, FontStyle.Bold), Brushes.Black, new Point(5, 1));
            e.Graphics.DrawString("BRAND      : " + Barname, new Font("timesnewroman", 6, FontStyle.Bold), Brushes.Black, new Point(5, 15));
            e.Graphics.DrawString("PRODUCT : " + prodname, new Font("timesnewroman", 6, FontStyle.Bold), Brushes.Black, new Point(5, 30));
            e.Graphics.DrawString("QTY            : One Pcs ", new Font("timesnewroman", 6, FontStyle.Bold), Brushes.Black, new Point(5, 45));
            e.Graphics.DrawString("MRP        : Rs-" + getsaleamount + "/-", new Font("timesnewroman", 7, FontStyle.Bold), Brushes.Black, new Point(5, 60));
            e.Graphics.DrawString("Mdf. & Pkd By :", new Font("timesnewroman", 4, FontStyle.Bold), Brushes.Black, new Point(5, 75));
            Pen pen = new Pen(Color.Black, 0);
            PointF p1 = new PointF(120, 100);
            PointF p3 = new PointF(0.0F, 100);
            // A horizontal rule from x 0 to x 120 at y 100 separates the text block from the
            // barcode drawn below it.
            e.Graphics.DrawLine(pen, p1, p3);
            // The asterisks are the Code 39 start and stop characters, and the barcode font turns
            // the wrapped product number into bars.
            e.Graphics.DrawString("*" + prodno + "*", new Font("Archon Code 39 Barcode", 12, FontStyle.Regular), Brushes.Black, new Point(15, 110));
        }
        private void queuedelete_btn_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Puts the cursor in the barcode combo box when the form opens, so scanning or typing can
        /// start at once.
        /// </summary>
        private void BarcodeGenerator_Load(object sender, EventArgs e)
        {
            comboBox1.Focus();
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Amount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the amount box moves on to the crossed-amount box.
            if (e.KeyData == Keys.Return)
            {
                CrossAmt_txt.Focus();
            }
        }

        private void CrossAmt_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // An empty box is filled with "0" and focus stays here, so two Enter presses on an
                // empty box move on to Quan_txt. Any non-empty text moves on with one press. "0"
                // is also the text SelectLarge_PrintPage compares column 3 against to decide
                // whether a struck-out price is drawn.
                if (CrossAmt_txt.Text == "")
                {
                    CrossAmt_txt.Text = "0";
                }
                else
                {
                    Quan_txt.Focus();
                }
            }
        }

        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            // Lets through digits, backspace (8), Enter (13) and '.'. For example '5' is accepted,
            // while 'A' is swallowed by setting Handled, a warning is shown and focus returns to
            // the combo box.
            if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your barcode..Allow numeric only..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox1.Focus();
            }
        }

        /// <summary>
        /// Starts label printing for the size picked in Size_Combo. A non-empty size other than the
        /// three listed does nothing at all.
        /// </summary>
        private void guna2GradientButton1_Click(object sender, EventArgs e)
        {

            // Both counters must start at zero because SelectLarge_PrintPage keeps them between
            // page events to count labels on the page and labels of the current row.
            itemperpage = totalnumber = 0;
            printer.SetDefaultPrinter(printername);
            if (Size_Combo.Text != "")
            {
                if (Size_Combo.Text == "MEDIUM")
                {
                    // The MEDIUM size sets x, not xCord. The LARGET branches leave x as it was,
                    // and SelectLarge_PrintPage reads x for the vertical position of its rotated
                    // text.
                    x = 10;
                    yCord = 0;
                    printPreviewDialog1.Document = SelectMedium;
                    printPreviewDialog1.ShowDialog();
                }
                else if (Size_Combo.Text == "LARGET1")
                {
                    // LARGET1 and LARGET2 both start the first label at xCord 40 on the top band,
                    // and differ only in the document shown.
                    xCord = 40;
                    yCord = 0;
                    printPreviewDialog1.Document = SelectLarge;
                    printPreviewDialog1.ShowDialog();
                }
                else if (Size_Combo.Text == "LARGET2")
                {
                    xCord = 40;
                    yCord = 0;
                    printPreviewDialog1.Document = SelectLarge1;
                    printPreviewDialog1.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("Please Choose Print Size");
            }
        }

        /// <summary>
        /// A PrintPage handler for the large layout. For each selected row it reads the columns
        /// into fields, draws one label per loop pass at (xCord, yCord), and adds rotated side
        /// text. A page ends when itemperpage passes its limit: the row's column 4 is lowered to
        /// what is left, or the row is removed, and the handler returns. Setting HasMorePages to
        /// true makes PrintDocument raise PrintPage again, so printing resumes from the grid's
        /// updated state.
        /// </summary>
        private void SelectLarge_PrintPage(object sender, PrintPageEventArgs e)
        {
            foreach (DataGridViewRow selRow in dataGridView1.SelectedRows)
            {
                // The index is kept because rows are later read, changed and removed by position
                // in dataGridView1.Rows.
                int indexofselectedrow = (selRow.Index);
                float rowHeight = 10;
                rowHeight = rowHeight + 15;
                // Column 4 holds how many labels remain for this row. It must be a whole number,
                // or Convert.ToInt32 throws.
                getqty = dataGridView1.Rows[indexofselectedrow].Cells[4].Value.ToString();
                int selectedqty = Convert.ToInt32(getqty);
                // totalnumber counts the labels drawn for the current row. It is shared with the
                // page-break code below, which sets it back to 0 before returning.
                while (totalnumber < selectedqty)
                {
                    // The columns used are: 0 for the product number, 5 for the size or type, 2
                    // for the sale price, 1 for the name, 6 for the text stored in barcode, 7 for
                    // the text stored in bar and 3 for the crossed price. Column 3 equal to "0"
                    // means no crossed price.
                    prodno = dataGridView1.Rows[indexofselectedrow].Cells[0].Value.ToString();
                    gettype = dataGridView1.Rows[indexofselectedrow].Cells[5].Value.ToString();
                    getsaleamount = dataGridView1.Rows[indexofselectedrow].Cells[2].Value.ToString();
                    prodname = dataGridView1.Rows[indexofselectedrow].Cells[1].Value.ToString();
                    barcode = dataGridView1.Rows[indexofselectedrow].Cells[6].Value.ToString();
                    bar = dataGridView1.Rows[indexofselectedrow].Cells[7].Value.ToString();
                    crossbar = dataGridView1.Rows[indexofselectedrow].Cells[3].Value.ToString();
                    int qty = Convert.ToInt32(getqty);
                    // The loop body rewrites j2 below, so the number of passes does not always
                    // equal qty. With qty 2 it runs twice: j2 goes 0, then 1, is forced to 2 and
                    // the loop ends.
                    for (int j2 = 0; j2 < qty; j2++)
                    {
                        // Two labels fit across a band, at xCord 40 and 240. After the second,
                        // xCord has reached 400 or 440, so it wraps back to 40 and the band moves
                        // down 100 units.
                        if ((xCord) >= 300)
                        {
                            xCord = 40;
                            yCord += 100;

                        }
                        string bname = "";
                        // A crossed price is present, so this layout shows both prices and strikes
                        // out the column 3 one.
                        if (crossbar != "0")
                        {
                            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                            int cros = crossbar.Length;
                            string ProductName = prodname;
                            // Names are cut to at most 25 characters. "Shirt" stays whole, while a
                            // 30-character name keeps its first 25. The product field must be
                            // non-null for prods.
                            string prod = ProductName.Substring(0, Math.Min(25, ProductName.Length));
                            string prodct = product;
                            string prods = prodct.Substring(0, Math.Min(25, prodct.Length));
                            string nge = gettype;
                            bname = nge.Substring(0, Math.Min(7, nge.Length));
                            e.Graphics.DrawString( Barname, new Font("calibri", 9, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord));

                            if (print == "Barcode")
                            {
                                //Cross Bar or strick
                                if (cros <= 2)
                                {
                                    // The two diagonals form an X over the area where the column 3
                                    // price is drawn below, at xCord - 10 and yCord + 43, so that
                                    // price reads as struck out. Both length branches draw the
                                    // same X.
                                    Pen Psan2 = new Pen(Color.Black, 1);
                                    PointF psan2 = new PointF((xCord + 5), (yCord + 47));
                                    PointF psan3 = new PointF((xCord + 35), (yCord + 67));
                                    PointF psan4 = new PointF((xCord + 35), (yCord + 47));
                                    PointF psan6 = new PointF((xCord + 5), (yCord + 67));
                                    e.Graphics.DrawLine(Psan2, psan2, psan3);
                                    e.Graphics.DrawLine(Psan2, psan4, psan6);
                                }
                                else
                                {
                                    Pen Psan = new Pen(Color.Black, 1);
                                    PointF psan = new PointF((xCord + 5), (yCord + 47));
                                    PointF psan3 = new PointF((xCord + 35), (yCord + 67));
                                    PointF psan4 = new PointF((xCord + 35), (yCord + 47));
                                    PointF psan6 = new PointF((xCord + 5), (yCord + 67));

                                    e.Graphics.DrawLine(Psan, psan, psan3);
                                    e.Graphics.DrawLine(Psan, psan4, psan6);


                                }

                                //Barcode
                                e.Graphics.DrawString("*" + prodno + "*", new Font("Archon Code 39 Barcode", 21, FontStyle.Regular), Brushes.Black, new Point(xCord - 12, yCord + 15));
                                //product name
                                if (Suppliername == "True")
                                {
                                     // When Suppliername is "True", the label shows the product
                                     // field and the column 6 text in place of the row's own name.
                                     e.Graphics.DrawString(prods, new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord + 65));
                                    e.Graphics.DrawString(barcode, new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(xCord + 50, yCord + 65));
                                }
                                else
                                {
                                    e.Graphics.DrawString(prod, new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord + 65));
                                }

                                //MRP  price and Amount quantity
                                e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord + 43));
                                // The crossed price is drawn at the left and the sale price 65
                                // units to its right, both in 13-point type.
                                e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 55, yCord + 43));
                                //MRP  price and Amount quantity
                                e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord + 43));
                                e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 55, yCord + 43));

                            }
                            else if (print == "QRcode")
                            {
                                if (cros <= 2)
                                {
                                    Pen Psan2 = new Pen(Color.Black, 1);
                                    // In QR mode the X moves to xCord + 45..75 and yCord + 32..47,
                                    // over the crossed price drawn at xCord + 20 and yCord + 28.
                                    PointF psan2 = new PointF((xCord + 45), (yCord + 32));
                                    PointF psan3 = new PointF((xCord + 75), (yCord + 47));
                                    PointF psan4 = new PointF((xCord + 75), (yCord + 32));
                                    PointF psan6 = new PointF((xCord + 45), (yCord + 47));
                                    e.Graphics.DrawLine(Psan2, psan2, psan3);
                                    e.Graphics.DrawLine(Psan2, psan4, psan6);
                                }
                                else
                                {
                                    Pen Psan = new Pen(Color.Black, 1);
                                    PointF psan = new PointF((xCord + 45), (yCord + 32));
                                    PointF psan3 = new PointF((xCord + 75), (yCord + 47));
                                    PointF psan4 = new PointF((xCord + 75), (yCord + 32));
                                    PointF psan6 = new PointF((xCord + 45), (yCord + 47));

                                    e.Graphics.DrawLine(Psan, psan, psan3);
                                    e.Graphics.DrawLine(Psan, psan4, psan6);
                                }

                                QRCodeGenerator qrGenerator = new QRCodeGenerator();
                                // Encodes the product number with QRCoder at error-correction
                                // level H, the highest of the four QR levels.
                                QRCodeData qrCodeData = qrGenerator.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.H);
                                QRCode qrCode = new QRCode(qrCodeData);
                                // GetGraphic(2) renders 2 pixels per module. DrawImage then scales
                                // the bitmap into a 53 by 55 box to the left of the text.
                                System.Drawing.Bitmap qrCodeImage = qrCode.GetGraphic(2);
                                e.Graphics.DrawImage(qrCodeImage,xCord-30, yCord + 15,53, 55);
                                e.Graphics.DrawString(prodno, new Font("timesnewroman", 8, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 18));
                                //product name
                                if (Suppliername == "True")
                                {
                                    e.Graphics.DrawString(prods, new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(xCord - 22, yCord + 64));
                                    e.Graphics.DrawString(barcode, new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(xCord + 50, yCord + 65));
                                }
                                else
                                {
                                    e.Graphics.DrawString(prod, new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 64));
                                }
                                //MRP  price
                                e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 28));
                                e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 45));

                                //MRP  price
                                e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 28));
                                e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 45));

                            }
                        }

                        else
                        {
                            // With no crossed price, the brand, barcode and price start 30 units
                            // further left, and the barcode uses the larger 25-point font.
                            string ProductName = prodname;
                            string prod = ProductName.Substring(0, Math.Min(25, ProductName.Length));
                            string prodct = product;
                            string prods = prodct.Substring(0, Math.Min(25, prodct.Length));

                            e.Graphics.DrawString(Barname, new Font("calibri", 9, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 1));

                            if (print == "Barcode")
                            {
                                //Barcode
                                e.Graphics.DrawString("*" + prodno + "*", new Font("Archon Code 39 Barcode", 25, FontStyle.Regular), Brushes.Black, new Point(xCord - 30, yCord + 17));
                                //rate
                                e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 59));
                                if (Suppliername == "True")
                                {
                                    e.Graphics.DrawString(prods, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 46));
                                    e.Graphics.DrawString(barcode, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 75));
                                }
                                else
                                {
                                    e.Graphics.DrawString(prod, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 46));
                                    // Without the Suppliername layout, the column 6 text is
                                    // printed only when status is "True".
                                    if (status=="True")
                                        e.Graphics.DrawString(barcode, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 75));
                                }
                            }
                            else if (print == "QRcode")
                            {
                                // The QR block here matches the crossed-price QR layout, minus the
                                // X and the crossed price. The column 6 text is printed in both
                                // name variants.
                                QRCodeGenerator qrGenerator = new QRCodeGenerator();
                                QRCodeData qrCodeData = qrGenerator.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.H);
                                QRCode qrCode = new QRCode(qrCodeData);
                                System.Drawing.Bitmap qrCodeImage = qrCode.GetGraphic(2);
                                e.Graphics.DrawImage(qrCodeImage, xCord-30, yCord + 15, 53, 55);
                                e.Graphics.DrawString(prodno, new Font("timesnewroman", 8, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 18));
                                //MRP  price and Amount quantity
                                e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 45));
                                if (Suppliername == "True")
                                {
                                    e.Graphics.DrawString(prods, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 33));
                                    e.Graphics.DrawString(barcode, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(xCord - 25, yCord + 65));
                                }
                                else
                                {
                                    e.Graphics.DrawString(prod, new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(xCord  + 20, yCord + 33));
                                    e.Graphics.DrawString(barcode, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(xCord - 25, yCord + 65));
                                }
                            }
                        }

                        //for size and cat name
                        string ycord = Convert.ToString(yCord);
                        // After RotateTransform(90) a point (a, b) lands at device (-b, a). So
                        // Point(x + 5, yCord - 180) prints at device x 180 - yCord, running down
                        // the page, at device y x + 5, which comes from x and not from yCord.
                        e.Graphics.RotateTransform(90);

                        // The side text only runs when print is "Barcode" or "QRcode". For any
                        // other value nothing is drawn, but the counters below still advance.
                        int len = gettype.Length;
                        if (print == "Barcode")
                        {
                            // On the top band, yCord is set to -200 for the right-hand label
                            // (xCord 240), which moves the rotated text from device x 180 to 380.
                            // The -200 also serves as a marker that is undone after
                            // ResetTransform.
                            if (yCord == 0)
                            {
                                if (xCord == 240)
                                {
                                    xCord = 40;
                                    yCord = -200;
                                }
                                // The checked box prints the size from column 5. Sizes of up to 3
                                // characters get a "Size: " prefix, so "XL" prints "Size: XL",
                                // while "Free Size" prints as it is. This holds whether or not a
                                // crossed price is present.
                                if (checkBox1.Checked)
                                {
                                    if (len <= 3)
                                    {
                                        if (crossbar == "0")
                                        {
                                            e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                        }
                                        else
                                        {
                                            if (len <= 3)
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
                                    // With the box unchecked, the column 7 text is printed in
                                    // larger 10-point type. On the top band it is offset to yCord
                                    // - 220, which puts it at device x 220 - yCord.
                                    e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 220));
                                }
                            }
                            // On lower bands, xCord 240 is turned into -160 only as a marker. The
                            // rotated text does not use xCord here, and the value is turned back
                            // into 240 after the transform is reset.
                            if ((yCord) >= 100)
                            {

                                if (xCord == 240)
                                {
                                    xCord = -160;

                                }
                                if (checkBox1.Checked)
                                {
                                    if (len <= 3)
                                    {
                                        if (crossbar == "0")
                                        {
                                            e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                        }
                                        else
                                        {
                                            if (len <= 3)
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
                                    e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                }
                            }
                        }
                        else if (print == "QRcode")
                        {
                            // The QR mode repeats the side-text rules, except that the "Size: "
                            // choice depends only on the size length and not on the crossed price.
                            if (yCord == 0)
                            {
                                if (xCord == 240)
                                {
                                    xCord = 40;
                                    yCord = -200;
                                }
                                if (checkBox1.Checked)
                                {
                                    if (len <= 3)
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
                                    e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                }
                            }
                            if ((yCord) >= 100)
                            {

                                if (xCord == 240)
                                {
                                    xCord = -160;

                                }
                                if (checkBox1.Checked)
                                {
                                    if (len <= 3)
                                    {
                                        e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                    }
                                    else
                                    {
                                        // This branch alone places the text from xCord and yCord
                                        // swapped, at (yCord + 15, xCord - 220). In device terms
                                        // that is x = 220 - xCord and y = yCord + 15.
                                        e.Graphics.DrawString(gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(yCord + 15, xCord - 220));
                                    }
                                }
                                else
                                {
                                    e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 220));
                                }
                            }
                        } 
                        //for size and cat name
                        e.Graphics.ResetTransform();
                        // Undoes the top-band marker. xCord becomes 200 and yCord gets back its
                        // saved value, which is always 0 here because the marker is only set when
                        // yCord is 0.
                        if (yCord == -200)
                        {
                            xCord = 200;
                            yCord = Convert.ToInt32(ycord);
                        }
                        // Undoes the lower-band marker, so the next step adds 200 to a real 240.
                        if (xCord == -160)
                        {
                            xCord = 240;
                        }
                        //This is to remove 1 qty after print only one barcode
                        if (qty % 2 == 0 && j2 == 0)
                        {
                            // For an even qty, j2 stays 0 after the first label, so the loop's own
                            // increment takes it to 1 for the second label.
                            j2 = 0;
                        }
                        else if (xCord == 200 && qty % 2 == 0 && j2 == 1)
                        {
                            // xCord is 200 only right after the top band's right-hand label. For
                            // an even qty it forces j2 to 2, so totqty comes out as qty - 2 and
                            // the loop increment moves past 2.
                            j2 = 2;
                        }
                        else
                        {
                            // In the remaining cases the first label lifts j2 to 1, so with an odd
                            // qty the next pass uses j2 2. With qty 3, the first label leaves
                            // totqty at 2 and the second at 1.
                            if (j2 == 0)
                            {
                                j2 = 1;
                            }
                        }
                        // totqty is how many labels of the row are still owed after this one. With
                        // qty 2 it is 1 after the first label and 0 after the second. At a page
                        // break it is written back to column 4, or the row is removed when it
                        // reaches 0.
                        if (qty % 2 == 0 && j2 == 0)
                        {
                            totqty = qty - 1;
                        }
                        else
                        {
                            totqty = qty - j2;
                        }
                        // Moves to the next slot across. 40 becomes 240, and 200 or 240 becomes
                        // 400 or 440, which the wrap check at the top of the loop turns into a new
                        // band.
                        xCord = xCord + 200;
                        // For an even qty, reaching j2 = qty - 1 also counts as nothing left.
                        if (qty % 2 == 0 && j2 == qty - 1)
                        {
                            totqty = 0;
                        }
                        rowHeight = rowHeight + 20;
                        totalnumber++;
                        int toltal = Convert.ToInt32(getqty);
                        // This label is the row's last. Here the page breaks only once itemperpage
                        // is already above 1. Earlier labels of the row break once it is at least
                        // 1.
                        if (toltal == totalnumber)
                        {
                            // Example with a fresh start and qty 2: both labels fit on the top
                            // band and leave itemperpage at 2. If the next selected row has qty 1,
                            // its label goes on the band at yCord 100 and then breaks the page.
                            if (itemperpage <= 1)
                            {
                                itemperpage++;
                                e.HasMorePages = false;
                            }
                            else
                            {
                                // Page break: the next page starts at the top-left slot and the
                                // label counter is reset.
                                itemperpage = 0;
                                yCord = 0;
                                xCord = 40;
                                e.HasMorePages = true;
                                if (totqty == 0)
                                {
                                    // The finished row is removed when nothing is left, and
                                    // another page is requested only while other selected rows
                                    // remain.
                                    e.HasMorePages = dataGridView1.SelectedRows.Count > 1;
                                    dataGridView1.Rows.RemoveAt(indexofselectedrow);
                                }
                                // Writes the remaining count back into the row when labels are
                                // still owed, then recomputes the total of column 4 over all rows.
                                // For example, rows of 3 and 2 leave Totqty_txt at "5".
                                if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                {
                                    if (totqty != 0)
                                        dataGridView1.Rows[indexofselectedrow].Cells[4].Value = totqty;
                                    decimal totqty1 = 0;
                                    for (int j1 = 0; j1 < dataGridView1.Rows.Count; j1++)
                                    {
                                        totqty1 = totqty1 + Convert.ToDecimal(dataGridView1.Rows[j1].Cells[4].Value);
                                    }
                                    string totalnew = Convert.ToString(totqty1);
                                    decimal totalnew1 = Convert.ToDecimal(totalnew);
                                    Totqty_txt.Text = totalnew1.ToString("0");
                                    totalnumber = 0;
                                }
                                // Returns mid-row. The next PrintPage call reads column 4 again
                                // and continues from the lowered count, with totalnumber back at
                                // 0.
                                return;
                            }
                        }
                        else
                        {
                            // Not the row's last label: the first label on a page only bumps the
                            // counter, and the next one breaks the page.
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
                                    e.HasMorePages = dataGridView1.SelectedRows.Count > 1;
                                    dataGridView1.Rows.RemoveAt(indexofselectedrow);
                                }
                                if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                {
                                    if (totqty != 0)
                                        dataGridView1.Rows[indexofselectedrow].Cells[4].Value = totqty;
                                    decimal totqty1 = 0;
                                    for (int j1 = 0; j1 < dataGridView1.Rows.Count; j1++)
                                    {
                                        totqty1 = totqty1 + Convert.ToDecimal(dataGridView1.Rows[j1].Cells[4].Value);
                                    }
                                    string totalnew = Convert.ToString(totqty1);
                                    decimal totalnew1 = Convert.ToDecimal(totalnew);
                                    Totqty_txt.Text = totalnew1.ToString("0");
                                    totalnumber = 0;
                                }
                                return;
                            }
                        }
                    }

                    // The for loop ended without a page break, so the row is done. It is removed
                    // and the column 4 total is recomputed over the rows left.
                    dataGridView1.Rows.RemoveAt(indexofselectedrow);
                    decimal sumqty = 0;
                    for (int j = 0; j < dataGridView1.Rows.Count; j++)
                    {
                        sumqty = sumqty + Convert.ToDecimal(dataGridView1.Rows[j].Cells[4].Value);
                    }
                    string totalqty = Convert.ToString(sumqty);
                    decimal totalqty1 = Convert.ToDecimal(totalqty);
                    // The decimal sum is shown with format "0", so no decimal places appear in the
                    // total box.
                    Totqty_txt.Text = totalqty1.ToString("0");
                }
                // Each selected row starts counting its labels from zero.
                totalnumber = 0;
            }
        }
    }
}
