/*
 * Prints price labels for the rows selected in dataGridView3, working as a PrintPage handler. For
 * each selected row it first sets barstatus to 'Print' in StockMng_tbl for the id in the row's
 * first cell. It then draws labels up to the row's "purqty" count as either a Code 39 barcode or a
 * QR code, adding a crossed-out old price when the "dis" cell is not "0". Labels sit two to a
 * line, placed by the shared xCord and yCord fields, and a second block of text is drawn under a
 * 90-degree rotation. The fields totalnumber, itemperpage and totqty carry progress between calls.
 * When a page fills, the handler writes the remaining count back into "purqty" and returns with
 * HasMorePages set; a row that finishes without a break is deleted from the bound data, and
 * Totqty_txt is recomputed as the sum of "purqty" after each change.
 */
using QRCoder;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace SalesShop.Purchase
{
    public partial class PurchaseDetails : Form
    {
        #region Method
        /// <summary>
        /// Called once per printed page; PrintDocument keeps calling it while e.HasMorePages is
        /// left true. Layout position comes from xCord and yCord and page progress from totalnumber
        /// and itemperpage, and the page-break branches reset these to xCord 40, yCord 0 and
        /// itemperpage 0 for the next page.
        /// </summary>
        private void SelectLargePrint1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Any exception below, such as a null cell Value, a non-numeric purqty, a closed
            // DataBase.con or grid rows not bound to DataRowView items, ends this page through the
            // catch; whether printing then continues depends on what e.HasMorePages was last set
            // to in this call.
            try
            {

                // Each selected row is printed in full here unless a page break returns early, in
                // which case the next call starts again from the current SelectedRows.
                foreach (DataGridViewRow selectedrow in dataGridView3.SelectedRows)
                {
                    int selectedrowindex = selectedrow.Index;
                    getqty = dataGridView3.Rows[selectedrowindex].Cells["purqty"].Value.ToString();
                    // N is the number of labels still to print for this row, and the while loop
                    // runs until totalnumber reaches it; with totalnumber at 0 a purqty of 0 skips
                    // the loop and goes straight to deleting the row.
                    int N = Convert.ToInt32(getqty);
                    while (totalnumber < N)
                    {
                        prodno = dataGridView3.Rows[selectedrowindex].Cells["prodid"].Value.ToString();
                        gettype = dataGridView3.Rows[selectedrowindex].Cells["type"].Value.ToString();
                        getsaleamount = dataGridView3.Rows[selectedrowindex].Cells["saleamount"].Value.ToString();
                        prodname = dataGridView3.Rows[selectedrowindex].Cells["prodname"].Value.ToString();
                        // The first cell holds the StockMng_tbl id that the update below uses as
                        // @id.
                        string barstatusid = dataGridView3.Rows[selectedrowindex].Cells[0].Value.ToString();

                        #region barcode print

                        // Cell 3 is read by position, not by column name; its text is printed
                        // under the code only when status is "True".
                        barcode = dataGridView3.Rows[selectedrowindex].Cells[3].Value.ToString();
                        // bar ("oldbarcode") is printed in the rotated block when checkBox1 is
                        // unchecked; crossbar ("dis") selects the two-price layout whenever it is
                        // not the string "0".
                        bar = dataGridView3.Rows[selectedrowindex].Cells["oldbarcode"].Value.ToString();
                        crossbar = dataGridView3.Rows[selectedrowindex].Cells["dis"].Value.ToString();
                        int getdgvprintcnt = Convert.ToInt32(getqty);
                        // Marks the row's stock record as printed before any label is drawn, once
                        // per pass of the while loop; the id travels as a parameter rather than as
                        // part of the SQL text. DataBase.con must already be open, otherwise
                        // ExecuteNonQuery throws and the catch reports it.
                        string printstatus = "update StockMng_tbl set barstatus='Print' where id=@id";
                        SqlCommand cmanprintstatus = new SqlCommand(printstatus, DataBase.con);
                        cmanprintstatus.Parameters.AddWithValue("@id", barstatusid);
                        cmanprintstatus.ExecuteNonQuery();
                        // Draws up to getdgvprintcnt labels; i is also changed inside the body in
                        // the step after ResetTransform, so the loop can make fewer passes, e.g.
                        // purqty 3 runs with i 0 and then i 2.
                        for (int i = 0; i < getdgvprintcnt; i++)
                        {
                            // Label columns sit at xCord 40 and 240, and after the +200 step at
                            // the end of each label xCord reaches 400 or 440, so the next label
                            // wraps to the next line. Example: xCord 440, yCord 0 becomes xCord
                            // 40, yCord 100.
                            if (xCord >= 300)
                            {

                                xCord = 40;
                                yCord = yCord + 100;

                            }

                            string dispname = "";
                            // A "dis" value other than "0" prints the old price crossed by an X
                            // next to the sale amount; the else branch prints only the sale
                            // amount.
                            if (crossbar != "0")
                            {
                                // HighQuality smoothing anti-aliases the X lines; it is a property
                                // of the page's Graphics, so it stays in effect for everything
                                // drawn after it on this page.
                                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                                int crossbarlength = crossbar.Length;
                                string productname = prodname;

                                // Cuts the name to at most 25 characters; Math.Min keeps Substring
                                // in range, so a 10-character name is printed whole.
                                string printprodname = productname.Substring(0, Math.Min(25, productname.Length));
                                string getgettype = gettype;
                                dispname = getgettype.Substring(0, Math.Min(7, getgettype.Length));

                                // Barname is printed along the top of the label in both layouts.
                                e.Graphics.DrawString(Barname, new Font("calibri", 9, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord));
                                // print selects the symbology, "Barcode" or "QRcode"; any other
                                // value leaves only Barname on this label.
                                if (print == "Barcode" )
                                {
                                    if (crossbarlength <= 2)
                                    {
                                    // The two diagonals run from (xCord+5, yCord+47) to (xCord+35,
                                    // yCord+67) and across, forming an X in the band where the old
                                    // price is drawn at yCord+43. Example: xCord 40, yCord 0 gives
                                    // lines (45,47)-(75,67) and (75,47)-(45,67).
                                    Pen mypen = new Pen(Color.Black, 1);
                                        PointF point1 = new PointF(xCord + 5, yCord + 47);
                                        PointF point2 = new PointF(xCord + 35, yCord + 67);
                                        PointF point3 = new PointF(xCord + 35, yCord + 47);
                                        PointF point4 = new PointF(xCord + 5, yCord + 67);

                                        //DrawLine method of Graphics object
                                        e.Graphics.DrawLine(mypen, point1, point2);
                                        e.Graphics.DrawLine(mypen, point3, point4);
                                    }
                                    else
                                    {
                                        Pen mypen = new Pen(Color.Black, 1);
                                        PointF point1 = new PointF(xCord + 5, yCord + 47);
                                        PointF point2 = new PointF(xCord + 35, yCord + 67);
                                        PointF point3 = new PointF(xCord + 35, yCord + 47);
                                        PointF point4 = new PointF(xCord + 5, yCord + 67);

                                        //DrawLine method of Graphics object
                                        e.Graphics.DrawLine(mypen, point1, point2);
                                        e.Graphics.DrawLine(mypen, point3, point4);
                                    }
                                    // A Code 39 font turns text into bars, and the asterisks are
                                    // Code 39's start and stop characters, so the product number
                                    // is wrapped in them to make a scannable code.
                                    e.Graphics.DrawString("*" + prodno + "*", new Font("Archon Code 39 Barcode", 23, FontStyle.Regular), Brushes.Black, new Point(xCord - 12, yCord + 15));
                                    e.Graphics.DrawString(printprodname, new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord + 65));
                                    // Old price on the left at xCord-10 and sale price at xCord+55
                                    // on the same line, both with the rupee sign in front.
                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord + 43));

                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 55, yCord + 43));
                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord - 10, yCord + 43));

                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 55, yCord + 43));
                                }
                                else if ( print == "QRcode")
                                {
                                    if (crossbarlength <= 2)
                                    {
                                        Pen mypen = new Pen(Color.Black, 1);
                                        // In the QR layout the X spans xCord+45 to +75 and
                                        // yCord+32 to +47, over the old price drawn at (xCord+20,
                                        // yCord+28).
                                        PointF point1 = new PointF(xCord + 45, yCord + 32);
                                        PointF point2 = new PointF(xCord + 75, yCord + 47);
                                        PointF point3 = new PointF(xCord + 75, yCord + 32);
                                        PointF point4 = new PointF(xCord + 45, yCord + 47);

                                        //DrawLine method of Graphics object
                                        e.Graphics.DrawLine(mypen, point1, point2);
                                        e.Graphics.DrawLine(mypen, point3, point4);
                                    }
                                    else
                                    {
                                        Pen mypen = new Pen(Color.Black, 1);
                                        PointF point1 = new PointF(xCord + 45, yCord + 32);
                                        PointF point2 = new PointF(xCord + 75, yCord + 47);
                                        PointF point3 = new PointF(xCord + 75, yCord + 32);
                                        PointF point4 = new PointF(xCord + 45, yCord + 47);

                                        //DrawLine method of Graphics object
                                        e.Graphics.DrawLine(mypen, point1, point2);
                                        e.Graphics.DrawLine(mypen, point3, point4);
                                    }

                                    // The QR code encodes only the product number at error
                                    // correction level H, the highest level; GetGraphic(2) renders
                                    // 2 pixels per module, and DrawImage scales the bitmap to 53
                                    // by 55 at the label's left side.
                                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                                    QRCodeData qrCodeData = qrGenerator.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.H);
                                    QRCode qrCode = new QRCode(qrCodeData);
                                    Bitmap qrCodeImage = qrCode.GetGraphic(2);
                                    e.Graphics.DrawImage(qrCodeImage, xCord - 30, yCord + 15, 53, 55);
                                    // All QR-layout text sits to the right of the image from
                                    // xCord+20: product number at the top, old price, sale price,
                                    // then the name at yCord+65.
                                    e.Graphics.DrawString(prodno, new Font("timesnewroman", 8, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 18));
                                    e.Graphics.DrawString(printprodname, new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 65));
                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 28));

                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 45));
                                    e.Graphics.DrawString("₹" + crossbar, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 28));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 45));
                                }

                            }
                            else
                            {
                                string productname = prodname;

                                
                                // Same 25-character cut as in the two-price layout; only the name
                                // is shortened here, the type text is not.
                                string printprodname = productname.Substring(0, Math.Min(25, productname.Length));
                                e.Graphics.DrawString(Barname, new Font("calibri", 9, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 2));
                                if (print == "Barcode")
                                {

                                    // Without a crossed price the barcode is drawn larger (size
                                    // 25) and starts further left at xCord-30, with the sale price
                                    // below it and the name between.
                                    e.Graphics.DrawString("*" + prodno + "*", new Font("Archon Code 39 Barcode", 25, FontStyle.Regular), Brushes.Black, new Point(xCord - 30, yCord + 18));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 58));
                                    e.Graphics.DrawString(printprodname, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 47));
                                    // status "True" adds the cell-3 text at the bottom of the
                                    // label, below the price.
                                    if (status == "True")
                                    {
                                        e.Graphics.DrawString(barcode, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(xCord - 30, yCord + 75));
                                    }
                                }
                                else if ( print == "QRcode")
                                {
                                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                                    QRCodeData qrCodeData = qrGenerator.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.H);
                                    QRCode qrCode = new QRCode(qrCodeData);
                                    Bitmap qrCodeImage = qrCode.GetGraphic(2);
                                    e.Graphics.DrawImage(qrCodeImage, xCord - 30, yCord + 15, 53, 55);
                                    e.Graphics.DrawString(prodno, new Font("timesnewroman", 8, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 18));
                                    e.Graphics.DrawString("₹" + getsaleamount, new Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 45));
                                    e.Graphics.DrawString(printprodname, new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(xCord + 20, yCord + 33));
                                    if (status == "True")
                                    {
                                        e.Graphics.DrawString(barcode, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(xCord - 25, yCord + 65));
                                    }
                                }
                            }
                            
                            // Saves yCord as text so it can be restored after the rotated block,
                            // which may move yCord to -200 for the right-hand column.
                            string strRes = Convert.ToString(yCord);

                            // Under a 90-degree rotation a point (a, b) lands on the page at (-b,
                            // a), so text placed at yCord - 180 appears at page x = 180 - yCord
                            // and runs downward. Example: yCord 0 gives page x 180, and yCord -200
                            // gives 380.
                            e.Graphics.RotateTransform(90);

                            // ss is the length of the type text; 3 or fewer characters print as
                            // "Size: " plus the text, longer ones as the bare text. Example: "XL"
                            // prints "Size: XL", "Medium" prints "Medium".
                            int ss = gettype.Length;
                            if (print == "Barcode")
                            {
                                // On the first label line (yCord 0) the right column (xCord 240)
                                // moves yCord to -200, which shifts the rotated text to page x
                                // 380; this marker is undone after ResetTransform.
                                if (yCord == 0)
                                {
                                    if (xCord == 240)
                                    {

                                        xCord = 40;
                                        yCord = -200;
                                    }



                                    // checkBox1 chooses between the type text in a 7-point font
                                    // and the "oldbarcode" value in a 10-point font.
                                    if (checkBox1.Checked)
                                    {
                                        if (ss <= 3)
                                        {
                                            if (crossbar == "0")
                                            {
                                                e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                            }
                                            else 
                                            {
                                                if (ss <= 3)
                                                {
                                                    e.Graphics.DrawString("Size: " +  gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                                }
                                                else
                                                {
                                                    e.Graphics.DrawString( gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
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
                                        e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 220));
                                    }
                                }
                                // On later lines (yCord 100 and up) the rotated text keeps its
                                // position; xCord 240 becomes -160 here only until the reset below
                                // turns it back into 240.
                                if (yCord >= 100)
                                {

                                    if (xCord == 240)
                                    {
                                        xCord = -160;
                                    }

                                    if (checkBox1.Checked)
                                    {
                                        if (ss <= 3)
                                        {
                                            if (crossbar == "0")
                                            {
                                                e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                            }
                                            else 
                                            {
                                                if (ss <= 3)
                                                {
                                                    e.Graphics.DrawString("Size: " + gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
                                                }
                                                else
                                                {
                                                    e.Graphics.DrawString( gettype, new Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 180));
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
                            else if ( print == "QRcode")
                            {
                                // The QR branch uses the same column markers, but the text choice
                                // depends only on checkBox1 and the type length, not on "dis".
                                if (yCord == 0)
                                {
                                    if (xCord == 240)
                                    {

                                        xCord = 40;
                                        yCord = -200;
                                    }



                                    if (checkBox1.Checked)
                                    {
                                        if (ss <= 3)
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
                                if (yCord >= 100)
                                {

                                    if (xCord == 240)
                                    {
                                        xCord = -160;
                                    }

                                    if (checkBox1.Checked)
                                    {
                                        if (ss <= 3)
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
                                        e.Graphics.DrawString(bar, new Font("Adobe Gothic Std B", 10, FontStyle.Bold), Brushes.Black, new Point(x + 5, yCord - 220));
                                    }
                                }
                            }

                            // Removes the rotation so the next label, and the position steps
                            // below, work in unrotated page coordinates.
                            e.Graphics.ResetTransform();
                            // Undoes the first-line marker: yCord returns to its saved value and
                            // xCord becomes 200, so the +200 step gives 400 and the next label
                            // wraps to the next line.
                            if (yCord == -200)
                            {
                                xCord = 200;
                                yCord = Convert.ToInt32(strRes);
                            }

                            // Undoes the later-line marker; xCord 240 then becomes 440 after the
                            // +200 step.
                            if (xCord == -160)
                            {

                                xCord = 240;

                            }

                            // Adjusts i and computes totqty, the number of labels left for this
                            // row if the page breaks now. Example with purqty 3: at i 0, i becomes
                            // 1 and totqty 2. With purqty 2: at i 0 totqty is 1, and at i 1 totqty
                            // ends at 0.
                            if (getdgvprintcnt % 2 == 0 && i == 0) { i = 0; }
                            else if (xCord == 200 && getdgvprintcnt % 2 == 0 && i == 1) { i = 2; }
                            else
                            {
                                if (i == 0)
                                {
                                    i = 1;
                                }
                            }

                            if (getdgvprintcnt % 2 == 0 && i == 0)
                            {
                                totqty = getdgvprintcnt - 1;
                            }
                            else { totqty = getdgvprintcnt - i; }



                            // Moves to the next column, since label columns are 200 units apart.
                            xCord = xCord + 200;

                            if (getdgvprintcnt % 2 == 0 && i == getdgvprintcnt - 1)
                            {
                                totqty = 0;
                            }

                            // totalnumber counts labels printed for the current row across pages.
                            // It is reset to 0 only when a page break happens with rows left in
                            // dataGridView3.
                            totalnumber++;
                            // When getcount is reached, all of this row's labels are printed.
                            // itemperpage goes up by one per label; the page ends at 1 if the row
                            // is unfinished and above 1 if it is finished. Example from 0: label 1
                            // raises it to 1, then a second label that does not finish the row
                            // ends the page, while one that does raises it to 2 and the loop moves
                            // on.
                            int getcount = Convert.ToInt32(getqty);
                            if (getcount == totalnumber)
                            {
                                if (itemperpage <= 1)
                                {

                                    itemperpage++;
                                    e.HasMorePages = false;
                                }

                                else
                                {

                                    // Resets for the next page: back to the top-left label
                                    // position with itemperpage 0, and HasMorePages true makes
                                    // PrintDocument call this handler again.
                                    itemperpage = 0;
                                    yCord = 0;
                                    xCord = 40;
                                    e.HasMorePages = true;
                                    if (dataGridView3.Rows.Count > 0)
                                    {
                                        if (dataGridView3.Rows != null)
                                        {

                                            // This stores what is left to print back into the
                                            // grid, by its "purqty" column, and recomputes the total
                                            // shown in Totqty_txt. Leaving this method changes
                                            // SelectedRows, so the return is needed to end this
                                            // page.
                                            dataGridView3.Rows[selectedrowindex].Cells["purqty"].Value = totqty;

                                            // Totqty_txt shows the sum of "purqty" over all grid
                                            // rows with no decimal places, so rows holding 3 and 2
                                            // give "5".
                                            decimal s = 0;

                                            for (int i1 = 0; i1 < dataGridView3.Rows.Count; i1++)
                                            {
                                                s = s + Convert.ToDecimal(dataGridView3.Rows[i1].Cells["purqty"].Value);
                                            }
                                            string k = s.ToString();
                                            decimal k1 = Convert.ToDecimal(k);
                                            Totqty_txt.Text = k1.ToString("0");
                                            // totalnumber returns to 0, so the next page counts
                                            // its labels against the reduced purqty.
                                            totalnumber = 0;
                                        }
                                    }
                                    return;

                                }
                            }
                            else
                            {


                                // An unfinished row allows a page break one label sooner than a
                                // finished one, because the test here is < 1 rather than <= 1.
                                if (itemperpage < 1)
                                {

                                    itemperpage++;
                                    e.HasMorePages = false;
                                }

                                else
                                {

                                    // Same reset as the finished-row break: top-left position,
                                    // itemperpage 0, and another page requested.
                                    itemperpage = 0;
                                    yCord = 0;
                                    xCord = 40;
                                    e.HasMorePages = true;
                                    if (dataGridView3.Rows.Count > 0)
                                    {
                                        if (dataGridView3.Rows != null)
                                        {

                                            // Same as the branch above: the remaining
                                            // count is written to "purqty" by column name, so the
                                            // next page prints only the leftover labels.
                                            dataGridView3.Rows[selectedrowindex].Cells["purqty"].Value = totqty;

                                            decimal s = 0;

                                            for (int i1 = 0; i1 < dataGridView3.Rows.Count; i1++)
                                            {
                                                s = s + Convert.ToDecimal(dataGridView3.Rows[i1].Cells["purqty"].Value);
                                            }
                                            string k = s.ToString();
                                            decimal k1 = Convert.ToDecimal(k);
                                            Totqty_txt.Text = k1.ToString("0");
                                            // Restarting at 0 lets the while loop on the next page
                                            // run until the leftover count stored in "purqty" is
                                            // printed.
                                            totalnumber = 0;
                                        }
                                    }
                                    return;

                                }
                            }


                        }


                        // After all labels for a row are drawn without a page break, the row is
                        // removed from dataGridView3 and the total is recomputed from the rows
                        // that remain.
                        ((System.Data.DataRowView)dataGridView3.Rows[selectedrowindex].DataBoundItem).Delete();




                        decimal s1 = 0;

                        for (int i1 = 0; i1 < dataGridView3.Rows.Count; i1++)
                        {
                            // Sums what is left in the grid after the delete; each "purqty" value
                            // goes through Convert.ToDecimal before it is added.
                            s1 = s1 + Convert.ToDecimal(dataGridView3.Rows[i1].Cells["purqty"].Value );
                        }
                        string k2 = s1.ToString();
                        decimal k11 = Convert.ToDecimal(k2);
                        // The "0" format prints the total with no decimal places, e.g. a sum of 7
                        // shows as "7".
                        Totqty_txt.Text = k11.ToString("0");

                        #endregion

                    }


                }
            }

            catch (Exception ex)
            {
                // Shows only the message text and ends this page; a barstatus update that already
                // ran for the row stays in the database.
                MessageBox.Show(ex.Message);
            }
        } 
        #endregion
    }
}
