/*
 * Prints a purchase return on an A4 page and runs the entry side of the return form: barcode and
 * product-name lookups against stock, keystroke filters on numeric boxes, row deletion with
 * recalculated totals, and buttons that open printer setting windows. The print handler draws a
 * template image, a centred shop header from fields read after shopinfo(), fixed-position invoice
 * and party details, then the rows of dataGridView1. Those rows are driven by the class fields i
 * and o, which persist between page calls, so each page resumes where the last one stopped. The
 * totals block is drawn only on the call that finishes the rows, and that call resets i and o for
 * the next print. The grid's cell positions tie the code together: cells 3, 4, 6, 7 and 10 feed
 * both the printed columns and the totals rebuilt after a delete.
 */
using System;
using System.Data;

using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Drawing.Printing;
using QRCoder;
using System.Net.Http;
using System.Net.Mail;
using Microsoft.SqlServer.Server;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using DataTable = System.Data.DataTable;
using System.Security.Policy;

namespace SalesShop.Purchase
{
    public partial class PurchaseReturn : Form
    {
      
        

        /// <summary>
        /// PrintDocument raises this once per page and keeps calling it while HasMorePages is true.
        /// Header, template, party blocks and bank labels are redrawn on every page. The loop draws
        /// only the rows that fit, and the summary block is reached only once no page break is
        /// requested.
        /// </summary>
        private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int n = 0;
            // Row baseline for the item table. Rows start at 585 and step by 25, and the overflow
            // test runs before a row is drawn. Rows therefore land at 585, 610 … 760, which is
            // eight rows per page.
            int y = 585;
            // Vertical cursor for the centred header. Each printed header line adds its own step
            // before drawing, so a skipped line lets the lines below it move up.
            int t = 10;
            // Called on every page before shopname, doorno, address, area2, place, pincode,
            // shopcontact and gstno are read below.
            shopinfo();
            System.Drawing.Bitmap newImage = SalesShop.Properties.Resources.Zaltaren_Silks_PurchaseReturn_2;
            System.Drawing.Image img = (System.Drawing.Image)newImage;
            // The template is drawn twice: once into a rectangle of its pixel width and height at
            // the origin, and once at (0, 15). The second call, which passes no size, scales by
            // the image's resolution, so the two copies need not match in size.
            e.Graphics.DrawImage(img, new System.Drawing.Rectangle(0, 0, img.Width, img.Height));
            e.Graphics.DrawImage(img, 0, 15);
            System.Drawing.Font printFont = new System.Drawing.Font("Cambria", 18, System.Drawing.FontStyle.Bold);
            if (shopname != "")
            {
                // Centring rule used by every header line: x = (printable width − text width) / 2.
                // For example, a width of 827 and text 300 wide gives 263.5, which Convert.ToInt16
                // rounds to the even value 264. Text wider than the printable area yields a
                // negative x.
                float stringWidth = e.Graphics.MeasureString(shopname, printFont).Width;
                float azCoordinate = (e.PageSettings.PrintableArea.Width - stringWidth) / 2;
                int adrow = Convert.ToInt16(azCoordinate);
                // The first header line moves t from 10 to 50. Lines that follow add 30 or 20 from
                // wherever t has reached.
                e.Graphics.DrawString(shopname, new System.Drawing.Font("Cambria", 18, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(adrow, t = t + 40));
            }
            // Four cases are handled. Door number and address are joined with ", " when both are
            // set, either one prints alone when the other is empty, and nothing prints when both
            // are empty.
            if (doorno != "" && address != "")
            {
                System.Drawing.Font aprintFont = new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold);
                float ustringWidth = e.Graphics.MeasureString(doorno + ", " + address, aprintFont).Width;
                float arCoordinate1 = (e.PageSettings.PrintableArea.Width - ustringWidth) / 2;
                int adrow1 = Convert.ToInt16(arCoordinate1);
                e.Graphics.DrawString(doorno + ", " + address, new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(adrow1, t = t + 30));
            }
            else if (doorno != "" && address == "")
            {
                System.Drawing.Font aprintFont1 = new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold);
                float ustringWidth1 = e.Graphics.MeasureString(doorno, aprintFont1).Width;
                float arCoordinate2 = (e.PageSettings.PrintableArea.Width - ustringWidth1) / 2;
                int azrow = Convert.ToInt16(arCoordinate2);
                e.Graphics.DrawString(doorno, new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(azrow, t = t + 30));
            }
            else if (doorno == "" && address != "")
            {
                System.Drawing.Font aprintFont2 = new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold);
                float ustringWidth2 = e.Graphics.MeasureString(address, aprintFont2).Width;
                float arCoordinate3 = (e.PageSettings.PrintableArea.Width - ustringWidth2) / 2;
                int aRdzrow = Convert.ToInt16(arCoordinate3);
                e.Graphics.DrawString(address, new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(aRdzrow, t = t + 30));
            }
            // The area line is placed 20 below the previous header line and is omitted when empty.
            if (area2 != "")
            {
                System.Drawing.Font b1printFont2 = new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold);
                float ustringWidth3 = e.Graphics.MeasureString(area2, b1printFont2).Width;
                float arCoordinate4 = (e.PageSettings.PrintableArea.Width - ustringWidth3) / 2;
                int a1Rdzrow = Convert.ToInt16(arCoordinate4);
                e.Graphics.DrawString(area2, new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(a1Rdzrow, t = t + 20));
            }
            // Runs when either part is set, and the separator is always included. An empty place
            // with pincode 123456 prints " - 123456".
            if (place != "" || pincode != "")
            {
                System.Drawing.Font a2printFont2 = new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold);
                float ustringWidth4 = e.Graphics.MeasureString(place + " - " + pincode, a2printFont2).Width;
                float arCoordinate5 = (e.PageSettings.PrintableArea.Width - ustringWidth4) / 2;
                int a2Rdzrow = Convert.ToInt16(arCoordinate5);
                e.Graphics.DrawString(place + " - " + pincode, new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(a2Rdzrow, t = t + 20));
            }
            if (shopcontact != "")
            {
                System.Drawing.Font a3printFont = new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold);
                float ustringWidth5 = e.Graphics.MeasureString("Contact :" + shopcontact, a3printFont).Width;
                float arCoordinate6 = (e.PageSettings.PrintableArea.Width - ustringWidth5) / 2;
                int a3Rdzrow = Convert.ToInt16(arCoordinate6);
                e.Graphics.DrawString("Contact :" + shopcontact, new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(a3Rdzrow, t = t + 20));
            }
            // An empty GST number or the text "0" suppresses the GSTIN line. Any other value is
            // centred 20 below the previous line.
            if (gstno == "" || gstno == "0")
            {
            }
            else
            {
                System.Drawing.Font b2printFont2 = new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold);
                float ustringWidth6 = e.Graphics.MeasureString("GSTIN : " + gstno, b2printFont2).Width;
                float arCoordinate7 = (e.PageSettings.PrintableArea.Width - ustringWidth6) / 2;
                int a4Rdzrow = Convert.ToInt16(arCoordinate7);
                e.Graphics.DrawString("GSTIN : " + gstno, new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(a4Rdzrow, t = t + 20));
            }
            // From here on, positions are fixed coordinates that must line up with boxes on the
            // template image. Moving the image or changing its resolution shifts everything
            // relative to these values.
            e.Graphics.DrawString(ReturnNo_txt.Text, new System.Drawing.Font("Cambria", 12,System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(142, 233));
            // The picker text is parsed back with Convert.ToDateTime under the current culture and
            // reformatted as dd/MM/yyyy. The same date is printed again beside the invoice number.
            e.Graphics.DrawString(Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"), new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(142, 260));
            e.Graphics.DrawString("33", new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(335, 296));
            e.Graphics.DrawString(InvoiceNo_txt.Text, new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(545, 240));
            e.Graphics.DrawString(Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"), new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(540, 266));
            e.Graphics.DrawString("Purchase Return", new System.Drawing.Font("Gadugi", 14, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(355, 190));
            // The supplier block is printed twice with identical content: a left copy starting
            // near x 80 and a right copy near x 470. Any change to one copy's fields or offsets
            // needs the matching change in the other.
            e.Graphics.DrawString(AgentName_combo.Text, new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(85, 372));
            // Joined with ", " regardless of empty parts, so missing street or area leaves bare
            // separators.
            string dropAddress = DStreet_txt.Text + ", " + DArea_txt.Text + ", " + DCity_txt.Text;
            System.Drawing.Graphics graphics = e.Graphics;
            // Measuring with a layout width of 200 returns the wrapped height. The draw rectangle
            // then holds every wrapped line instead of clipping the address to one line.
            SizeF size4 = graphics.MeasureString(dropAddress, new System.Drawing.Font(new System.Drawing.FontFamily("Cambria"), 12, System.Drawing.FontStyle.Regular), 200); // here 200 is the width
            graphics.DrawString(dropAddress, new System.Drawing.Font(new System.Drawing.FontFamily("Cambria"), 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new RectangleF(new System.Drawing.Point(95, 400), size4), StringFormat.GenericTypographic);

            e.Graphics.DrawString("PIN-" + DPincode_txt.Text, new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(250, 450));
            e.Graphics.DrawString(Mobile_txt.Text, new System.Drawing.Font("Cambria", 11, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(80, 450));
            e.Graphics.DrawString(gstno_txt.Text.ToString(), new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(83, 471));
            e.Graphics.DrawString(State_txt.Text.ToString(), new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(80, 498));
            e.Graphics.DrawString(DCode_txt.Text.ToString(), new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(330, 495));

            e.Graphics.DrawString(AgentName_combo.Text, new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(470, 372));
            System.Drawing.Graphics graphics2 = e.Graphics;
            SizeF size11 = graphics2.MeasureString(dropAddress, new System.Drawing.Font(new System.Drawing.FontFamily("Cambria"), 12, System.Drawing.FontStyle.Regular), 200); // here 200 is the width
            graphics2.DrawString(dropAddress, new System.Drawing.Font(new System.Drawing.FontFamily("Cambria"), 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new RectangleF(new System.Drawing.Point(485, 400), size11), StringFormat.GenericTypographic);

            e.Graphics.DrawString("PIN-" + DPincode_txt.Text, new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(635, 450));
            e.Graphics.DrawString(Mobile_txt.Text, new System.Drawing.Font("Cambria", 11, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(468, 450));
            e.Graphics.DrawString(gstno_txt.Text.ToString(), new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(469, 472));
            e.Graphics.DrawString(State_txt.Text.ToString(), new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(465, 498));
            e.Graphics.DrawString(DCode_txt.Text.ToString(), new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(708, 497));
            // Only the captions are printed here. No bank values are drawn beside them.
            e.Graphics.DrawString(("Bank A/C:"), new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(32, 1000));


            e.Graphics.DrawString(("Bank IFSC:"), new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(32, 1024));


            // i is a class field, not a local. On a continuation page the loop picks up at the
            // first row not yet printed.
            while (i < dataGridView1.Rows.Count)
            {
                // Runs before drawing. When y has passed 780, the page is closed and PrintDocument
                // calls this method again for the remaining rows. The return also skips the totals
                // block, so totals appear only on the last page.
                if (y > 780)
                {
                    e.HasMorePages = true;
                    y = 548;
                    return;
                }
                // o supplies the printed serial number in the first column. It is advanced
                // together with i, and the end-of-print reset puts it back to 1.
                e.Graphics.DrawString(o.ToString(), new System.Drawing.Font("Cambria", 12,System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(40, y));
                // The columns come from fixed cell indices 1–7 and 10 of dataGridView1. Cells 8
                // and 9 are not printed, and the shared format field is applied to cells 2–7 and
                // 10 but not to the description in cell 1.
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[1].FormattedValue.ToString(), new System.Drawing.Font("Cambria", 12,System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(80, y));
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[2].FormattedValue.ToString(), new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(345, y), format);
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(390, y), format);
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[4].FormattedValue.ToString(), new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(485, y), format);
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[5].FormattedValue.ToString(), new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(571, y), format);
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[6].FormattedValue.ToString(), new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(575, y), format);
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[7].FormattedValue.ToString(), new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(780, y), format);
                // Cell 10 is placed at x 650, between the positions used for cells 6 and 7.
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[10].FormattedValue.ToString(), new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(650, y), format);

                i++;
                serialno += 1;
                o++;
                y += 25;

            }
            // An empty final amount is replaced by "0" in the textbox itself, so the form shows 0
            // after printing.
            if (FinalAmount_txt.Text == "")
            {
                FinalAmount_txt.Text = "0";
            }
            decimal lbldec1 = Convert.ToDecimal(FinalAmount_txt.Text);
            // Format "0" rounds the decimal to a whole number, with midpoints going away from
            // zero: 1234.50 becomes "1235". That integer is what gets spelled out in words.
            string lbl1 = lbldec1.ToString("0");
            string inwords = ConvertNumbertoWords(Convert.ToInt32(lbl1));

            System.Drawing.Graphics graphics4 = e.Graphics;
            // A layout width of 370 makes long amounts in words wrap inside the box at (30, 903)
            // rather than running under the summary column.
            SizeF size3 = graphics4.MeasureString(inwords + "Rupees Only".ToString(), new System.Drawing.Font(new System.Drawing.FontFamily("Cambria"), 12, System.Drawing.FontStyle.Bold), 370); // here 370 is the width
            graphics4.DrawString(inwords + " Rupees Only", new System.Drawing.Font(new System.Drawing.FontFamily("Cambria"), 12, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new RectangleF(new System.Drawing.Point(30, 903), size3), StringFormat.GenericTypographic);
            // The totals row at y 838 sits under the item columns. The same text boxes are
            // repeated in the summary column at x 790 below.
            e.Graphics.DrawString(TotalQty_txt.Text, new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(360, 838));
            e.Graphics.DrawString(TotalAmount_txt.Text, new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(490, 838), format);
            e.Graphics.DrawString(TotalGst_txt.Text, new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(575, 838), format);
            e.Graphics.DrawString(Discount_txt.Text, new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(650, 838), format);
            e.Graphics.DrawString(FinalAmount_txt.Text, new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(790, 838), format);


            // Summary column, top to bottom: total amount, VAT, total GST, discount, a fixed 0.00,
            // and the final amount.
            e.Graphics.DrawString(TotalAmount_txt.Text, new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(790, 868), format);
            e.Graphics.DrawString(Vat_txt.Text, new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(790, 901), format);
            e.Graphics.DrawString(TotalGst_txt.Text, new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(790, 931), format);
            e.Graphics.DrawString(Discount_txt.Text, new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(790, 960), format);
            e.Graphics.DrawString("0.00", new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(790, 986), format);
            e.Graphics.DrawString(FinalAmount_txt.Text, new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(790, 1012), format);
            // Resets the row cursor and serial number so the next print job starts from the first
            // grid row. This only happens on the page that finishes the rows.
            i = 0;
            n = 1;
            y = 585;
            o = 1;

            

         
        }

        private void Hsn_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus straight to the quantity box.
            if (e.KeyCode == Keys.Return)
            {
                Quantity_txt.Focus();
            }
        }

        /// <summary>
        /// Removes each selected grid row, then rebuilds every total from the rows that remain.
        /// Nothing is adjusted by subtraction, so the totals always reflect the current grid
        /// contents.
        /// </summary>
        private void Delete_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // The totals are recomputed after each removal, so deleting several rows repeats
                // the full set of sums once per row.
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    int rowIndex = row.Index;
                    dataGridView1.Rows.RemoveAt(row.Index);
                    decimal vtotal;
                    vtotal = 0;
                    // Amount total comes from cell 4 of every remaining row.
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        // Convert.ToDecimal gives 0 for a null cell value. Text that is not a
                        // number throws, and the catch below reports it.
                        vtotal = vtotal + Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                    }
                    // Converting to a string and back yields the same decimal, so the displayed
                    // total is just vtotal formatted to two places.
                    string totals = vtotal.ToString();
                    decimal vvtotal = Convert.ToDecimal(totals);
                    TotalAmount_txt.Text = vvtotal.ToString("0.00");
                    // The item count is the number of rows left in the grid.
                    int cnt = dataGridView1.Rows.Count;
                    NoOfItems_txt.Text = cnt.ToString();

                    decimal vtotal1;
                    vtotal1 = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        // Quantity total comes from cell 3.
                        vtotal1 = vtotal1 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[3].Value);

                    }
                    string totals1 = vtotal1.ToString();
                    decimal vvtotal1 = Convert.ToDecimal(totals1);
                    // Quantity is shown rounded to a whole number, so 2.5 displays as "3".
                    TotalQty_txt.Text = vvtotal1.ToString("0");


                    decimal vtotal2;
                    vtotal2 = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        // GST total comes from cell 6.
                        vtotal2 = vtotal2 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                    }
                    string totals2 = vtotal2.ToString();
                    decimal vvtotal2 = Convert.ToDecimal(totals2);

                    TotalGst_txt.Text = vvtotal2.ToString("0.00");

                    decimal vtotal22;
                    vtotal22 = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        // The final amount is summed from cell 7.
                        vtotal22 = vtotal22 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[7].Value);
                    }
                    string totals22 = vtotal22.ToString();
                    decimal vvtotal22 = Convert.ToDecimal(totals22);

                    // Math.Round on a decimal rounds midpoints to the even neighbour: 10.50
                    // becomes 10 and 11.50 becomes 12. The final amount is then shown with .00.
                    decimal grand = Math.Round(vvtotal22);

                    FinalAmount_txt.Text = (grand).ToString("0.00");
                    decimal vtotal5;
                    vtotal5 = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        // Discount total comes from cell 10.
                        vtotal5 = vtotal5 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                    }
                    string totals5 = vtotal5.ToString();
                    decimal vvtotal5 = Convert.ToDecimal(totals5);

                    Discount_txt.Text = vvtotal5.ToString("0.00");

                }
            }
            catch (Exception ex)
            {
                // Any failure while removing rows or summing cells is shown as a message box.
                // Totals already written before the failure stay as they are.
                MessageBox.Show(ex.Message);

            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        private void PurchaseReturn_Load(object sender, EventArgs e)
        {
            // The supplier is focused first because the barcode lookup below refuses to run
            // without it.
            AgentName_combo.Focus();
        }

        private void NoOfItems_txt_TextChanged(object sender, EventArgs e)
        {

        }

        private void guna2HtmlLabel6_Click(object sender, EventArgs e)
        {

        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// On Enter, looks up the barcode for the chosen supplier in StockMng_tbl. If stock is
        /// positive, it fills the product fields, then follows recno into PurchaseRound_tbl for the
        /// VAT, invoice number, discount percentage and GST method.
        /// </summary>
        private void Id_txt_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                try
                {
                    // Both the barcode and the supplier name are required, because the stock query
                    // filters on both.
                    if (Id_txt.Text == "" || AgentName_combo.Text=="")
                    {
                        MessageBox.Show("Kindly check your barcode & supplier details...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        string bj = Id_txt.Text;
                        // strid is a class field, so the scanned barcode stays available to other
                        // handlers after this call.
                        strid = bj;
                        // Rows marked Deleted are excluded, and only the first matching row is
                        // read.
                        string qur2 = "select * from StockMng_tbl where prodid=@prodid and agentname=@agentname and deletedstatus!='Deleted'";
                        SqlCommand cmd2 = new SqlCommand(qur2, DataBase.con);
                        cmd2.Parameters.AddWithValue("@prodid", strid);
                        cmd2.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                        SqlDataReader dr2 = cmd2.ExecuteReader();
                        if (dr2.Read())
                        {
                            string curstock = dr2["curstock"].ToString();
                            decimal stock = Convert.ToDecimal(curstock);
                            Stock_lbl.Text = stock.ToString("0");
                            // Zero or negative stock rejects the item and clears the barcode. The
                            // stock label still shows the value that was found.
                            if (stock <= 0)
                            {
                                MessageBox.Show("Kindly check your product stock,This product stock is not available..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                Id_txt.Text = "";
                            }
                            else
                            {
                                Product_txt.Text = dr2["prodname"].ToString();
                                Price_txt.Text = dr2["puramount"].ToString();
                                // recno is the key that the second query matches against serialno
                                // in PurchaseRound_tbl.
                                recno = dr2["recno"].ToString();
                                RecNo_txt.Text = recno.ToString();
                                Hsn_txt.Text = dr2["hsn"].ToString();
                                string qur2xt = "select * from PurchaseRound_tbl where serialno=@serialno";
                                SqlCommand cmd2xt = new SqlCommand(qur2xt, DataBase.con);
                                cmd2xt.Parameters.AddWithValue("@serialno", recno);
                                SqlDataReader dr2xt = cmd2xt.ExecuteReader();
                                // When no PurchaseRound_tbl row matches, Gst, disperc, gstmethod
                                // and the invoice number keep whatever values they held before
                                // this lookup.
                                if (dr2xt.Read())
                                {
                                    Gst = dr2xt["vat"].ToString();
                                    InvoiceNo_txt.Text = dr2xt["invoiceno"].ToString();
                                    disperc = dr2xt["disperc"].ToString();
                                    gstmethod = dr2xt["gstmethod"].ToString();
                                    // An empty VAT from the database shows as 0 in the VAT box.
                                    if (Gst == "")
                                    {
                                        Vat_txt.Text = "0";
                                     
                                }
                                    else
                                    {
                                        Vat_txt.Text = Gst.ToString();
                                    }

                                    
                                }
                                // Gst is normalised to "0" whether or not a round row was found,
                                // so later code reading it never sees an empty string.
                                if (Gst == "")
                                {
                                    Gst = "0";
                                }
                                // Moving to the HSN box continues the entry chain, since Enter
                                // there moves on to quantity.
                                Hsn_txt.Focus();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Kindly check your barcode, This barcode is not available for this supplier..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Id_txt.Text = "";
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);

                }
                
            }
        }

        private void Hsn_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
           
                Char xr = e.KeyChar;

                // Allows digits, backspace (8), Enter (13) and '.'. Any other key is swallowed and
                // a warning is shown. Typing "a" is rejected, while "12.5" passes key by key.
                if (!Char.IsDigit(xr) && (xr != 8) && (xr != 13) && (!(e.KeyChar == (char)'.')))
                {
                    e.Handled = true;
                    MessageBox.Show("Kindly check your HSN..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Hsn_txt.Focus();
                }
           
        }

        private void Price_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            
  
                Char xr = e.KeyChar;

                // Same filter as the HSN box: digits, backspace, Enter and '.' pass, and anything
                // else is blocked with a warning.
                if (!Char.IsDigit(xr) && (xr != 8) && (xr != 13) && (!(e.KeyChar == (char)'.')))
                {
                    e.Handled = true;
                    MessageBox.Show("Kindly check your unit price..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Price_txt.Focus();
                }
          
        }

        private void Quantity_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            
                Char xr = e.KeyChar;

                // Same character filter applied to quantity. A decimal point is accepted here as
                // well.
                if (!Char.IsDigit(xr) && (xr != 8) && (xr != 13) && (!(e.KeyChar == (char)'.')))
                {
                    e.Handled = true;
                    MessageBox.Show("Kindly check your qty..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Quantity_txt.Focus();
                }
            
        }

        private void Gst_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
        
                Char xr = e.KeyChar;

                // Same character filter applied to the GST amount.
                if (!Char.IsDigit(xr) && (xr != 8) && (xr != 13) && (!(e.KeyChar == (char)'.')))
                {
                    e.Handled = true;
                    MessageBox.Show("Kindly check your GST amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Gst_txt.Focus();
                }
           
        }

        private void PrintDetails_btn_Click(object sender, EventArgs e)
        {
            // Opened with Show, so the settings window is modeless and the return form stays
            // usable while it is open.
            Setting.PrinterSetting ps = new Setting.PrinterSetting();
            ps.Show();
        }

        private void PrintAdjustment_btn_Click(object sender, EventArgs e)
        {
            // Also modeless, with the same behaviour as the printer settings button.
            Setting.PrintInformation pi = new Setting.PrintInformation();
            pi.Show();
        }

        /// <summary>
        /// Name search path, used as an alternative to scanning a barcode. It shows a grid of this
        /// supplier's stock rows for the chosen product.
        /// </summary>
        private void Product_txt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Product_txt.Text != "")
            {
                // Runs only when no barcode has been entered, so picking a name after a scan does
                // not reopen the search panel.
                if (Id_txt.Text == "")
                {
                    string qur = "select * from ProductName_tbl where prodname=@prodname";
                    SqlCommand cmd = new SqlCommand(qur, DataBase.con);
                    cmd.Parameters.AddWithValue("@prodname", Product_txt.Text);
                    SqlDataReader dr = cmd.ExecuteReader();
                    // If the name is not in ProductName_tbl, the method does nothing and shows no
                    // message.
                    if (dr.Read())
                    {
                        Panel9.Visible = true;
                        guna2DataGridView1.Focus();
                        // This existence check does not filter on stock or deleted status. The
                        // panel can therefore open with an empty grid when every row for this
                        // supplier is at zero stock.
                        string qur2 = "select * from StockMng_tbl where prodname =@prodname and agentname=@agentname order by id desc";
                        SqlCommand cmd2 = new SqlCommand(qur2, DataBase.con);
                        cmd2.Parameters.AddWithValue("@prodname", Product_txt.Text);
                        cmd2.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                        SqlDataReader dr2 = cmd2.ExecuteReader();
                        if (dr2.Read())
                        {
                            // Only non-zero stock rows are listed, lowest stock first. The aliases
                            // fix the column names the grid exposes.
                            string qur3 = "select prodid as  Prodid,prodname as Prodname,cat as Cat,type as Type,saleamount as Saleamount,curstock as Curstock,wsalesamount as Wsalesamount from StockMng_tbl where  prodname =@prodname and agentname=@agentname and curstock!= 0 order by curstock asc ";
                            SqlDataAdapter sda = new SqlDataAdapter(qur3, DataBase.con);
                            sda.SelectCommand.Parameters.AddWithValue("@prodname", Product_txt.Text);
                            sda.SelectCommand.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                            DataTable dtb = new DataTable();
                            sda.Fill(dtb);
                            guna2DataGridView1.DataSource = dtb;

                            // The column is looked up by name, so the alias in the query above
                            // must keep producing a Prodname column.
                            guna2DataGridView1.Columns["Prodname"].Width = 140;
                        }
                        else
                        {
                            // The panel is hidden again when the supplier holds no stock rows for
                            // this product.
                            Panel9.Visible = false;
                            MessageBox.Show("Kindly check your Product, This Product is not available for this supplier..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }

                        
                    }

                }
            }

        }

        private void Product_txt_KeyDown(object sender, KeyEventArgs e)
        {

        }
    }
}
