/*
 * Handles the sales form's save flow, its receipt layout and a few entry-grid helpers. Saving
 * checks the totals, builds a bill number from a per-system serial table and a PC code, and writes
 * one header row and one detail row per grid line. It then records the used serial, optionally
 * adds the customer, prints the configured number of copies and may queue a WhatsApp message
 * before resetting the form. shopinfo fills the shop, printer and offset fields that
 * printDocument1_PrintPage later reads, so it must run before printing. The delete, clear and
 * discount-percent handlers keep the grid totals and line amounts in step with user edits.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class DummySales : Form
    {
        /// <summary>
        /// Runs the whole save on the UI thread with synchronous database calls. Every step shares
        /// DataBase.con and the fields opno2, serialno and serial, so the order of the blocks below
        /// matters.
        /// </summary>
        private async void Save_btn_Click(object sender, EventArgs e)
        {
            // Saving needs non-empty net, total and paid amounts and at least one grid row;
            // otherwise only the "fill all informations" warning is shown.
            if ((NetAmount_txt.Text != "" && TotalAmount_txt.Text != "" && PaidAmount_txt.Text != "") && dataGridView1.Rows.Count != 0)
            {
                // Any exception inside the try, including a failed number conversion or a rethrow
                // from the detail rollback, ends at the outer catch and is shown as a message box.
                try
                {
                    decimal net = Convert.ToDecimal(NetAmount_txt.Text);
                    decimal paid00 = Convert.ToDecimal(PaidAmount_txt.Text);
                    // The amount paid must cover the net amount. For example, net 250 and paid 200
                    // fails this test, so a warning is shown and the focus returns to the paid
                    // box.
                    if (net <= paid00)
                    {
                        string code = "";
                        // The serial table name depends on the system text box. QuoteIdentifier
                        // wraps it in brackets so the SQL treats it as one identifier, for example
                        // System_txt "PC1" gives [ManualPC1Serial_tbl].
                        string table = new SqlCommandBuilder().QuoteIdentifier("Manual" + System_txt.Text + "Serial_tbl");
                        // Takes the highest serial used so far. If the table has no rows, the
                        // block below is skipped and serialno keeps whatever value it already
                        // held.
                        string opnoqry = "select top 1 serialno from " + table + " order by serialno desc";
                        SqlCommand opnocmd = new SqlCommand(opnoqry, DataBase.con);
                        SqlDataReader opnordr = opnocmd.ExecuteReader();
                        if (opnordr.Read())
                        {
                            string no = opnordr["serialno"].ToString();
                            // Convert.ToInt32 throws if the stored serial is not numeric, which
                            // aborts the save before anything is written.
                            int opno1 = Convert.ToInt32(no);
                            opno2 = opno1 + 1;
                            string qry = "select code from PcSetting_tbl where pcname=@pcname";
                            SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                            cmd.Parameters.AddWithValue("@pcname", System_txt.Text);
                            SqlDataReader rdr = cmd.ExecuteReader();
                            if (rdr.Read())
                            {
                                code = rdr["code"].ToString();
                            }
                            // The bill number is the PC's code followed by the next serial. A top
                            // serial of 41 and code "A" give opno2 = 42 and serialno "A42". With
                            // no PcSetting_tbl row for this PC, code stays "" and the bill number
                            // is just "42".
                            serialno = code + opno2;
                        }
                        // The serial reader is closed here because the duplicate check below runs
                        // another reader on the same connection.
                        opnordr.Close();
                        opnordr.Dispose();
                        // Refuses to save if a header row with this bill number already exists for
                        // today's date.
                        string qry14 = "select serialno from DummySalesRound_tbl where serialno=@serialno and dt=@dt";
                        SqlCommand cmd14 = new SqlCommand(qry14, DataBase.con);
                        cmd14.Parameters.AddWithValue("@serialno", Convert.ToString(serialno));
                        cmd14.Parameters.AddWithValue("@dt", DateTime.Today.ToString("yyyy-MM-dd"));
                        SqlDataReader rdr12 = cmd14.ExecuteReader();
                        if (rdr12.Read())
                        {
                            MessageBox.Show("This Bill No Already Inserted...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // The save button is kept visible so the user can retry after the
                            // warning.
                            Save_btn.Visible = true;
                        }
                        else
                        {
                            //direct sales
                            string disc = "";
                            // An empty discount box is stored as "0" in the header. The box itself
                            // is left unchanged.
                            if (Discount_txt.Text == "")
                            {
                                disc = "0";
                            }
                            else
                            {
                                disc = Discount_txt.Text;
                            }
                            // The final discount box is set to "0" so the insert never receives an
                            // empty final-discount value.
                            if (FinalDis_txt.Text == "")
                            {
                                FinalDis_txt.Text = "0";
                            }
                            // Positional insert: the values must follow the column order of
                            // DummySalesRound_tbl, and the status column is fixed to 'Process'.
                            string qry = "insert into DummySalesRound_tbl values(@serialno,@dt,@items,@net,@disc,@total,@paytype,@login,@finaldis,@system,'Process',@cusname,@contact,@card,@paid)";
                            SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                            cmd.Parameters.AddWithValue("@serialno", Convert.ToString(serialno));
                            // The stored date comes from the date picker, reformatted as
                            // yyyy-MM-dd. The detail rows and the rollback use the same value.
                            cmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                            cmd.Parameters.AddWithValue("@items", NoOfItems_txt.Text);
                            cmd.Parameters.AddWithValue("@net", NetAmount_txt.Text);
                            cmd.Parameters.AddWithValue("@disc", disc);
                            cmd.Parameters.AddWithValue("@total", TotalAmount_txt.Text);
                            cmd.Parameters.AddWithValue("@paytype", PayType_combo.Text);
                            cmd.Parameters.AddWithValue("@login", Convert.ToString(login));
                            cmd.Parameters.AddWithValue("@finaldis", FinalDis_txt.Text);
                            cmd.Parameters.AddWithValue("@system", System_txt.Text);
                            cmd.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                            cmd.Parameters.AddWithValue("@contact", Contact_txt.Text);
                            cmd.Parameters.AddWithValue("@card", CustomerCard_txt.Text);
                            cmd.Parameters.AddWithValue("@paid", PaidAmount_txt.Text);
                            // The header is committed first. The try below exists so a failure
                            // while writing lines removes this header again.
                            cmd.ExecuteNonQuery();
                            try
                            {
                            // Cell indexes are fixed: 0 product no, 1 name, 2 unit price, 3 qty, 4
                            // amount, 5 discount, 6 discount %, 7 previous amount. A null cell
                            // throws here, and the header row inserted above is then removed.
                            foreach (DataGridViewRow row in dataGridView1.Rows)
                            {
                                // Each cell is read with .Value.ToString(), so any empty cell in
                                // any row throws and triggers the rollback.
                                string prodno = row.Cells[0].Value.ToString();
                                string prodname = row.Cells[1].Value.ToString();
                                string qty = row.Cells[3].Value.ToString();
                                string amount = row.Cells[4].Value.ToString();
                                string unitprc = row.Cells[2].Value.ToString();
                                string dis = row.Cells[5].Value.ToString();
                                string disperc = row.Cells[6].Value.ToString();
                                string prevamout = row.Cells[7].Value.ToString();
                                // One detail insert runs per grid row, each tagged with the same
                                // bill number and date as the header and with status 'Process'.
                                string qry1 = "insert into DummySalesDetails_tbl values(@serialno,@dt,@prodname,@unitprc,@qty,@amount,@dis,@disperc,@prevamout,@prodno,'Process')";
                                SqlCommand cmd1 = new SqlCommand(qry1, DataBase.con);
                                cmd1.Parameters.AddWithValue("@serialno", Convert.ToString(serialno));
                                cmd1.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                cmd1.Parameters.AddWithValue("@prodname", prodname);
                                cmd1.Parameters.AddWithValue("@unitprc", unitprc);
                                cmd1.Parameters.AddWithValue("@qty", qty);
                                cmd1.Parameters.AddWithValue("@amount", amount);
                                cmd1.Parameters.AddWithValue("@dis", dis);
                                cmd1.Parameters.AddWithValue("@disperc", disperc);
                                cmd1.Parameters.AddWithValue("@prevamout", prevamout);
                                cmd1.Parameters.AddWithValue("@prodno", prodno);
                                cmd1.ExecuteNonQuery();
                            }
                            // The new serial is recorded only after all details succeed, so a
                            // rolled-back save does not use up the number. The value is
                            // concatenated directly because opno2 is an int.
                            string numberinsqry = "insert into " + table + " values(" + opno2 + ")";
                            SqlCommand numberinscmd = new SqlCommand(numberinsqry, DataBase.con);
                            // This must run before the customer block, which overwrites opno2 with
                            // the customer serial.
                            numberinscmd.ExecuteNonQuery();
                            }
                            catch
                            {
                                // Both deletes run in one batch, keyed by bill number and picker
                                // date, to undo the partial save.
                                string undoqry = "delete from DummySalesDetails_tbl where serialno=@serialno and dt=@dt; delete from DummySalesRound_tbl where serialno=@serialno and dt=@dt";
                                SqlCommand undocmd = new SqlCommand(undoqry, DataBase.con);
                                undocmd.Parameters.AddWithValue("@serialno", Convert.ToString(serialno));
                                undocmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                undocmd.ExecuteNonQuery();
                                // The rethrow sends the error on to the outer catch, so the user
                                // sees the message and the form is not reset.
                                throw;
                            }
                            //customer
                            string opnoqry1 = "select top 1 serialno from CusSno_tbl order by serialno desc";
                            SqlCommand opnocmd1 = new SqlCommand(opnoqry1, DataBase.con);
                            SqlDataReader opnordr1 = opnocmd1.ExecuteReader();
                            if (opnordr1.Read())
                            {
                                string no = opnordr1["serialno"].ToString();
                                int opno1 = Convert.ToInt32(no);
                                opno2 = opno1 + 1;
                                serial = opno2.ToString();
                            }
                            opnordr.Close();
                            opnordr.Dispose();
                            // Customer saving is controlled by the string flag customername, which
                            // must be exactly "True".
                            if (customername == "True")
                            {
                                // A customer counts as existing when both the name and the contact
                                // match. In that case nothing is inserted and only a console line
                                // is written.
                                string qryCheck = "select * from CustomerDetails_tbl where  customername=@cusname and  contact =@contact";
                                SqlCommand cmdCheck = new SqlCommand(qryCheck, DataBase.con);
                                cmdCheck.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                                cmdCheck.Parameters.AddWithValue("@contact", Contact_txt.Text);
                                SqlDataReader rdr = cmdCheck.ExecuteReader();
                                if (rdr.Read())
                                {
                                    Console.WriteLine("Customer already exists in CustomerDetails_tbl.");
                                    rdr.Close();
                                }
                                else
                                {
                                    // The reader is closed before the insert because the shared
                                    // connection cannot run a command while a reader is still
                                    // open.
                                    rdr.Close();
                                    //insert into CustomerDetails_tbl
                                    string qryInsert = "insert into CustomerDetails_tbl values(@cusname,@contact,'','0',@serial,'',@card,@created,@updated,0,'')";
                                    SqlCommand cmdInsert = new SqlCommand(qryInsert, DataBase.con);
                                    cmdInsert.Parameters.AddWithValue("@cusname", CustomerName_txt.Text.ToString());
                                    cmdInsert.Parameters.AddWithValue("@contact", Contact_txt.Text.ToString());
                                    cmdInsert.Parameters.AddWithValue("@serial", Convert.ToString(serial));
                                    cmdInsert.Parameters.AddWithValue("@card", CustomerCard_txt.Text);
                                    cmdInsert.Parameters.AddWithValue("@created", DateTime.Now.ToString());
                                    cmdInsert.Parameters.AddWithValue("@updated", DateTime.Now.ToString());
                                    cmdInsert.ExecuteNonQuery();
                                }
                            }
                            // Printing is optional; answering No skips straight to the WhatsApp
                            // step.
                            DialogResult dialogResult = MessageBox.Show("Do you want sales print.. ", "Question..??", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dialogResult == DialogResult.Yes)
                            {
                                printer.SetDefaultPrinter(salesprinter);
                                // The number of copies comes from the 'Sales' row of
                                // KitchenPrinter_tbl. With no such row nothing is printed, and a
                                // non-numeric count throws.
                                string qry200 = "select count from KitchenPrinter_tbl where type='Sales'";
                                SqlCommand cmd200 = new SqlCommand(qry200, DataBase.con);
                                SqlDataReader rdr200 = cmd200.ExecuteReader();
                                if (rdr200.Read())
                                {
                                    string printcount = rdr200[0].ToString();
                                    int count = Convert.ToInt32(printcount);
                                    int head = 1;
                                    for (int i = 0; i < count; i++)
                                    {
                                        // printstatus, set in shopinfo, picks the format on every
                                        // copy: "3Inch" and "4Inch" print directly, "A4" previews,
                                        // and any other value falls through to the A5 preview.
                                        if (printstatus == "3Inch")
                                        {
                                            printDocument3.Print();
                                        }

                                        else if (printstatus == "4Inch")
                                        {
                                            print4inch.Print();
                                        }
                                        else if (printstatus == "A4")
                                        {
                                            printer.SetDefaultPrinter(salesprinter);
                                            A4Print.DefaultPageSettings.Landscape = false;
                                            // This looks for the printer's A4 paper entry by
                                            // RawKind. If several match, the last one is used; if
                                            // none match, the previous paper size stays.
                                            for (int a = 0; a < A4Print.PrinterSettings.PaperSizes.Count; a++)
                                            {
                                                if (A4Print.PrinterSettings.PaperSizes[a].RawKind == (int)PaperKind.A4)
                                                {
                                                    A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[a];
                                                }
                                            }
                                            printPreviewDialog1.Document = A4Print;
                                            // ShowDialog blocks, so with a count of 2 the A4
                                            // preview opens twice, one after the other.
                                            printPreviewDialog1.ShowDialog();
                                        }
                                        else
                                        {
                                            printer.SetDefaultPrinter(salesprinter);
                                            A5Print.DefaultPageSettings.Landscape = false;
                                            // Same paper-size search as the A4 branch, but for A5.
                                            for (int a = 0; a < A5Print.PrinterSettings.PaperSizes.Count; a++)
                                            {
                                                if (A5Print.PrinterSettings.PaperSizes[a].RawKind == (int)PaperKind.A5)
                                                {
                                                    A5Print.DefaultPageSettings.PaperSize = A5Print.PrinterSettings.PaperSizes[a];
                                                }
                                            }
                                            printPreviewDialog1.Document = A5Print;
                                            printPreviewDialog1.ShowDialog();
                                        }
                                        head = head + 1;
                                    }
                                }
                            }
                            // A WhatsApp message is attempted only when a contact number was
                            // entered and some WhatsappConnection_tbl row has status 'Yes'.
                            if (Contact_txt.Text != "")
                            {
                                string qry21 = "select * from WhatsappConnection_tbl where status = 'Yes'";
                                SqlCommand cmd21 = new SqlCommand(qry21, DataBase.con);
                                SqlDataReader rdr21 = cmd21.ExecuteReader();
                                if (rdr21.Read())
                                {
                                    // convertpdf runs before the network check, so it still runs
                                    // when the machine is offline.
                                    convertpdf();
                                    bool connection = NetworkInterface.GetIsNetworkAvailable();
                                    if (connection == true)
                                    {
                                        // All values are copied out of the controls here, on the
                                        // UI thread, so the background task below never reads a
                                        // control.
                                        string phoneNumber = Contact_txt.Text.Trim();
                                        string cusname = CustomerName_txt.Text;
                                        string amount = NetAmount_txt.Text;
                                        string Trailid = TrailID;
                                        // The bill number shown in the message comes from
                                        // SerialNo_txt, not from the serialno value that was just
                                        // saved.
                                        string billno = SerialNo_txt.Text.Trim();
                                        string status = "Sales";
                                        // The message uses WhatsApp's *bold* markup. The date
                                        // shown is the current date, not the date picker's value.
                                        string messages = "Dear *" + cusname + ",*\n\n" +
                                                          "🧾 Your invoice has been processed successfully.\n\n" +
                                                          " Bill Details:\n" +
                                                          "🧾 Bill Number: " + billno + "\n" +
                                                          "📅 Date: " + $"{DateTime.Now:dd-MM-yyyy}" + "\n" +
                                                          "💰 Amount: *₹" + amount + "*\n\n" +
                                                          "✅ Thank you for choosing *" + shopname + "*. Your support means a lot to us!\n\n" +
                                                          "✨ Warm regards,\n" +
                                                          "*" + shopname + " Team*\n" +
                                                          "📞 Contact: " + shopcontact + "\n\n\n" +
                                                          "🚀 Powered by *billing.example* - Your Trusted Business Software Partner.";

                                        // The task is started and not awaited, so the form resets
                                        // right away while sending continues on the thread pool.
                                        Task.Run(async () =>
                                        {
                                            try
                                            {
                                                WhatsAppPdfService whatsappService = new WhatsAppPdfService();
                                                await whatsappService.CreatePDFFolderAsync(phoneNumber, cusname, amount, Trailid, billno, status, shopname, messages);
                                            }
                                            catch (Exception ex)
                                            {
                                                // Send failures never reach the user. Each one
                                                // overwrites WhatsAppErrorLog.txt in the current
                                                // working directory with the latest exception.
                                                System.IO.File.WriteAllText("WhatsAppErrorLog.txt", ex.ToString());
                                            }
                                        });
                                    }
                                }
                            }
                            // Number() is called before the controls are cleared, and the reset
                            // leaves the form ready for the next bill.
                            Number();
                            dataGridView1.Rows.Clear();
                            TotalAmount_txt.Text = "";
                            NoOfItems_txt.Text = "";
                            NetAmount_txt.Text = "";
                            Discount_txt.Text = "";
                            PayType_combo.Text = "Cash";
                            Balance_lbl.Text = "0.00";
                            label33.Text = "0";
                            TotQty_txt.Text = "0";
                            // sno is set back to 0 together with the grid, so the next bill starts
                            // its own line count.
                            sno = 0;
                            empfocus();
                            EmpId_txt.Text = "";
                            dataGridView2.Visible = false;
                            CustomerName_txt.Text = "";
                            Contact_txt.Text = "";
                            CustomerCard_txt.Text = "";
                            FinalDis_txt.Text = "";
                            PaidAmount_txt.Text = "";
                            BalanceAmoount_txt.Text = "";
                        }
                    }
                    else
                    {
                        MessageBox.Show("Kindly check your  paid amount...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        PaidAmount_txt.Focus();
                    }
                }
                catch (Exception ex)
                {
                    // Only the exception text is shown. Any rows written before the failure, other
                    // than the detail rollback above, stay in the database.
                    MessageBox.Show(ex.Message);
                }
                finally { }
            }
            else
            {
                MessageBox.Show("Kindly fill all informations..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        /// <summary>
        /// Loads print settings into form fields. If a query finds no row, the related fields keep
        /// their earlier values.
        /// </summary>
        private void shopinfo()
        {
            string shopinfo = "select * from PrintInfo_tbl ";
            SqlCommand cmd2 = new SqlCommand(shopinfo, DataBase.con);
            SqlDataReader rdr2 = cmd2.ExecuteReader();
            // Only the first row of PrintInfo_tbl is read, and the "area" column goes into the
            // address field.
            if (rdr2.Read())
            {
                shopname = rdr2["shopname"].ToString();
                doorno = rdr2["doorno"].ToString();
                address = rdr2["area"].ToString();
                area2 = rdr2["area2"].ToString();
                gstno = rdr2["gstno"].ToString();
                pincode = rdr2["pincode"].ToString();
                shopcontact = rdr2["contact"].ToString();
                place = rdr2["city"].ToString();
            }
            string printsettings = "select * from KitchenPrinter_tbl where type  ='Sales' ";
            SqlCommand cmd = new SqlCommand(printsettings, DataBase.con);
            SqlDataReader rdr = cmd.ExecuteReader();
            if (rdr.Read())
            {
                // printstatus must be set before the adjustment query below, because that query
                // filters on it.
                printstatus = rdr["size"].ToString();
                salesprinter = rdr["printer"].ToString();
            }
            string printvariation = "select * from PrintAdjustment_tbl where status = @status ";
            SqlCommand cmd1 = new SqlCommand(printvariation, DataBase.con);
            cmd1.Parameters.AddWithValue("@status", Convert.ToString(printstatus));
            SqlDataReader rdr1 = cmd1.ExecuteReader();
            if (rdr1.Read())
            {
                // The x offsets are stored as text. Convert.ToInt16 throws if one is not numeric
                // or lies outside -32768 to 32767.
                string shopx = rdr1["shopxaxis"].ToString();
                string areax = rdr1["areaxaxis"].ToString();
                string area2x = rdr1["area2xaxis"].ToString();
                string cityx = rdr1["cityxaxis"].ToString();
                string contactx = rdr1["contactxaxis"].ToString();
                string gstx = rdr1["gstxaxis"].ToString();
                shopxaxis = Convert.ToInt16(shopx);
                areaxaxis = Convert.ToInt16(areax);
                area2xaxis = Convert.ToInt16(area2x);
                cityxaxis = Convert.ToInt16(cityx);
                contactxaxis = Convert.ToInt16(contactx);
                gstxaxis = Convert.ToInt16(gstx);
            }
        }
        /// <summary>
        /// Draws a fixed-layout receipt from the shop fields and the grid. HasMorePages is never
        /// set, so everything goes onto a single page whatever the row count.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int i2 = 1;
            int y = 10;
            e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(shopxaxis, y));
            e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(areaxaxis, y = y + 27));
            // The second area line is drawn only when area2 is non-empty; otherwise the next lines
            // move up by 17.
            if (area2 != "")
            {
                e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(area2xaxis, y = y + 17));
            }
            e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(cityxaxis, y = y + 17));
            e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(contactxaxis, y = y + 17));
            // The GSTIN line is left out when the number is empty or "0".
            if (gstno == "" || gstno == "0")
            {
            }
            else
            {
                e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(gstxaxis, y = y + 17));
            }

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 15));
            e.Graphics.DrawString("BillNo:", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));
            e.Graphics.DrawString(SerialNo_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(50, y = y + 13));
            DateTime dt = DateTime.Now;
            string t = dt.ToLongTimeString();
            // The time is drawn 10 units above the current y, so it sits on the same row as the
            // bill number, to the right.
            e.Graphics.DrawString("Time : " + dt.ToString(), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, y - 10));
            DateTime st = Convert.ToDateTime(dateTimePicker1.Text);
            e.Graphics.DrawString("Date : " + st.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 15));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 10));
            e.Graphics.DrawString("Emp", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(3, y = y + 12));
            e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(55, y));
            e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(155, y));
            e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(197, y));
            e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(225, y));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 12));
            // x tracks the vertical position of the item rows and goes down 25 per row from just
            // under the header.
            int x = y + 14;
            // The row index used here is a field, not a local. It is reset to 0 at the end so the
            // next print starts from the first row.
            while (i < dataGridView1.Rows.Count)
            {
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(155, x));
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(205, x));
                string amount = dataGridView1.Rows[i].Cells[4].FormattedValue.ToString();
                double a = Convert.ToDouble(amount);
                string b = a.ToString("0.00");
                e.Graphics.DrawString(b, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(230, x));
                string products = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                string prodtct = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                // Product names are cut to 25 characters so they stay clear of the Price column.
                e.Graphics.DrawString(products.Substring(0, Math.Min(25, products.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(55, x));
                // Cell 0, the product number, is drawn under the "Emp" header.
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[0].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(5, x));
                i++;
                i2++;
                x = x + 25;
            }
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, x));
            e.Graphics.DrawString(TotalAmount_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, x = x + 15));
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, x + 8));
          
            // The item count is drawn as it stands in NoOfItems_txt, not counted from the grid.
            e.Graphics.DrawString("Total Items -: " + NoOfItems_txt.Text, new Font("Calibri", 14, FontStyle.Bold), Brushes.Black, new Point(3, x = x + 25));
            // The discount line appears only for a non-zero discount, printed to two decimals.
            if (Discount_txt.Text != "" && Discount_txt.Text != "0")
            {
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0.00";
                }
                double discount = Convert.ToDouble(Discount_txt.Text);
                e.Graphics.DrawString("Discount Amount -: " + discount.ToString("0.00"), new Font("Calibri", 12, FontStyle.Regular), Brushes.Black, new Point(3, x = x + 25));
            }
            e.Graphics.DrawString("Total :" + NetAmount_txt.Text, new Font("Cambria", 17, FontStyle.Regular), Brushes.Black, new Point(70, x = x + 30));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, x = x + 25));
            e.Graphics.DrawString("***THANK YOU - COME AGAIN ****", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(40, x = x + 10));

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, x = x + 10));
            e.Graphics.DrawString("Technology Partner - Northwind Systems", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(100, x = x + 15));

            // Resetting the shared row index is what lets a second copy print the rows again.
            i = 0;
            i2 = 1;

        }
        private void Meter_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the meter box moves the focus to quantity.
            if (e.KeyCode == Keys.Return)
            {
                Quantity_txt.Focus();
            }
        }
        /// <summary>
        /// Removes each selected row and recalculates every total after each removal.
        /// </summary>
        private void Delete_btn_Click(object sender, EventArgs e)
        {

            foreach (DataGridViewRow row in this.dataGridView1.SelectedRows)
            {
                int i = row.Index;
                dataGridView1.Rows.RemoveAt(row.Index);
                decimal te6;
                te6 = default(decimal);
                for (int i3 = 0; i3 < dataGridView1.Rows.Count; i3++)
                {
                    // Sums cell 4, the amount. Convert.ToDecimal treats a null cell as 0 here.
                    te6 += Convert.ToDecimal(dataGridView1.Rows[i3].Cells[4].Value);
                }
                string ttr6 = te6.ToString();
                decimal t6 = Convert.ToDecimal(ttr6);
                double tt6 = Convert.ToDouble(ttr6);
                // TotalAmount is shown to two decimals, while Net and Balance get the raw decimal
                // text.
                TotalAmount_txt.Text = t6.ToString("0.00");
                NetAmount_txt.Text = t6.ToString();
                Balance_lbl.Text = t6.ToString();
                int tno6 = dataGridView1.Rows.Count;
                NoOfItems_txt.Text = tno6.ToString();
                //total Quantity
                decimal tq6;
                tq6 = default(decimal);
                for (int i8 = 0; i8 < dataGridView1.Rows.Count; i8++)
                {
                    // Quantity cells are read with .Value.ToString(), so an empty quantity cell
                    // throws.
                    string value = dataGridView1[3, i8].Value.ToString();
                    decimal vall = Convert.ToDecimal(value);
                    // Negative quantities are left out of the total; for example, quantities 2, 3
                    // and -1 give 5.
                    if (vall >= 0)
                    {
                        tq6 += Convert.ToDecimal(dataGridView1.Rows[i8].Cells[3].Value);
                    }
                }
                string ttr30 = tq6.ToString();
                decimal t30 = Convert.ToDecimal(ttr30);
                // The total quantity is shown rounded to a whole number, and the label copies that
                // text.
                TotQty_txt.Text = t30.ToString("0");
                label33.Text = TotQty_txt.Text;
                // FinalDiscountPerc runs after the new totals are written, so it sees the updated
                // values.
                FinalDiscountPerc();
            }
        }
        /// <summary>
        /// Resets the entry fields, the grid and all totals without touching the database.
        /// </summary>
        private void Clear_btn_Click(object sender, EventArgs e)
        {
            Product_txt.Text = null;
            Quantity_txt.Text = "";
            Amount_txt.Text = "";
            Price_txt.Text = "";
            Meter_txt.Text = "";
            DisPerc_txt.Text = "";
            DisAmt_txt.Text = "";
            // The quantity is blanked above and then set to "1", so a new entry defaults to one
            // unit.
            Quantity_txt.Text = "1";
            dataGridView1.Rows.Clear();
            TotalAmount_txt.Text = "";
            NoOfItems_txt.Text = "";
            NetAmount_txt.Text = "";
            Discount_txt.Text = "";
            PayType_combo.Text = "Cash";
            FinalDis_txt.Text = "";
            BalanceAmoount_txt.Text = "";
            Balance_lbl.Text = "0";
            label33.Text = "0";
            TotQty_txt.Text = "0";
            // Paid is reset to "0" here, unlike the post-save reset, which leaves it empty.
            PaidAmount_txt.Text = "0";
            sno = 0;
            Product_txt.Focus();

        }
        private void Quantity_txt_TextChanged(object sender, EventArgs e)
        {

        }
        private void Amount_txt_KeyDown(object sender, KeyEventArgs e)
        {

        }
        private void DisPerc_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter computes the line discount from price × quantity × percent and rounds it
                // down to a whole amount. For example, price 99, quantity 3 and 10% give 29.7, so
                // the discount is 29 and the amount 268.
                if (e.KeyCode == Keys.Return)
                {
                    if (DisPerc_txt.Text != "")
                    {
                        if (Discount_txt.Text == "")
                        {
                            // An empty bill discount is set to "0" when a line discount is
                            // entered.
                            Discount_txt.Text = "0";
                        }
                        var calc = Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text) * Convert.ToDecimal(DisPerc_txt.Text);
                        var calc1 = calc / 100;
                        var calc2 = Math.Floor(calc1);
                        var netamount = (Convert.ToDecimal(Price_txt.Text) * Convert.ToDecimal(Quantity_txt.Text)) - (calc2);
                        DisAmt_txt.Text = calc2.ToString("0");
                        Amount_txt.Text = netamount.ToString();
                        // Once the amount is worked out, the focus moves to Add so the line can be
                        // added with the next key press.
                        Add_btn.Focus();
                    }
                    else
                    {
                        // With no percent entered, it is set to "0" and the focus moves to the
                        // discount-amount box, so the discount can be typed as an amount instead.
                        DisPerc_txt.Text = "0";
                        DisAmt_txt.Focus();
                    }
                }
            }
            catch
            {
                // A non-numeric price, quantity or percent lands here, and only a generic message
                // is shown.
                MessageBox.Show("Please Follow Proper Method");
            }
        }

    }
}
