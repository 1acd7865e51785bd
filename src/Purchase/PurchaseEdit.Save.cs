/*
 * Saves edits to a purchase bill on the PurchaseEdit form and handles the form's smaller key,
 * button and load events. A save first rewrites the bill totals in PurchaseRound_tbl and then
 * walks the item grid. Grid rows with an id update their PurchaseDetails_tbl line. Rows marked
 * "null" are inserted, and their staged TempQty_tbl entries are copied into StockMng_tbl and
 * FinalQty_tbl under new numbers drawn from ProdNo_tbl. Afterwards the staging rows for the
 * System_txt value are cleared and the action is logged. Every query runs on the shared
 * DataBase.con, which this code never opens, and handlers rely on form members such as getidres,
 * pname, getsno, prod and prodno.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Management;

namespace SalesShop.Purchase
{
    public partial class PurchaseEdit : Form
    {
        /// <summary>
        /// Each value is turned into its string form before binding, so every parameter reaches SQL
        /// Server as text and the server converts it to the column's type. A null value becomes an
        /// empty string. Numbers are formatted with the current culture, so a decimal such as 12.5
        /// may arrive as "12,5" under a culture that uses a decimal comma.
        /// </summary>
        private static void AddParameter(SqlCommand command, string name, object value)
        {
            command.Parameters.AddWithValue(name, Convert.ToString(value));
        }
        /// <summary>
        /// Runs the full update of the open bill and leaves the form's contents in place
        /// afterwards. Save_btn_Click runs the same sequence of writes and then resets the fields.
        /// </summary>
        private void save()
        {
            // An empty agent name or final amount skips every write and falls through to the
            // warning at the bottom. Other boxes are not checked, so an empty total or VAT box is
            // sent as an empty string.
            if (AgentName_combo.Text != "" && FinalAmount_txt.Text != "")
            {
                // The statements below run one by one with no transaction. If one throws, the rows
                // already written stay in the database and only the exception message is shown.
                try
                {
                    // Header totals for the bill are rewritten first, matched on the serial
                    // number. Values go in exactly as typed, so a Discount_txt of "50" is stored
                    // from the text "50".
                    string w = "update PurchaseRound_tbl set itemscount=@itemscount,netamount=@netamount,discount=@discount,vat=@vat,amount=@amount,disperc=@disperc, vatamount=@vatamount,taxable=@taxable where serialno=@serialno";
                    SqlCommand cmd11 = new SqlCommand(w, DataBase.con);
                    AddParameter(cmd11, "@itemscount", NoOfItems_txt.Text);
                    AddParameter(cmd11, "@netamount", TotalAmount_txt.Text);
                    AddParameter(cmd11, "@discount", Discount_txt.Text);
                    AddParameter(cmd11, "@vat", Vat_txt.Text);
                    AddParameter(cmd11, "@amount", FinalAmount_txt.Text);
                    AddParameter(cmd11, "@disperc", DisPerc_txt.Text);
                    AddParameter(cmd11, "@vatamount", Vaatamt_txt.Text);
                    AddParameter(cmd11, "@taxable", Taxable_txt.Text);
                    AddParameter(cmd11, "@serialno", SerialNo_txt.Text);
                    cmd11.ExecuteNonQuery();

                    // Each grid row is either an existing purchase line or one added during this
                    // edit. Every cell read below must hold a value, because a null Value makes
                    // ToString throw, and the catch then stops the save at that row.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        // category1, prodname1 and salesamount1 are form members rather than
                        // locals, so after the loop they still hold the last row's values.
                        category1 = row.Cells["Cat"].Value.ToString();
                        prodname1 = row.Cells["prodname"].Value.ToString();
                        string quantity1 = row.Cells["quantity"].Value.ToString();
                        string amount1 = row.Cells["amount"].Value.ToString();
                        string puramount1 = row.Cells["puramount"].Value.ToString();
                        salesamount1 = row.Cells["salesamount"].Value.ToString();
                        string id = row.Cells["id"].Value.ToString();
                        string sno = row.Cells["sno1"].Value.ToString();
                        string hsn = row.Cells["hsn"].Value.ToString();
                        string brands = row.Cells["brand"].Value.ToString();
                        string gender = row.Cells["gen"].Value.ToString();
                        // An empty sales amount is stored as "0" instead of an empty string. This
                        // substitution applies to both the update and the insert path.
                        if (salesamount1 == "")
                        {
                            salesamount1 = "0";
                        }
                        // The id cell holds the literal text "null" for lines added during this
                        // edit, and any other text is taken as a PurchaseDetails_tbl id. This is a
                        // string comparison, not a C# null check.
                        if (id != "null")
                        {
                            // Existing lines get qty and stock set to the same edited quantity, so
                            // stock becomes the new quantity rather than being adjusted by the
                            // difference. Only rows matching both the serial number and the id are
                            // touched.
                            string x = "update PurchaseDetails_tbl set qty=@qty,stock=@qty,amount=@amount,salesamount=@salesamount,brand=@brand where serialno=@serialno and id=@id";
                            SqlCommand cmd1 = new SqlCommand(x, DataBase.con);
                            AddParameter(cmd1, "@qty", quantity1);
                            AddParameter(cmd1, "@amount", amount1);
                            AddParameter(cmd1, "@salesamount", salesamount1);
                            AddParameter(cmd1, "@brand", brands);
                            AddParameter(cmd1, "@serialno", SerialNo_txt.Text);
                            AddParameter(cmd1, "@id", id);
                            cmd1.ExecuteNonQuery();
                        }
                        else
                        {
                            // The insert is by column position, so the value order must match
                            // PurchaseDetails_tbl's column order. @qty fills both the quantity and
                            // the stock column, and the status column is fixed to 'Process'.
                            string q = "insert into PurchaseDetails_tbl values(@serialno,@invoiceno,@agentname,@purdate,@productname,@qty,@qty,@amount,@puramount,@salesamount,@category,@product,@sno,@system,@hsn,@brand,'Process',@gender)";
                            SqlCommand cmd2 = new SqlCommand(q, DataBase.con);
                            AddParameter(cmd2, "@serialno", SerialNo_txt.Text);
                            AddParameter(cmd2, "@invoiceno", InvoiceNo_txt.Text);
                            AddParameter(cmd2, "@agentname", AgentName_combo.Text);
                            // The picker text is parsed with the current culture and sent as
                            // yyyy-MM-dd, so the server always receives year-month-day order
                            // whatever the display format is.
                            AddParameter(cmd2, "@purdate", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                            AddParameter(cmd2, "@productname", prodname1);
                            AddParameter(cmd2, "@qty", quantity1);
                            AddParameter(cmd2, "@amount", amount1);
                            AddParameter(cmd2, "@puramount", puramount1);
                            AddParameter(cmd2, "@salesamount", salesamount1);
                            AddParameter(cmd2, "@category", category1);
                            // @product comes from the form's prod member, not from the grid row,
                            // so every new line in one save gets the same value.
                            AddParameter(cmd2, "@product", prod);
                            AddParameter(cmd2, "@sno", sno);
                            AddParameter(cmd2, "@system", System_txt.Text);
                            AddParameter(cmd2, "@hsn", hsn);
                            AddParameter(cmd2, "@brand", brands);
                            AddParameter(cmd2, "@gender", gender);
                            cmd2.ExecuteNonQuery();

                            string prodidGet = "";
                            string recnoget = "";
                            string prodname3 = "";
                            string cat1 = "";
                            string puraamount1 = "";
                            string gsa = "";
                            string prodidget = "";
                            string snoget = "";
                            string systemget = "";
                            string hsnget = "";
                            // The line just inserted is read back as the row with the highest id.
                            // Its puramoun value becomes the stock row's purchase amount, and its
                            // sno and system select the staged rows below.
                            string selectqty = "select top 1 id,serialno,productname,category,agentname,puramoun,salesamount,amount,product,sno,system,hsn from PurchaseDetails_tbl order by id desc ";
                            SqlCommand cmdsx = new SqlCommand(selectqty, DataBase.con);
                            SqlDataReader drSelect = cmdsx.ExecuteReader();
                            // If nothing is read, sno and system stay empty strings, and the
                            // staging query then matches only rows whose sno and system are empty.
                            if (drSelect.Read())
                            {
                                prodidGet = drSelect["serialno"].ToString();
                                recnoget = drSelect["id"].ToString();
                                prodname3 = drSelect["productname"].ToString();
                                cat1 = drSelect["category"].ToString();
                                puraamount1 = drSelect["puramoun"].ToString();
                                getsaleamount = drSelect["salesamount"].ToString();
                                gsa = drSelect["amount"].ToString();
                                prodidget = drSelect["product"].ToString();
                                snoget = drSelect["sno"].ToString();
                                systemget = drSelect["system"].ToString();
                                hsnget = drSelect["hsn"].ToString();

                            }
                            // Each staged row for this line's sno and system becomes one
                            // StockMng_tbl row and one FinalQty_tbl row, each under a freshly
                            // numbered prodno. A line with three staged rows therefore uses up
                            // three numbers.
                            string s1 = "select * from TempQty_tbl where sno=@sno and system=@system";
                            SqlCommand cmds1 = new SqlCommand(s1, DataBase.con);
                            AddParameter(cmds1, "@sno", snoget);
                            AddParameter(cmds1, "@system", systemget);
                            SqlDataReader dr1 = cmds1.ExecuteReader();
                            while (dr1.Read())
                            {
                                string cat = dr1["cat"].ToString();
                                gettype = dr1["type"].ToString();
                                string prodname = dr1["prodname"].ToString();
                                string qty = dr1["qty"].ToString();
                                string amount = dr1["amount"].ToString();
                                string puramount = dr1["puramount"].ToString();
                                string salesamount = dr1["salesamount"].ToString();
                                string mrpamount = dr1["mrpamount"].ToString();
                                string salesperc = dr1["salesperc"].ToString();
                                string oldbarcode = dr1["oldbarcode"].ToString();
                                string product = dr1["product"].ToString();
                                string tempSno = dr1["sno"].ToString();
                                string wsalesperc = dr1["wsalesperc"].ToString();
                                string wsalesamount = dr1["wsalesamount"].ToString();
                                string tempBrand = dr1["brand"].ToString();
                                // When ProdNo_tbl has no rows, no new prodno is built and the
                                // member keeps whatever value it held before, while 0 is written
                                // back to ProdNo_tbl further down.
                                int prodnoget = 0;
                                // The largest stored counter is read and incremented. ProdNo_tbl
                                // keeps only the plain counter, and the stock code gets the
                                // current two-digit year and month in front. For example, a stored
                                // 57 gives prodnoget 58 and a prodno of the four year-month digits
                                // followed by "58".
                                string prodnum = "select top 1 prodno from ProdNo_tbl order by prodno desc";
                                SqlCommand cmd3 = new SqlCommand(prodnum, DataBase.con);
                                SqlDataReader dr = cmd3.ExecuteReader();
                                if (dr.Read())
                                {
                                    string nmber = dr["prodno"].ToString();
                                    // Convert.ToInt32 throws on non-numeric or out-of-range stored
                                    // text, which ends the save through the outer catch.
                                    int numbr = Convert.ToInt32(nmber);
                                    prodnoget = numbr + 1;
                                    // The prefix comes from the machine clock at save time, not
                                    // from the purchase date in the picker.
                                    var curDate = Convert.ToDateTime(System.DateTime.Now);
                                    string curYear = curDate.ToString("yy");
                                    string curMonth = curDate.ToString("MM");
                                    prodno = curYear + curMonth + prodnoget.ToString();
                                }
                                // Positional insert into StockMng_tbl. @qty fills two consecutive
                                // columns, and a literal 0 plus the markers 'NotPrint', 'Purchase'
                                // and 'Process' fill fixed columns, so the list must follow the
                                // table's column order exactly.
                                string final_stock_Details = "insert into StockMng_tbl values(@serialno,@prodno,@prodname,@cat,@type,@qty,@qty,@agentname,0,@puramount,@salesamount,'NotPrint',@amount,@oldbarcode,@purdate,@product,@salesperc,@sno,@system,@vat,'Purchase',@wsalesperc,@wsalesamount,@hsn,@brand,'Process',@gender,@mrpamount)";
                                SqlCommand cmdsg7 = new SqlCommand(final_stock_Details, DataBase.con);
                                AddParameter(cmdsg7, "@serialno", SerialNo_txt.Text);
                                AddParameter(cmdsg7, "@prodno", prodno);
                                AddParameter(cmdsg7, "@prodname", prodname);
                                AddParameter(cmdsg7, "@cat", cat);
                                AddParameter(cmdsg7, "@type", gettype);
                                AddParameter(cmdsg7, "@qty", qty);
                                AddParameter(cmdsg7, "@agentname", AgentName_combo.Text);
                                // The stock row's purchase amount comes from the
                                // PurchaseDetails_tbl read-back (puramoun). FinalQty_tbl below
                                // instead takes puramount from the staged row.
                                AddParameter(cmdsg7, "@puramount", puraamount1);
                                AddParameter(cmdsg7, "@salesamount", salesamount);
                                AddParameter(cmdsg7, "@amount", amount);
                                AddParameter(cmdsg7, "@oldbarcode", oldbarcode);
                                AddParameter(cmdsg7, "@purdate", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                AddParameter(cmdsg7, "@product", product);
                                AddParameter(cmdsg7, "@salesperc", salesperc);
                                AddParameter(cmdsg7, "@sno", tempSno);
                                AddParameter(cmdsg7, "@system", System_txt.Text);
                                AddParameter(cmdsg7, "@vat", Vat_txt.Text);
                                AddParameter(cmdsg7, "@wsalesperc", wsalesperc);
                                AddParameter(cmdsg7, "@wsalesamount", wsalesamount);
                                // hsn, brand and gender come from the grid row, so every stock row
                                // made from one line shares them. Name, category, type, quantity
                                // and prices come from each staged row.
                                AddParameter(cmdsg7, "@hsn", hsn);
                                AddParameter(cmdsg7, "@brand", brands);
                                AddParameter(cmdsg7, "@gender", gender);
                                AddParameter(cmdsg7, "@mrpamount", mrpamount);
                                cmdsg7.ExecuteNonQuery();

                                // FinalQty_tbl gets a matching row under the same prodno, carrying
                                // the staged quantity and prices, again bound by column position.
                                string stockdeails = "insert into FinalQty_tbl values(@prodno,@cat,@type,@prodname,@qty,@serialno,@amount,@puramount,@salesamount,@salesperc,@oldbarcode,@product,@wsalesperc,@wsalesamount,@brand,@mrpamount)";
                                SqlCommand cmd6 = new SqlCommand(stockdeails, DataBase.con);
                                AddParameter(cmd6, "@prodno", prodno);
                                AddParameter(cmd6, "@cat", cat);
                                AddParameter(cmd6, "@type", gettype);
                                AddParameter(cmd6, "@prodname", prodname);
                                AddParameter(cmd6, "@qty", qty);
                                AddParameter(cmd6, "@serialno", SerialNo_txt.Text);
                                AddParameter(cmd6, "@amount", amount);
                                AddParameter(cmd6, "@puramount", puramount);
                                AddParameter(cmd6, "@salesamount", salesamount);
                                AddParameter(cmd6, "@salesperc", salesperc);
                                AddParameter(cmd6, "@oldbarcode", oldbarcode);
                                AddParameter(cmd6, "@product", product);
                                AddParameter(cmd6, "@wsalesperc", wsalesperc);
                                AddParameter(cmd6, "@wsalesamount", wsalesamount);
                                AddParameter(cmd6, "@brand", brands);
                                AddParameter(cmd6, "@mrpamount", mrpamount);
                                cmd6.ExecuteNonQuery();

                                //update prodno
                                string prodnoInsert = "insert into ProdNo_tbl values(@prodno)";
                                // Storing the plain counter is what lets the next read at the top
                                // of this loop continue the sequence. Without this insert, the
                                // next staged row would compute the same prodno again.
                                SqlCommand prodnocmd = new SqlCommand(prodnoInsert, DataBase.con);
                                AddParameter(prodnocmd, "@prodno", prodnoget.ToString());
                                prodnocmd.ExecuteNonQuery();

                            }
                        }
                    }
                    // Once all lines are done, every staged row for this System_txt value is
                    // deleted, including rows that matched no new line.
                    string deletetable = "delete from TempQty_tbl where system=@system";
                    SqlCommand cmdd2 = new SqlCommand(deletetable, DataBase.con);
                    AddParameter(cmdd2, "@system", System_txt.Text);
                    cmdd2.ExecuteNonQuery();


                    // The audit entry records the user from label20 and the local time as text in
                    // the current culture's format. The action has a form such as
                    // "PurchaseBill:105_Update" for serial number 105.
                    string savetolog = "insert into LogReport_tbl values(@user,@logtime,@action)";
                    SqlCommand logsavetoser = new SqlCommand(savetolog, DataBase.con);
                    AddParameter(logsavetoser, "@user", label20.Text);
                    AddParameter(logsavetoser, "@logtime", System.DateTime.Now.ToString());
                    AddParameter(logsavetoser, "@action", "PurchaseBill:" + SerialNo_txt.Text + "_Update");
                    logsavetoser.ExecuteNonQuery();
                    MessageBox.Show("Successfully updated your purchase details...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception Ex)
                {
                    // Any failure, including a date or number that won't parse, only shows the
                    // exception message, and the form keeps its contents.
                    MessageBox.Show(Ex.Message);
                }
            }
            else
            {
                MessageBox.Show("Kindly check Your details..!!", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Handles the save button. It runs the same writes as save() and, on success, clears the
        /// bill fields so another serial number can be entered.
        /// </summary>
        private void Save_btn_Click(object sender, EventArgs e)
        {
            // The wait cursor is shown while the database work runs inside this handler.
            Cursor.Current = Cursors.WaitCursor;
            if (AgentName_combo.Text != "" && FinalAmount_txt.Text != "")
            {
                try
                {
                    // The header totals are updated in the same way as in save(), keyed on
                    // SerialNo_txt and taking each box's text as typed.
                    string w = "update PurchaseRound_tbl set itemscount=@itemscount,netamount=@netamount,discount=@discount,vat=@vat,amount=@amount,disperc=@disperc, vatamount=@vatamount,taxable=@taxable where serialno=@serialno";
                    SqlCommand cmd11 = new SqlCommand(w, DataBase.con);
                    AddParameter(cmd11, "@itemscount", NoOfItems_txt.Text);
                    AddParameter(cmd11, "@netamount", TotalAmount_txt.Text);
                    AddParameter(cmd11, "@discount", Discount_txt.Text);
                    AddParameter(cmd11, "@vat", Vat_txt.Text);
                    AddParameter(cmd11, "@amount", FinalAmount_txt.Text);
                    AddParameter(cmd11, "@disperc", DisPerc_txt.Text);
                    AddParameter(cmd11, "@vatamount", Vaatamt_txt.Text);
                    AddParameter(cmd11, "@taxable", Taxable_txt.Text);
                    AddParameter(cmd11, "@serialno", SerialNo_txt.Text);
                    cmd11.ExecuteNonQuery();

                    // The per-row branching is the same as in save(): update saved lines and
                    // insert new lines, then expand the new lines' staged rows into stock.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        category1 = row.Cells["Cat"].Value.ToString();
                        prodname1 = row.Cells["prodname"].Value.ToString();
                        string quantity1 = row.Cells["quantity"].Value.ToString();
                        string amount1 = row.Cells["amount"].Value.ToString();
                        string puramount1 = row.Cells["puramount"].Value.ToString();
                        salesamount1 = row.Cells["salesamount"].Value.ToString();
                        string id = row.Cells["id"].Value.ToString();
                        string sno = row.Cells["sno1"].Value.ToString();
                        string hsn = row.Cells["hsn"].Value.ToString();
                        string brands = row.Cells["brand"].Value.ToString();
                        string gender = row.Cells["gen"].Value.ToString();

                        // A blank sales amount becomes "0" before either path uses it.
                        if (salesamount1 == "")
                        {
                            salesamount1 = "0";
                        }
                        // A "null" id marks a line that is not yet in PurchaseDetails_tbl.
                        if (id != "null")
                        {
                            string x = "update PurchaseDetails_tbl set qty=@qty,stock=@qty,amount=@amount,salesamount=@salesamount,brand=@brand where serialno=@serialno and id=@id";
                            SqlCommand cmd1 = new SqlCommand(x, DataBase.con);
                            AddParameter(cmd1, "@qty", quantity1);
                            AddParameter(cmd1, "@amount", amount1);
                            AddParameter(cmd1, "@salesamount", salesamount1);
                            AddParameter(cmd1, "@brand", brands);
                            AddParameter(cmd1, "@serialno", SerialNo_txt.Text);
                            AddParameter(cmd1, "@id", id);
                            cmd1.ExecuteNonQuery();
                        }
                        else
                        {
                            // As in save(), the new line's columns are bound by position, with qty
                            // given twice and status fixed to 'Process'.
                            string q = "insert into PurchaseDetails_tbl values(@serialno,@invoiceno,@agentname,@purdate,@productname,@qty,@qty,@amount,@puramount,@salesamount,@category,@product,@sno,@system,@hsn,@brand,'Process',@gender)";
                            SqlCommand cmd2 = new SqlCommand(q, DataBase.con);
                            AddParameter(cmd2, "@serialno", SerialNo_txt.Text);
                            AddParameter(cmd2, "@invoiceno", InvoiceNo_txt.Text);
                            AddParameter(cmd2, "@agentname", AgentName_combo.Text);
                            AddParameter(cmd2, "@purdate", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                            AddParameter(cmd2, "@productname", prodname1);
                            AddParameter(cmd2, "@qty", quantity1);
                            AddParameter(cmd2, "@amount", amount1);
                            AddParameter(cmd2, "@puramount", puramount1);
                            AddParameter(cmd2, "@salesamount", salesamount1);
                            AddParameter(cmd2, "@category", category1);
                            AddParameter(cmd2, "@product", prod);
                            AddParameter(cmd2, "@sno", sno);
                            AddParameter(cmd2, "@system", System_txt.Text);
                            AddParameter(cmd2, "@hsn", hsn);
                            AddParameter(cmd2, "@brand", brands);
                            AddParameter(cmd2, "@gender", gender);
                            cmd2.ExecuteNonQuery();

                            string prodidGet = "";
                            string recnoget = "";
                            string prodname3 = "";
                            string cat1 = "";
                            string puraamount1 = "";
                            string gsa = "";
                            string prodidget = "";
                            string snoget = "";
                            string systemget = "";
                            string hsnget = "";
                            // The new line is identified as the highest id in the table, and its
                            // sno and system then pick its staged rows.
                            string selectqty = "select top 1 id,serialno,productname,category,agentname,puramoun,salesamount,amount,product,sno,system,hsn from PurchaseDetails_tbl order by id desc ";
                            SqlCommand cmdsx = new SqlCommand(selectqty, DataBase.con);
                            SqlDataReader drSelect = cmdsx.ExecuteReader();
                            if (drSelect.Read())
                            {
                                prodidGet = drSelect["serialno"].ToString();
                                recnoget = drSelect["id"].ToString();
                                prodname3 = drSelect["productname"].ToString();
                                cat1 = drSelect["category"].ToString();
                                puraamount1 = drSelect["puramoun"].ToString();
                                getsaleamount = drSelect["salesamount"].ToString();
                                gsa = drSelect["amount"].ToString();
                                prodidget = drSelect["product"].ToString();
                                snoget = drSelect["sno"].ToString();
                                systemget = drSelect["system"].ToString();
                                hsnget = drSelect["hsn"].ToString();
                            }
                            string s1 = "select * from TempQty_tbl where sno=@sno and system=@system";
                            SqlCommand cmds1 = new SqlCommand(s1, DataBase.con);
                            AddParameter(cmds1, "@sno", snoget);
                            AddParameter(cmds1, "@system", systemget);
                            SqlDataReader dr1 = cmds1.ExecuteReader();
                            // One pass per staged row: read the next counter, write a stock row
                            // and a final-quantity row, then store the counter.
                            while (dr1.Read())
                            {
                                string cat = dr1["cat"].ToString();
                                gettype = dr1["type"].ToString();
                                string prodname = dr1["prodname"].ToString();
                                string qty = dr1["qty"].ToString();
                                string amount = dr1["amount"].ToString();
                                string puramount = dr1["puramount"].ToString();
                                string salesamount = dr1["salesamount"].ToString();
                                string mrpamount = dr1["mrpamount"].ToString();
                                string salesperc = dr1["salesperc"].ToString();
                                string oldbarcode = dr1["oldbarcode"].ToString();
                                string product = dr1["product"].ToString();
                                string tempSno = dr1["sno"].ToString();
                                string wsalesperc = dr1["wsalesperc"].ToString();
                                string wsalesamount = dr1["wsalesamount"].ToString();
                                string tempBrand = dr1["brand"].ToString();
                                int prodnoget = 0;
                                // The counter is read again for every staged row, so each stock
                                // row gets its own number.
                                string prodnum = "select top 1 prodno from ProdNo_tbl order by prodno desc";
                                SqlCommand cmd3 = new SqlCommand(prodnum, DataBase.con);
                                SqlDataReader dr = cmd3.ExecuteReader();
                                if (dr.Read())
                                {
                                    string nmber = dr["prodno"].ToString();
                                    int numbr = Convert.ToInt32(nmber);
                                    prodnoget = numbr + 1;
                                    var curDate = Convert.ToDateTime(System.DateTime.Now);
                                    string curYear = curDate.ToString("yy");
                                    string curMonth = curDate.ToString("MM");
                                    prodno = curYear + curMonth + prodnoget.ToString();
                                }
                                // Column order matters here exactly as in save(); the fixed
                                // markers and the literal 0 sit at the same positions.
                                string final_stock_Details = "insert into StockMng_tbl values(@serialno,@prodno,@prodname,@cat,@type,@qty,@qty,@agentname,0,@puramount,@salesamount,'NotPrint',@amount,@oldbarcode,@purdate,@product,@salesperc,@sno,@system,@vat,'Purchase',@wsalesperc,@wsalesamount,@hsn,@brand,'Process',@gender,@mrpamount)";
                                SqlCommand cmdsg7 = new SqlCommand(final_stock_Details, DataBase.con);
                                AddParameter(cmdsg7, "@serialno", SerialNo_txt.Text);
                                AddParameter(cmdsg7, "@prodno", prodno);
                                AddParameter(cmdsg7, "@prodname", prodname);
                                AddParameter(cmdsg7, "@cat", cat);
                                AddParameter(cmdsg7, "@type", gettype);
                                AddParameter(cmdsg7, "@qty", qty);
                                AddParameter(cmdsg7, "@agentname", AgentName_combo.Text);
                                AddParameter(cmdsg7, "@puramount", puraamount1);
                                AddParameter(cmdsg7, "@salesamount", salesamount);
                                AddParameter(cmdsg7, "@amount", amount);
                                AddParameter(cmdsg7, "@oldbarcode", oldbarcode);
                                AddParameter(cmdsg7, "@purdate", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                AddParameter(cmdsg7, "@product", product);
                                AddParameter(cmdsg7, "@salesperc", salesperc);
                                AddParameter(cmdsg7, "@sno", tempSno);
                                AddParameter(cmdsg7, "@system", System_txt.Text);
                                AddParameter(cmdsg7, "@vat", Vat_txt.Text);
                                AddParameter(cmdsg7, "@wsalesperc", wsalesperc);
                                AddParameter(cmdsg7, "@wsalesamount", wsalesamount);
                                AddParameter(cmdsg7, "@hsn", hsn);
                                AddParameter(cmdsg7, "@brand", brands);
                                AddParameter(cmdsg7, "@gender", gender);
                                AddParameter(cmdsg7, "@mrpamount", mrpamount);
                                cmdsg7.ExecuteNonQuery();

                                string stockdeails = "insert into FinalQty_tbl values(@prodno,@cat,@type,@prodname,@qty,@serialno,@amount,@puramount,@salesamount,@salesperc,@oldbarcode,@product,@wsalesperc,@wsalesamount,@brand,@mrpamount)";
                                SqlCommand cmd6 = new SqlCommand(stockdeails, DataBase.con);
                                AddParameter(cmd6, "@prodno", prodno);
                                AddParameter(cmd6, "@cat", cat);
                                AddParameter(cmd6, "@type", gettype);
                                AddParameter(cmd6, "@prodname", prodname);
                                AddParameter(cmd6, "@qty", qty);
                                AddParameter(cmd6, "@serialno", SerialNo_txt.Text);
                                AddParameter(cmd6, "@amount", amount);
                                AddParameter(cmd6, "@puramount", puramount);
                                AddParameter(cmd6, "@salesamount", salesamount);
                                AddParameter(cmd6, "@salesperc", salesperc);
                                AddParameter(cmd6, "@oldbarcode", oldbarcode);
                                AddParameter(cmd6, "@product", product);
                                AddParameter(cmd6, "@wsalesperc", wsalesperc);
                                AddParameter(cmd6, "@wsalesamount", wsalesamount);
                                AddParameter(cmd6, "@brand", brands);
                                AddParameter(cmd6, "@mrpamount", mrpamount);
                                cmd6.ExecuteNonQuery();

                                //update prodno
                                string prodnoInsert = "insert into ProdNo_tbl values(@prodno)";
                                SqlCommand prodnocmd = new SqlCommand(prodnoInsert, DataBase.con);
                                AddParameter(prodnocmd, "@prodno", prodnoget.ToString());
                                prodnocmd.ExecuteNonQuery();
                            }
                        }
                    }
                    // Staging for this System_txt is cleared only after every line has gone
                    // through. If an exception occurred earlier, the staged rows remain for
                    // another attempt.
                    string deletetable = "delete from TempQty_tbl where system=@system";
                    SqlCommand cmdd2 = new SqlCommand(deletetable, DataBase.con);
                    AddParameter(cmdd2, "@system", System_txt.Text);
                    cmdd2.ExecuteNonQuery();

                    // The log line uses the same "PurchaseBill:<serial>_Update" action text as
                    // save().
                    string savetolog = "insert into LogReport_tbl values(@user,@logtime,@action)";
                    SqlCommand logsavetoser = new SqlCommand(savetolog, DataBase.con);
                    AddParameter(logsavetoser, "@user", label20.Text);
                    AddParameter(logsavetoser, "@logtime", System.DateTime.Now.ToString());
                    AddParameter(logsavetoser, "@action", "PurchaseBill:" + SerialNo_txt.Text + "_Update");
                    logsavetoser.ExecuteNonQuery();

                    MessageBox.Show("Successfully updated your purchase details...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // On success the bill fields are emptied. Discount_txt is reset to "0" rather
                    // than empty, and Vat_txt and AgentName_combo get null, which clears their
                    // text.
                    InvoiceNo_txt.Text = "";
                    AgentName_combo.Text = null;
                    // Clearing the grid also drops any ids held in its cells, so the next bill
                    // starts with no rows.
                    dataGridView1.Rows.Clear();
                    NoOfItems_txt.Text = "";
                    Vat_txt.Text = null;
                    Vaatamt_txt.Text = "";
                    Discount_txt.Text = "0";
                    DisPerc_txt.Text = "";
                    TotalAmount_txt.Text = "";
                    GstMethod_txt.Text = "";
                    PayType_txt.Text = "";
                    Taxable_txt.Text = "";
                    FinalAmount_txt.Text = "";
                    TotalQty_txt.Text = "";
                    RounOff_txt.Text = "";
                    SerialNo_txt.Text = "";
                    // Focus returns to the serial number box so the next bill can be loaded.
                    SerialNo_txt.Focus();
                    // This resets the form's sno member. The sno inside the row loop is a separate
                    // local string read from the sno1 cell.
                    sno = 0;
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message);
                }
            }
            else
            {
                MessageBox.Show("Kindly check Your details..!!", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// On Enter, adds the round-off to Total_txt and writes the sum to FinalAmount_txt with two
        /// decimals. For example, a total of 1249.60 with a round-off of 0.40 gives 1250.00, and a
        /// round-off of -0.60 gives 1249.00.
        /// </summary>
        private void RounOff_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == (Keys.Return))
                {
                    // An empty round-off is written back as "0", so the box shows what was added.
                    if (RounOff_txt.Text == "")
                    {
                        RounOff_txt.Text = "0";
                    }
                    // Text that isn't a valid decimal in the current culture throws here, and only
                    // the message is shown.
                    decimal getrounoff = Convert.ToDecimal(Total_txt.Text) + Convert.ToDecimal(RounOff_txt.Text);
                    FinalAmount_txt.Text = getrounoff.ToString("0.00");
                    // Focus moves to the save button, so pressing Enter here is the last step
                    // before saving.
                    Save_btn.Focus();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
        private void PurchaseEdit_Load(object sender, EventArgs e)
        {
            // The cursor starts in the serial number box when the form opens.
            SerialNo_txt.Focus();
        }
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
        }
        /// <summary>
        /// Pressing F1 in the second grid runs the panel9 click handler, passing the key event args
        /// in as its EventArgs.
        /// </summary>
        private void dataGridView2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                panel9_Click(sender, e);
            }
        }
        /// <summary>
        /// Enter moves on to Category_Combo and Escape jumps to DisPerc_txt. Other keys keep the
        /// combo's default handling.
        /// </summary>
        private void ProductName_combo_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                Category_Combo.Focus();
            }
            if(e.KeyCode == Keys.Escape)
            {
                DisPerc_txt.Focus();
            }
        }
        private void panel9_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Keeps one BarCodePrint window per BCP reference. The first click creates it as a child
        /// of this form's MDI parent, and later clicks bring the existing window forward.
        /// </summary>
        private void BarCode_btn_Click(object sender, EventArgs e)
        {
            try
            {
                if (BCP == null)
                {
                    BCP = new BarCodePrint();
                    BCP.MdiParent = this.MdiParent;
                    // The closed handler clears BCP, so a click after the window closes creates a
                    // new one instead of activating a disposed form.
                    BCP.FormClosed += new FormClosedEventHandler(BCP_FormClosed);
                    BCP.Show();
                }
                else
                {
                    BCP.Activate();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
        /// <summary>
        /// Resetting BCP to null here is what makes the null test in BarCode_btn_Click work.
        /// </summary>
        private void BCP_FormClosed(object sender, FormClosedEventArgs e)
        {
            BCP = null;
        }
        /// <summary>
        /// Removes the selected grid lines unless a stock row for the line has already been sold.
        /// The lookups use the getidres, pname and getsno members rather than the selected row's
        /// cells, so these members must be set before this runs.
        /// </summary>
        private void Delete_btn_Click(object sender, EventArgs e)
        {
            // An empty getidres or an empty grid stops here with a warning, and nothing in the
            // database is touched.
            if (getidres == "" || dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("Kindly select gridcells to delete...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    // status1 is set to "True" at this point, so the confirmation branch further
                    // down runs on this path.
                    status1 = "True";
                    foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                    {
                        int index = row.Index;
                        string prd = "0";
                        // Looks up this bill's stock rows that are not marked 'Deleted', matching
                        // on serial number, agent, purchase date, pname and getsno. The date is
                        // sent as yyyy/MM/dd text.
                        string prdbl = "select * from StockMng_tbl where  recno=@recno and agentname=@agentname and purdt=@purdt and prodname=@prodname and sno=@sno and deletedstatus!='Deleted'";
                        SqlCommand prdblsq = new SqlCommand(prdbl, DataBase.con);
                        AddParameter(prdblsq, "@recno", SerialNo_txt.Text);
                        AddParameter(prdblsq, "@agentname", AgentName_combo.Text);
                        AddParameter(prdblsq, "@purdt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy/MM/dd"));
                        AddParameter(prdblsq, "@prodname", pname);
                        AddParameter(prdblsq, "@sno", getsno);
                        SqlDataReader prblst = prdblsq.ExecuteReader();
                        // Each stock row's prodid is searched for in SalesDetails_tbl as a prodno.
                        // A single match sets prd to "1", which blocks the deletion.
                        while (prblst.Read())
                        {
                            string prodid = prblst["prodid"].ToString();
                            string cehckst = "select * from SalesDetails_tbl where prodno=@prodno";
                            SqlCommand check = new SqlCommand(cehckst, DataBase.con);
                            AddParameter(check, "@prodno", prodid);
                            SqlDataReader checkqrty = check.ExecuteReader();
                            if (checkqrty.Read())
                            {
                                prd = "1";
                            }
                        }
                        if (prd == "0")
                        {
                            // A saved line is soft-deleted: PurchaseDetails_tbl status and
                            // StockMng_tbl deletedstatus are set to 'Deleted' instead of removing
                            // rows. The sold check above skips stock already marked this way.
                            if (getidres != "null")
                            {
                                string upenced2 = "Update  PurchaseDetails_tbl set status='Deleted' where id=@id";
                                SqlCommand ucmd2 = new SqlCommand(upenced2, DataBase.con);
                                AddParameter(ucmd2, "@id", getidres);
                                ucmd2.ExecuteNonQuery();

                                string upenced1 = "Update  StockMng_tbl set  deletedstatus='Deleted' where  recno=@recno and agentname=@agentname and purdt=@purdt and prodname=@prodname and sno=@sno";
                                SqlCommand ucmd1 = new SqlCommand(upenced1, DataBase.con);
                                AddParameter(ucmd1, "@recno", SerialNo_txt.Text);
                                AddParameter(ucmd1, "@agentname", AgentName_combo.Text);
                                AddParameter(ucmd1, "@purdt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy/MM/dd"));
                                AddParameter(ucmd1, "@prodname", pname);
                                AddParameter(ucmd1, "@sno", getsno);
                                ucmd1.ExecuteNonQuery();

                                string savetolog = "insert into LogReport_tbl values(@user,@logtime,@action)";
                                SqlCommand logsavetoser = new SqlCommand(savetolog, DataBase.con);
                                AddParameter(logsavetoser, "@user", label20.Text);
                                AddParameter(logsavetoser, "@logtime", System.DateTime.Now.ToString());
                                AddParameter(logsavetoser, "@action", "PurchaseBill:" + SerialNo_txt.Text + "_Deleted");
                                logsavetoser.ExecuteNonQuery();

                                // The grid row is removed before the totals are recomputed, so the
                                // sums below cover only the remaining rows.
                                dataGridView1.Rows.RemoveAt(row.Index);

                                if (TotalAmount_txt.Text == "")
                                {
                                    TotalAmount_txt.Text = "0";
                                }
                                // The total amount is the sum of the amount cells; for example,
                                // remaining rows of 120 and 80.5 give 200.50. A cell that isn't a
                                // number throws into the catch.
                                decimal tls1 = 0;
                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {
                                    tls1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["amount"].Value);
                                }
                                string numsum1 = tls1.ToString();
                                decimal totalval1 = Convert.ToDecimal(numsum1);
                                // getnet keeps the new total as a decimal alongside the text shown
                                // in TotalAmount_txt.
                                getnet = Convert.ToDecimal(totalval1);
                                TotalAmount_txt.Text = totalval1.ToString("0.00");
                                decimal tlw1 = 0;
                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {
                                    // The quantity total reads column index 2 by position, so
                                    // moving grid columns changes what is summed here.
                                    tlw1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[2].Value);
                                }
                                string numsumw1 = tlw1.ToString();
                                decimal totalvalw1 = Convert.ToDecimal(numsumw1);
                                TotalQty_txt.Text = totalvalw1.ToString("0");
                                int c1 = dataGridView1.Rows.Count;
                                NoOfItems_txt.Text = c1.ToString();
                                if (status1 == "True")
                                {
                                    // disperc and the Vat_txt handler are called only after the
                                    // new totals and item count are in the text boxes.
                                    disperc();
                                    Vat_txt_SelectedIndexChanged(sender, e);
                                    MessageBox.Show("Successfully deleted..!!,Click Update Button For Update this Modification...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                // The second grid is cleared and getidres is emptied, so a further
                                // delete needs a fresh selection to pass the check at the top.
                                dataGridView2.Rows.Clear();
                                gridsignal = "no";
                                getidres = "";
                            }
                            else
                            {
                                // A line with a "null" id was only staged, so it is removed from
                                // TempQty_tbl by matching product name, category, brand, purchase
                                // amount, amount, getsno and System_txt.
                                string deleteproduct_name = dataGridView1.Rows[index].Cells["prodname"].Value.ToString();
                                string deletecategory = dataGridView1.Rows[index].Cells["cat"].Value.ToString();
                                string deletebrand = dataGridView1.Rows[index].Cells["brand"].Value.ToString();
                                string deletepuramount = dataGridView1.Rows[index].Cells["puramount"].Value.ToString();
                                string deletesalesamount = dataGridView1.Rows[index].Cells["salesamount"].Value.ToString();
                                string deleteamount = dataGridView1.Rows[index].Cells["amount"].Value.ToString();

                                string deletequery = "delete from TempQty_tbl where prodname=@prodname and cat=@cat and brand=@brand and puramount=@puramount and sno=@sno and amount=@amount and system=@system";
                                SqlCommand deletecmd = new SqlCommand(deletequery, DataBase.con);
                                AddParameter(deletecmd, "@prodname", deleteproduct_name);
                                AddParameter(deletecmd, "@cat", deletecategory);
                                AddParameter(deletecmd, "@brand", deletebrand);
                                AddParameter(deletecmd, "@puramount", deletepuramount);
                                AddParameter(deletecmd, "@sno", getsno);
                                AddParameter(deletecmd, "@amount", deleteamount);
                                AddParameter(deletecmd, "@system", System_txt.Text);
                                deletecmd.ExecuteNonQuery();

                                // The staged quantity total is loaded into TotalQty_txt first, and
                                // the grid quantity sum below then overwrites it.
                                string s = "select sum(qty) from TempQty_tbl where system=@system";
                                SqlCommand cmds = new SqlCommand(s, DataBase.con);
                                AddParameter(cmds, "@system", System_txt.Text);
                                SqlDataReader dr = cmds.ExecuteReader();
                                while (dr.Read())
                                {
                                    TotalQty_txt.Text = dr[0].ToString();
                                }

                                decimal tls1 = 0;
                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {
                                    tls1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["amount"].Value);
                                }
                                string numsum1 = tls1.ToString();
                                decimal totalval1 = Convert.ToDecimal(numsum1);

                                //total qty

                                decimal tlw1 = 0;
                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {
                                    // Quantities are summed from the quantity column by name.
                                    tlw1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["quantity"].Value);
                                }
                                string numsumw1 = tlw1.ToString();
                                
                                TotalQty_txt.Text = numsumw1.ToString();
                                

                                dataGridView1.Rows.RemoveAt(row.Index);

                                // The item count is taken after the removal, so it matches the
                                // rows left in the grid.
                                int c1 = dataGridView1.Rows.Count;
                                NoOfItems_txt.Text = c1.ToString();

                                disperc();
                                Vat_txt_SelectedIndexChanged(sender, e);

                                // getsno is cleared after a staged line is removed.
                                getsno = "";
                                MessageBox.Show("Successfully deleted your product details..,Click Update Button For Update this Modification...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            // Deletion is refused as soon as any of the line's stock appears in
                            // sales, and the grid row stays.
                            MessageBox.Show("Can't delete this product..This Purchase Entry Product has been sold..!!", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
                catch (Exception Ex)
                {
                    // A database or conversion error shows only its message. Writes made before
                    // the error are kept.
                    MessageBox.Show(Ex.Message);
                }
            }
        }
        private void label11_Click(object sender, EventArgs e)
        {
        }
        private void label7_Click(object sender, EventArgs e)
        {
        }
        private void Close_btn_Click(object sender, EventArgs e)
        {
            // Closing this form raises FormClosed on it; BarCodePrint windows opened from here
            // have their own close handling.
            Close();
        }
        /// <summary>
        /// Reads ProductName_tbl rows for the product named in ProductName_combo and copies column
        /// 5 of each into Gender_txt. With several rows, the last one in ascending gender order is
        /// what remains. With none, Gender_txt keeps its old text.
        /// </summary>
        private void Gender()
        {
            try
            {
                // Category_Combo's items are cleared first, and this method does not refill them.
                Category_Combo.Items.Clear();
                string q29 = "select * from ProductName_tbl where prodname=@prodname order by gender asc";
                SqlCommand cmd29 = new SqlCommand(q29, DataBase.con);
                AddParameter(cmd29, "@prodname", ProductName_combo.Text);
                SqlDataReader dr29 = cmd29.ExecuteReader();
                while (dr29.Read())
                {
                    // Column 5 is read by position from select *, so it depends on the table's
                    // column order.
                    Gender_txt.Text = dr29[5].ToString();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
    }
}
