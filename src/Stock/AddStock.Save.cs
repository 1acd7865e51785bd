/*
 * Saves a purchase bill entered on the AddStock form and handles the keys and clicks that build
 * it. Save_btn_Click checks the header fields and the agent, derives the next bill serial from
 * PurchaseSerial_tbl, then writes one AddStockRound_tbl header and one AddStockDetails_tbl row per
 * dataGridView1 line. For each size row found in TempQty_tbl for a line, it writes one
 * StockMng_tbl, one FinalQty_tbl and one ProdNo_tbl row, then clears the staging rows and records
 * the serial. The other handlers compute a line amount, load size rows into dataGridView2 from
 * ProductType_tbl or TempQty_tbl, copy a selected line back into the entry controls, and move
 * focus on Enter. All queries share DataBase.con.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Stock
{
    public partial class AddStock : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs the whole save in one pass on DataBase.con with no transaction. The header insert
        /// comes first, then the detail and stock rows, then clean-up, the log entry and the serial
        /// record. Each failure path shows its own warning and stops. Only a failure inside the
        /// grid loop deletes what was written for the bill.
        /// </summary>
        private void Save_btn_Click(object sender, System.EventArgs e)
        {

            // All five header fields must be non-empty. A field holding only spaces passes this
            // check. Amounts are not checked for being numeric here, so bad values only fail when
            // the database converts them.
            if ((AgentName_combo.Text != "") && (FinalAmount_txt.Text != "") && (PayType_combo.Text != "") && (InvoiceNo_txt.Text != "") && (System_txt.Text != ""))
            {
                try
                {
                    string depot, deptno;
                    // The agent name must match a row in ShiftAgent_tbl. If none matches, the else
                    // branch warns about supplier details and nothing is written.
                    string sel = "select * from ShiftAgent_tbl where agentname=@agentname";
                    SqlCommand dcom = new SqlCommand(sel, DataBase.con);
                    dcom.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                    SqlDataReader db = dcom.ExecuteReader();
                    if (db.Read())
                    {
                        depot = ""; deptno = "";
                        // deptno ends up as the serial of the AddStockRound_tbl row with the
                        // highest id, meaning the last header saved. It stays empty when the table
                        // has no rows.
                        string selprono = "select *from AddStockRound_tbl order by id desc";
                        SqlCommand prodcom = new SqlCommand(selprono, DataBase.con);
                        SqlDataReader proareader = prodcom.ExecuteReader();
                        if (proareader.Read())
                        {
                            deptno = proareader["serialno"].ToString();

                        }

                        // depot becomes one more than the largest serial in PurchaseSerial_tbl.
                        // For example, a largest serial of 41 gives "42". When PurchaseSerial_tbl
                        // is empty, depot stays "". Convert.ToInt32 throws if the stored serial is
                        // not a whole number.
                        string orde = "select top 1 serialno from PurchaseSerial_tbl order by serialno desc";
                        SqlCommand cmd = new SqlCommand(orde, DataBase.con);
                        SqlDataReader dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            string getserial = dr["serialno"].ToString();
                            int sqq = Convert.ToInt32(getserial);
                            depot = (sqq + 1).ToString();

                        }
                        dr.Close(); dr.Dispose();
                        // A header saved with depot by an earlier run makes deptno equal depot.
                        // For example, last header 42 and largest recorded serial 41 gives depot
                        // "42", so the save is refused. The user is then pointed to the plus
                        // button. When both tables are empty, both values are "" and the save is
                        // refused too.
                        if (deptno != depot)
                        {

                            // Only the exact texts "Cash" and "Credit" are accepted. Any other pay
                            // type, including different case, goes to the warning in the outer
                            // else.
                            if ((PayType_combo.Text == "Cash" || PayType_combo.Text == "Credit"))
                            {

                                if (PayType_combo.Text == "Cash")
                                {
                                    // The header values bind by position to the columns of
                                    // AddStockRound_tbl, so their order must match the table. A
                                    // Cash bill gets the fixed status 'Paid'.
                                    string supq = "insert into AddStockRound_tbl values(@serialno,@date,@agentname,@invoiceno,@noofitems,@totalamount,@discount,@vat,@finalamount,@disperc,@date2,@paytype,@system,'Paid',@gstmethod,@vatamount,@taxable)";
                                    SqlCommand sqlcom = new SqlCommand(supq, DataBase.con);
                                    sqlcom.Parameters.AddWithValue("@serialno", depot);
                                    // The picker's Text is parsed with the current culture and
                                    // stored as a yyyy-MM-dd string. The undo delete below uses
                                    // the same format for its dt match, so both must stay in step.
                                    sqlcom.Parameters.AddWithValue("@date", Convert.ToDateTime(this.dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                    sqlcom.Parameters.AddWithValue("@agentname", this.AgentName_combo.Text);
                                    sqlcom.Parameters.AddWithValue("@invoiceno", this.InvoiceNo_txt.Text);
                                    sqlcom.Parameters.AddWithValue("@noofitems", this.NoOfItems_txt.Text);
                                    sqlcom.Parameters.AddWithValue("@totalamount", this.TotalAmount_txt.Text);
                                    sqlcom.Parameters.AddWithValue("@discount", this.Discount_txt.Text);
                                    sqlcom.Parameters.AddWithValue("@vat", this.Vat_txt.Text);
                                    sqlcom.Parameters.AddWithValue("@finalamount", this.FinalAmount_txt.Text);
                                    sqlcom.Parameters.AddWithValue("@disperc", this.DisPerc_txt.Text);
                                    sqlcom.Parameters.AddWithValue("@date2", Convert.ToDateTime(this.dateTimePicker2.Text).ToString("yyyy-MM-dd"));
                                    sqlcom.Parameters.AddWithValue("@paytype", this.PayType_combo.Text);
                                    sqlcom.Parameters.AddWithValue("@system", this.System_txt.Text);
                                    // Concatenating with "" passes gstmethod as a string; a null
                                    // field value becomes "".
                                    sqlcom.Parameters.AddWithValue("@gstmethod", "" + gstmethod);
                                    sqlcom.Parameters.AddWithValue("@vatamount", vaatamt_txt.Text);
                                    sqlcom.Parameters.AddWithValue("@taxable", Taxable_txt.Text);
                                    sqlcom.ExecuteNonQuery();

                                }
                                else if (PayType_combo.Text == "Credit")
                                {
                                    // Same header insert as the Cash branch, with the fixed status
                                    // 'Notpaid' for a Credit bill.
                                    string supq = "insert into AddStockRound_tbl values(@serialno,@date,@agentname,@invoiceno,@noofitems,@totalamount,@discount,@vat,@finalamount,@disperc,@date2,@paytype,@system,'Notpaid',@gstmethod,@vatamount,@taxable)";
                                    SqlCommand sqlcom = new SqlCommand(supq, DataBase.con);
                                    sqlcom.Parameters.AddWithValue("@serialno", depot);
                                    sqlcom.Parameters.AddWithValue("@date", Convert.ToDateTime(this.dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                    sqlcom.Parameters.AddWithValue("@agentname", this.AgentName_combo.Text);
                                    sqlcom.Parameters.AddWithValue("@invoiceno", this.InvoiceNo_txt.Text);
                                    sqlcom.Parameters.AddWithValue("@noofitems", this.NoOfItems_txt.Text);
                                    sqlcom.Parameters.AddWithValue("@totalamount", this.TotalAmount_txt.Text);
                                    sqlcom.Parameters.AddWithValue("@discount", this.Discount_txt.Text);
                                    sqlcom.Parameters.AddWithValue("@vat", this.Vat_txt.Text);
                                    sqlcom.Parameters.AddWithValue("@finalamount", this.FinalAmount_txt.Text);
                                    sqlcom.Parameters.AddWithValue("@disperc", this.DisPerc_txt.Text);
                                    sqlcom.Parameters.AddWithValue("@date2", Convert.ToDateTime(this.dateTimePicker2.Text).ToString("yyyy-MM-dd"));
                                    sqlcom.Parameters.AddWithValue("@paytype", this.PayType_combo.Text);
                                    sqlcom.Parameters.AddWithValue("@system", this.System_txt.Text);
                                    sqlcom.Parameters.AddWithValue("@gstmethod", "" + gstmethod);
                                    sqlcom.Parameters.AddWithValue("@vatamount", vaatamt_txt.Text);
                                    sqlcom.Parameters.AddWithValue("@taxable", Taxable_txt.Text);
                                    sqlcom.ExecuteNonQuery();
                                }
                                else if (PayType_combo.Text != "Cash" && PayType_combo.Text != "Credit")
                                {
                                    MessageBox.Show("Kindly Follow Proper Method...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                }

                               

                                // A throw anywhere in this block runs the undo in the catch and is
                                // then rethrown to the outer handler. The header insert above sits
                                // inside this block's reach only through the undo, which deletes
                                // it by serial and date.
                                try
                                {
                                // Each grid line becomes one AddStockDetails_tbl row. Its per-size
                                // rows from TempQty_tbl then become stock rows. Every cell read
                                // below must be non-null, or ToString throws, the loop stops
                                // partway and the rows written for this bill are removed.
                                foreach (DataGridViewRow r in this.dataGridView1.Rows)
                                {
                                    // These fields keep the values of the last grid line after the
                                    // loop. The stock inserts below reuse this line's hsn, brs and
                                    // gens for every size row of the line.
                                    category1 = r.Cells["Cat"].Value.ToString();
                                    prodname1 = r.Cells["prodname"].Value.ToString();
                                    string qty = r.Cells["quantity"].Value.ToString();
                                    string fnam1 = r.Cells["amount"].Value.ToString();
                                    string suam1 = r.Cells["puramount"].Value.ToString();
                                    salesamount1 = r.Cells["salesamount"].Value.ToString();
                                    string productcode = r.Cells["product"].Value.ToString();
                                    string idvalue = r.Cells["sno1"].Value.ToString();
                                    string hsn = r.Cells["hsn"].Value.ToString();
                                    string brs = r.Cells["brand"].Value.ToString();
                                    string gens = r.Cells["gen"].Value.ToString();

                                    // An empty sales amount or HSN is stored as "0" so that both
                                    // columns always get a value. The stock insert below also
                                    // receives this defaulted hsn.
                                    if (salesamount1 == "")
                                    {
                                        salesamount1 = "0";
                                    }
                                    if (hsn == "")
                                    {
                                        hsn = "0";
                                    }
                                    // @qty fills two adjacent columns, so both quantity columns
                                    // start with the same value. Every detail row gets the fixed
                                    // status 'Process'.
                                    string prodinsert = "insert into AddStockDetails_tbl values(@serialno,@invoiceno,@agentname,@date,@prodname,@qty,@qty,@amount,@puramount,@salesamount,@category,@product,@sno,@system,@brand,'Process',@hsn,@gen)";
                                    SqlCommand comad = new SqlCommand(prodinsert, DataBase.con);
                                    comad.Parameters.AddWithValue("@serialno", depot);
                                    comad.Parameters.AddWithValue("@invoiceno", InvoiceNo_txt.Text);
                                    comad.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                                    comad.Parameters.AddWithValue("@date", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                    comad.Parameters.AddWithValue("@prodname", prodname1);
                                    comad.Parameters.AddWithValue("@qty", qty);
                                    comad.Parameters.AddWithValue("@amount", fnam1);
                                    comad.Parameters.AddWithValue("@puramount", suam1);
                                    comad.Parameters.AddWithValue("@salesamount", salesamount1);
                                    comad.Parameters.AddWithValue("@category", category1);
                                    comad.Parameters.AddWithValue("@product", productcode);
                                    comad.Parameters.AddWithValue("@sno", idvalue);
                                    comad.Parameters.AddWithValue("@system", System_txt.Text);
                                    comad.Parameters.AddWithValue("@brand", brs);
                                    comad.Parameters.AddWithValue("@hsn", hsn);
                                    comad.Parameters.AddWithValue("@gen", gens);
                                    comad.ExecuteNonQuery();
                                    // Holders for the detail row read back below. They start empty
                                    // so a missing row leaves them as "" rather than unassigned.
                                    string serioalno = "";
                                    string id = "";
                                    string productname = "";
                                    string category = "";
                                    string puramount = "";
                                    string famt = "";
                                    string prodname = "";
                                    string sno = "";
                                    string getsystem = "";
                                    string hsn1 = "";

                                    // Reads back the AddStockDetails_tbl row with the highest id
                                    // and treats it as the row just inserted. Its sno and system
                                    // select the size rows, and its purchase amount is what the
                                    // StockMng_tbl insert stores.
                                    string selectstock = "select top 1 id,serialno,productname,category,agentname,puramoun,salesamount,amount,product,sno,system,hsn from AddStockDetails_tbl order by id desc ";
                                    SqlCommand selcmd = new SqlCommand(selectstock, DataBase.con);
                                    SqlDataReader addstoreader = selcmd.ExecuteReader();
                                    if (addstoreader.Read())
                                    {
                                        serioalno = addstoreader["serialno"].ToString();
                                        id = addstoreader["id"].ToString();
                                        productname = addstoreader["productname"].ToString();
                                        category = addstoreader["category"].ToString();
                                        puramount = addstoreader["puramoun"].ToString();
                                        getsaleamount = addstoreader["salesamount"].ToString();
                                        famt = addstoreader["amount"].ToString();
                                        prodname = addstoreader["product"].ToString();
                                        sno = addstoreader["sno"].ToString();
                                        getsystem = addstoreader["system"].ToString();
                                        hsn1 = addstoreader["hsn"].ToString();
                                    }
                                    // Finds every TempQty_tbl row with the line's sno and system,
                                    // one per size. A line with no such rows gets a detail row but
                                    // no stock rows.
                                    string selectMemo = "select * from TempQty_tbl where sno=@sno and system=@system";
                                    SqlCommand memo = new SqlCommand(selectMemo, DataBase.con);
                                    memo.Parameters.AddWithValue("@sno", sno);
                                    memo.Parameters.AddWithValue("@system", getsystem);
                                    SqlDataReader memodata = memo.ExecuteReader();
                                    // Each pass writes one StockMng_tbl row, one FinalQty_tbl row
                                    // and one ProdNo_tbl row for a single size row, all sharing
                                    // the same prodno.
                                    while (memodata.Read())
                                    {
                                        string cat = memodata["cat"].ToString();
                                        gettype = memodata["type"].ToString();
                                        string prodnames = memodata["prodname"].ToString();
                                        string qty2 = memodata["qty"].ToString();
                                        string amt = memodata["amount"].ToString();
                                        string puramt = memodata["puramount"].ToString();
                                        string getsal = memodata["salesamount"].ToString();
                                        string getmrp= memodata["mrpamount"].ToString();
                                        string salesperc = memodata["salesperc"].ToString();
                                        string oldbarcode = memodata["oldbarcode"].ToString();
                                        string proname = memodata["product"].ToString();
                                        string ssno = memodata["sno"].ToString();
                                        string wper = memodata["wsalesperc"].ToString();
                                        string wsale = memodata["wsalesamount"].ToString();
                                        string brand = memodata["brand"].ToString();

                                        //productnoincrease
                                        int getproductno = 0;
                                        // getproductno becomes one more than the largest stored
                                        // prodno. The new prodno is the two-digit year, the
                                        // two-digit month and that number. For example, a largest
                                        // prodno of 105 gives the four date digits followed by
                                        // "106". When ProdNo_tbl is empty, getproductno stays 0
                                        // and prodno keeps whatever value the field already held.
                                        string selprodno = "select top 1 prodno from ProdNo_tbl order by prodno desc";
                                        SqlCommand selcom = new SqlCommand(selprodno, DataBase.con);
                                        SqlDataReader reader = selcom.ExecuteReader();
                                        if (reader.Read())
                                        {
                                            string oldproductno = reader["prodno"].ToString();
                                            int prono = Convert.ToInt32(oldproductno);
                                            getproductno = prono + 1;
                                            // DateTime.Now is already a DateTime; the conversion
                                            // passes it through unchanged.
                                            var prodDateTime = Convert.ToDateTime(System.DateTime.Now);
                                            var proheardcode = prodDateTime.ToString("yy");
                                            var prosubheardcode = prodDateTime.ToString("MM");
                                            prodno = proheardcode + prosubheardcode + getproductno.ToString();

                                        }
                                        // Values bind by position to StockMng_tbl's columns. The
                                        // literal 0, 'NotPrint', 'AddStock' and 'Process' fill
                                        // fixed columns. 'AddStock' is the status the undo delete
                                        // matches on.
                                        string stockinsert = "insert into StockMng_tbl values(@serialno,@prodno,@prodname,@cat,@type,@qty,@qty,@agentname,0,@puramount,@salesamount,'NotPrint',@amount,@oldbarcode,@date,@product,@salesperc,@sno,@system,@vat,'AddStock',@wsalesperc,@wsalesamount,@hsn,@brand,'Process',@gen,@mrpamount)";
                                        SqlCommand comst = new SqlCommand(stockinsert, DataBase.con);
                                        comst.Parameters.AddWithValue("@serialno", depot);
                                        comst.Parameters.AddWithValue("@prodno", prodno);
                                        comst.Parameters.AddWithValue("@prodname", prodnames);
                                        comst.Parameters.AddWithValue("@cat", cat);
                                        comst.Parameters.AddWithValue("@type", gettype);
                                        comst.Parameters.AddWithValue("@qty", qty2);
                                        comst.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                                        // The purchase amount here comes from the detail row read
                                        // back above. FinalQty_tbl below takes it from the
                                        // TempQty_tbl row instead.
                                        comst.Parameters.AddWithValue("@puramount", puramount);
                                        comst.Parameters.AddWithValue("@salesamount", getsal);
                                        comst.Parameters.AddWithValue("@amount", amt);
                                        comst.Parameters.AddWithValue("@oldbarcode", oldbarcode);
                                        comst.Parameters.AddWithValue("@date", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                        comst.Parameters.AddWithValue("@product", proname);
                                        comst.Parameters.AddWithValue("@salesperc", salesperc);
                                        comst.Parameters.AddWithValue("@sno", ssno);
                                        comst.Parameters.AddWithValue("@system", System_txt.Text);
                                        comst.Parameters.AddWithValue("@vat", Vat_txt.Text);
                                        comst.Parameters.AddWithValue("@wsalesperc", wper);
                                        comst.Parameters.AddWithValue("@wsalesamount", wsale);
                                        // Brand, HSN and gender come from the grid line, not from
                                        // the TempQty_tbl row, so every size of a line shares
                                        // them.
                                        comst.Parameters.AddWithValue("@hsn", hsn);
                                        comst.Parameters.AddWithValue("@brand", brs);
                                        comst.Parameters.AddWithValue("@gen", gens);
                                        comst.Parameters.AddWithValue("@mrpamount", getmrp);
                                        comst.ExecuteNonQuery();


                                        //finalstockinsert
                                        string finalqty = "insert into FinalQty_tbl values(@prodno,@cat,@type,@prodname,@qty,@serialno,@amount,@puramount,@salesamount,@salesperc,@oldbarcode,@product,@wsalesperc,@wsalesamount,@brand,@mrpamount)";
                                        // FinalQty_tbl gets the same prodno, size and quantity as
                                        // the stock row just written. The undo delete finds these
                                        // rows through that prodno.
                                        SqlCommand comad1 = new SqlCommand(finalqty, DataBase.con);
                                        comad1.Parameters.AddWithValue("@prodno", prodno);
                                        comad1.Parameters.AddWithValue("@cat", cat);
                                        comad1.Parameters.AddWithValue("@type", gettype);
                                        comad1.Parameters.AddWithValue("@prodname", prodnames);
                                        comad1.Parameters.AddWithValue("@qty", qty2);
                                        // This serial comes from SerialNo_txt, not from depot as
                                        // in the other inserts of this bill.
                                        comad1.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                                        comad1.Parameters.AddWithValue("@amount", amt);
                                        // Unlike the StockMng_tbl row, this purchase amount is the
                                        // one stored on the TempQty_tbl size row.
                                        comad1.Parameters.AddWithValue("@puramount", puramt);
                                        comad1.Parameters.AddWithValue("@salesamount", getsal);
                                        comad1.Parameters.AddWithValue("@salesperc", salesperc);
                                        comad1.Parameters.AddWithValue("@oldbarcode", oldbarcode);
                                        comad1.Parameters.AddWithValue("@product", proname);
                                        comad1.Parameters.AddWithValue("@wsalesperc", wper);
                                        comad1.Parameters.AddWithValue("@wsalesamount", wsale);
                                        comad1.Parameters.AddWithValue("@brand", brs);
                                        comad1.Parameters.AddWithValue("@mrpamount", getmrp);
                                        comad1.ExecuteNonQuery();
                                        // Records getproductno so the next lookup in this loop, or
                                        // in a later save, starts one higher. The integer is
                                        // concatenated into the SQL text directly.
                                        string insertproductnoincrease = "insert into ProdNo_tbl values(" + getproductno.ToString() + ")";
                                        SqlCommand cominsertproductnoincrease = new SqlCommand(insertproductnoincrease, DataBase.con);
                                        cominsertproductnoincrease.ExecuteNonQuery();

                                    }
                                }
                                }
                                catch
                                {
                                    // Deletes in this order because the FinalQty_tbl delete
                                    // selects its prodno values from StockMng_tbl rows that the
                                    // next statement removes. All four deletes match on the bill
                                    // serial and the formatted bill date, so rows of this bill
                                    // already inserted before the failure are removed.
                                    string undoqry = "delete from FinalQty_tbl where prodno in (select prodid from StockMng_tbl where recno=@serialno and purdt=@dt and status='AddStock'); delete from StockMng_tbl where recno=@serialno and purdt=@dt and status='AddStock'; delete from AddStockDetails_tbl where serialno=@serialno and dt=@dt; delete from AddStockRound_tbl where serialno=@serialno and dt=@dt";
                                    SqlCommand undocmd = new SqlCommand(undoqry, DataBase.con);
                                    undocmd.Parameters.AddWithValue("@serialno", depot);
                                    undocmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                    undocmd.ExecuteNonQuery();
                                    // Rethrows so the outer catch shows the exception and none of
                                    // the clean-up, logging or serial recording below runs.
                                    throw;
                                }

                                // Runs only after every grid line and size row was written. It
                                // removes all staged size rows for this system, not only the ones
                                // used by this bill.
                                string deltemp = "delete from TempQty_tbl where system=@system";
                                SqlCommand comdel = new SqlCommand(deltemp, DataBase.con);
                                comdel.Parameters.AddWithValue("@system", System_txt.Text);
                                comdel.ExecuteNonQuery();

                                // Removes staged purchase rows keyed by the serial shown in
                                // SerialNo_txt.
                                string deldata = "delete from StoreTempPurchaseDetails_tbl where serialno = @serialno ";
                                SqlCommand cmd1 = new SqlCommand(deldata, DataBase.con);
                                cmd1.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                                cmd1.ExecuteNonQuery();
                                // Logs the user shown in label21 and the current time as text,
                                // with an action naming the new bill serial.
                                string log = "insert into LogReport_tbl values(@user,@date,@action)";
                                SqlCommand logcom = new SqlCommand(log, DataBase.con);
                                logcom.Parameters.AddWithValue("@user", label21.Text);
                                logcom.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                                logcom.Parameters.AddWithValue("@action", "PurchaseBill:" + depot + "_Insert");
                                logcom.ExecuteNonQuery();
                                MessageBox.Show("Successfully saved your purchase details..  ", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Recording depot makes it the new largest serial, so the next
                                // save derives depot + 1. For example, after saving 42 the next
                                // bill gets 43 while the last header is 42, which passes the check
                                // above. If a step between the header insert and this one fails
                                // outside the grid loop, the header stays but the serial is not
                                // recorded. The next attempt then derives the same serial and is
                                // refused as a duplicate.
                                string insert = "insert into PurchaseSerial_tbl values(" + depot + ")";
                                SqlCommand com = new SqlCommand(insert, DataBase.con);
                                com.ExecuteNonQuery();
                                // Calls Number() before the form is reset for the next bill.
                                Number();
                                // Resets the bill fields after a successful save. The date
                                // pickers, System_txt and dataGridView2 keep their values.
                                Vat_txt.Text = null; vaatamt_txt.Text = "";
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
                                DisPerc_txt.Text = "";
                                RounOff_txt.Text = "0";
                                Total_txt.Text = "";
                                InvoiceNo_txt.Focus();
                                // Resets the form-level sno field to 0. The string sno declared
                                // inside the grid loop is a different variable, scoped to that
                                // loop.
                                sno = 0;
                            }
                            else
                            {
                                MessageBox.Show("Kindly check your payment details...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            }
                        }
                        else
                        {
                            // Reached when the derived serial is already used by the last saved
                            // header. Focus moves to the plus button.
                            MessageBox.Show("Kindly check your bill number,bill no is already inserted,you can increase your billno by clicking plus button....", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            RecordPlus_btn.Focus();
                        }
                    }
                    else
                    {
                        // Reached when the agent name has no ShiftAgent_tbl row.
                        MessageBox.Show("kindly check your supplier details...", "Warning..!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }
                catch (Exception ex)
                {
                    // A failure in the grid lines has already removed the rows written for this
                    // bill; a later one does not undo inserts already executed on the connection.
                    MessageBox.Show("Exception :" + ex);
                }
                finally
                {
                }
            }
            else
            {
                // Reached when any of the five required header fields is empty; nothing is queried
                // or written.
                MessageBox.Show("Kindly check your purchase details...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Clears the header and entry controls on screen only. TempQty_tbl rows, dataGridView2,
        /// PayType_combo, System_txt and the date pickers are left as they are.
        /// </summary>
        private void Clear_btn_Click(object sender, System.EventArgs e)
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
          
                Product_combo.Text = null;
                HSN_txt.Text = "";
                PerAmount_txt.Text = "";
                Quantity_txt.Text = "";
                Amount_txt.Text = "";

            vaatamt_txt.Text = "";
            Vat_txt.Text = null;
            RounOff_txt.Text = "";
            FinalAmount_txt.Text = "";
            TotalQty_txt.Text = "0";
        }

        /// <summary>
        /// On Enter, sets the line amount to per-unit amount times quantity; other keys do nothing.
        /// For example, 12.50 and 4 give 50.00. An empty quantity counts as 0. Non-numeric text
        /// makes Convert.ToDecimal throw, and the catch shows the message.
        /// </summary>
        private void Quantity_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {

                    if (PerAmount_txt.Text == "")
                    {
                        MessageBox.Show("Kindly check your product amount...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        PerAmount_txt.Focus();
                    }
                    else
                    {
                        string getpu = "";
                        // An empty per-unit amount was already handled by the branch above, so
                        // here getpu always takes the text.
                        if (PerAmount_txt.Text == "")
                        {
                            getpu = "0";
                        }
                        else
                        { getpu = PerAmount_txt.Text; }
                        string getqt = "";
                        if (Quantity_txt.Text == "")
                        {
                            getqt = "0";
                        }
                        else
                        { getqt = Quantity_txt.Text; }
                        // Decimal multiplication keeps the scale of the inputs, so 12.50 times 4
                        // shows as 50.00.
                        decimal value = (Convert.ToDecimal(getpu) * Convert.ToDecimal(getqt));
                        this.Amount_txt.Text = value.ToString();
                        SalesAmount_txt.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enter in the discount field moves focus to the VAT field.
        /// </summary>
        private void Discount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Vat_txt.Focus();

            }
        }

        /// <summary>
        /// On Enter, opens panel5 and fills dataGridView2 with one row per size that
        /// ProductType_tbl defines for the chosen category and product name. The user then enters
        /// quantities and prices for each size. A per-unit amount and a category are both required.
        /// </summary>
        private void PerAmount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {

                    // ProductName_combo is not checked here; an empty name simply matches no
                    // ProductType_tbl rows.
                    if (this.PerAmount_txt.Text != "" && Category_Combo.Text != "")
                    {
                        this.panel5.Visible = true;
                        dataGridView2.Rows.Clear();

                        // Every column is set read-only, and columns 4 to 8 are made editable
                        // again on each pass. When the loop ends, only those five columns accept
                        // input.
                        foreach (DataGridViewBand dc in dataGridView2.Columns)
                        {
                            dc.ReadOnly = true;
                            dataGridView2.Columns[4].ReadOnly = false;
                            dataGridView2.Columns[5].ReadOnly = false;
                            dataGridView2.Columns[7].ReadOnly = false;
                            dataGridView2.Columns[6].ReadOnly = false;
                            dataGridView2.Columns[8].ReadOnly = false;
                        }
                        // Rows come back in id order, so sizes appear in the order they were
                        // defined.
                        string selectpro = "select * from ProductType_tbl where cat=@cat and prodname=@prodname ORDER BY id";
                        SqlCommand compro = new SqlCommand(selectpro, DataBase.con);
                        compro.Parameters.AddWithValue("@cat", Category_Combo.Text);
                        compro.Parameters.AddWithValue("@prodname", ProductName_combo.Text);
                        SqlDataReader readepro = compro.ExecuteReader();
                        while (readepro.Read())
                        {
                            string type1 = readepro["Type"].ToString();

                            // A size row with an empty Type adds no grid row and shows a warning
                            // for each such row.
                            if (type1 != "")
                            {
                                int n = dataGridView2.Rows.Add();
                                dataGridView2.Rows[n].Cells["tblPurAmount"].Value = this.PerAmount_txt.Text;
                                dataGridView2.Rows[n].Cells["tblProduct"].Value = this.ProductName_combo.Text;
                                dataGridView2.Rows[n].Cells["TblCat"].Value = Category_Combo.Text;
                                dataGridView2.Rows[n].Cells["tblType"].Value = readepro["Type"].ToString();
                                dataGridView2.Rows[n].Cells["name"].Value = this.Product_combo.Text;
                                dataGridView2.Rows[n].Cells["tblbrand"].Value = Brand_combo.Text;

                            }
                            else
                            {
                                MessageBox.Show("Kindly add size for this product..!!", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            }

                        }
                        // Puts the first row's column 4 into edit mode so typing can start at
                        // once. If the grid has no row at index 0, the access throws and the inner
                        // catch shows the message.
                        try
                        {
                            DataGridViewCell cell;
                            cell = this.dataGridView2.Rows[0].Cells[4];
                            dataGridView2.CurrentCell = cell;
                            dataGridView2.BeginEdit(true);

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Kindly check your purchase amount...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        PerAmount_txt.Focus();
                    }
                }

            }
             catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
             }
        }

        /// <summary>
        /// Copies the values of a selected dataGridView1 line back into the entry controls so the
        /// line can be edited. It also records its row index, quantity, sno and TempID in form
        /// fields and sets single to "1".
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in this.dataGridView1.Rows)
                {
                    // A line counts as chosen when its first cell is selected. Each such line
                    // overwrites the fields, so the last one wins.
                    if (dr.Cells[0].Selected)
                    {
                        indexRow = e.RowIndex;
                        single = "1";

                        // Cells are read by position: 0 category, 1 product name, 2 quantity, 3
                        // amount, 4 per-unit amount, 6 sno, 7 product, 8 HSN and 9 brand. A null
                        // cell makes ToString throw, and the catch shows the message.
                        selectqty = dr.Cells[2].Value.ToString();
                        getsno = dr.Cells[6].Value.ToString();
                        Product_combo.Text = dr.Cells[7].Value.ToString();
                        ProductName_combo.Text = dr.Cells[1].Value.ToString();
                        Category_Combo.Text = dr.Cells[0].Value.ToString();
                        this.Brand_combo.Text = dr.Cells[9].Value.ToString();
                        HSN_txt.Text = dr.Cells[8].Value.ToString();
                        PerAmount_txt.Text = dr.Cells[4].Value.ToString();
                        Quantity_txt.Text = dr.Cells[2].Value.ToString();
                        Amount_txt.Text = dr.Cells[3].Value.ToString();
                        // The TempID cell is read by name, unlike the positional reads above.
                        TempIDs = dr.Cells["TempID"].Value.ToString();


                    }
                }            
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Reloads the staged size rows of the selected line from TempQty_tbl into dataGridView2
        /// with their saved quantities and prices, so they can be edited again in panel5.
        /// </summary>
        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                foreach (DataGridViewRow dr in this.dataGridView1.Rows)
                {
                    if (dr.Cells[0].Selected)
                    {
                        panel5.Visible = true;
                        string prodnames = dr.Cells["prodname"].Value.ToString();
                        string cat = dr.Cells["cat"].Value.ToString();
                        string pamout = dr.Cells["puramount"].Value.ToString();
                         // Keeps the line's sno in the form-level snum field for use after this
                         // handler returns.
                         snum = dr.Cells["sno1"].Value.ToString();



                        dataGridView2.Rows.Clear();
                        foreach (DataGridViewBand dc in dataGridView2.Columns)
                        {
                            dc.ReadOnly = true;
                            dataGridView2.Columns[4].ReadOnly = false;
                            dataGridView2.Columns[5].ReadOnly = false;
                            dataGridView2.Columns[7].ReadOnly = false;
                            dataGridView2.Columns[6].ReadOnly = false;
                            dataGridView2.Columns[8].ReadOnly = false;
                        }
                        // Matches on product name, category, purchase amount and sno together. If
                        // the grid text differs from the stored value in any of them, no size rows
                        // load.
                        string tempproduct = "select * from TempQty_tbl where prodname=@prodname and cat=@cat and puramount=@puramount and sno=@sno";
                        SqlCommand temppro = new SqlCommand(tempproduct, DataBase.con);
                        temppro.Parameters.AddWithValue("@prodname", prodnames);
                        temppro.Parameters.AddWithValue("@cat", cat);
                        temppro.Parameters.AddWithValue("@puramount", pamout);
                        temppro.Parameters.AddWithValue("@sno", snum);
                        SqlDataReader tempreader = temppro.ExecuteReader();
                        while (tempreader.Read())
                        {
                            // Each staged size row becomes one dataGridView2 row, filling the same
                            // named columns the grid uses when entered by hand.
                            int n = dataGridView2.Rows.Add();
                            dataGridView2.Rows[n].Cells["tblPurAmount"].Value = tempreader["puramount"].ToString();
                            dataGridView2.Rows[n].Cells["tblProduct"].Value = tempreader["prodname"].ToString();
                            dataGridView2.Rows[n].Cells["TblCat"].Value = tempreader["cat"].ToString();
                            dataGridView2.Rows[n].Cells["tblType"].Value = tempreader["type"].ToString();

                            dataGridView2.Rows[n].Cells["tblQty"].Value = tempreader["qty"].ToString();
                            dataGridView2.Rows[n].Cells["tblSalesPerc"].Value = tempreader["salesperc"].ToString();
                            dataGridView2.Rows[n].Cells["tblSalesAmount"].Value = tempreader["salesamount"].ToString();
                            dataGridView2.Rows[n].Cells["mrpamount"].Value = tempreader["mrpamount"].ToString();
                            dataGridView2.Rows[n].Cells["oldbarcode"].Value = tempreader["oldbarcode"].ToString();
                            dataGridView2.Rows[n].Cells["name"].Value = tempreader["product"].ToString();
                            dataGridView2.Rows[n].Cells["tblbrand"].Value = tempreader["brand"].ToString();
                            dataGridView2.Rows[n].Cells["wsaleperc"].Value= tempreader["wsalesperc"].ToString();
                            dataGridView2.Rows[n].Cells["wsaleamt"].Value = tempreader["wsalesamount"].ToString();

                        }
                    }


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enter in the invoice field moves focus to the agent combo.
        /// </summary>
        private void InvoiceNo_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            { AgentName_combo.Focus(); }
        }

        private void AgentName_combo_KeyDown(object sender, KeyEventArgs e)
        {
            // Closes the agent drop-down on every key press. Only Enter also moves focus to the
            // brand combo.
            AgentName_combo.DroppedDown = false;
            if (e.KeyCode == Keys.Enter)
            { Brand_combo.Focus(); }
        }
    }

}
