/*
 * Saves a purchase return entered on the form and prints its receipt, alongside the form's other
 * entry, lookup and print actions. Save_btn_Click takes the next number above the highest in
 * PurchaseReturnSno_tbl. It writes one PurchaseReturnRound_tbl header and one
 * PurchaseReturnDetails_tbl row per grid line, lowers stock when the permission flag is on, logs
 * the save, records the used number and prints printDocument2 as many times as KitchenPrinter_tbl
 * says. shopinfo loads shop text, the printer name and the print size into form fields; the page
 * renderer draws some of these, and the Save and Print handlers pass salesprinter to
 * SetDefaultPrinter. The page renderer walks the grid through the field i so a long return can run
 * over several pages, and it resets i at the end. Every query runs on DataBase.con.
 */
using FontAwesome.Sharp;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using SalesShop.Properties;
using System.Management;
using printer = SalesShop.Purchase.BillWisePayment.printer;

namespace SalesShop.Purchase
{
    public partial class PurchaseReturn : Form
    {
        /// <summary>
        /// Saves the whole return in a fixed order: header row, detail rows with the optional stock
        /// change, log entry, serial counter, printing, then form reset. Each command runs on its
        /// own, so an exception partway shows its message and leaves the rows written before it in
        /// place.
        /// </summary>
        private void Save_btn_Click(object sender, EventArgs e)
        {
            // An empty item count or total, or a grid with no rows, stops the save before any
            // database call and moves focus to the product id box.
            if(NoOfItems_txt.Text==""|| TotalAmount_txt.Text==""|| dataGridView1.Rows.Count==0)
            {
                MessageBox.Show("Kindly check your return details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Id_txt.Focus();
            }
            else
            {
                try
                {
                    // The serial for this return is the highest stored number plus one, so with 41
                    // stored the return is saved as 42. If the table has no rows, serialno keeps
                    // its current field value, and a null goes to the database as an empty string.
                    string sel = "select top 1 serialno from PurchaseReturnSno_tbl order by serialno desc";
                    SqlCommand cmdsel = new SqlCommand(sel, DataBase.con);
                    SqlDataReader drrsel = cmdsel.ExecuteReader();
                    if (drrsel.Read())
                    {
                        string gt = drrsel["serialno"].ToString();
                        int total = Convert.ToInt32(gt);
                        int nono = total + 1;
                        serialno = nono.ToString();
                    }
                    // The reader is closed here, before the header insert reuses DataBase.con.
                    drrsel.Close();
                    drrsel.Dispose();
                    // The header's last two columns are always written as empty strings. The date
                    // goes in as a yyyy-MM-dd string and VAT as raw text, while the counts and
                    // amounts are converted to decimal. A non-numeric or empty amount box
                    // therefore throws here, before anything is inserted for this return.
                    string ins = "insert into PurchaseReturnRound_tbl values(@serialno,@agentname,@date,@noofitems,@totalamount,@vat,@finalamount,@totalgst,@discount,'','')";
                    SqlCommand cmdins = new SqlCommand(ins, DataBase.con);
                    cmdins.Parameters.AddWithValue("@serialno", serialno ?? "");
                    cmdins.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                    cmdins.Parameters.AddWithValue("@date", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                    cmdins.Parameters.AddWithValue("@noofitems", Convert.ToDecimal(NoOfItems_txt.Text));
                    cmdins.Parameters.AddWithValue("@totalamount", Convert.ToDecimal(TotalAmount_txt.Text));
                    cmdins.Parameters.AddWithValue("@vat", Vat_txt.Text);
                    cmdins.Parameters.AddWithValue("@finalamount", Convert.ToDecimal(FinalAmount_txt.Text));
                    cmdins.Parameters.AddWithValue("@totalgst", Convert.ToDecimal(TotalGst_txt.Text));
                    cmdins.Parameters.AddWithValue("@discount", Convert.ToDecimal(Discount_txt.Text));
                    cmdins.ExecuteNonQuery();
                    // Writes one detail row per grid row, each carrying the same serial number,
                    // agent and date. Cells are read by position: 0 product id, 1 name, 2 price, 3
                    // quantity, 4 amount, 6 GST amount, 7 GST percent, 8 purchase quantity, 9
                    // varqty, 10 discount percent, 11 discount amount and 12 unit; cell 5 is not
                    // read. A null cell throws on ToString and ends the loop, with the earlier
                    // rows already saved.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        string prodid = row.Cells[0].Value.ToString();
                        var prodid1 = prodid;
                        string proname = row.Cells[1].Value.ToString();
                        string price = row.Cells[2].Value.ToString();
                        string amount = row.Cells[4].Value.ToString();
                        string Qty = row.Cells[3].Value.ToString();
                        string gstamt = row.Cells[6].Value.ToString();
                        string gstperc = row.Cells[7].Value.ToString();
                        string purchaseqty = row.Cells[8].Value.ToString();
                        string varqty = row.Cells[9].Value.ToString();
                        string disperc=row.Cells[10].Value.ToString();
                        string disamt = row.Cells[11].Value.ToString();
                        string un = row.Cells[12].Value.ToString();

                        string insdata = "insert into PurchaseReturnDetails_tbl values(@serialno,@date,@prodid,@proname,@qty,@price,@amount,@agentname,@gstamt,@gstperc,@purchaseqty,@varqty,@disperc,@disamt,@unit)";
                        SqlCommand cmd = new SqlCommand(insdata, DataBase.con);
                        cmd.Parameters.AddWithValue("@serialno", serialno ?? "");
                        cmd.Parameters.AddWithValue("@date", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        cmd.Parameters.AddWithValue("@prodid", prodid1);
                        cmd.Parameters.AddWithValue("@proname", proname);
                        cmd.Parameters.AddWithValue("@qty", Convert.ToDecimal(Qty));
                        cmd.Parameters.AddWithValue("@price", Convert.ToDecimal(price));
                        cmd.Parameters.AddWithValue("@amount", Convert.ToDecimal(amount));
                        cmd.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                        cmd.Parameters.AddWithValue("@gstamt", Convert.ToDecimal(gstamt));
                        cmd.Parameters.AddWithValue("@gstperc", Convert.ToDecimal(gstperc));
                        cmd.Parameters.AddWithValue("@purchaseqty", Convert.ToDecimal(purchaseqty));
                        // varqty and unit are stored as text, unlike the other numeric cells,
                        // which are converted to decimal.
                        cmd.Parameters.AddWithValue("@varqty", varqty);
                        cmd.Parameters.AddWithValue("@disperc", Convert.ToDecimal(disperc));
                        cmd.Parameters.AddWithValue("@disamt", Convert.ToDecimal(disamt));
                        cmd.Parameters.AddWithValue("@unit", un);
                        cmd.ExecuteNonQuery();
                        // The stock flag is read again for every grid row. Only the exact text
                        // "true" in the second column of the Permissions_tbl row with id 1 turns
                        // on the stock change.
                        string StockStatus = "";
                        string sta = "select * from Permissions_tbl where id=1";
                        SqlCommand cmdsta = new SqlCommand(sta, DataBase.con);
                        SqlDataReader drrsta = cmdsta.ExecuteReader();
                        if (drrsta.Read())
                        {
                            StockStatus = (drrsta[1].ToString());
                            if (StockStatus == "true")
                            {
                                // Only a product not marked Deleted is looked up. When it is
                                // found, its current stock is lowered by the returned quantity, so
                                // curstock 50 and Qty 5 store 45. A product with no live row is
                                // skipped, and its detail row stays saved.
                                string sel1 = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted'";
                                SqlCommand cmdsel1 = new SqlCommand(sel1, DataBase.con);
                                cmdsel1.Parameters.AddWithValue("@prodid", prodid1);
                                SqlDataReader drrsel1 = cmdsel1.ExecuteReader();
                                if (drrsel1.Read())
                                {
                                    string stock = drrsel1["curstock"].ToString();
                                    string purqty = drrsel1["purqty"].ToString();
                                    double pur = Convert.ToDouble(stock) -Convert.ToDouble(Qty);
                                    double pur1 = Convert.ToDouble(purqty) - Convert.ToDouble(Qty);
                                    // The update matches every StockMng_tbl row with this prodid,
                                    // whatever its deletedstatus.
                                    string upd = "update StockMng_tbl set curstock=@curstock  where prodid=@prodid ";
                                    SqlCommand cmdupd = new SqlCommand(upd, DataBase.con);
                                    cmdupd.Parameters.AddWithValue("@curstock", pur);
                                    cmdupd.Parameters.AddWithValue("@prodid", prodid1);
                                    cmdupd.ExecuteNonQuery();
                                }
                                else
                                {
                                    drrsel1.Close();
                                    drrsel1.Dispose();
                                }
                            }
                            else
                            {
                                drrsta.Close();
                                drrsta.Dispose();
                            }
                        }
                        else
                        {
                            drrsta.Close();
                            drrsta.Dispose();
                        }
                    }
                    string logentry = "Return Bill:" + serialno + "";

                    // The log row holds the user shown in label20, the current local time as text,
                    // and "PurchaseReturn:" followed by the serial number.
                    string log = "insert into LogReport_tbl values(@user,@logdate,'PurchaseReturn:" + serialno + "')";
                    SqlCommand cmd3 = new SqlCommand(log, DataBase.con);
                    cmd3.Parameters.AddWithValue("@user", label20.Text);
                    cmd3.Parameters.AddWithValue("@logdate", DateTime.Now.ToString());
                    cmd3.ExecuteNonQuery();

                    // Reads the highest number again and stores one more, so with 41 stored the
                    // value 42 is recorded as used and the next save starts from 43. An empty
                    // table gets no row here.
                    string selno = "select top 1 serialno from PurchaseReturnSno_tbl order by serialno desc";
                    SqlCommand cmdselno = new SqlCommand(selno, DataBase.con);
                    SqlDataReader drrselno = cmdselno.ExecuteReader();
                    if (drrselno.Read())
                    {
                        string gt1 = drrselno["serialno"].ToString();
                        int total1 = Convert.ToInt32(gt1);
                        int nono1 = total1 + 1;
                        string inssno = "insert into PurchaseReturnSno_tbl values(" + nono1 + ")";
                        SqlCommand cmdinssno = new SqlCommand(inssno, DataBase.con);
                        cmdinssno.ExecuteNonQuery();
                    }
                    // Sets the system default printer to salesprinter, the value shopinfo loads
                    // from the Purchase printer row, before the copies are printed.
                    printer.SetDefaultPrinter(salesprinter);
                    // The count column of the Purchase printer row sets the number of copies. A
                    // count of 0, a negative count or a missing row prints nothing, and the data
                    // is already saved by then.
                    string gost = "select count from KitchenPrinter_tbl where type='Purchase'";
                    SqlCommand cmodk = new SqlCommand(gost, DataBase.con);
                    SqlDataReader drrk = cmodk.ExecuteReader();
                    if (drrk.Read())
                    {
                        string cdb = drrk[0].ToString();

                        int durum = Convert.ToInt32(cdb);

                        for (int i = 0; i < durum; i++)
                        {
                           printDocument2.Print();


                        }




                    }
                    // The success message appears only after printing. The form is then cleared
                    // for the next return, with focus on the agent box.
                    MessageBox.Show("Successfully inserted your return details...","Information..!!",MessageBoxButtons.OK,MessageBoxIcon.Information);
                    Number();
                    dataGridView1.Rows.Clear();
                   
         

                    TotalAmount_txt.Text = "";
                    NoOfItems_txt.Text = "";
                    FinalAmount_txt.Text = "";
                    Discount_txt.Text = "";
                    TotalQty_txt.Text = "";
                    TotalGst_txt.Text = "";
                    Mobile_txt.Text = "";
                    DStreet_txt.Text = "";
                    DArea_txt.Text = "";
                    DCity_txt.Text = "";
                    State_txt.Text = "";
                    DCode_txt.Text = "";
                    DPincode_txt.Text = "";
                    gstno_txt.Text = "";
                    AgentName_combo.Text = "";
                    AgentName_combo.Focus();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    
                }
            }
           
            
        }
       

       
        /// <summary>
        /// On Enter, the final amount is the total plus the VAT percent of it: a total of 200 with
        /// VAT 5 gives 200 × 5 / 100 = 10, shown as 210.00. The discount is not applied here, and
        /// an empty or non-numeric box shows the conversion error instead.
        /// </summary>
        private void Vat_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if(e.KeyCode==Keys.Enter)
                {
                    decimal FinalAmt = 0;
                    decimal FinalAmount = Convert.ToDecimal(TotalAmount_txt.Text) * Convert.ToDecimal(Vat_txt.Text);
                    decimal FinalAmount1 = (FinalAmount / 100);
                    decimal FinalAmount2 = Convert.ToDecimal(TotalAmount_txt.Text) + FinalAmount1;
                    FinalAmount_txt.Text = FinalAmount2.ToString("0.00");

                }
                if (e.KeyCode == Keys.End)
                {
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Fills the form fields used for printing, taking only the first row of each lookup. The
        /// size column of the Purchase printer row becomes printstatus, which selects the
        /// PrintAdjustment_tbl row whose x offsets are parsed as Int16; a non-numeric offset
        /// throws. If no printer row matches, printstatus and salesprinter keep their previous
        /// values, and a null printstatus is sent as an empty string.
        /// </summary>
        void shopinfo()
        {
            string print = "select * from PrintInfo_tbl ";
            SqlCommand cmdprint = new SqlCommand(print, DataBase.con);
            SqlDataReader drrprint = cmdprint.ExecuteReader();
            if (drrprint.Read())
            {
                shopname = drrprint["shopname"].ToString();
                doorno = drrprint["doorno"].ToString();
                // address holds the area column, while area2 and place hold the area2 and city
                // columns.
                address = drrprint["area"].ToString();
                area2 = drrprint["area2"].ToString();
                gstno = drrprint["gstno"].ToString();
                pincode = drrprint["pincode"].ToString();
                shopcontact = drrprint["contact"].ToString();
                place = drrprint["city"].ToString();

            }

            string salesprint = "select * from KitchenPrinter_tbl where type  ='Purchase' ";
            SqlCommand cmdsalesprint = new SqlCommand(salesprint, DataBase.con);
            SqlDataReader drrsalesprint = cmdsalesprint.ExecuteReader();
            if (drrsalesprint.Read())
            {
                printstatus = drrsalesprint["size"].ToString();
                salesprinter = drrsalesprint["printer"].ToString();
            }



            string pri = "select * from PrintAdjustment_tbl where status = @status ";
            SqlCommand cmdpri = new SqlCommand(pri, DataBase.con);
            cmdpri.Parameters.AddWithValue("@status", printstatus ?? "");
            SqlDataReader drrpri = cmdpri.ExecuteReader();
            if (drrpri.Read())
            {
                string pri1 = drrpri["shopxaxis"].ToString();
                string pri2 = drrpri["areaxaxis"].ToString();
                string pri22 = drrpri["area2xaxis"].ToString();
                string pri3 = drrpri["cityxaxis"].ToString();
                string pri4 = drrpri["contactxaxis"].ToString();
                string pri5 = drrpri["gstxaxis"].ToString();

                shopxaxis = Convert.ToInt16(pri1);
                areaxaxis = Convert.ToInt16(pri2);
                area2xaxis = Convert.ToInt16(pri22);
                cityxaxis = Convert.ToInt16(pri3);
                contactxaxis = Convert.ToInt16(pri4);
                gstxaxis = Convert.ToInt16(pri5);
            }
        }
        /// <summary>
        /// Renders one receipt page per call and reloads the shop settings each time. It draws the
        /// logo, shop lines and header, then lists grid rows from the field i downward, 25 units
        /// apart starting at Y 285.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int h = 1;
                int Y = 285; //THIS VARIBLE IS FOR ITEM DETAILES


                shopinfo();
                int padh = 10;
                Bitmap bmp = Resources.logo;
                Image image1 = bmp;
                e.Graphics.DrawImage(image1, 70, 3, image1.Width, image1.Height);
                e.Graphics.DrawString(address, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(10, 130));
                e.Graphics.DrawString(shopcontact, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(25,150));
                e.Graphics.DrawString(gstno, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(35, 170));
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0,180));
                e.Graphics.DrawString("BillNo :" + serialno, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point( 5,190));
                e.Graphics.DrawString("Time :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, 210));
                DateTime dt = DateTime.Now;
                string time = dt.ToLongTimeString();
                e.Graphics.DrawString(time, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(205, 210));
                e.Graphics.DrawString("Date   :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(165, 190));
                // The printed date is parsed from the date picker text, while the time is the
                // clock at the moment of printing.
                DateTime dt1 = Convert.ToDateTime(dateTimePicker1.Text);
                e.Graphics.DrawString(dt1.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(205, 190));
                Graphics g = e.Graphics;
                SizeF stringSize = g.MeasureString("Name   :" + (AgentName_combo.Text), new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 260);
                g.DrawString(" Name  : " + (AgentName_combo.Text), new Font(new FontFamily("Calibri"), 09, FontStyle.Bold), Brushes.Black,
    new RectangleF(new PointF(3, 230), stringSize), StringFormat.GenericTypographic);
                e.Graphics.DrawString("Type : Purchase Return ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, 210));
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0,240));
                e.Graphics.DrawString("Item", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, 255));
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 270));
                e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(155, 255));
                e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(197,255));
                e.Graphics.DrawString("Amount", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(225, 255));
                // Rows are drawn while Y is at most 1075, so 285 + 25 × 31 = 1060 is the last row
                // position and a page holds 32 rows. After that the page ends with HasMorePages
                // set and i pointing at the next row. The next call redraws the header and starts
                // Y at 285 again.
                while (i < dataGridView1.Rows.Count)
                {
                    if (Y> 1075)
                    {
                        e.HasMorePages = true;
                        Y = 50;
                        return;
                    }
                    // Price, quantity and amount are drawn with the shared format at fixed x
                    // positions. The amount is parsed as a double so it shows two decimals, and a
                    // non-numeric amount cell throws and ends the page through the catch.
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 185, Y, format);
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 220, Y, format);
                    string or = dataGridView1.Rows[i].Cells[4].FormattedValue.ToString();
                    double
         dd = Convert.ToDouble(or);
                    string ks = dd.ToString("0.00");
                    e.Graphics.DrawString(ks, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, Y, format);

                    string name = dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();

                    // Names longer than 20 characters are cut to their first 20.
                    e.Graphics.DrawString(name.Substring(0, Math.Min(20, name.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(10, Y));
                    string final = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                    decimal final1 = Convert.ToDecimal(final);
                    // A second line with the GST percent and amount is drawn 15 units below the
                    // row only when the GST amount is not zero; it fits inside the 25-unit row
                    // step.
                    if (final1 != 0)
                    {
                        e.Graphics.DrawString("GST :" + dataGridView1.Rows[i].Cells["gstperc"].FormattedValue.ToString() + "%", new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(5, Y + 15));

                        string final2 = dataGridView1.Rows[i].Cells[6].FormattedValue.ToString();
                        double
             final12 = Convert.ToDouble(final2);
                        string test = final12.ToString("0.00");
                        e.Graphics.DrawString("" + test + "", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, Y + 15, format);
                    }

                    i++;
                    h++;

                    

                    Y = Y + 25;// nextline value
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, Y));
                // Y is advanced inside each call, so every totals line sits a fixed distance below
                // the one before and the whole block follows the last item row.
                e.Graphics.DrawString(TotalAmount_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,280, Y=Y+15, format);
                e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, Y + 8));
               
                e.Graphics.DrawString("Total Items -: " + NoOfItems_txt.Text+"", new Font("Calibri", 14, FontStyle.Bold), Brushes.Black, new Point(3, Y=Y+10));
                e.Graphics.DrawString("Total Qty   -: " + TotalQty_txt.Text+"", new Font("Calibri", 14, FontStyle.Bold), Brushes.Black, new Point(3, Y=Y+20));
              
                // The GST percent line is drawn only when the VAT box holds something other than
                // empty or "0". Otherwise the lines below it sit 25 units higher.
                if (Vat_txt.Text != "" && Vat_txt.Text != "0")
                {
                    if (Vat_txt.Text == "")
                    {
                        Vat_txt.Text = "0";
                    }
                    double vat = Convert.ToDouble(Vat_txt.Text);
                    e.Graphics.DrawString("GST Perc -: " + vat.ToString("0.00") + "", new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(3, Y = Y + 25));
                }
                e.Graphics.DrawString("GST Amount :" + "", new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(3, Y = Y + 25));
                e.Graphics.DrawString(TotalGst_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,280, Y=Y+5, format);
                e.Graphics.DrawString("Discount :" + "", new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(3, Y = Y + 25));
                e.Graphics.DrawString(Discount_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,280, Y=Y+5, format);
                e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, Y + 10));
                e.Graphics.DrawString(FinalAmount_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, Y=Y+20, format);
                e.Graphics.DrawString("Total :"+FinalAmount_txt.Text+"", new Font("Cambria", 17, FontStyle.Bold), Brushes.Black, new Point(70, Y = Y + 25));
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, Y=Y+25));
                e.Graphics.DrawString("***THANK YOU - COME AGAIN ****", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(40, Y = Y + 10));
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, Y=Y+10));
                e.Graphics.DrawString("Technology Partner - VELNOMEX Technologies- +91 0000000000", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(10, Y = Y + 15));

                // Resetting i after the last row makes the next print or preview start again from
                // the first grid row.
                i = 0;

                h = 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Points the system default printer at salesprinter and opens a preview of printDocument2.
        /// </summary>
        private void Print_txt_Click(object sender, EventArgs e)
        {
            printer.SetDefaultPrinter(salesprinter);
            printPreviewDialog1.Document = printDocument2;

            printPreviewDialog1.ShowDialog();

           
        }
        /// <summary>
        /// Any key closes the drop-down list. Enter looks up the agent by exact name and fills the
        /// contact fields from the first match; with no match, the fields keep what they held. A
        /// warning appears if any of the eight fields is blank, but focus still moves on to the
        /// product id box.
        /// </summary>
        private void AgentName_combo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                AgentName_combo.DroppedDown = false;
                if (e.KeyCode == Keys.Enter)
                {
                   
                    string sea = "select * from AgentInfo_tbl where agentname=@agentname";
                    SqlCommand cmdsea = new SqlCommand(sea, DataBase.con);
                    cmdsea.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                    SqlDataReader drrsea = cmdsea.ExecuteReader();
                    if (drrsea.Read())
                    {
                        Mobile_txt.Text = drrsea["mobile"].ToString();
                        DStreet_txt.Text = drrsea["street"].ToString();
                        DArea_txt.Text = drrsea["area"].ToString();
                        DCity_txt.Text = drrsea["city"].ToString();
                        State_txt.Text = drrsea["state"].ToString();
                        DCode_txt.Text = drrsea["code"].ToString();
                        DPincode_txt.Text = drrsea["pincode"].ToString();
                        gstno_txt.Text = drrsea["gstno"].ToString();

                    }
                    if (Mobile_txt.Text == "" || DStreet_txt.Text == "" || DCity_txt.Text == "" || DArea_txt.Text == ""|| State_txt.Text=="" ||DPincode_txt.Text==""||gstno_txt.Text==""||DCode_txt.Text=="")
                    {
                        MessageBox.Show("Kindly check your supplier details,Add supplier details in supplier info...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    Id_txt.Focus();


                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        


        /// <summary>
        /// Clears the grid and every entry, total and supplier field, and sets the stock label to
        /// "0", without touching the database. Unlike the reset after a save, it also empties the
        /// product entry boxes and the GST fields.
        /// </summary>
        private void Clear_btn_Click(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();

          

            TotalAmount_txt.Text = "";
            NoOfItems_txt.Text = "";
            FinalAmount_txt.Text = "";


            AgentName_combo.Text = null;
            Id_txt.Text = "";
            Product_txt.Text = null;
            Price_txt.Text = "";
            Quantity_txt.Text = "";
          
            Amount_txt.Text = "";
            Discount_txt.Text = "";
           
            Mobile_txt.Text = "";
            DStreet_txt.Text = "";
            DArea_txt.Text = "";
            DCity_txt.Text = "";
            State_txt.Text = "";
            DCode_txt.Text = "";
            DPincode_txt.Text = "";
            gstno_txt.Text = "";
            Gst_txt.Text = "";
            FinalGst_txt.Text = "";
            TotalQty_txt.Text = "";
            TotalGst_txt.Text = "";
            Stock_lbl.Text = "0";
        }

        private void label7_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Spells out an integer in words, mixing Indian and Western scales. Each scale step
        /// recurses on the quotient and keeps the remainder. Crore is tested before million, so
        /// 12,000,000 gives "One Crore " followed by "Two Millon ".
        /// </summary>
        public static string ConvertNumbertoWords(int number)
        {
            if (number == 0)
                return "Zero";
            // Negative values get a "minus " prefix. For int.MinValue, Math.Abs throws
            // OverflowException.
            if (number < 0)
                return "minus " + ConvertNumbertoWords(Math.Abs(number));
            string words = "";

            if ((number / 1000000000) > 0)
            {
                words += ConvertNumbertoWords(number / 1000000000) + " Billion ";
                number %= 1000000000;
            }
            if ((number / 10000000) > 0)
            {
                words += ConvertNumbertoWords(number / 10000000) + " Crore ";
                number %= 10000000;
            }
            if ((number / 1000000) > 0)
            {
                words += ConvertNumbertoWords(number / 1000000) + " Millon ";
                number %= 1000000;
            }
            if ((number / 100000) > 0)
            {
                words += ConvertNumbertoWords(number / 100000) + " Lakh ";
                number %= 100000;
            }
            if ((number / 1000) > 0)
            {
                words += ConvertNumbertoWords(number / 1000) + " Thousand ";
                number %= 1000;
            }
            if ((number / 100) > 0)
            {
                words += ConvertNumbertoWords(number / 100) + " Hundred ";
                number %= 100;
            }
            // The last two digits are joined with " and " whenever a scale word came first. For
            // example, 250075 gives "Two Lakh Fifty Thousand " followed by " and Seventy Five".
            if (number > 0)
            {
                if (words != "")
                    words += " and ";
                var unitsMap = new[] { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
                var tensMap = new[] { "Zero", "Ten", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

                // Below 20, the units table gives the word directly, which covers the teens. From
                // 20 up, the tens word is followed by a units word only when the last digit is not
                // zero, so 50 gives "Fifty" and 57 gives "Fifty Seven".
                if (number < 20)
                    words += unitsMap[number];
                else
                {
                    words += tensMap[number / 10];
                    if ((number % 10) > 0)
                        words += " " + unitsMap[number % 10];
                }
            }
            return words;
        }
    }
}
