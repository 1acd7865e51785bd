/*
 * Saves a purchase bill and handles the entry screen's keyboard and grid events. On save, the
 * handler checks the form, takes the next bill serial from PurchaseSerial_tbl and writes a header
 * to PurchaseRound_tbl. It then writes a cash outflow for cash bills and a PurchaseDetails_tbl row
 * per grid line. For each staged size row in TempQty_tbl that belongs to a line, it adds
 * StockMng_tbl and FinalQty_tbl rows under a new product number. Afterwards it clears the staging
 * tables, logs the save, records the serial and resets the form. The other handlers compute line
 * and discount amounts, fill the size grid dataGridView2 from ProductType_tbl or TempQty_tbl, load
 * a selected line back into the editor, and move focus between fields. Every command runs in
 * sequence on the shared DataBase.con connection.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Diagnostics;
namespace SalesShop.Purchase
{
    public partial class PurchaseEntryNew : Form
    {
        /// <summary>
        /// Runs the whole save as one chain of separate commands with no enclosing transaction, so
        /// a failure partway through leaves the rows already inserted in place. The order is:
        /// header, cash outflow, details and stock per line, staging cleanup, log, then the serial
        /// record. The serial is written last, so a later save computes the same serial until this
        /// one completes.
        /// </summary>
        private void Save_btn_Click(object sender, EventArgs e)
        {
            // Shows the wait cursor while the lookups and inserts run.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // A bill with no lines is rejected before any database work.
            if (dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("Kindly check your purchase details...","Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Agent, final amount, pay type, invoice number and system text must all be non-empty;
            // otherwise the else branch at the end shows the same warning as an empty grid.
            if (AgentName_combo.Text != "" && FinalAmount_txt.Text != "" && PayType_combo.Text != "" && InvoiceNo_txt.Text != "" && System_txt.Text != "")
            {
                try
                {
                    String Query;
                    // The agent name typed or picked in the combo must match a row in
                    // AgentInfo_tbl, or the save stops with the supplier warning.
                    Query = "select * from AgentInfo_tbl where agentname=@agentname";
                    SqlCommand Command = new SqlCommand(Query, DataBase.con);
                    Command.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                    SqlDataReader Reader;
                    Reader = Command.ExecuteReader();
                    if (Reader.Read())
                    {
                        string serialno = "", count="";
                        string roundNo = "";
                        // Reads the serial of the most recently added bill header (highest id) so
                        // it can be compared with the serial about to be used.
                        String Que = "select * from PurchaseRound_tbl order by id desc";
                        SqlCommand Com = new SqlCommand(Que, DataBase.con);
                        SqlDataReader Rea;
                        Rea = Com.ExecuteReader();
                        if (Rea.Read())
                        {
                            // If PurchaseRound_tbl has no rows, roundNo stays empty.
                            roundNo = Rea["serialno"].ToString();
                        }
                        // The next bill serial is one more than the largest value in
                        // PurchaseSerial_tbl. For example, a top value of 41 gives serialno "42".
                        // The stored value must parse as an Int32 or Convert.ToInt32 throws into
                        // the catch below.
                        String Que6 = "select top 1 serialno from PurchaseSerial_tbl order by serialno desc";
                        SqlCommand Com6 = new SqlCommand(Que6, DataBase.con);
                        SqlDataReader Read6 = Com6.ExecuteReader();
                        if (Read6.Read())
                        {
                            string find = Read6["serialno"].ToString();
                            int finds = Convert.ToInt32(find);
                            serialno = (finds + 1).ToString();
                       }
                        Read6.Close();
                        Read6.Dispose();
                        // Blocks a second save under the same serial. If the newest header already
                        // carries the serial just computed (both "42"), the save is refused with
                        // the bill-number warning instead.
                        if (roundNo!=serialno)
                        {
                            // Only the exact texts "Cash" and "Credit" are accepted; any other pay
                            // type goes to the payment warning.
                            if (PayType_combo.Text == "Cash" || PayType_combo.Text == "Credit")
                            {
                                // Cash bills are stored with the status literal 'Paid'. The insert
                                // lists values positionally, so the parameter order must match
                                // PurchaseRound_tbl's column order.
                                if (PayType_combo.Text == "Cash")
                                {
                                    String Quer1 = "insert into PurchaseRound_tbl values(@serialno,@date,@agentname,@invoiceno,@noofitems,@totalamount,@discount,@vat,@finalamount,@disperc,@duedate,@paytype,@system,'Paid',@gstmethod,@vatamount,@taxable)";
                                    SqlCommand Comm1 = new SqlCommand(Quer1, DataBase.con);
                                    Comm1.Parameters.AddWithValue("@serialno", serialno);
                                    // The picker's text is re-parsed and reformatted as
                                    // yyyy-MM-dd, so the value sent is a string rather than a
                                    // DateTime.
                                    Comm1.Parameters.AddWithValue("@date", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                    Comm1.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                                    Comm1.Parameters.AddWithValue("@invoiceno", InvoiceNo_txt.Text);
                                    Comm1.Parameters.AddWithValue("@noofitems", NoOfItems_txt.Text);
                                    Comm1.Parameters.AddWithValue("@totalamount", TotalAmount_txt.Text);
                                    Comm1.Parameters.AddWithValue("@discount", Discount_txt.Text);
                                    Comm1.Parameters.AddWithValue("@vat", Vat_txt.Text);
                                    Comm1.Parameters.AddWithValue("@finalamount", FinalAmount_txt.Text);
                                    Comm1.Parameters.AddWithValue("@disperc", DisPerc_txt.Text);
                                    Comm1.Parameters.AddWithValue("@duedate", Convert.ToDateTime(dateTimePicker2.Text).ToString("yyyy-MM-dd"));
                                    Comm1.Parameters.AddWithValue("@paytype", PayType_combo.Text);
                                    Comm1.Parameters.AddWithValue("@system", System_txt.Text);
                                    // Appending "" turns the gstmethod field into a string for the
                                    // parameter, whatever its type.
                                    Comm1.Parameters.AddWithValue("@gstmethod", gstmethod + "");
                                    Comm1.Parameters.AddWithValue("@vatamount", vaatamt_txt.Text);
                                    Comm1.Parameters.AddWithValue("@taxable", Taxable_txt.Text);
                                    Comm1.ExecuteNonQuery();
                                }
                                else if (PayType_combo.Text == "Credit")
                                {
                                    // Credit bills use the same positional insert as cash bills
                                    // but with the status 'Notpaid'; every other value is bound
                                    // identically.
                                    String Quer1 = "insert into PurchaseRound_tbl values(@serialno,@date,@agentname,@invoiceno,@noofitems,@totalamount,@discount,@vat,@finalamount,@disperc,@duedate,@paytype,@system,'Notpaid',@gstmethod,@vatamount,@taxable)";
                                    SqlCommand Comm1 = new SqlCommand(Quer1, DataBase.con);
                                    Comm1.Parameters.AddWithValue("@serialno", serialno);
                                    Comm1.Parameters.AddWithValue("@date", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                    Comm1.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                                    Comm1.Parameters.AddWithValue("@invoiceno", InvoiceNo_txt.Text);
                                    Comm1.Parameters.AddWithValue("@noofitems", NoOfItems_txt.Text);
                                    Comm1.Parameters.AddWithValue("@totalamount", TotalAmount_txt.Text);
                                    Comm1.Parameters.AddWithValue("@discount", Discount_txt.Text);
                                    Comm1.Parameters.AddWithValue("@vat", Vat_txt.Text);
                                    Comm1.Parameters.AddWithValue("@finalamount", FinalAmount_txt.Text);
                                    Comm1.Parameters.AddWithValue("@disperc", DisPerc_txt.Text);
                                    Comm1.Parameters.AddWithValue("@duedate", Convert.ToDateTime(dateTimePicker2.Text).ToString("yyyy-MM-dd"));
                                    Comm1.Parameters.AddWithValue("@paytype", PayType_combo.Text);
                                    Comm1.Parameters.AddWithValue("@system", System_txt.Text);
                                    Comm1.Parameters.AddWithValue("@gstmethod", gstmethod + "");
                                    Comm1.Parameters.AddWithValue("@vatamount", vaatamt_txt.Text);
                                    Comm1.Parameters.AddWithValue("@taxable", Taxable_txt.Text);
                                    Comm1.ExecuteNonQuery();
                                }

                                // Only cash purchases record an outflow. A credit bill produces no
                                // OutGo_tbl row at save time.
                                if (PayType_combo.Text == "Cash")
                                {
                                    String Quer3 = "insert into OutGo_tbl values(@date,@type,@description,@amount)";
                                    SqlCommand Comm3 = new SqlCommand(Quer3, DataBase.con);
                                    Comm3.Parameters.AddWithValue("@date", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                    // The outflow type becomes "Purchase-Cash" and the description
                                    // "Invoice No : " plus the invoice number, with the bill's
                                    // final amount as the sum.
                                    Comm3.Parameters.AddWithValue("@type", "Purchase-" + PayType_combo.Text);
                                    Comm3.Parameters.AddWithValue("@description", "Invoice No : " + InvoiceNo_txt.Text);
                                    Comm3.Parameters.AddWithValue("@amount", FinalAmount_txt.Text);
                                    Comm3.ExecuteNonQuery();
                                }


                                // Each grid line becomes one PurchaseDetails_tbl row, followed by
                                // one stock entry for each of its staged size rows in TempQty_tbl.
                                foreach (DataGridViewRow row in dataGridView1.Rows)
                                {
                                    // category1, prodname1 and salesamount1 are form fields rather
                                    // than locals, so they keep the last line's values after the
                                    // loop ends. Any cell left null makes ToString throw, which
                                    // aborts the save midway through the lines.
                                    category1 = row.Cells["Cat"].Value.ToString();
                                    prodname1 = row.Cells["prodname"].Value.ToString();
                                    string qu = row.Cells["quantity"].Value.ToString();
                                    string amo = row.Cells["amount"].Value.ToString();
                                    string puram = row.Cells["puramount"].Value.ToString();
                                    salesamount1 = row.Cells["salesamount"].Value.ToString();
                                    string produ = row.Cells["product"].Value.ToString();
                                    string sno = row.Cells["sno1"].Value.ToString();
                                    string hsncode = row.Cells["hsn"].Value.ToString();
                                    string brandsected = row.Cells["brand"].Value.ToString();
                                    string gensect = row.Cells["gen"].Value.ToString();
                                    // Blank sales amount and HSN cells are stored as "0" rather
                                    // than as empty strings.
                                    if (salesamount1 == "")
                                    {
                                        salesamount1 = "0";
                                    }
                                    if (hsncode == "")
                                    {
                                        hsncode = "0";
                                    }
                                    // @quantity appears twice, so two adjacent columns receive the
                                    // same quantity. Every line is written with the status literal
                                    // 'Process'.
                                    String Quer4 = "insert into PurchaseDetails_tbl values(@serialno,@invoiceno,@agentname,@date,@prodname,@quantity,@quantity,@amount,@puramount,@salesamount,@category,@product,@sno,@system,@hsn,@brand,'Process',@gender)";
                                    SqlCommand Comm4 = new SqlCommand(Quer4, DataBase.con);
                                    Comm4.Parameters.AddWithValue("@serialno", serialno);
                                    Comm4.Parameters.AddWithValue("@invoiceno", InvoiceNo_txt.Text);
                                    Comm4.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                                    Comm4.Parameters.AddWithValue("@date", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                    Comm4.Parameters.AddWithValue("@prodname", prodname1);
                                    Comm4.Parameters.AddWithValue("@quantity", qu);
                                    Comm4.Parameters.AddWithValue("@amount", amo);
                                    Comm4.Parameters.AddWithValue("@puramount", puram);
                                    Comm4.Parameters.AddWithValue("@salesamount", salesamount1);
                                    Comm4.Parameters.AddWithValue("@category", category1);
                                    Comm4.Parameters.AddWithValue("@product", produ);
                                    Comm4.Parameters.AddWithValue("@sno", sno);
                                    Comm4.Parameters.AddWithValue("@system", System_txt.Text);
                                    Comm4.Parameters.AddWithValue("@hsn", hsncode);
                                    Comm4.Parameters.AddWithValue("@brand", brandsected);
                                    Comm4.Parameters.AddWithValue("@gender", gensect);
                                    Comm4.ExecuteNonQuery();

                                    // These locals are filled from the detail row just inserted,
                                    // and some of them are overwritten by the TempQty rows read
                                    // below.
                                    string getnosnumber = "", product = "", cat = "", getamount = "", getpuramount = "", prosystem = "", getprodsno = "", hsngot = "", detailserial = "";
                                    // Reads back the newest PurchaseDetails_tbl row by highest id,
                                    // which is taken to be the row inserted just above. Its sno
                                    // and system values then select the staged size rows. The
                                    // column name puramoun is spelled as it exists in the query
                                    // and the reader.
                                    String quer3 = "select top 1 id,serialno,productname,category,agentname,puramoun,salesamount,amount,product,sno,system,hsn from PurchaseDetails_tbl order by id desc ";
                                    SqlCommand Com3 = new SqlCommand(quer3, DataBase.con);
                                    SqlDataReader Rea3 = Com3.ExecuteReader();
                                    if (Rea3.Read())
                                    {
                                        detailserial = Rea3["serialno"].ToString();
                                        // count receives that row's id, and getsaleamount, a form
                                        // field, receives its sales amount.
                                        count = Rea3["id"].ToString();
                                        product = Rea3["productname"].ToString();
                                        cat = Rea3["category"].ToString();
                                        getpuramount = Rea3["puramoun"].ToString();
                                        getsaleamount = Rea3["salesamount"].ToString();
                                        getamount = Rea3["amount"].ToString();
                                        getnosnumber = Rea3["product"].ToString();
                                        getprodsno = Rea3["sno"].ToString();
                                        prosystem = Rea3["system"].ToString();
                                        hsngot= Rea3["hsn"].ToString();
                                    }
                                    // Every TempQty_tbl row whose sno and system match the detail
                                    // row becomes a separate stock entry, so one grid line can
                                    // yield several stock rows, one per staged size.
                                    string Queryy = "select * from TempQty_tbl where sno=@sno and system=@system";
                                    SqlCommand Commandoo = new SqlCommand(Queryy, DataBase.con);
                                    Commandoo.Parameters.AddWithValue("@sno", getprodsno);
                                    Commandoo.Parameters.AddWithValue("@system", prosystem);
                                    SqlDataReader Rea2 = Commandoo.ExecuteReader();
                                    while (Rea2.Read())
                                    {
                                        // cat, getamount and getprodsno are replaced with the
                                        // TempQty row's values, so the stock rows use the staged
                                        // category, amount and sno rather than the detail row's.
                                        cat = Rea2["cat"].ToString();
                                        gettype = Rea2["type"].ToString();
                                        string pname = Rea2["prodname"].ToString();
                                        string getsize = Rea2["qty"].ToString();
                                        getamount = Rea2["amount"].ToString();
                                        string temppuramount = Rea2["puramount"].ToString();
                                        string tempsaleamount = Rea2["salesamount"].ToString();
                                        string getmrp = Rea2["mrpamount"].ToString();
                                        string getsaleperc = Rea2["salesperc"].ToString();
                                        string getbarcode = Rea2["oldbarcode"].ToString();
                                        string getprod = Rea2["product"].ToString();
                                        getprodsno = Rea2["sno"].ToString();
                                        string wsaleperc = Rea2["wsalesperc"].ToString();
                                        string wsaleamount = Rea2["wsalesamount"].ToString();
                                        string brandgot = Rea2["brand"].ToString();
                                        // prodcount stays 0 when ProdNo_tbl is empty, and in that
                                        // case prodno keeps whatever value the field already held.
                                        int prodcount = 0;
                                        // Takes the next product number as one more than the
                                        // highest prodno stored.
                                        String Qu3 = "select top 1 prodno from ProdNo_tbl order by prodno desc";
                                        SqlCommand Com5 = new SqlCommand(Qu3, DataBase.con);
                                        SqlDataReader Rea5 = Com5.ExecuteReader();
                                        if (Rea5.Read())
                                        {
                                            string serial = Rea5["prodno"].ToString();
                                            int ser = Convert.ToInt32(serial);
                                            // The stock's product number is the current two-digit
                                            // year, then the two-digit month, then the counter as
                                            // text. For example, a stored top value of 100 gives
                                            // prodcount 101, and prodno becomes the year digits,
                                            // the month digits and "101".
                                            prodcount = ser + 1;
                                            DateTime dt = Convert.ToDateTime(System.DateTime.Now);
                                            string yea = dt.ToString("yy");
                                            string mo = dt.ToString("MM");
                                            prodno = yea + mo + prodcount.ToString();
                                        }
                                        // Inserts the stock row positionally. @qty fills two
                                        // adjacent columns, a literal 0 sits between agent name
                                        // and purchase amount, and the fixed texts 'NotPrint',
                                        // 'Purchase' and 'Process' fill their columns.
                                        String Quer2 = "insert into StockMng_tbl values(@serialno,@prodno,@prodname,@cat,@type,@qty,@qty,@agentname,0,@puramount,@salesamount,'NotPrint',@amount,@barcode,@date,@product,@salesperc,@sno,@system,@vat,'Purchase',@wsalesperc,@wsalesamount,@hsn,@brand,'Process',@gender,@mrp)";
                                        SqlCommand Comm2 = new SqlCommand(Quer2, DataBase.con);
                                        Comm2.Parameters.AddWithValue("@serialno", serialno);
                                        Comm2.Parameters.AddWithValue("@prodno", prodno);
                                        Comm2.Parameters.AddWithValue("@prodname", pname);
                                        Comm2.Parameters.AddWithValue("@cat", cat);
                                        Comm2.Parameters.AddWithValue("@type", gettype);
                                        Comm2.Parameters.AddWithValue("@qty", getsize);
                                        Comm2.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                                        // The stock purchase amount comes from the detail row read
                                        // back (getpuramount), while the FinalQty_tbl insert below
                                        // takes it from the TempQty row (temppuramount).
                                        Comm2.Parameters.AddWithValue("@puramount", getpuramount);
                                        Comm2.Parameters.AddWithValue("@salesamount", tempsaleamount);
                                        Comm2.Parameters.AddWithValue("@amount", getamount);
                                        Comm2.Parameters.AddWithValue("@barcode", getbarcode);
                                        Comm2.Parameters.AddWithValue("@date", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                        Comm2.Parameters.AddWithValue("@product", getprod);
                                        Comm2.Parameters.AddWithValue("@salesperc", getsaleperc);
                                        Comm2.Parameters.AddWithValue("@sno", getprodsno);
                                        Comm2.Parameters.AddWithValue("@system", System_txt.Text);
                                        // Every stock row carries the bill-level VAT text, not a
                                        // per-item rate.
                                        Comm2.Parameters.AddWithValue("@vat", Vat_txt.Text);
                                        Comm2.Parameters.AddWithValue("@wsalesperc", wsaleperc);
                                        Comm2.Parameters.AddWithValue("@wsalesamount", wsaleamount);
                                        // HSN, brand and gender come from the grid line, with HSN
                                        // already defaulted to "0", rather than from the staged
                                        // row.
                                        Comm2.Parameters.AddWithValue("@hsn", hsncode);
                                        Comm2.Parameters.AddWithValue("@brand", brandsected);
                                        Comm2.Parameters.AddWithValue("@gender", gensect);
                                        Comm2.Parameters.AddWithValue("@mrp", getmrp);
                                        Comm2.ExecuteNonQuery();


                                        // Adds a FinalQty_tbl row under the same product number,
                                        // mostly from the staged row's values.
                                        String Quer3 = "insert into FinalQty_tbl values(@prodno,@cat,@type,@prodname,@qty,@serialno,@amount,@puramount,@salesamount,@salesperc,@barcode,@product,@wsalesperc,@wsalesamount,@brand,@mrp)";
                                        SqlCommand Comm3 = new SqlCommand(Quer3, DataBase.con);
                                        Comm3.Parameters.AddWithValue("@prodno", prodno);
                                        Comm3.Parameters.AddWithValue("@cat", cat);
                                        Comm3.Parameters.AddWithValue("@type", gettype);
                                        Comm3.Parameters.AddWithValue("@prodname", pname);
                                        Comm3.Parameters.AddWithValue("@qty", getsize);
                                        // The serial here is taken from SerialNo_txt's text,
                                        // whereas the header, details and stock rows use the
                                        // computed serialno.
                                        Comm3.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                                        Comm3.Parameters.AddWithValue("@amount", getamount);
                                        Comm3.Parameters.AddWithValue("@puramount", temppuramount);
                                        Comm3.Parameters.AddWithValue("@salesamount", tempsaleamount);
                                        Comm3.Parameters.AddWithValue("@salesperc", getsaleperc);
                                        Comm3.Parameters.AddWithValue("@barcode", getbarcode);
                                        Comm3.Parameters.AddWithValue("@product", getprod);
                                        Comm3.Parameters.AddWithValue("@wsalesperc", wsaleperc);
                                        Comm3.Parameters.AddWithValue("@wsalesamount", wsaleamount);
                                        Comm3.Parameters.AddWithValue("@brand", brandsected);
                                        Comm3.Parameters.AddWithValue("@mrp", getmrp);
                                        Comm3.ExecuteNonQuery();

                                        // Records prodcount in ProdNo_tbl so the next top-prodno
                                        // read returns it and the following stock row gets the
                                        // next number. The value is an int, so the concatenated
                                        // text is always digits.
                                        String ser2 = "insert into ProdNo_tbl values(" + prodcount.ToString() + ")";
                                        SqlCommand com2 = new SqlCommand(ser2, DataBase.con);
                                        com2.ExecuteNonQuery();
                                    }
                                }
                                // After all lines are written, this removes every staged size row
                                // for this system, and not only the rows that were consumed.
                                String Quer21 = "delete from TempQty_tbl where system=@system";
                                SqlCommand Comm21 = new SqlCommand(Quer21, DataBase.con);
                                Comm21.Parameters.AddWithValue("@system", System_txt.Text);
                                Comm21.ExecuteNonQuery();
                                // Removes the saved draft lines keyed by the serial shown in
                                // SerialNo_txt.
                                String Quer22 = "delete from StoreTempPurchaseDetails_tbl where serialno = @serialno ";
                                SqlCommand Comm22 = new SqlCommand(Quer22, DataBase.con);
                                Comm22.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                                Comm22.ExecuteNonQuery();
                                // Logs the save under the user text in label21. The timestamp is
                                // DateTime.Now in the current culture's default format, and the
                                // action reads "PurchaseBill:" plus the serial plus "_Insert".
                                String Que10 = "insert into LogReport_tbl values(@user,'" + System.DateTime.Now.ToString() + "','PurchaseBill:" + serialno + "_Insert')";
                                SqlCommand Com10 = new SqlCommand(Que10, DataBase.con);
                                Com10.Parameters.AddWithValue("@user", label21.Text);
                                Com10.ExecuteNonQuery();

                                MessageBox.Show("Successfully saved your purchase details..  ", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Stores the serial just used, so the next save's top-serial query
                                // returns it and computes the one after. This runs only after the
                                // user dismisses the success message.
                                String query = "insert into PurchaseSerial_tbl values(" + serialno + ")";
                                SqlCommand command = new SqlCommand(query, DataBase.con);
                                command.ExecuteNonQuery();

                                Number();
                                // Resets the bill fields for the next entry. The discount and
                                // discount percentage go back to "0" and the rest are blanked, and
                                // focus returns to the invoice number.
                                Vat_txt.Text = null;
                                vaatamt_txt.Text = "";
                                InvoiceNo_txt.Text = "";
                                Discount_txt.Text = "0";
                                AgentName_combo.Text = null;
                                dataGridView1.Rows.Clear();
                                TotalAmount_txt.Text = "";
                                NoOfItems_txt.Text = "";
                                Taxable_txt.Text = "";
                                PayType_combo.Text = null;
                                FinalAmount_txt.Text = "";
                                TotalQty_txt.Text = "";
                                DisPerc_txt.Text = "0";
                                RounOff_txt.Text = "0";
                                Total_txt.Text = "";
                                InvoiceNo_txt.Focus();

                               
                                // Resets the sno counter field to 0 for the next bill.
                                sno = 0;

                            }
                            else
                            {
                                MessageBox.Show("Kindly check your payment details...","Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            // Reached when the computed serial equals the newest header's serial.
                            // Focus moves to the plus button beside the bill number.
                            MessageBox.Show("Kindly check your bill number,bill no is already inserted,you can increase your billno by clicking plus button....", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            RecordPlus_btn.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("kindly check your supplier details...", "Warning..!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (Exception Ex)
                {
                    // Concatenating the exception shows its full text, including the type and
                    // stack trace, not just the message.
                    MessageBox.Show("Exception :" + Ex);
                }
                finally
                {
                }
            }
            else
            {
                MessageBox.Show("Kindly check your purchase details...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Empties the bill header, the line editor fields and the line grid. The discount and its
        /// percentage are reset to "0", and nothing is written to the database.
        /// </summary>
        private void Clear_btn_Click(object sender, EventArgs e)
        {
            InvoiceNo_txt.Text = "";
            AgentName_combo.Text = "";
            dataGridView1.Rows.Clear();
            TotalAmount_txt.Text = "";
            NoOfItems_txt.Text = "";
            DisPerc_txt.Text = "0";
            Discount_txt.Text = "0";
            Taxable_txt.Text = "";
            Brand_combo.Text = null;
            ProductName_combo.Text = null;
            Gender_txt.Text = "";
            Category_Combo.Text = null;
            Product_combo.Text =null ;
            HSN_txt.Text = "";
            PerAmount_txt.Text = "";
            Quantity_txt.Text = "";
            Amount_txt.Text = "";
            vaatamt_txt.Text = "";
            Vat_txt.Text = null;
            RounOff_txt.Text = "";
            FinalAmount_txt.Text = "";
            TotalQty_txt.Text = "";
        }

        /// <summary>
        /// On Enter, computes the line amount as unit purchase amount times quantity and moves
        /// focus to the sales amount. For example, 12.50 and 4 give "50.00", because decimal
        /// multiplication keeps the scale. A blank quantity counts as 0. Text that does not parse
        /// as a decimal throws, and the catch shows the message.
        /// </summary>
        private void Quantity_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // A blank unit amount stops here with a warning, so the later blank check on
                    // the same field always takes its else branch.
                    if (PerAmount_txt.Text == "")
                    {
                        MessageBox.Show("Kindly check your product amount...","Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        PerAmount_txt.Focus();
                        return;
                    }
                    string mm = "";
                    if (PerAmount_txt.Text == "")
                    {
                        mm = "0";
                    }
                    else
                    {
                        mm = PerAmount_txt.Text;
                    }
                    string nn = "";
                    if (Quantity_txt.Text == "")
                    {
                        nn = "0";
                    }
                    else
                    {
                        nn = Quantity_txt.Text;
                    }
                    decimal amt = Convert.ToDecimal(mm) * Convert.ToDecimal(nn);
                    Amount_txt.Text = amt.ToString();
                    SalesAmount_txt.Focus();
                    
                  }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Recomputes the final amount and the discount percentage whenever the discount text
        /// changes. A blank discount counts as 0, and a blank total is written back as "0".
        /// </summary>
        private void Discount_txt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal dis = 0;
                if (Discount_txt.Text == "")
                {
                    dis = 0;
                }
                else
                {
                    dis = Convert.ToDecimal(Discount_txt.Text);
                }
                if (TotalAmount_txt.Text == "")
                {
                    TotalAmount_txt.Text = "0";
                }                          
                // The final amount is blanked and then set to "0" just before being overwritten
                // with the computed sum.
                FinalAmount_txt.Text = "";
                if (FinalAmount_txt.Text == "")
                {
                    FinalAmount_txt.Text = "0";
                }                                    
                // For example, a total of 1000 and a discount of 50 give a final amount of "950".
                // The percentage is 50 * 100 / 1000, written as "5" because the "0" format rounds
                // to a whole number.
                decimal sum = (Convert.ToDecimal(TotalAmount_txt.Text) - dis);
                FinalAmount_txt.Text = sum.ToString();
                // When total minus discount is zero, the percentage and the VAT recalculation are
                // skipped, which also avoids dividing by a zero total when both are 0.
                if (sum != 0)
                {
                    decimal cal = Convert.ToDecimal(dis) * 100 / Convert.ToDecimal(TotalAmount_txt.Text);
                    DisPerc_txt.Text = cal.ToString("0");
                    // Reruns the VAT handler with this event's arguments so the tax figures follow
                    // the new discounted amount.
                    Vat_txt_SelectedIndexChanged(sender, e);
                }

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        private void Vat_txt_KeyDown(object sender, KeyEventArgs e)
        {
 
        }

        /// <summary>
        /// On Enter, with a unit amount and a category present, opens the size panel. It lists one
        /// editable dataGridView2 row for each type row in ProductType_tbl that matches the
        /// category and product name.
        /// </summary>
        private void PerAmount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (PerAmount_txt.Text != "" && Category_Combo.Text != "")
                    {
                        panel5.Visible = true;
                        // Clears rows left from a previous product before adding the new ones.
                        dataGridView2.Rows.Clear();
                        
                        // Each pass locks the current column and then unlocks columns 4 to 8 and
                        // 12. After the last pass, every column is read-only except those six. The
                        // indexes refer to column positions, so reordering the grid's columns
                        // changes which cells are editable.
                        foreach (DataGridViewBand column in dataGridView2.Columns)
                        {
                           
                            column.ReadOnly = true;
                            dataGridView2.Columns[4].ReadOnly = false;
                            dataGridView2.Columns[5].ReadOnly = false;
                            dataGridView2.Columns[7].ReadOnly = false;
                            dataGridView2.Columns[6].ReadOnly = false;
                            dataGridView2.Columns[8].ReadOnly = false;
                            dataGridView2.Columns[12].ReadOnly = false;
                        }
                      
                     
                        string Quer1 = "select * from ProductType_tbl where cat=@cat and prodname=@prodname ORDER BY id";
                        SqlCommand Comm1 = new SqlCommand(Quer1, DataBase.con);
                        Comm1.Parameters.AddWithValue("@cat", Category_Combo.Text);
                        Comm1.Parameters.AddWithValue("@prodname", ProductName_combo.Text);
                        SqlDataReader Read1 = Comm1.ExecuteReader();
                        while (Read1.Read())
                        {
                            string yf = Read1["Type"].ToString();
                            // Only non-empty types become rows. An empty type shows a warning for
                            // that row and adds nothing.
                            if (yf != "")
                            {
                                int index = dataGridView2.Rows.Add();
                                // Each row is pre-filled with the unit amount, product name,
                                // category, type, product and brand from the entry fields.
                                // Quantity and the sales values are left for the user to type.
                                dataGridView2.Rows[index].Cells["tblPurAmount"].Value = PerAmount_txt.Text;
                                dataGridView2.Rows[index].Cells["tblProduct"].Value = ProductName_combo.Text;
                                dataGridView2.Rows[index].Cells["TblCat"].Value = Category_Combo.Text;
                                dataGridView2.Rows[index].Cells["tblType"].Value = Read1["Type"].ToString();
                                dataGridView2.Rows[index].Cells["name"].Value = Product_combo.Text;
                                dataGridView2.Rows[index].Cells["tblbrand"].Value = Brand_combo.Text;
                            }
                            else
                            {
                                MessageBox.Show("Kindly add size for this product..!!", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        try
                        {
                            // Places the caret in column 4 of the first row and starts editing.
                            // When no type rows were added, Rows[0] throws and the inner catch
                            // shows the message.
                            DataGridViewCell cell = dataGridView2.Rows[0].Cells[4];
                            dataGridView2.CurrentCell = cell;
                            dataGridView2.BeginEdit(true);
                        }
                        catch (Exception Ex)
                        {
                            MessageBox.Show(Ex.Message);
                        }
                    }
                    else
                    {
                        // A blank unit amount or category shows this warning and returns focus to
                        // the unit amount field.
                        MessageBox.Show("Kindly check your purchase amount...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        PerAmount_txt.Focus();
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Copies the selected line's cells, by column position, back into the editor fields. It
        /// sets indexRow to the clicked row and single to "1", and keeps the line's quantity, sno
        /// and TempID in form fields.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // A line counts as selected only when its first cell is selected. If several
                    // lines qualify, the last one processed wins.
                    if (row.Cells[0].Selected == true)
                    {
                        indexRow = e.RowIndex;
                        single = "1";
                        // Cells 2, 6, 7, 1, 0, 9, 8, 4 and 3 are read by index. Their positions
                        // must match the grid's column order, and a null cell throws into the
                        // catch.
                        selectqty = row.Cells[2].Value.ToString();
                        getsno = row.Cells[6].Value.ToString();
                        Product_combo.Text = row.Cells[7].Value.ToString();
                        ProductName_combo.Text = row.Cells[1].Value.ToString();
                        Category_Combo.Text = row.Cells[0].Value.ToString();
                        Brand_combo.Text = row.Cells[9].Value.ToString();
                        HSN_txt.Text = row.Cells[8].Value.ToString();
                        PerAmount_txt.Text = row.Cells[4].Value.ToString();
                        Quantity_txt.Text = row.Cells[2].Value.ToString();
                        Amount_txt.Text = row.Cells[3].Value.ToString();
                        TempIDs = row.Cells["TempID"].Value.ToString();
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// On double-click, reopens the size panel for the selected line. It reloads the line's
        /// staged TempQty_tbl rows, matched on product name, category, purchase amount and sno,
        /// into dataGridView2 so the sizes can be edited again.
        /// </summary>
        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    if (row.Cells[0].Selected == true)
                    {
                        panel5.Visible = true;
                        string pname1 = row.Cells["prodname"].Value.ToString();
                        string cat1 = row.Cells["cat"].Value.ToString();
                        string puram1 = row.Cells["puramount"].Value.ToString();
                        // snum holds the line's sno in a form field after the handler returns.
                        snum = row.Cells["sno1"].Value.ToString();
                        dataGridView2.Rows.Clear();
                        // Applies the same lock pattern as the unit-amount handler, leaving only
                        // columns 4 to 8 and 12 editable.
                        foreach (DataGridViewBand column in dataGridView2.Columns)
                        {
                            column.ReadOnly = true;
                            dataGridView2.Columns[4].ReadOnly = false;
                            dataGridView2.Columns[5].ReadOnly = false;
                            dataGridView2.Columns[7].ReadOnly = false;
                            dataGridView2.Columns[6].ReadOnly = false;
                            dataGridView2.Columns[8].ReadOnly = false;
                            dataGridView2.Columns[12].ReadOnly = false;
                        }
                        // The purchase amount is matched as the grid's text, so the staged row is
                        // found only if its stored value compares equal to that text.
                        string Quer1 = "select * from TempQty_tbl where prodname=@prodname and cat=@cat and puramount=@puramount and sno=@sno";
                        SqlCommand Comm1 = new SqlCommand(Quer1, DataBase.con);
                        Comm1.Parameters.AddWithValue("@prodname", pname1);
                        Comm1.Parameters.AddWithValue("@cat", cat1);
                        Comm1.Parameters.AddWithValue("@puramount", puram1);
                        Comm1.Parameters.AddWithValue("@sno", snum);
                        SqlDataReader Read1 = Comm1.ExecuteReader();
                        while (Read1.Read())
                        {
                            // Each staged row restores type, quantity, sales percentage and
                            // amount, MRP, old barcode, product, brand and the wholesale values
                            // into its own grid row.
                            int index = dataGridView2.Rows.Add();
                            dataGridView2.Rows[index].Cells["tblPurAmount"].Value = Read1["puramount"].ToString();
                            dataGridView2.Rows[index].Cells["tblProduct"].Value = Read1["prodname"].ToString();
                            dataGridView2.Rows[index].Cells["TblCat"].Value = Read1["cat"].ToString();
                            dataGridView2.Rows[index].Cells["tblType"].Value = Read1["type"].ToString();
                            dataGridView2.Rows[index].Cells["tblQty"].Value = Read1["qty"].ToString();
                            dataGridView2.Rows[index].Cells["tblSalesPerc"].Value = Read1["salesperc"].ToString();
                            dataGridView2.Rows[index].Cells["tblSalesAmount"].Value = Read1["salesamount"].ToString();
                            dataGridView2.Rows[index].Cells["mrpamount"].Value = Read1["mrpamount"].ToString();
                            dataGridView2.Rows[index].Cells["oldbarcode"].Value = Read1["oldbarcode"].ToString();
                            dataGridView2.Rows[index].Cells["name"].Value = Read1["product"].ToString();
                            dataGridView2.Rows[index].Cells["tblbrand"].Value = Read1["brand"].ToString();
                            dataGridView2.Rows[index].Cells["wsaleperc"].Value = Read1["wsalesperc"].ToString();
                            dataGridView2.Rows[index].Cells["wsaleamt"].Value = Read1["wsalesamount"].ToString();

                        }
                    }

                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }

        }

        /// <summary>
        /// Enter moves from the invoice number to the agent combo, the first step of the keyboard
        /// path through the header fields.
        /// </summary>
        private void InvoiceNo_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AgentName_combo.Focus();
            }
        }

        private void AgentName_combo_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key closes the agent drop-down list, and Enter then moves focus on to the brand
            // combo.
            AgentName_combo.DroppedDown = false;
            if (e.KeyCode == Keys.Return)
            {
                Brand_combo.Focus();
            }
        }
    }
}
