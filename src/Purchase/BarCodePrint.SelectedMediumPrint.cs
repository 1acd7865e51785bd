/*
 * Prints price labels for the grid rows the user has selected. It runs as a PrintPage handler and
 * draws each label as a Code 39 barcode or a QR code, with name and price text and an optional
 * rotated size caption. Position and progress live in form fields such as x, yCord, itemperpage
 * and totalnumber, which persist between page calls, so each call resumes where the previous page
 * stopped. When a page fills mid-row, the row's remaining count is written back into its quantity
 * cell. When a row is fully printed, it is deleted from the grid. After either change, the
 * quantity total in Totqty_txt is recomputed from all rows, and each row reached is marked as
 * printed in StockMng_tbl.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using QRCoder;

namespace SalesShop.Purchase
{
    public partial class BarCodePrint : Form
    {
        /// <summary>
        /// Handles one page. It draws labels for the selected rows until the per-page count is
        /// reached, then sets HasMorePages and returns so that PrintDocument raises the event
        /// again. Any exception, such as from a null cell or a non-numeric quantity, is shown in a
        /// message box and ends this call.
        /// </summary>
        private void SelectPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Rows are visited in SelectedRows order. Fully printed rows are deleted, so a
                // later call starts on the rows still left.
                foreach (DataGridViewRow row12 in dataGridView1.SelectedRows)
                {
                    int SelectRow = row12.Index;

                    float numx = 20;

                    // Column 5 holds the quantity still to print. A mid-row page break overwrites
                    // it with the remaining count, so each call reads the current remainder rather
                    // than the original quantity.
                    getqty = dataGridView1.Rows[SelectRow].Cells[5].Value.ToString();

                    numx = numx + 15;
                    // A non-numeric quantity throws FormatException here. A quantity of 0 or less
                    // never enters the loop, so the row is neither printed nor deleted.
                    int Address = Convert.ToInt32(getqty);

                    // totalnumber counts the labels already drawn for the current row across page
                    // calls. The row is drawn only while that count is below its quantity, and the
                    // count is reset to 0 when a page break is taken or the row is finished.
                    while (totalnumber < Address)
                    {


                        // The label fields are refilled on each pass from fixed column positions.
                        // Column 0 is the stock id, 4 the barcode text, 6 the price that gets
                        // struck through ("0" means none), 9 the text used when Suppliername is
                        // "True", and 12 the sale price.
                        prodno = dataGridView1.Rows[SelectRow].Cells[1].Value.ToString();
                        gettype = dataGridView1.Rows[SelectRow].Cells[3].Value.ToString();
                        getsaleamount = dataGridView1.Rows[SelectRow].Cells[12].Value.ToString();

                        prodname = dataGridView1.Rows[SelectRow].Cells[2].Value.ToString();

                        string id = dataGridView1.Rows[SelectRow].Cells[0].Value.ToString();
                        barcode = dataGridView1.Rows[SelectRow].Cells[4].Value.ToString();
                        bar = dataGridView1.Rows[SelectRow].Cells["oldbarcode"].Value.ToString();

                        crossbar = dataGridView1.Rows[SelectRow].Cells[6].Value.ToString();

                        // No_Of_copies equals Address. The for loop below prints all of them in
                        // one pass unless a page break returns first.
                        int No_Of_copies = Convert.ToInt32(getqty);

                        product = dataGridView1.Rows[SelectRow].Cells[9].Value.ToString();

                        // This runs once for each call that reaches the row, so a row split over
                        // several pages is marked again on each of them. Because it precedes the
                        // drawing loop, a failure here is caught below before any label of the row
                        // is drawn in this call.
                        string updates = "update StockMng_tbl set barstatus='Print' where id=@id";

                        System.Data.SqlClient.SqlCommand crs = new System.Data.SqlClient.SqlCommand(updates, DataBase.con);
                        crs.Parameters.AddWithValue("@id", id);

                        crs.ExecuteNonQuery();

                        // Draws one label per remaining copy. The loop is left early through
                        // return when the page fills.
                        for (int i = 1; i <= No_Of_copies; i++)
                        {
                            // Labels advance 138 units to the right, and once x reaches 500 the
                            // next label starts a new strip 100 units lower. For example, from
                            // x=10 the sequence is 10, 148, 286, 424, then 562 wraps back to x=10.
                            if (x >= 500)
                            {
                                x = 10;
                                yCord += 100;
                            }

                          

                            string dt = "";
                            // A crossbar value other than "0" selects the layout with a struck
                            // price beside the sale price. The size text dt is cut to 7 characters
                            // here and to 10 in the other layout.
                            if (crossbar != "0")
                            {

                                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                                int size = crossbar.Length;

                                string mrp_cross = prodname;
                                // Name texts are cut to at most 8 characters, and Math.Min keeps
                                // Substring in range for shorter values. For example, "Cotton
                                // Shirt" gives "Cotton S", while "Cap" stays "Cap".
                                string result = mrp_cross.Substring(0, Math.Min(8, mrp_cross.Length));

                                string cross1 = product;
                                string cross = cross1.Substring(0, Math.Min(8, cross1.Length));

                                string getsize2 = gettype;
                                dt = getsize2.Substring(0, Math.Min(7, getsize2.Length));

                                // Barname heads every label at its top-left corner, in both
                                // layouts.
                                e.Graphics.DrawString(Barname, new System.Drawing.Font("calibri", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord));


                                if (print == "Barcode")
                                {

                                    // Both size branches draw the same pair of crossing lines.
                                    // They form an X over the struck price, which is drawn at
                                    // x-10, yCord+45.
                                    if (size <= 2)
                                    {
                                        Pen oP = new Pen(Color.Black, 1);
                                        PointF point1_1 = new PointF(x + 5, yCord + 47);
                                        PointF point2_1 = new PointF(x + 35, yCord + 67);
                                        PointF point1_2 = new PointF(x + 35, yCord + 47);
                                        PointF point2_2 = new PointF(x + 5, yCord + 67);
                                        e.Graphics.DrawLine(oP, point1_1, point2_1);
                                        e.Graphics.DrawLine(oP, point1_2, point2_2);
                                    }
                                    else
                                    {
                                        Pen oP = new Pen(Color.Black, 1);
                                        PointF point1_1 = new PointF(x + 5, yCord + 47);
                                        PointF point2_1 = new PointF(x + 35, yCord + 67);
                                        PointF point1_2 = new PointF(x + 35, yCord + 47);
                                        PointF point2_2 = new PointF(x + 5, yCord + 67);
                                        e.Graphics.DrawLine(oP, point1_1, point2_1);
                                        e.Graphics.DrawLine(oP, point1_2, point2_2);
                                    }

                                    // Code 39 needs asterisks as start and stop characters, so
                                    // prodno is wrapped in them before being rendered with the
                                    // barcode font.
                                    e.Graphics.DrawString("*" + prodno + "*", new System.Drawing.Font("Archon Code 39 Barcode", 21, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(x - 12, yCord + 15));

                                    // When Suppliername is "True", the column 9 text replaces the
                                    // truncated prodname.
                                    if (Suppliername == "True")
                                    {
                                        e.Graphics.DrawString(cross, new System.Drawing.Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord + 65));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(result, new System.Drawing.Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord + 65));
                                    }

                                    // The struck price sits at the left under the X, and the sale
                                    // price sits 65 units to its right on the same baseline.
                                    e.Graphics.DrawString("₹" + crossbar, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord + 45));
                                    e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 55, yCord + 45));

                                    e.Graphics.DrawString("₹" + crossbar, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord + 45));
                                    e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 55, yCord + 45));
                                }
                                else if (print == "QRcode")
                                {
                                    // In the QR layout, the X moves to the right of the code, over
                                    // the struck price drawn at x+35, yCord+30.
                                    if (size <= 2)
                                    {
                                        Pen oP = new Pen(Color.Black, 1);
                                        PointF point1_1 = new PointF(x + 45, yCord + 32);
                                        PointF point2_1 = new PointF(x + 75, yCord + 47);
                                        PointF point1_2 = new PointF(x + 75, yCord + 32);
                                        PointF point2_2 = new PointF(x + 45, yCord + 47);
                                        e.Graphics.DrawLine(oP, point1_1, point2_1);
                                        e.Graphics.DrawLine(oP, point1_2, point2_2);
                                    }
                                    else
                                    {
                                        Pen oP = new Pen(Color.Black, 1);
                                        PointF point1_1 = new PointF(x + 45, yCord + 32);
                                        PointF point2_1 = new PointF(x + 75, yCord + 47);
                                        PointF point1_2 = new PointF(x + 75, yCord + 32);
                                        PointF point2_2 = new PointF(x + 45, yCord + 47);
                                        e.Graphics.DrawLine(oP, point1_1, point2_1);
                                        e.Graphics.DrawLine(oP, point1_2, point2_2);
                                    }

                                    QRCodeGenerator QR = new QRCodeGenerator();
                                    // ECC level Q lets the code survive roughly a quarter of its
                                    // modules being damaged.
                                    QRCodeData data = QR.CreateQrCode((prodno), QRCodeGenerator.ECCLevel.Q, false, false, QRCodeGenerator.EciMode.Default, -1);
                                    QRCode qrCode = new QRCode(data);
                                    // GetGraphic(2) renders 2 pixels per module. DrawImage then
                                    // scales the bitmap into a 53 by 55 box left of the text
                                    // column at x+35.
                                    Bitmap qrImage = qrCode.GetGraphic(2);
                                    e.Graphics.DrawImage(qrImage, (x - 14), (yCord + 15), 53, 55);
                                    e.Graphics.DrawString(prodno, new System.Drawing.Font("timesnewroman", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 18));

                                    if (Suppliername == "True")
                                    {
                                        e.Graphics.DrawString(cross, new System.Drawing.Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 65));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(result, new System.Drawing.Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 65));
                                    }

                                    e.Graphics.DrawString("₹" + crossbar, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 30));

                                    e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 45));

                                    e.Graphics.DrawString("₹" + crossbar, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 30));
                                    e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 45));
                                }
                            }
                            else
                            {
                                // Without a struck price, the name field is 15 characters wide in
                                // the barcode layout but 8 in the QR layout, where it shares the
                                // narrower text column.
                                string getsize1 = product;
                                string result1 = getsize1.Substring(0, Math.Min(8, getsize1.Length));

                                string getsize2 = gettype;
                                dt = getsize2.Substring(0, Math.Min(10, getsize2.Length));

                                e.Graphics.DrawString(Barname, new System.Drawing.Font("calibri", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord));

                                if (print == "Barcode")
                                {

                                    string col3 = prodname;
                                    string col3result = col3.Substring(0, Math.Min(15, col3.Length));
                                    e.Graphics.DrawString("*" + prodno + "*", new System.Drawing.Font("Archon Code 39 Barcode", 21, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(x - 12, yCord + 15));

                                    if (Suppliername == "True")
                                    {
                                        e.Graphics.DrawString(result1, new System.Drawing.Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord + 40));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(col3result, new System.Drawing.Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord + 40));
                                    }
                                    // The sale price sits at yCord+50, below the name at yCord+40,
                                    // and the optional barcode text goes beneath it at yCord+67.
                                    e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 12, yCord + 50));

                                    // When status is "True", the column 4 barcode text is added
                                    // along the bottom of the label.
                                    if (status == "True")
                                    {
                                        e.Graphics.DrawString(barcode, new System.Drawing.Font("Baskerville Old Face", 6, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord + 67));
                                    }
                                }
                                else if (print == "QRcode")
                                {
                                    string col3r = prodname;
                                    string col3result = col3r.Substring(0, Math.Min(8, col3r.Length));

                                    QRCodeGenerator QR = new QRCodeGenerator();
                                    QRCodeData data = QR.CreateQrCode((prodno), QRCodeGenerator.ECCLevel.Q, false, false, QRCodeGenerator.EciMode.Default, -1);
                                    QRCode qrCode = new QRCode(data);
                                    Bitmap qrImage = qrCode.GetGraphic(2);
                                    e.Graphics.DrawImage(qrImage, (x - 14), (yCord + 15), 53, 55);
                                    e.Graphics.DrawString(prodno, new System.Drawing.Font("timesnewroman", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 18));

                                    if (Suppliername == "True")
                                    {
                                        e.Graphics.DrawString(result1, new System.Drawing.Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 33));
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(col3result, new System.Drawing.Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 33));
                                    }
                                    e.Graphics.DrawString("₹" + getsaleamount, new System.Drawing.Font("Cambria", 13, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 35, yCord + 45));

                                    if (status == "True")
                                    {

                                        e.Graphics.DrawString(barcode, new System.Drawing.Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x - 10, yCord + 65));
                                    }
                                }
                            }
                            // checkBox1 adds the size caption rotated by 90 degrees. Captions of 3
                            // characters or fewer get a "Size: " prefix, so "XL" prints as "Size:
                            // XL", while "Medium" prints bare.
                            if (checkBox1.Checked)
                            {
                                int size = dt.Length;
                                if (print == "Barcode")
                                {

                                    // RotateTransform turns the drawing axes by 90 degrees, so
                                    // yCord now moves text across the page and x moves it down.
                                    // The remaps below rely on this.
                                    e.Graphics.RotateTransform(90);
                                    // In the top strip (yCord 0 or 3), the columns at x 148 and
                                    // 286 become x=10 with yCord -140 and -280. In rotated space
                                    // this steps the caption across into those columns.
                                    if ((yCord == 0) || (yCord == 3))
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
                                        // Inside this branch, every path prints the "Size: "
                                        // prefix, whatever crossbar holds.
                                        if (size <= 3)
                                        {

                                            if (crossbar == "0")
                                            {

                                                e.Graphics.DrawString("Size: " + dt, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 120));
                                            }
                                            else if (size <= 3)
                                            {
                                                e.Graphics.DrawString("Size: " + dt, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 120));
                                            }
                                            else
                                            {
                                                e.Graphics.DrawString(dt, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 120));
                                            }
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(dt, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 120));
                                        }



                                    }
                                    // Rows from y=100 downward take the same rotated text with a
                                    // different offset. When x is 148 it is remapped to -160, and
                                    // it is set back to 148 after ResetTransform.
                                    if (yCord >= 100)
                                    {

                                        if (x == 148)
                                        {
                                            x = -160;
                                        }
                                        if (size <= 3)
                                        {
                                            if (crossbar == "0")
                                            {

                                                e.Graphics.DrawString("Size: " + dt, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 130));
                                            }
                                            else if (size <= 3)
                                            {
                                                e.Graphics.DrawString("Size: " + dt, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 130));
                                            }
                                            else
                                            {
                                                e.Graphics.DrawString(dt, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 130));
                                            }
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(dt, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 130));
                                        }
                                    }
                                    // After the reset, the remapped positions are put back. yCord
                                    // -140 and -280 restore x to 148 and 286 with yCord 0, so a
                                    // remapped 3 becomes 0. An x of -160 restores 148, leaving the
                                    // label grid as it was before the caption.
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
                                else if (print == "QRcode")
                                {

                                    // The QR branch repeats the same remap and restore. Here the
                                    // caption prefix depends only on the length of dt.
                                    e.Graphics.RotateTransform(90);
                                    if ((yCord == 0) || (yCord == 3))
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
                                        if (size <= 3)
                                        {
                                            e.Graphics.DrawString("Size: " + dt, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 120));
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(dt, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 120));
                                        }
                                    }
                                    if (yCord >= 100)
                                    {

                                        if (x == 148)
                                        {
                                            x = -160;
                                        }
                                        if (size <= 3)
                                        {
                                            e.Graphics.DrawString("Size: " + dt, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 130));
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(dt, new System.Drawing.Font("Adobe Gothic Std B", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(x + 5, yCord - 130));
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
                            String rowno = System.Convert.ToString(yCord);
                            // totqty is the number of copies left after this one, and it is
                            // written back to column 5 if the page breaks mid-row. For example, a
                            // quantity of 5 with a break after the third label leaves 2.
                            totqty = No_Of_copies - i;
                            x += 138;
                            numx += 20;
                            // totalnumber counts this row's labels printed in the current call.
                            // When it equals the quantity, the row is done.
                            totalnumber += 1;
                            int x12 = System.Convert.ToInt32(getqty);
                            // This is the path taken when the current row has just finished. The
                            // page break here allows one more label than the mid-row path does
                            // (itemperpage <= 2 against < 2).
                            if (x12 == totalnumber)
                            {
                                // Traced from itemperpage 0, the first three labels raise it to 1,
                                // 2 and 3. The fourth label is drawn and then fails this check, so
                                // a page ending on a finished row holds four labels.
                                if (itemperpage <= 2)
                                {
                                    itemperpage++;
                                    // HasMorePages stays false unless a later label breaks the
                                    // page, so printing stops if the selection runs out first.
                                    e.HasMorePages = false;
                                }
                                else
                                {
                                    // Only position and count are reset here. The next call
                                    // reloads everything else from the grid.
                                    itemperpage = 0;
                                    yCord = 0;
                                    x = 10;
                                    // Before the method returns, the finished row is removed from
                                    // the grid, and another page is requested only while other
                                    // selected rows remain. The total in Totqty_txt is then
                                    // recomputed from every row. Any empty column-5 cell
                                    // converts to 0 in the sum.
                                    e.HasMorePages = dataGridView1.SelectedRows.Count > 1;
                                    if ((dataGridView1.Rows.Count != 0) && (dataGridView1.Rows != null))
                                    {
                                        DataGridViewRow row = dataGridView1.Rows[SelectRow];
                                        ((System.Data.DataRowView)dataGridView1.Rows[SelectRow].DataBoundItem).Delete();

                                        // Every row's column 5 is summed, including rows not
                                        // selected, so the total reflects everything still queued.
                                        Decimal total3 = new Decimal();
                                        string Total3;
                                        for (int i3 = 0; i3 < dataGridView1.Rows.Count; i3++)
                                        {
                                            total3 += Convert.ToDecimal(dataGridView1.Rows[i3].Cells[5].Value);
                                        }
                                        Total3 = total3.ToString();
                                        Decimal ans5 = Convert.ToDecimal(Total3);
                                        // Format "0" shows the sum without decimal places, so 12.0
                                        // shows as 12.
                                        Totqty_txt.Text = ans5.ToString("0");
                                        // totalnumber is reset because the next page starts on
                                        // the next selected row.
                                        totalnumber = 0;

                                    }
                                    // return leaves the foreach, so the remaining selected rows
                                    // wait for the next call.
                                    return;

                                }





                            }
                            else
                            {
                                // Mid-row, from a reset count, itemperpage goes 0, 1, 2 and the
                                // third label fails this check, so such a page holds three labels.
                                if (itemperpage < 2)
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
                                    if ((dataGridView1.Rows.Count != 0) && (dataGridView1.Rows != null))
                                    {
                                        DataGridViewRow row = dataGridView1.Rows[SelectRow];
                                        // The row stays in the grid with its remainder in column
                                        // 5. For example, with a quantity of 5, page one prints 3
                                        // and stores 2, and page two prints 2, finishes the row
                                        // and deletes it.
                                        dataGridView1.Rows[SelectRow].Cells[5].Value = totqty;

                                        Decimal total3 = new Decimal();
                                        string Total3;
                                        for (int i3 = 0; i3 < dataGridView1.Rows.Count; i3++)
                                        {
                                            total3 += Convert.ToDecimal(dataGridView1.Rows[i3].Cells[5].Value);
                                        }
                                        Total3 = total3.ToString();
                                        Decimal ans5 = Convert.ToDecimal(Total3);
                                        Totqty_txt.Text = ans5.ToString("0");
                                        totalnumber = 0;

                                    }
                                    // Returning here leaves the partly printed row in the grid for
                                    // the next call to pick up.
                                    return;

                                }
                            }
                        }
                        ((System.Data.DataRowView)dataGridView1.Rows[SelectRow].DataBoundItem).Delete();


                        Decimal total = new Decimal();
                        string Total;
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            total += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }
                        Total = total.ToString();
                        Decimal ans2 = Convert.ToDecimal(Total);
                        Totqty_txt.Text = ans2.ToString("0");
                    }
                    // Resetting the count here gives the next selected row a count that starts at
                    // 0.
                    totalnumber = 0;
                }

            }
            catch (Exception ex)
            {
                // Errors are only reported. Whatever value HasMorePages holds at that point
                // decides whether another page is requested.
                MessageBox.Show(ex.Message);
            }
        }


    }
}
