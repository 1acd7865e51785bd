/*
 * A Windows Forms screen that collects employees with label counts in a grid and prints that many
 * ID labels for each one, as Code 39 barcode text or as QR images. The constructor reads the
 * output mode and printer name from Barcode_tbl and fills the name list from Employee_tbl. The ID
 * box and the name list look each other up, and Add appends a row while Totqty_txt holds the sum
 * of the grid's quantity column. Print walks only the selected rows, and PrintAll walks every row
 * and then clears the grid and closes the form. The PrintPage handlers are called once per page
 * and resume from shared state: the position and counter fields, the quantity cells and
 * Totqty_txt, which are rewritten at each page break to the labels still to print.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace SalesShop.Employee
{
    public class EmployeeBarcode : Form
    {
        /// <summary>
        /// Labels still to print for the row being drawn, set after each label as quantity minus
        /// labels done; for quantity 5 after the second label it is 3, and at a page break it is
        /// written back into the row's quantity cell.
        /// </summary>
        private int totqty;
        /// <summary>
        /// Output mode copied from Barcode_tbl.codeprint; the handlers compare it with "Barcode"
        /// and "QRcode", and any other value draws the label text without a code.
        /// </summary>
        private string print = "";
        private string Barname = "";
        /// <summary>
        /// Name passed to SetDefaultPrinter before each print run; it comes from the first
        /// Barcode_tbl row.
        /// </summary>
        private string printername = "";
        /// <summary>
        /// Pen position for the large layout: xCord starts at 40 and steps by 200, so labels sit at
        /// 40 and 240 and the next one, 440, wraps. yCord is the line top, shared with the medium
        /// layout.
        /// </summary>
        private int xCord = 40;
        private int yCord = 0;
        /// <summary>
        /// Index of the grid row used by the print-all handlers; it stays at 0 in practice, because
        /// each finished row is removed and the next one moves up into that index.
        /// </summary>
        private int CurentIndex = 0;
        /// <summary>
        /// PaperSize takes width and height in hundredths of an inch, so this is 1.5 by 5 inches.
        /// </summary>
        private PaperSize paperSize = new PaperSize("papersize", 150, 500);
        /// <summary>
        /// Labels drawn so far, carried between PrintPage calls and compared with a quantity to
        /// find the last label; the handlers reset it at a page break or at a row's end, and the
        /// print buttons zero it before a run.
        /// </summary>
        private int totalnumber = 0;
        /// <summary>
        /// Labels already placed on the current page, kept across PrintPage calls; each handler
        /// starts a new page once it passes that handler's own limit.
        /// </summary>
        private int itemperpage = 0;
        /// <summary>
        /// A custom 8 by 1.5 inch size, in hundredths of an inch.
        /// </summary>
        private PaperSize pze = new PaperSize("Custom Paper size", 800, 150);
        private int YHeight = 0;
        /// <summary>
        /// Pen x for the medium layout: it starts at 10 and steps by 138, giving 10, 148, 286 and
        /// 424; a fifth position, 562, would pass 500, wrap back to 10 and move yCord down 100.
        /// </summary>
        private int x = 10;
        /// <summary>
        /// Values of the row being drawn, refreshed from the grid cells inside the print loops.
        /// </summary>
        private string getqty = "";
        private string empid = "";
        private string empname = "";

        public EmployeeBarcode()
        {
            // InitializeComponent must run first, because Employee fills Empname_combo and that
            // control is created there.
            InitializeComponent();

            DataBase db = new DataBase();
            db.db();

            Print();
            Employee();
        }
        private void Print()
        {
            try
            {
                // The local string shadows the field of the same name, so the result goes into the
                // field through this.print.
                String print = "select codeprint,name,printername from Barcode_tbl ";
                SqlCommand comin = new SqlCommand(print, DataBase.con);
                SqlDataReader datrin = comin.ExecuteReader();
                // Only the first row is read; if the table is empty, the mode and printer fields
                // keep their empty defaults and no code is drawn on any label.
                if (datrin.Read())
                {
                    this.print = datrin[0].ToString();
                    Barname = datrin[1].ToString();
                    printername = datrin[2].ToString();

                }
            }
            catch
            {
                // Any failure in the query shows this one message and leaves the settings at their
                // defaults.
                MessageBox.Show("Please Follow Proper Method");
            }
        }
        //load employee details
        private void Employee()
        {
            try
            {
                // Clearing first keeps the list from gaining duplicates if this method runs again.
                Empname_combo.Items.Clear();
                // No status filter here, although both lookups accept only rows with status
                // 'Active'; picking an inactive name from the list therefore ends in the "not
                // available" warning.
                string strsel = "select * from Employee_tbl";
                SqlCommand comm = new SqlCommand(strsel, DataBase.con);
                SqlDataReader dtrd = comm.ExecuteReader();
                while (dtrd.Read())
                {
                    Empname_combo.Items.Add(dtrd["name"]);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally { }
        }
        //Enter Event for employee id to get employee details
        private void SerialNo_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter starts the lookup; other keys pass through to the text box.
                if (e.KeyData == Keys.Enter)
                {
                    if (EmpNo_txt.Text != "")
                    {
                        // The ID is sent as a parameter rather than joined into the SQL text, and
                        // only an active employee matches.
                        string selemp = "select * from Employee_tbl where employeeid=@employeeid and  status='Active'";
                        SqlCommand comin1 = new SqlCommand(selemp, DataBase.con);
                        comin1.Parameters.AddWithValue("@employeeid", EmpNo_txt.Text);
                        SqlDataReader sqldr1 = comin1.ExecuteReader();
                        if (sqldr1.Read())
                        {
                            // The combo is a drop-down list, so setting its Text picks the
                            // matching name entry, and focus then moves on to the quantity box.
                            Empname_combo.Text = sqldr1["name"].ToString();
                            Quan_txt.Focus();

                        }
                        else
                        {
                            // On an unknown or inactive ID the box is cleared, which through
                            // EmpNo_txt_TextChanged also clears the name.
                            MessageBox.Show("Kindly check your employeeid..This employeeid is not available...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            EmpNo_txt.Text = "";
                            EmpNo_txt.Focus();

                        }
                    }
                    else
                    {
                        // Enter on an empty box gives a warning and keeps focus on the ID box.
                        MessageBox.Show("Kindly enter your employee id...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        EmpNo_txt.Text = "";
                        EmpNo_txt.Focus();

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //Change event for employee name to get employee id
        private void Empname_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The handler also runs when the selection is cleared, and that case reaches the
                // warning branch below.
                if (Empname_combo.Text != "")
                {
                    // The reverse of the ID lookup: the chosen name finds its ID, and only active
                    // rows count.
                    string selemp = "select * from Employee_tbl where name=@name and  status='Active'";
                    SqlCommand comin2 = new SqlCommand(selemp, DataBase.con);
                    comin2.Parameters.AddWithValue("@name", Empname_combo.Text);
                    SqlDataReader sqldr2 = comin2.ExecuteReader();
                    if (sqldr2.Read())
                    {
                        // If several active employees share a name, the first row read supplies
                        // the ID.
                        EmpNo_txt.Text = sqldr2["employeeid"].ToString();
                        Quan_txt.Focus();
                    }
                    else
                    {
                        MessageBox.Show("This EmployeeName is not available...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // On a failed name lookup, only the name is reset and the ID box keeps its
                        // text.
                        Empname_combo.Text = null;
                        Empname_combo.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("Kindly choose your employee name...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Empname_combo.Text = null;
                    EmpNo_txt.Text = "";
                    Empname_combo.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        //If employee id textbox is empty ,employeename textbox needs to be empty
        private void EmpNo_txt_TextChanged(object sender, EventArgs e)
        {
            // Keeps the two inputs paired: when the ID is cleared, a name that no longer matches
            // cannot stay on screen.
            if (EmpNo_txt.Text == "")
            {
                Empname_combo.Text = "";
            }
        }
        //Generate to show barcode details in gridview
        private void Gen_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // All three inputs must be filled, and the quantity must be a whole number, as
                // the print handlers read it with Convert.ToInt32.
                if (EmpNo_txt.Text != ""&& Empname_combo.Text != "" && int.TryParse(Quan_txt.Text, out _))
                {
                    // Rows.Add returns the new row's index; cells 0, 1 and 2 are the id, name and
                    // qty columns set up in InitializeComponent.
                    int index = dataGridView1.Rows.Add();
                    dataGridView1.Rows[index].Cells[0].Value = EmpNo_txt.Text;
                    dataGridView1.Rows[index].Cells[1].Value = Empname_combo.Text;

                    dataGridView1.Rows[index].Cells[2].Value = Quan_txt.Text;
                    decimal totalamount;
                    totalamount = 0;
                    // Sums column 2 over every row, not just the new one; with rows of 3 and 5 the
                    // total is 8.
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        totalamount += Convert.ToDecimal(dataGridView1.Rows[i].Cells[2].Value);

                    }
                    // The round trip through a string keeps the value unchanged, and the "0"
                    // format drops any fraction, so 8 is shown as "8".
                    string VATS = totalamount.ToString();
                    decimal vage = Convert.ToDecimal(VATS);
                    Totqty_txt.Text = vage.ToString("0");



                    // Clearing the ID first also clears the name through EmpNo_txt_TextChanged;
                    // focus then returns to the ID box for the next entry.
                    EmpNo_txt.Text = "";
                    Empname_combo.Text = null;
                    Quan_txt.Text = "";
                    EmpNo_txt.Focus();
                }
                else
                {
                    // A blank ID or name, or a quantity that is not a whole number, adds no row.
                    MessageBox.Show("Kindly check your details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    EmpNo_txt.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //Delete to get delete the gridview row
        private void Delete_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // The check uses whole selected rows, so a single highlighted cell does not count
                // as a selection.
                if (dataGridView1.SelectedRows.Count == 0)
                {
                    MessageBox.Show("Kindly choose a gridrow to delete...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dataGridView1.Focus();
                }
                else
                {
                    // Only the selected rows are removed, then Totqty_txt is recomputed.
                    foreach (DataGridViewRow rows in dataGridView1.SelectedRows)
                    {
                        int index = rows.Index;
                        dataGridView1.Rows.RemoveAt(rows.Index);
                    }
                    // The total is rebuilt from the rows that remain; an empty grid gives 0, shown
                    // as "0".
                    decimal totalamount = 0;
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                        totalamount += Convert.ToDecimal(row.Cells[2].Value);
                    Totqty_txt.Text = totalamount.ToString("0");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //printer method
        private void Print_btn_Click(object sender, EventArgs e)
        {
            // The counters are shared with the PrintPage handlers and carry over from the last
            // run, so they are zeroed before a new print starts.
            itemperpage = totalnumber = 0;
            // Calls the Win32 SetDefaultPrinter function, which changes the Windows default
            // printer to the name read from Barcode_tbl.
            printer.SetDefaultPrinter(printername);

            if (Size_Combo.Text != "")
            {
                // Size_Combo offers only "MEDIUM" and "LARGE", so the two branches below cover its
                // entries.
                if (Size_Combo.Text == "MEDIUM")
                {
                    // The medium handler places labels with x and yCord, so both are reset to the
                    // top-left start.
                    x = 10;
                    yCord = 0;
                    // Print sends the document straight to the printer, and
                    // printDocument1_PrintPage runs for each page.
                    printPreviewDialog1.Document = printDocument1;
                    printDocument1.Print();
                }
                else if (Size_Combo.Text == "LARGE")
                {
                    // The large layout places labels with xCord and yCord.
                    xCord = 40;
                    yCord = 0;
                    // The preview is pointed at LargeBarcode, but the document printed is
                    // LargeBarcode1, whose handler is LargeBarcode1_PrintPage.
                    printPreviewDialog1.Document = LargeBarcode;
                    LargeBarcode1.Print();
                }
            }
            else
            {
                // With no size chosen, nothing is printed and the counters stay at zero.
                MessageBox.Show("Kindly choose print size..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }




        }


        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow rows in dataGridView1.SelectedRows)
                {
                    int k = rows.Index;
                    float y = 10;
                    y = y + 15;
                    getqty = dataGridView1.Rows[k].Cells[3].Value.ToString();
                    int totalquat = Convert.ToInt32(getqty);
                    while (totalnumber < totalquat)
                    {
                        empid = dataGridView1.Rows[k].Cells[0].Value.ToString();
                        empname = dataGridView1.Rows[k].Cells[1].Value.ToString();


                        int itempcs = Convert.ToInt32(getqty);
                        for (int i = 0; i < itempcs; i++)
                        {
                            if (xCord >= 300)
                            {
                                xCord = 40;
                                yCord = yCord + 100;
                            }

                            e.Graphics.DrawString("EmployeeID", new Font("Baskerville Old Face", 9, FontStyle.Bold), Brushes.Black, new Point(xCord, yCord));

                            if (print == "Barcode")
                            {
                                e.Graphics.DrawString("*" + empid+ "*", new Font("Archon Code 39 Barcode", 23, FontStyle.Regular), Brushes.Black, new Point(xCord - 20, yCord + 15));
                            }
                            else if (print == "QRcode")
                            {
                                QRCoder.QRCodeGenerator generator = new QRCoder.QRCodeGenerator();
                                QRCoder.QRCodeData data = generator.CreateQrCode(empid, QRCoder.QRCodeGenerator.ECCLevel.H, false, false, QRCoder.QRCodeGenerator.EciMode.Default);
                                QRCoder.QRCode code = new QRCoder.QRCode(data);
                                Bitmap qrcodepic = code.GetGraphic(1);
                                e.Graphics.DrawImage(qrcodepic, xCord - 20, yCord + 15, qrcodepic.Width, qrcodepic.Height);
                                e.Graphics.DrawString(empid, new Font("timesnewroman", 11, FontStyle.Bold), Brushes.Black, new Point(xCord + 10, yCord + 20));

                            }
                            e.Graphics.DrawString(empname, new Font("Baskerville Old Face", 7, FontStyle.Bold), Brushes.Black, new Point(xCord, yCord + 46));

                            e.Graphics.DrawString(empid, new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(xCord, yCord + 70));



                            string pgynext = Convert.ToString(yCord);

                            e.Graphics.RotateTransform(90);
                            if (yCord == 0)
                            {
                                if (xCord == 240)
                                {
                                    xCord = 40; yCord = -200;
                                }


                            }

                            if (yCord >= 100)
                            {
                                if (xCord == 240)
                                {
                                    xCord = -160;

                                }

                            }

                            e.Graphics.ResetTransform();


                            if (yCord == -200)
                            {
                                xCord = 200;
                                yCord = Convert.ToInt32(pgynext);
                            }
                            if (xCord == -160)
                            {
                                xCord = 240;
                            }






                            if (itempcs % 2 == 0 && i == 0)
                            {

                                i = 0;
                            }
                            else if (xCord == 200 && itempcs % 2 == 0 && i == 1)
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


                            if (itempcs % 2 == 0 && i == 0)
                            {
                                totqty = itempcs - 1;
                            }
                            else
                            {
                                totqty = itempcs - i;
                            }
                            xCord = xCord + 200;
                            if (itempcs % 2 == 0 && i == (itempcs - 1))
                            {
                                totqty = 0;
                            }

                            y = y + 20;





                            totalnumber = totalnumber + 1;

                            int Totalquantity = Convert.ToInt32(getqty);


                            if (Totalquantity == totalnumber)
                            {
                                if (itemperpage <= 1)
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
                                        dataGridView1.Rows.RemoveAt(CurentIndex);
                                    }

                                    if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                    {
                                        DataGridViewRow dr = dataGridView1.Rows[k];
                                        dataGridView1.Rows[k].Cells[4].Value = totqty;
                                        decimal totalamount;
                                        totalamount = 0;
                                        for (int vj = 0; vj < dataGridView1.Rows.Count; vj++)
                                        {
                                            totalamount += Convert.ToDecimal(dataGridView1.Rows[vj].Cells[4].Value);
                                        }
                                        string VATS = totalamount.ToString();
                                        decimal vage = Convert.ToDecimal(VATS);
                                        Totqty_txt.Text = vage.ToString("0");
                                        totalnumber = 0;



                                    }

                                    return;

                                }
                            }
                            else 
                            {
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
                                        dataGridView1.Rows.RemoveAt(CurentIndex);
                                    }

                                    if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                    {
                                        DataGridViewRow dr = dataGridView1.Rows[k];
                                        dataGridView1.Rows[k].Cells[4].Value = totqty;
                                        decimal totalamount;
                                        totalamount = 0;
                                        for (int vj = 0; vj < dataGridView1.Rows.Count; vj++)
                                        {
                                            totalamount += Convert.ToDecimal(dataGridView1.Rows[vj].Cells[4].Value);
                                        }
                                        string VATS = totalamount.ToString();
                                        decimal vage = Convert.ToDecimal(VATS);
                                        Totqty_txt.Text = vage.ToString("0");
                                        totalnumber = 0;



                                    }

                                    return;
                                }
                            }

                        }

                        dataGridView1.Rows.RemoveAt(k);
                        decimal totalamount1;
                        totalamount1 = 0;
                        for (int vj = 0; vj < dataGridView1.Rows.Count; vj++)
                        {
                            totalamount1 += Convert.ToDecimal(dataGridView1.Rows[vj].Cells[4].Value);
                        }
                        string VATS1 = totalamount1.ToString();
                        decimal vage1 = Convert.ToDecimal(VATS1);
                        Totqty_txt.Text = vage1.ToString("0");
                    }
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Prints the large layout for the selected rows only, two labels per page. Progress across
        /// pages is held in totalnumber, not in the grid. Example, quantity 5: page one draws
        /// labels 1 and 2, page two draws 3 and 4, and page three draws label 5 and ends the job,
        /// because totalnumber reaches 5 before any page limit applies. The finished row is then
        /// removed.
        /// </summary>
        private void LargeBarcode1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // With no selected row the loop body never runs, HasMorePages keeps its default of
            // false, and a single blank page is printed.
            foreach (DataGridViewRow rows in dataGridView1.SelectedRows)
            {
                int j = rows.Index;
                float y = 20;
                y = y + 15;
                empid = dataGridView1.Rows[j].Cells[0].Value.ToString();
                empname = dataGridView1.Rows[j].Cells[1].Value.ToString();
                // The quantity is read fresh on every page but never rewritten here, so it always
                // holds the full count.
                getqty = dataGridView1.Rows[j].Cells[2].Value.ToString();
                int totalquant = Convert.ToInt32(getqty);



                // A quantity of zero or less skips the loop, yet the row is still removed below.
                while (totalnumber < totalquant)
                {
                    // On each new page i starts again at 1, but totalnumber carries on from the
                    // previous page, so the count of labels done is not lost.
                    for (int i = 1; i <= totalquant; i++)
                    {
                        // Two labels fit on a line, at xCord 40 and 240; the next step, 440,
                        // passes 300, so xCord goes back to 40 and the line moves down 100.
                        if (xCord >= 300)
                        {
                            xCord = 40;
                            yCord = yCord + 100;
                        }


                        // The name goes above the code, shifted 20 left of the label's x.
                        e.Graphics.DrawString(empname, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 20, yCord));



                        // The asterisks are the Code 39 start and stop characters that the barcode
                        // font needs around the ID.
                        if (print == "Barcode")
                        {
                            e.Graphics.DrawString("*" + empid + "*", new Font("Archon Code 39 Barcode", 23), Brushes.Black, new System.Drawing.Point(xCord - 30, yCord + 18));
                            e.Graphics.DrawString(empid, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(xCord - 15, yCord + 55));
                        }
                        else if (print == "QRcode")
                        {
                            // QRCoder encodes the ID at error-correction level H. GetGraphic(2)
                            // renders 2 pixels per module, and DrawImage then scales the bitmap to
                            // 53 by 55 units.
                            QRCoder.QRCodeGenerator generator = new QRCoder.QRCodeGenerator();
                            QRCoder.QRCodeData data = generator.CreateQrCode(empid, QRCoder.QRCodeGenerator.ECCLevel.H, false, false, QRCoder.QRCodeGenerator.EciMode.Default);
                            QRCoder.QRCode code = new QRCoder.QRCode(data);
                            Bitmap qrcodepic = code.GetGraphic(2);
                            e.Graphics.DrawImage(qrcodepic, xCord - 30, yCord + 15, 53, 55);
                            e.Graphics.DrawString(empid, new Font("Times New Roman", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 27, yCord + 63));

                        }


                        // Remaining labels for this row; here it is only stored and not written
                        // back to the grid.
                        totqty = totalquant - i;

                        // Coordinates are in the print Graphics' default unit, hundredths of an
                        // inch on a printer, so labels sit 2 inches apart.
                        xCord = xCord + 200;

                        totalnumber = totalnumber + 1;
                        // The last-label check comes before the page limit, so the final label
                        // never counts toward itemperpage.
                        if (totalnumber >= totalquant)
                        {
                            // The break leaves the for loop, and because totalnumber now equals
                            // the quantity, the while loop ends as well.
                            e.HasMorePages = false;
                            break;
                        }
                        else
                        {
                            // The first label on a page raises itemperpage to 1; the second then
                            // takes the else branch, so a page holds two labels.
                            if (itemperpage < 1)
                            {
                                itemperpage++;

                                e.HasMorePages = false;

                            }

                            else
                            {
                                // The position is reset for the next page, and the early return
                                // makes the framework call this handler again for it.
                                itemperpage = 0;
                                yCord = 0;
                                xCord = 40;
                                e.HasMorePages = true;

                                return;
                            }
                        }

                    }


                }
                // After a row is removed, only the row's count is reset: the next selected row
                // goes on from the current position on the same page.
                dataGridView1.Rows.RemoveAt(j);
                totalnumber = 0;



            }
        }

        /// <summary>
        /// Prints the medium layout for the selected rows, three labels per page. At each page
        /// break the remaining count is written back into the row's quantity cell and Totqty_txt is
        /// recomputed, so the next call resumes from the grid itself. Example, quantity 5: page one
        /// draws 3 labels and sets the cell to 2, and page two draws those 2 and removes the row.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {

            // Each selected row is handled in turn, and x, yCord and itemperpage carry over, so a
            // second row continues on the same page.
            foreach (DataGridViewRow rows in dataGridView1.SelectedRows)
            {
                int k = rows.Index;
                float y = 20;
                y = y + 15;
                // After a page break this reads the count written back below, not the quantity
                // first entered.
                getqty = dataGridView1.Rows[k].Cells[2].Value.ToString();
                int totalquat = Convert.ToInt32(getqty);
                // A quantity of zero or less never enters the loop, so that row stays in the grid
                // and nothing is drawn for it.
                while (totalnumber < totalquat)
                {

                    empid = dataGridView1.Rows[k].Cells[0].Value.ToString();
                    empname = dataGridView1.Rows[k].Cells[1].Value.ToString();
                    int itempcs = Convert.ToInt32(getqty);
                    for (int i = 1; i <= itempcs; i++)
                    {
                        // The medium layout wraps when x reaches 500; starting from 10, positions
                        // 10, 148, 286 and 424 fit on a line.
                        if (x >= 500)
                        {
                            x = 10;
                            yCord = yCord + 100;
                        }
                        // The name is drawn 5 units above the line top, with the code below it.
                        e.Graphics.DrawString(empname, new Font("calibri", 9, FontStyle.Bold), Brushes.Black, new Point(x - 10, yCord - 5));

                        if (print == "Barcode")
                        {
                            // The code text is wrapped in Code 39 start and stop asterisks.
                            e.Graphics.DrawString("*" + empid + "*", new Font("Archon Code 39 Barcode", 21, FontStyle.Regular), Brushes.Black, new Point(x - 12, yCord + 15));
                        }
                        else if (print == "QRcode")
                        {
                            // GetGraphic(2) gives 2 pixels per QR module; DrawImage scales the
                            // result to 53 by 55 units, and the ID is printed under it.
                            QRCoder.QRCodeGenerator generator = new QRCoder.QRCodeGenerator();
                            QRCoder.QRCodeData data = generator.CreateQrCode(empid, QRCoder.QRCodeGenerator.ECCLevel.H, false, false, QRCoder.QRCodeGenerator.EciMode.Default);
                            QRCoder.QRCode code = new QRCoder.QRCode(data);
                            Bitmap qrcodepic = code.GetGraphic(2);
                            e.Graphics.DrawImage(qrcodepic, x - 14, yCord + 8, 53, 55);
                            e.Graphics.DrawString(empid, new Font("timesnewroman", 9, FontStyle.Bold), Brushes.Black, new Point(x - 10, yCord + 55));
                        }

                        string pgynext = Convert.ToString(yCord);
                        // Remaining labels for this row after this one; for quantity 5 at i equal
                        // to 3 it is 2.
                        totqty = itempcs - i;
                        x = x + 138;
                        y = y + 20;





                        // totalnumber began at 0 for this row on this call, so it matches i inside
                        // the loop.
                        totalnumber = totalnumber + 1;
                        int TotalItemQuantity = Convert.ToInt32(getqty);


                        // True only on the row's last label; that label can still land on the
                        // current page, since the limit here is looser than in the branch below.
                        if (TotalItemQuantity == totalnumber)
                        {
                            // Reached with itemperpage at most 2, so the row's last label always
                            // fits on the current page.
                            if (itemperpage <= 2)
                            {
                                itemperpage++;
                                e.HasMorePages = false;

                            }
                            else
                            {
                                // Reachable only if itemperpage is already above 2 when the last
                                // label is drawn; it starts a new page.
                                itemperpage = 0;
                                yCord = 0;
                                x = 10;
                                e.HasMorePages = true;



                                // The count of remaining labels goes back into the row before the
                                // return, so the next PrintPage call prints only those.
                                if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                {
                                    DataGridViewRow dr = dataGridView1.Rows[k];

                                    // The new cell value is this row's totqty, which is 0 when the
                                    // last label was just drawn.
                                    dataGridView1.Rows[k].Cells[2].Value = totqty;
                                    decimal totalamount;

                                    totalamount = 0;
                                    // Totqty_txt is rebuilt from every row's quantity cell, so it
                                    // keeps showing what is left of the whole list.
                                    for (int vj = 0; vj < dataGridView1.Rows.Count; vj++)
                                    {
                                        totalamount += Convert.ToDecimal(dataGridView1.Rows[vj].Cells[2].Value);

                                    }
                                    string VATS = totalamount.ToString();
                                    decimal vage = Convert.ToDecimal(VATS);
                                    Totqty_txt.Text = vage.ToString("0");
                                    // Reset so that the next page counts the rewritten quantity
                                    // from zero.
                                    totalnumber = 0;


                                }
                                return;

                            }
                        }
                        else
                        {
                            // After labels one and two itemperpage is 2, so a third label that is
                            // not the last starts a new page.
                            if (itemperpage < 2)
                            {
                                itemperpage++;
                                e.HasMorePages = false;

                            }
                            else
                            {
                                // Page break on a non-last label: the next page starts at x 10 and
                                // yCord 0.
                                itemperpage = 0;
                                yCord = 0;
                                x = 10;
                                e.HasMorePages = true;



                                if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                {
                                    DataGridViewRow dr = dataGridView1.Rows[k];

                                    // With quantity 5 and a break after the third label, the cell
                                    // becomes 2.
                                    dataGridView1.Rows[k].Cells[2].Value = totqty;
                                    decimal totalamount;

                                    totalamount = 0;
                                    for (int vj = 0; vj < dataGridView1.Rows.Count; vj++)
                                    {
                                        totalamount += Convert.ToDecimal(dataGridView1.Rows[vj].Cells[2].Value);

                                    }
                                    string VATS = totalamount.ToString();
                                    decimal vage = Convert.ToDecimal(VATS);
                                    Totqty_txt.Text = vage.ToString("0");
                                    totalnumber = 0;


                                }

                                // The return leaves the foreach, so selected rows after this one
                                // wait until the next page call.
                                return;



                            }
                        }



                    }
                    // Reached once the whole row is drawn on this page; it is removed and the
                    // total is rebuilt from the rows left.
                    dataGridView1.Rows.RemoveAt(k);
                    decimal totalamount1;

                    totalamount1 = 0;
                    for (int vj = 0; vj < dataGridView1.Rows.Count; vj++)
                    {
                        // An empty grid gives a total of 0, shown as "0".
                        totalamount1 += Convert.ToDecimal(dataGridView1.Rows[vj].Cells[2].Value);

                    }
                    string VATS1 = totalamount1.ToString();
                    decimal vage1 = Convert.ToDecimal(VATS1);
                    Totqty_txt.Text = vage1.ToString("0");
                }
                // The next selected row counts its labels from 0 again.
                totalnumber = 0;




            }

        }


        private void printDocument3_PrintPage(object sender, PrintPageEventArgs e)
        {

        }

        #region--SmallPrint PrintPage
        private void printDocument4_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                float y = 20;
                y = y + 15;
                string Aqty = Totqty_txt.Text;
                int totalA = Convert.ToInt32(Totqty_txt.Text);
                CurentIndex = 0;
                for (; CurentIndex < dataGridView1.Rows.Count; CurentIndex++)
                {
                    while (totalnumber < totalA)
                    {
                        DataGridViewRow rows = dataGridView1.Rows[CurentIndex];
                        getqty = rows.Cells[2].Value.ToString();
                        empid = rows.Cells[0].Value.ToString();
                        empname = rows.Cells[1].Value.ToString();
                        int itempcs = Convert.ToInt32(getqty);


                        for (int i = 1; i <= itempcs; i++)
                        {


                            if (x >= 500)
                            {
                                x = 10;
                                yCord = yCord + 100;
                            }

                            e.Graphics.DrawString(empname, new Font("calibri", 9, FontStyle.Bold), Brushes.Black, new Point(x - 10, yCord));

                            if (print == "Barcode")
                            {
                                e.Graphics.DrawString("*" + empid + "*", new Font("Archon Code 39 Barcode", 21, FontStyle.Regular), Brushes.Black, new Point(x - 12, yCord + 15));
                            }
                            else if (print == "QRcode")
                            {
                                QRCoder.QRCodeGenerator generator = new QRCoder.QRCodeGenerator();
                                QRCoder.QRCodeData data = generator.CreateQrCode(empid, QRCoder.QRCodeGenerator.ECCLevel.H, false, false, QRCoder.QRCodeGenerator.EciMode.Default);
                                QRCoder.QRCode code = new QRCoder.QRCode(data);
                                Bitmap qrcodepic = code.GetGraphic(1);
                                e.Graphics.DrawImage(qrcodepic, x + 15, yCord + 15, qrcodepic.Width, qrcodepic.Height);
                                e.Graphics.DrawString(empid, new Font("timesnewroman", 10, FontStyle.Bold), Brushes.Black, new Point(x + 15, yCord + 40));

                            }

                            string pgynext = Convert.ToString(yCord);
                            totqty = itempcs - i;
                            x = x + 138;
                            y = y + 20;


                            totalnumber = totalnumber + 1;
                            int AtotalItemQuantity = Convert.ToInt32(Aqty);


                            if (AtotalItemQuantity == totalnumber)
                            {
                                if (itemperpage <= 2)
                                {
                                    itemperpage++;
                                    e.HasMorePages = false;

                                }
                                else
                                {
                                    itemperpage = 0;
                                    yCord = 5;
                                    x = 10;
                                    e.HasMorePages = true;

                                    if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                    {
                                        DataGridViewRow dr = dataGridView1.Rows[CurentIndex];

                                        rows.Cells[2].Value = totqty;
                                        decimal totalamount;

                                        totalamount = 0;
                                        for (int vj = 0; vj < dataGridView1.Rows.Count; vj++)
                                        {
                                            totalamount += Convert.ToDecimal(dataGridView1.Rows[vj].Cells[2].Value);

                                        }
                                        string VATS = totalamount.ToString();
                                        decimal vage = Convert.ToDecimal(VATS);
                                        Totqty_txt.Text = vage.ToString("0");
                                        totalnumber = 0;


                                    }
                                    return;


                                }
                            }
                            else
                            {
                                if (itemperpage < 2)
                                {
                                    itemperpage++;
                                    e.HasMorePages = false;

                                }
                                else
                                {
                                    itemperpage = 0;
                                    yCord = 5;
                                    x = 10;
                                    e.HasMorePages = true;

                                    if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                    {
                                        DataGridViewRow dr = dataGridView1.Rows[CurentIndex];

                                        rows.Cells[2].Value = totqty;
                                        decimal totalamount;

                                        totalamount = 0;
                                        for (int vj = 0; vj < dataGridView1.Rows.Count; vj++)
                                        {
                                            totalamount += Convert.ToDecimal(dataGridView1.Rows[vj].Cells[2].Value);

                                        }
                                        string VATS = totalamount.ToString();
                                        decimal vage = Convert.ToDecimal(VATS);
                                        Totqty_txt.Text = vage.ToString("0");
                                        totalnumber = 0;


                                    }
                                    return;

                                }
                            }

                        }
                        dataGridView1.Rows.RemoveAt(CurentIndex);
                    }



                }





            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        #endregion
        private void printDocument5_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                float y = 30;
                y = y + 15;
                string Aqty = Totqty_txt.Text;
                int totalA = Convert.ToInt32(Totqty_txt.Text);
                CurentIndex = 0;
                for (; CurentIndex < dataGridView1.Rows.Count; CurentIndex++)
                {
                    while (totalnumber < totalA)
                    {
                        DataGridViewRow rows = dataGridView1.Rows[CurentIndex];
                        getqty = rows.Cells[2].Value.ToString();
                        empid = rows.Cells[0].Value.ToString();
                        empname = rows.Cells[1].Value.ToString();
                        int itempcs = Convert.ToInt32(getqty);


                        for (int i = 1; i <= itempcs; i++)
                        {


                            if (x >= 500)
                            {
                                x = 10;
                                yCord = yCord + 50;
                            }

                            e.Graphics.DrawString(empname, new Font("calibri", 9, FontStyle.Bold), Brushes.Black, new Point(x - 10, yCord));

                            if (print == "Barcode")
                            {
                                e.Graphics.DrawString("*" + empid + "*", new Font("Archon Code 39 Barcode", 21, FontStyle.Regular), Brushes.Black, new Point(x - 12, yCord + 15));
                            }
                            else if (print == "QRcode")
                            {
                                QRCoder.QRCodeGenerator generator = new QRCoder.QRCodeGenerator();
                                QRCoder.QRCodeData data = generator.CreateQrCode(empid, QRCoder.QRCodeGenerator.ECCLevel.H, false, false, QRCoder.QRCodeGenerator.EciMode.Default);
                                QRCoder.QRCode code = new QRCoder.QRCode(data);
                                Bitmap qrcodepic = code.GetGraphic(1);
                                e.Graphics.DrawImage(qrcodepic, x + 15, yCord + 15, qrcodepic.Width, qrcodepic.Height);
                                e.Graphics.DrawString(empid, new Font("timesnewroman", 10, FontStyle.Bold), Brushes.Black, new Point(x + 15, yCord + 40));

                            }

                            string pgynext = Convert.ToString(yCord);
                            totqty = itempcs - i;
                            x = x + 70;
                            y = y + 20;


                            totalnumber = totalnumber + 1;
                            int AtotalItemQuantity = Convert.ToInt32(Aqty);


                            if (AtotalItemQuantity == totalnumber)
                            {
                                if (itemperpage <= 2)
                                {
                                    itemperpage++;
                                    e.HasMorePages = false;

                                }
                                else
                                {
                                    itemperpage = 0;
                                    yCord = 5;
                                    x = 10;
                                    e.HasMorePages = true;

                                    if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                    {
                                        DataGridViewRow dr = dataGridView1.Rows[CurentIndex];

                                        rows.Cells[2].Value = totqty;
                                        decimal totalamount;

                                        totalamount = 0;
                                        for (int vj = 0; vj < dataGridView1.Rows.Count; vj++)
                                        {
                                            totalamount += Convert.ToDecimal(dataGridView1.Rows[vj].Cells[2].Value);

                                        }
                                        string VATS = totalamount.ToString();
                                        decimal vage = Convert.ToDecimal(VATS);
                                        Totqty_txt.Text = vage.ToString("0");
                                        totalnumber = 0;


                                    }
                                    return;


                                }
                            }
                            else
                            {
                                if (itemperpage < 3)
                                {
                                    itemperpage++;
                                    e.HasMorePages = false;

                                }
                                else
                                {
                                    itemperpage = 0;
                                    yCord = 5;
                                    x = 10;
                                    e.HasMorePages = true;

                                    if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                    {
                                        DataGridViewRow dr = dataGridView1.Rows[CurentIndex];

                                        rows.Cells[2].Value = totqty;
                                        decimal totalamount;

                                        totalamount = 0;
                                        for (int vj = 0; vj < dataGridView1.Rows.Count; vj++)
                                        {
                                            totalamount += Convert.ToDecimal(dataGridView1.Rows[vj].Cells[2].Value);

                                        }
                                        string VATS = totalamount.ToString();
                                        decimal vage = Convert.ToDecimal(VATS);
                                        Totqty_txt.Text = vage.ToString("0");
                                        totalnumber = 0;


                                    }
                                    return;

                                }
                            }

                        }
                        dataGridView1.Rows.RemoveAt(CurentIndex);
                    }



                }





            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        #region--MediumBarcode PrintPage
        /// <summary>
        /// Prints the medium layout for every row, used by PrintAll. The labels left for the whole
        /// job are read from Totqty_txt at the start of each call, and each finished row is removed
        /// so that the next row moves into index CurentIndex. Example, rows of 2 and 3: page one
        /// draws both labels of the first row and the first of the second, then writes 2 into that
        /// row and sets the total to 2. Page two reads 2 from the box, draws the remaining 2 labels
        /// and stops.
        /// </summary>
        private void MediumBarcode_PrintPage(object sender, PrintPageEventArgs e)
        {
            float y = 20;
            y = y + 15;
            // Totqty_txt works as the job's remaining-label count between pages, which is why
            // PrintAll refuses to start while it is empty.
            string Aqty = Totqty_txt.Text;
            int totalA = Convert.ToInt32(Totqty_txt.Text);
            // Every call starts at index 0, because the rows printed on earlier pages have already
            // been removed.
            CurentIndex = 0;
            for (; CurentIndex < dataGridView1.Rows.Count; CurentIndex++)
            {
                // totalnumber counts labels across rows within one call, so this loop runs until
                // the whole remaining total is drawn or a page break returns.
                while (totalnumber < totalA)
                {
                    // The row is fetched inside the while loop, so after a RemoveAt the same index
                    // gives the next row.
                    DataGridViewRow rows = dataGridView1.Rows[CurentIndex];
                    getqty = rows.Cells[2].Value.ToString();
                    empid = rows.Cells[0].Value.ToString();
                    empname = rows.Cells[1].Value.ToString();
                    int itempcs = Convert.ToInt32(getqty);


                    for (int i = 1; i <= itempcs; i++)
                    {


                        // The wrap threshold and the 138 step match the medium layout of
                        // printDocument1_PrintPage.
                        if (x >= 500)
                        {
                            x = 10;
                            yCord = yCord + 100;
                        }

                        // The name sits 5 units above the line top, with the code 15 units below
                        // it.
                        e.Graphics.DrawString(empname, new Font("calibri", 9, FontStyle.Bold), Brushes.Black, new Point(x - 10, yCord - 5));

                        if (print == "Barcode")
                        {
                            e.Graphics.DrawString("*" + empid + "*", new Font("Archon Code 39 Barcode", 21, FontStyle.Regular), Brushes.Black, new Point(x - 12, yCord + 15));
                        }
                        else if (print == "QRcode")
                        {
                            QRCoder.QRCodeGenerator generator = new QRCoder.QRCodeGenerator();
                            QRCoder.QRCodeData data = generator.CreateQrCode(empid, QRCoder.QRCodeGenerator.ECCLevel.H, false, false, QRCoder.QRCodeGenerator.EciMode.Default);
                            QRCoder.QRCode code = new QRCoder.QRCode(data);
                            // Same QR scaling as the selected-row medium print, but the ID text
                            // below it uses a 10-point font.
                            Bitmap qrcodepic = code.GetGraphic(2);
                            e.Graphics.DrawImage(qrcodepic, x - 14, yCord + 8, 53, 55);
                            e.Graphics.DrawString(empid, new Font("timesnewroman", 10, FontStyle.Bold), Brushes.Black, new Point(x - 10, yCord + 56));

                        }

                        string pgynext = Convert.ToString(yCord);
                        // Remaining labels in the current row, written back to its quantity cell
                        // at a page break.
                        totqty = itempcs - i;
                        x = x + 138;
                        y = y + 20;


                        totalnumber = totalnumber + 1;
                        // Aqty is the text read at the start of this call, so this tests for the
                        // last label of the whole job, not of one row.
                        int AtotalItemQuantity = Convert.ToInt32(Aqty);


                        // On the job's last label the page may hold one more label than the limit
                        // in the else branch allows.
                        if (AtotalItemQuantity == totalnumber)
                        {
                            if (itemperpage <= 2)
                            {
                                itemperpage++;
                                e.HasMorePages = false;

                            }
                            else
                            {
                                itemperpage = 0;
                                // A new page starts 5 units lower than the first page, which
                                // PrintAll starts at yCord 0.
                                yCord = 5;
                                x = 10;
                                e.HasMorePages = true;

                                if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                {
                                    DataGridViewRow dr = dataGridView1.Rows[CurentIndex];

                                    // Only the current row is rewritten; rows not yet reached keep
                                    // their full quantities, and the sum below becomes the next
                                    // page's total.
                                    rows.Cells[2].Value = totqty;
                                    decimal totalamount;

                                    totalamount = 0;
                                    for (int vj = 0; vj < dataGridView1.Rows.Count; vj++)
                                    {
                                        totalamount += Convert.ToDecimal(dataGridView1.Rows[vj].Cells[2].Value);

                                    }
                                    string VATS = totalamount.ToString();
                                    decimal vage = Convert.ToDecimal(VATS);
                                    Totqty_txt.Text = vage.ToString("0");
                                    // Reset because the next call compares it with the newly
                                    // written total.
                                    totalnumber = 0;


                                }
                                // The framework calls this handler again for the next page, and it
                                // resumes from the rewritten grid.
                                return;


                            }
                        }
                        else
                        {
                            // After two labels on this page, the third one that is not the job's
                            // last forces a new page.
                            if (itemperpage < 2)
                            {
                                itemperpage++;
                                e.HasMorePages = false;

                            }
                            else
                            {
                                // A page break partway through the job: the next page starts at x
                                // 10 and yCord 5.
                                itemperpage = 0;
                                yCord = 5;
                                x = 10;
                                e.HasMorePages = true;

                                if (dataGridView1.Rows.Count != 0 && dataGridView1.Rows != null)
                                {
                                    DataGridViewRow dr = dataGridView1.Rows[CurentIndex];

                                    // Example: a row of 3 broken after its first label gets the
                                    // value 2.
                                    rows.Cells[2].Value = totqty;
                                    decimal totalamount;

                                    totalamount = 0;
                                    for (int vj = 0; vj < dataGridView1.Rows.Count; vj++)
                                    {
                                        totalamount += Convert.ToDecimal(dataGridView1.Rows[vj].Cells[2].Value);

                                    }
                                    string VATS = totalamount.ToString();
                                    decimal vage = Convert.ToDecimal(VATS);
                                    Totqty_txt.Text = vage.ToString("0");
                                    totalnumber = 0;


                                }
                                return;

                            }
                        }

                    }
                    // The whole row was drawn on this page, so it leaves the grid and the next row
                    // takes this index.
                    dataGridView1.Rows.RemoveAt(CurentIndex);
                }



            }
        }
        #endregion
        #region--Large Print PrintPage
        /// <summary>
        /// Prints the large layout for every row, used by PrintAll, two labels per page. Like the
        /// medium print-all, it reads the remaining job total from Totqty_txt, rewrites the current
        /// row and the total at each page break, and removes each finished row. Example, one row of
        /// 3: page one draws 2 labels, sets the row and the total to 1 and returns, and page two
        /// draws the last label and removes the row.
        /// </summary>
        private void LargeBarcode_PrintPage(object sender, PrintPageEventArgs e)
        {



            float y = 10;

            y = y + 15;
            string Aqty = Totqty_txt.Text;
            // Totqty_txt is read at the start of every call, and after a page break it holds only
            // the labels still to print.
            int totalA = Convert.ToInt32(Totqty_txt.Text);
            CurentIndex = 0;
            for (; CurentIndex < dataGridView1.Rows.Count; CurentIndex++)
            {
                while (totalnumber < totalA)
                {
                    DataGridViewRow rows = dataGridView1.Rows[CurentIndex];
                    empid = rows.Cells[0].Value.ToString();
                    empname = rows.Cells[1].Value.ToString();
                    getqty = rows.Cells[2].Value.ToString();
                    int itempcs = Convert.ToInt32(getqty);


                    // i counts from 0 here, so the remaining count below uses i + 1.
                    for (int i = 0; i < itempcs; i++)
                    {


                        // Two labels per line, at xCord 40 and 240.
                        if (xCord >= 300)
                        {
                            xCord = 40;
                            yCord = yCord + 100;
                        }


                        // The name is drawn at the line top, 20 units left of xCord.
                        e.Graphics.DrawString(empname, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 20, yCord));



                        if (print == "Barcode")
                        {
                            // Code 39 text between the start and stop asterisks, with the plain ID
                            // printed under it.
                            e.Graphics.DrawString("*" + empid + "*", new Font("Archon Code 39 Barcode", 23), Brushes.Black, new System.Drawing.Point(xCord - 30, yCord + 18));
                            e.Graphics.DrawString(empid, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(xCord - 15, yCord + 55));
                        }
                        else if (print == "QRcode")
                        {
                            QRCoder.QRCodeGenerator generator = new QRCoder.QRCodeGenerator();
                            QRCoder.QRCodeData data = generator.CreateQrCode(empid, QRCoder.QRCodeGenerator.ECCLevel.H, false, false, QRCoder.QRCodeGenerator.EciMode.Default);
                            QRCoder.QRCode code = new QRCoder.QRCode(data);
                            // The QR bitmap at 2 pixels per module is scaled to 53 by 55 units;
                            // the ID is printed 63 units below the line top.
                            Bitmap qrcodepic = code.GetGraphic(2);
                            e.Graphics.DrawImage(qrcodepic, xCord - 30, yCord + 15, 53, 55);
                            e.Graphics.DrawString(empid, new Font("Times New Roman", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(xCord - 25, yCord + 63));

                        }
                        // Example: quantity 3 after the second label, where i is 1, gives 3 - 2 =
                        // 1 remaining.
                        totqty = itempcs - (i + 1);

                        xCord = xCord + 200;
                        y = y + 20;

                        totalnumber = totalnumber + 1;
                        int AtotalItemQuantity = Convert.ToInt32(Aqty);

                        // Tests for the job's last label against the total read at the start of
                        // this call.
                        if (AtotalItemQuantity == totalnumber)
                        {
                            // The job's last label stays on the current page, since itemperpage is
                            // at most 1 at this point.
                            if (itemperpage <= 1)
                            {
                                itemperpage++;

                                e.HasMorePages = false;

                            }

                            else
                            {
                                itemperpage = 0;
                                // Reset to the top-left start for the next page.
                                yCord = 0;
                                xCord = 40;
                                e.HasMorePages = true;
                                // The rewritten cell plus the untouched rows give the total that
                                // the next call reads back from Totqty_txt.
                                rows.Cells[2].Value = totqty;
                                decimal totalamount;

                                totalamount = 0;
                                for (int vj = 0; vj < dataGridView1.Rows.Count; vj++)
                                {
                                    totalamount += Convert.ToDecimal(dataGridView1.Rows[vj].Cells[2].Value);
                                }
                                // Totqty_txt now holds the labels left for the whole job, and that
                                // is what the next page works from.
                                Totqty_txt.Text = totalamount.ToString("0");
                                totalnumber = 0;
                                return;



                            }
                        }
                        else
                        {
                            // The first label on a page raises itemperpage to 1, and a second one
                            // that is not the job's last breaks the page.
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
                                // Example: a row of 3 broken after two labels becomes 1, so the
                                // next page prints one label for it.
                                rows.Cells[2].Value = totqty;
                                decimal totalamount;

                                totalamount = 0;
                                for (int vj = 0; vj < dataGridView1.Rows.Count; vj++)
                                {
                                    totalamount += Convert.ToDecimal(dataGridView1.Rows[vj].Cells[2].Value);
                                }
                                Totqty_txt.Text = totalamount.ToString("0");
                                totalnumber = 0;
                                return;
                            }
                        }



                    }
                    // A finished row leaves the grid, and the next row moves into index
                    // CurentIndex for the following pass of the while loop.
                    dataGridView1.Rows.RemoveAt(CurentIndex);

                }
            }

        }
        #endregion
        private void Empname_combo_KeyDown(object sender, KeyEventArgs e)
        {
            // Closing the drop-down on any key press keeps typing from working through an open
            // list.
            Empname_combo.DroppedDown = false;
        }
        //Close to close the current form
        private void Close_btn_Click(object sender, EventArgs e)
        {
            // Closing the form also drops any rows not yet printed.
            this.Close();
        }
        //initialised the event to set the focus on employeeid textbox 
        private void EmployeeBarcode_Load(object sender, EventArgs e)
        {
            // Focus is set in Load so that the cursor starts in the ID box when the form opens.
            EmpNo_txt.Focus();
        }
        //Enter event for quantity check to focus on generate button
        private void Quan_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the quantity box moves focus to the Add button, keeping entry on the
            // keyboard.
            if (e.KeyCode == Keys.Enter)
            {
                Gen_btn.Focus();
            }

        }
        //PrintAll to print all barcodes in the chosen size
        private void PrintAll_btn_Click(object sender, EventArgs e)
        {
            // Counters are zeroed so that the print-all handlers start the job from the first
            // label.
            itemperpage = totalnumber = 0;
            printPreviewDialog1.Document = printDocument3;
            printDocument1.DefaultPageSettings.PaperSize = paperSize;
            // Switches the Windows default printer before printing, as Print_btn_Click does.
            printer.SetDefaultPrinter(printername);
            printDocument1.DefaultPageSettings.PaperSize = pze;

            // The print handlers read the total box as a whole number, and it stays empty until a
            // row is added.
            if (Totqty_txt.Text == "")
            {
                MessageBox.Show("Kindly add employee details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                EmpNo_txt.Focus();
            }
            else if (Size_Combo.Text != "")
            {
                // Each branch resets the start position its layout uses before printing.
                if (Size_Combo.Text == "LARGE")
                {
                    xCord = 40;
                    yCord = 0;
                    printPreviewDialog1.Document = LargeBarcode;
                    // PrintDocument.Print returns only after the PrintPage handler has run for
                    // every page, so the rows are cleared after printing ends.
                    LargeBarcode.Print();
                    dataGridView1.Rows.Clear();
                    // The form closes after printing, so a new list starts from an empty grid.
                    this.Close();
                }
                else if (Size_Combo.Text == "MEDIUM")
                {
                    // The medium layout starts at x 10 on the first page; later pages start at
                    // yCord 5.
                    x = 10;
                    yCord = 0;
                    printPreviewDialog1.Document = MediumBarcode;
                    // MediumBarcode_PrintPage walks every row in the grid, not only the selected
                    // ones.
                    MediumBarcode.Print();
                    dataGridView1.Rows.Clear();
                    this.Close();
                }
                else if (Size_Combo.Text == "SMALL")
                {
                    x = 10;
                    yCord = 0;
                    printPreviewDialog1.Document = MediumBarcode;
                    MediumBarcode.Print();
                    dataGridView1.Rows.Clear();
                    this.Close();
                }
            }
            else
            {
                // Reached when rows exist but no size is chosen; the grid keeps its rows.
                MessageBox.Show("Kindly Choose Print Size..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Holds the Win32 import used to change the Windows default printer before each print run.
        /// </summary>
        public static class printer
        {
            /// <summary>
            /// Binds to SetDefaultPrinter in the Windows print spooler library; it takes a printer
            /// name and returns a success flag.
            /// </summary>
            [DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]
            public static extern bool SetDefaultPrinter(string printer);
        }

        /// <summary>
        /// Designer container for components; it stays null unless one is added, and Dispose checks
        /// for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components when the form is disposed, then runs the base Form
        /// clean-up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the events. The grid columns are added in the order id,
        /// name, qty, which gives the cell indexes 0, 1 and 2 that the handlers read. Size_Combo is
        /// filled with "MEDIUM" and "LARGE", Totqty_txt is read-only, and each PrintDocument is
        /// bound to its PrintPage handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeBarcode));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.printDocument1 = new PrintDocument();
            this.printDocument2 = new PrintDocument();
            this.printDocument3 = new PrintDocument();
            this.printDocument4 = new PrintDocument();
            this.Smallprintdocument = new PrintDocument();
            this.dataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.id = new DataGridViewTextBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.qty = new DataGridViewTextBoxColumn();
            this.EmpNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.label10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Delete_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Gen_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Quan_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Empname_combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.Totqty_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2CustomGradientPanel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.label8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.PrintAll_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Print_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Size_Combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.checkBox1 = new Guna.UI2.WinForms.Guna2CheckBox();
            this.label1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.MediumBarcode = new PrintDocument();
            this.LargeBarcode = new PrintDocument();
            this.LargeBarcode1 = new PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.guna2CustomGradientPanel1.SuspendLayout();
            this.guna2CustomGradientPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new Size(0, 0);
            this.printPreviewDialog1.ClientSize = new Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new PrintPageEventHandler(this.printDocument2_PrintPage);
            // 
            // printDocument3
            // 
            this.printDocument3.PrintPage += new PrintPageEventHandler(this.printDocument3_PrintPage);
            // 
            // printDocument4
            // 
            this.printDocument4.PrintPage += new PrintPageEventHandler(this.printDocument4_PrintPage);
            // 
            // Smallprintdocument
            // 
            this.Smallprintdocument.PrintPage += new PrintPageEventHandler(this.printDocument5_PrintPage);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.White;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(0, 151, 220);
            dataGridViewCellStyle2.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.Padding = new Padding(0, 0, 0, 4);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeight = 27;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.id,
            this.name,
            this.qty});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ActiveCaptionText;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(231, 229, 255);
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.GridColor = Color.FromArgb(231, 229, 255);
            this.dataGridView1.Location = new Point(15, 139);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 51;
            this.dataGridView1.Size = new Size(944, 354);
            this.dataGridView1.TabIndex = 214;
            this.dataGridView1.TabStop = false;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.BackColor = Color.White;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.Font = null;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.ForeColor = Color.Empty;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.SelectionBackColor = Color.Empty;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.SelectionForeColor = Color.Empty;
            this.dataGridView1.ThemeStyle.BackColor = Color.Gainsboro;
            this.dataGridView1.ThemeStyle.GridColor = Color.FromArgb(231, 229, 255);
            this.dataGridView1.ThemeStyle.HeaderStyle.BackColor = Color.FromArgb(94, 148, 255);
            this.dataGridView1.ThemeStyle.HeaderStyle.BorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dataGridView1.ThemeStyle.HeaderStyle.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.ThemeStyle.HeaderStyle.ForeColor = Color.White;
            this.dataGridView1.ThemeStyle.HeaderStyle.HeaightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.ThemeStyle.HeaderStyle.Height = 27;
            this.dataGridView1.ThemeStyle.ReadOnly = false;
            this.dataGridView1.ThemeStyle.RowsStyle.BackColor = Color.White;
            this.dataGridView1.ThemeStyle.RowsStyle.BorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView1.ThemeStyle.RowsStyle.Font = new Font("Segoe UI", 10.5F);
            this.dataGridView1.ThemeStyle.RowsStyle.ForeColor = Color.FromArgb(71, 69, 94);
            this.dataGridView1.ThemeStyle.RowsStyle.Height = 22;
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.ThemeStyle.RowsStyle.SelectionBackColor = Color.FromArgb(231, 229, 255);
            this.dataGridView1.ThemeStyle.RowsStyle.SelectionForeColor = Color.FromArgb(71, 69, 94);
            // 
            // id
            // 
            this.id.HeaderText = "EmployeeID";
            this.id.MinimumWidth = 6;
            this.id.Name = "id";
            // 
            // name
            // 
            this.name.HeaderText = "EmployeeName";
            this.name.MinimumWidth = 6;
            this.name.Name = "name";
            // 
            // qty
            // 
            this.qty.HeaderText = "Qty";
            this.qty.MinimumWidth = 6;
            this.qty.Name = "qty";
            // 
            // EmpNo_txt
            // 
            this.EmpNo_txt.BackColor = SystemColors.Control;
            this.EmpNo_txt.BorderColor = Color.DimGray;
            this.EmpNo_txt.BorderRadius = 5;
            this.EmpNo_txt.Cursor = Cursors.IBeam;
            this.EmpNo_txt.DefaultText = "";
            this.EmpNo_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.EmpNo_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.EmpNo_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.EmpNo_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.EmpNo_txt.FillColor = SystemColors.Control;
            this.EmpNo_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.EmpNo_txt.Font = new Font("Cambria", 11.25F);
            this.EmpNo_txt.ForeColor = Color.Black;
            this.EmpNo_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.EmpNo_txt.Location = new Point(17, 35);
            this.EmpNo_txt.Margin = new Padding(4, 4, 4, 4);
            this.EmpNo_txt.Name = "EmpNo_txt";
            this.EmpNo_txt.PasswordChar = '\0';
            this.EmpNo_txt.PlaceholderText = "";
            this.EmpNo_txt.SelectedText = "";
            this.EmpNo_txt.Size = new Size(200, 28);
            this.EmpNo_txt.TabIndex = 0;
            this.EmpNo_txt.TextChanged += new EventHandler(this.EmpNo_txt_TextChanged);
            this.EmpNo_txt.KeyDown += new KeyEventHandler(this.SerialNo_txt_KeyDown);
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.guna2CustomGradientPanel1.BackColor = Color.Transparent;
            this.guna2CustomGradientPanel1.BorderColor = Color.Black;
            this.guna2CustomGradientPanel1.BorderThickness = 1;
            this.guna2CustomGradientPanel1.Controls.Add(this.label10);
            this.guna2CustomGradientPanel1.Controls.Add(this.label3);
            this.guna2CustomGradientPanel1.Controls.Add(this.label2);
            this.guna2CustomGradientPanel1.Controls.Add(this.Delete_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.Gen_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.Quan_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.Empname_combo);
            this.guna2CustomGradientPanel1.Controls.Add(this.EmpNo_txt);
            this.guna2CustomGradientPanel1.FillColor = Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor2 = Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor3 = Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor4 = Color.Transparent;
            this.guna2CustomGradientPanel1.Location = new Point(15, 58);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new Size(948, 75);
            this.guna2CustomGradientPanel1.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = SystemColors.ActiveCaptionText;
            this.label10.Location = new Point(465, 7);
            this.label10.Name = "label10";
            this.label10.Size = new Size(66, 26);
            this.label10.TabIndex = 379;
            this.label10.TabStop = false;
            this.label10.Text = "Quantity";
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = SystemColors.ActiveCaptionText;
            this.label3.Location = new Point(226, 7);
            this.label3.Name = "label3";
            this.label3.Size = new Size(120, 26);
            this.label3.TabIndex = 378;
            this.label3.TabStop = false;
            this.label3.Text = " Employee Name";
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = SystemColors.ActiveCaptionText;
            this.label2.Location = new Point(17, 7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(93, 26);
            this.label2.TabIndex = 377;
            this.label2.TabStop = false;
            this.label2.Text = " Employee Id";
            // 
            // Delete_btn
            // 
            this.Delete_btn.BackColor = Color.Transparent;
            this.Delete_btn.BorderRadius = 10;
            this.Delete_btn.DisabledState.BorderColor = Color.DarkGray;
            this.Delete_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            this.Delete_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.Delete_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.Delete_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.Delete_btn.FillColor = Color.FromArgb(0, 151, 220);
            this.Delete_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            this.Delete_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Delete_btn.ForeColor = Color.White;
            this.Delete_btn.Location = new Point(769, 31);
            this.Delete_btn.Name = "Delete_btn";
            this.Delete_btn.Padding = new Padding(0, 0, 0, 3);
            this.Delete_btn.Size = new Size(89, 30);
            this.Delete_btn.TabIndex = 366;
            this.Delete_btn.Text = "Delete";
            this.Delete_btn.Click += new EventHandler(this.Delete_btn_Click);
            // 
            // Gen_btn
            // 
            this.Gen_btn.BackColor = Color.Transparent;
            this.Gen_btn.BorderRadius = 10;
            this.Gen_btn.DisabledState.BorderColor = Color.DarkGray;
            this.Gen_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            this.Gen_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.Gen_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.Gen_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.Gen_btn.FillColor = Color.FromArgb(0, 151, 220);
            this.Gen_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            this.Gen_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Gen_btn.ForeColor = Color.White;
            this.Gen_btn.Location = new Point(674, 31);
            this.Gen_btn.Name = "Gen_btn";
            this.Gen_btn.Padding = new Padding(0, 0, 0, 3);
            this.Gen_btn.Size = new Size(89, 30);
            this.Gen_btn.TabIndex = 3;
            this.Gen_btn.Text = "Add";
            this.Gen_btn.Click += new EventHandler(this.Gen_btn_Click);
            // 
            // Quan_txt
            // 
            this.Quan_txt.BackColor = SystemColors.Control;
            this.Quan_txt.BorderColor = Color.DimGray;
            this.Quan_txt.BorderRadius = 5;
            this.Quan_txt.Cursor = Cursors.IBeam;
            this.Quan_txt.DefaultText = "";
            this.Quan_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.Quan_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.Quan_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.Quan_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.Quan_txt.FillColor = SystemColors.Control;
            this.Quan_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Quan_txt.Font = new Font("Cambria", 11.25F);
            this.Quan_txt.ForeColor = Color.Black;
            this.Quan_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Quan_txt.Location = new Point(465, 35);
            this.Quan_txt.Margin = new Padding(4, 4, 4, 4);
            this.Quan_txt.Name = "Quan_txt";
            this.Quan_txt.PasswordChar = '\0';
            this.Quan_txt.PlaceholderText = "";
            this.Quan_txt.SelectedText = "";
            this.Quan_txt.Size = new Size(200, 28);
            this.Quan_txt.TabIndex = 2;
            this.Quan_txt.KeyDown += new KeyEventHandler(this.Quan_txt_KeyDown);
            // 
            // Empname_combo
            // 
            this.Empname_combo.BackColor = SystemColors.Control;
            this.Empname_combo.BorderColor = Color.DimGray;
            this.Empname_combo.BorderRadius = 5;
            this.Empname_combo.DrawMode = DrawMode.OwnerDrawFixed;
            this.Empname_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Empname_combo.FillColor = SystemColors.Control;
            this.Empname_combo.FocusedColor = Color.FromArgb(94, 148, 255);
            this.Empname_combo.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Empname_combo.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            this.Empname_combo.ForeColor = Color.Black;
            this.Empname_combo.IntegralHeight = false;
            this.Empname_combo.ItemHeight = 22;
            this.Empname_combo.Location = new Point(226, 35);
            this.Empname_combo.Name = "Empname_combo";
            this.Empname_combo.Size = new Size(232, 28);
            this.Empname_combo.TabIndex = 1;
            this.Empname_combo.SelectedIndexChanged += new EventHandler(this.Empname_combo_SelectedIndexChanged);
            this.Empname_combo.KeyDown += new KeyEventHandler(this.Empname_combo_KeyDown);
            // 
            // Totqty_txt
            // 
            this.Totqty_txt.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.Totqty_txt.BackColor = SystemColors.Control;
            this.Totqty_txt.BorderColor = Color.DimGray;
            this.Totqty_txt.BorderRadius = 5;
            this.Totqty_txt.Cursor = Cursors.IBeam;
            this.Totqty_txt.DefaultText = "";
            this.Totqty_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.Totqty_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.Totqty_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.Totqty_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.Totqty_txt.FillColor = SystemColors.Control;
            this.Totqty_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Totqty_txt.Font = new Font("Cambria", 11.25F);
            this.Totqty_txt.ForeColor = Color.Black;
            this.Totqty_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Totqty_txt.Location = new Point(17, 28);
            this.Totqty_txt.Margin = new Padding(4, 4, 4, 4);
            this.Totqty_txt.Name = "Totqty_txt";
            this.Totqty_txt.PasswordChar = '\0';
            this.Totqty_txt.PlaceholderText = "";
            this.Totqty_txt.ReadOnly = true;
            this.Totqty_txt.SelectedText = "";
            this.Totqty_txt.Size = new Size(200, 28);
            this.Totqty_txt.TabIndex = 364;
            this.Totqty_txt.TabStop = false;
            // 
            // guna2CustomGradientPanel2
            // 
            this.guna2CustomGradientPanel2.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.guna2CustomGradientPanel2.BackColor = Color.Transparent;
            this.guna2CustomGradientPanel2.BorderColor = Color.Black;
            this.guna2CustomGradientPanel2.BorderThickness = 1;
            this.guna2CustomGradientPanel2.Controls.Add(this.label8);
            this.guna2CustomGradientPanel2.Controls.Add(this.label4);
            this.guna2CustomGradientPanel2.Controls.Add(this.Close_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.PrintAll_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.Print_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.Size_Combo);
            this.guna2CustomGradientPanel2.Controls.Add(this.Totqty_txt);
            this.guna2CustomGradientPanel2.FillColor = Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor2 = Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor3 = Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor4 = Color.Transparent;
            this.guna2CustomGradientPanel2.Location = new Point(11, 502);
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Size = new Size(951, 63);
            this.guna2CustomGradientPanel2.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = SystemColors.ActiveCaptionText;
            this.label8.Location = new Point(444, 2);
            this.label8.Name = "label8";
            this.label8.Size = new Size(87, 26);
            this.label8.TabIndex = 381;
            this.label8.TabStop = false;
            this.label8.Text = "Choose Size";
            // 
            // label4
            // 
            this.label4.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = SystemColors.ActiveCaptionText;
            this.label4.Location = new Point(17, 2);
            this.label4.Name = "label4";
            this.label4.Size = new Size(66, 26);
            this.label4.TabIndex = 380;
            this.label4.TabStop = false;
            this.label4.Text = "Quantity";
            // 
            // Close_btn
            // 
            this.Close_btn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Close_btn.BackColor = Color.Transparent;
            this.Close_btn.BorderRadius = 10;
            this.Close_btn.DisabledState.BorderColor = Color.DarkGray;
            this.Close_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            this.Close_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.Close_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.Close_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.Close_btn.FillColor = Color.Purple;
            this.Close_btn.FillColor2 = Color.Purple;
            this.Close_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Close_btn.ForeColor = Color.White;
            this.Close_btn.Location = new Point(850, 26);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Padding = new Padding(0, 0, 0, 3);
            this.Close_btn.Size = new Size(89, 30);
            this.Close_btn.TabIndex = 3;
            this.Close_btn.Text = "Close";
            this.Close_btn.Click += new EventHandler(this.Close_btn_Click);
            // 
            // PrintAll_btn
            // 
            this.PrintAll_btn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.PrintAll_btn.BackColor = Color.Transparent;
            this.PrintAll_btn.BorderRadius = 10;
            this.PrintAll_btn.DisabledState.BorderColor = Color.DarkGray;
            this.PrintAll_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            this.PrintAll_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.PrintAll_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.PrintAll_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.PrintAll_btn.FillColor = Color.FromArgb(0, 151, 220);
            this.PrintAll_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            this.PrintAll_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.PrintAll_btn.ForeColor = Color.White;
            this.PrintAll_btn.Location = new Point(753, 26);
            this.PrintAll_btn.Name = "PrintAll_btn";
            this.PrintAll_btn.Padding = new Padding(0, 0, 0, 3);
            this.PrintAll_btn.Size = new Size(89, 30);
            this.PrintAll_btn.TabIndex = 2;
            this.PrintAll_btn.Text = "PrintAll";
            this.PrintAll_btn.Click += new EventHandler(this.PrintAll_btn_Click);
            // 
            // Print_btn
            // 
            this.Print_btn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Print_btn.BackColor = Color.Transparent;
            this.Print_btn.BorderRadius = 10;
            this.Print_btn.DisabledState.BorderColor = Color.DarkGray;
            this.Print_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            this.Print_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.Print_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.Print_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.Print_btn.FillColor = Color.FromArgb(0, 151, 220);
            this.Print_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            this.Print_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Print_btn.ForeColor = Color.White;
            this.Print_btn.Location = new Point(656, 27);
            this.Print_btn.Name = "Print_btn";
            this.Print_btn.Padding = new Padding(0, 0, 0, 3);
            this.Print_btn.Size = new Size(89, 30);
            this.Print_btn.TabIndex = 1;
            this.Print_btn.Text = "Print";
            this.Print_btn.Click += new EventHandler(this.Print_btn_Click);
            // 
            // Size_Combo
            // 
            this.Size_Combo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Size_Combo.BackColor = SystemColors.Control;
            this.Size_Combo.BorderColor = Color.DimGray;
            this.Size_Combo.BorderRadius = 5;
            this.Size_Combo.DrawMode = DrawMode.OwnerDrawFixed;
            this.Size_Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Size_Combo.FillColor = SystemColors.Control;
            this.Size_Combo.FocusedColor = Color.FromArgb(94, 148, 255);
            this.Size_Combo.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Size_Combo.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            this.Size_Combo.ForeColor = Color.Black;
            this.Size_Combo.IntegralHeight = false;
            this.Size_Combo.ItemHeight = 22;
            this.Size_Combo.Items.AddRange(new object[] {
            "MEDIUM",
            "LARGE"});
            this.Size_Combo.Location = new Point(444, 28);
            this.Size_Combo.Name = "Size_Combo";
            this.Size_Combo.Size = new Size(200, 28);
            this.Size_Combo.TabIndex = 0;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckedState.BorderColor = Color.FromArgb(0, 151, 220);
            this.checkBox1.CheckedState.BorderRadius = 0;
            this.checkBox1.CheckedState.BorderThickness = 0;
            this.checkBox1.CheckedState.FillColor = Color.FromArgb(0, 151, 220);
            this.checkBox1.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            this.checkBox1.ForeColor = Color.Black;
            this.checkBox1.Location = new Point(887, 9);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(73, 28);
            this.checkBox1.TabIndex = 367;
            this.checkBox1.TabStop = false;
            this.checkBox1.Text = "Credit";
            this.checkBox1.UncheckedState.BorderColor = Color.DimGray;
            this.checkBox1.UncheckedState.BorderRadius = 0;
            this.checkBox1.UncheckedState.BorderThickness = 1;
            this.checkBox1.UncheckedState.FillColor = Color.White;
            this.checkBox1.Visible = false;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Sitka Display", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = SystemColors.ActiveCaptionText;
            this.label1.Location = new Point(11, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(212, 41);
            this.label1.TabIndex = 382;
            this.label1.TabStop = false;
            this.label1.Text = "Employee Barcode";
            // 
            // MediumBarcode
            // 
            this.MediumBarcode.PrintPage += new PrintPageEventHandler(this.MediumBarcode_PrintPage);
            // 
            // LargeBarcode
            // 
            this.LargeBarcode.PrintPage += new PrintPageEventHandler(this.LargeBarcode_PrintPage);
            // 
            // LargeBarcode1
            // 
            this.LargeBarcode1.PrintPage += new PrintPageEventHandler(this.LargeBarcode1_PrintPage);
            // 
            // EmployeeBarcode
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(974, 578);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.Controls.Add(this.guna2CustomGradientPanel2);
            this.Name = "EmployeeBarcode";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "EmployeeBarcode";
            this.Load += new EventHandler(this.EmployeeBarcode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.guna2CustomGradientPanel1.PerformLayout();
            this.guna2CustomGradientPanel2.ResumeLayout(false);
            this.guna2CustomGradientPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private PrintPreviewDialog printPreviewDialog1;
        private PrintDocument printDocument1;
        private PrintDocument printDocument2;
        private PrintDocument printDocument3;
        private PrintDocument printDocument4;
        private PrintDocument Smallprintdocument;
        /// <summary>
        /// User adding and deleting are switched off, so rows come only from Gen_btn_Click and
        /// leave through Delete_btn_Click or the print handlers.
        /// </summary>
        private Guna.UI2.WinForms.Guna2DataGridView dataGridView1;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn name;
        /// <summary>
        /// Holds each row's label count; the print handlers overwrite it with the remaining count
        /// at a page break.
        /// </summary>
        private DataGridViewTextBoxColumn qty;
        private Guna.UI2.WinForms.Guna2TextBox EmpNo_txt;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna.UI2.WinForms.Guna2TextBox Quan_txt;
        private Guna.UI2.WinForms.Guna2ComboBox Empname_combo;
        private Guna.UI2.WinForms.Guna2GradientButton Delete_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Gen_btn;
        /// <summary>
        /// Read-only sum of the qty column; the print-all handlers also use it as the job's
        /// remaining-label count between pages.
        /// </summary>
        private Guna.UI2.WinForms.Guna2TextBox Totqty_txt;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna.UI2.WinForms.Guna2GradientButton PrintAll_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Print_btn;
        /// <summary>
        /// A drop-down list, so its Text can only be empty or one of its items.
        /// </summary>
        private Guna.UI2.WinForms.Guna2ComboBox Size_Combo;
        private Guna.UI2.WinForms.Guna2GradientButton Close_btn;
        private Guna.UI2.WinForms.Guna2CheckBox checkBox1;
        private Guna.UI2.WinForms.Guna2HtmlLabel label10;
        private Guna.UI2.WinForms.Guna2HtmlLabel label3;
        private Guna.UI2.WinForms.Guna2HtmlLabel label2;
        private Guna.UI2.WinForms.Guna2HtmlLabel label8;
        private Guna.UI2.WinForms.Guna2HtmlLabel label4;
        private Guna.UI2.WinForms.Guna2HtmlLabel label1;
        /// <summary>
        /// Printed by PrintAll for the MEDIUM size; its handler is MediumBarcode_PrintPage.
        /// </summary>
        private PrintDocument MediumBarcode;
        /// <summary>
        /// Printed by PrintAll for the LARGE size, and also set as the preview document by the
        /// Print button's large branch.
        /// </summary>
        private PrintDocument LargeBarcode;
        /// <summary>
        /// Printed by the Print button for the LARGE size; its handler prints only the selected
        /// rows.
        /// </summary>
        private PrintDocument LargeBarcode1;
    }
}
