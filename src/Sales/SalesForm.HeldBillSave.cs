/*
 * Saves the current sale as a temporary record. It writes a header row to StoreTempSalesRound_tbl
 * and one row per grid line to TempSalesdetails_tbl, both marked 'Process'. It then advances two
 * serial counters, may register the customer, writes a log row and clears the form. The save
 * button checks the pay type and customer name before calling Tempsave, and Tempsave checks the
 * amount and grid rows before writing anything; AddTempRoundParameters binds one shared parameter
 * set used by both the header update and the header insert. The customer grid's Enter key fills
 * the customer fields that Tempsave later reads, and every query runs on the shared DataBase.con
 * connection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Data.SqlClient;
using PdfSharp.Pdf;
using Guna.UI2.WinForms;
using PdfSharp.Pdf.IO;
using FontAwesome.Sharp;

namespace SalesShop.Sales
{
    public partial class SalesForm : Form
    {
        #region

        private void AddTempRoundParameters(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@docno", (object)docno ?? "");
            // Parses the picker text and reformats it as yyyy-MM-dd. Text that is not a date
            // throws FormatException, which Tempsave's outer catch shows as a message.
            cmd.Parameters.AddWithValue("@billdate", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
            cmd.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
            cmd.Parameters.AddWithValue("@itemcount", NoOfItems_txt.Text);
            cmd.Parameters.AddWithValue("@finalamount", FinalAmount_txt.Text);
            cmd.Parameters.AddWithValue("@amount", TotFinal_txt.Text);
            cmd.Parameters.AddWithValue("@paid", PaidAmount_txt.Text);
            cmd.Parameters.AddWithValue("@remaining", BalanceAmoount_txt.Text);
            cmd.Parameters.AddWithValue("@savval", (object)saveval ?? "");
            cmd.Parameters.AddWithValue("@discount", Discount_txt.Text);
            cmd.Parameters.AddWithValue("@paytype", PayType_combo.Text);
            cmd.Parameters.AddWithValue("@role", label17.Text);
            cmd.Parameters.AddWithValue("@contact", Contact_txt.Text);
            // count is the points value worked out in Tempsave from Points_tbl. When the customer
            // name is blank that step is skipped, and whatever count held from an earlier save is
            // sent.
            cmd.Parameters.AddWithValue("@point", count.ToString());
            cmd.Parameters.AddWithValue("@redeem", RedeemDis_txt.Text);
            cmd.Parameters.AddWithValue("@redeemref", RedeemRef_txt.Text);
            cmd.Parameters.AddWithValue("@disperc", FinalDis_txt.Text);
            cmd.Parameters.AddWithValue("@system", System_txt.Text);
            cmd.Parameters.AddWithValue("@tempserial", (object)tempserial ?? "");
            cmd.Parameters.AddWithValue("@cuscard", CustomerCard_txt.Text);
            cmd.Parameters.AddWithValue("@couponno", CouponNo_txt.Text);
            cmd.Parameters.AddWithValue("@totcgst", Totcgst_txt.Text);
            cmd.Parameters.AddWithValue("@totsgst", Totsgst_txt.Text);
            cmd.Parameters.AddWithValue("@taxable", Tottaxable_txt.Text);
            cmd.Parameters.AddWithValue("@final", TotFinal_txt.Text);
            cmd.Parameters.AddWithValue("@gstmethod", (object)gstmethod ?? "");
            cmd.Parameters.AddWithValue("@billstatus", Salestype_txt.Text);
            cmd.Parameters.AddWithValue("@roundoff", RountOf_txt.Text);
            cmd.Parameters.AddWithValue("@finaltaxable", FinalTaxableAmt_txt.Text);
            cmd.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
        }

        /// <summary>
        /// Blank numeric boxes are first set to "0" so that the stored values and later
        /// Convert.ToDecimal calls do not see empty text. None of the writes below share a
        /// transaction; the only undo is the catch around the detail loop.
        /// </summary>
        private void Tempsave()
        {
            // Blank round-off and paid amounts are saved as "0" rather than as empty text.
            if (RountOf_txt.Text == "")
            {
                RountOf_txt.Text = "0";
            }
            if (PaidAmount_txt.Text == "")
            {
                PaidAmount_txt.Text = "0";
            }
            try
            {

                // A blank discount is saved as "0". The same check repeats after the detail loop,
                // and the reset at the end also sets "0".
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0";
                }
                if (FinalDis_txt.Text == "")
                {
                    FinalDis_txt.Text = "";
                }
                Cursor.Current = Cursors.WaitCursor;

                if (FinalAmount_txt.Text == "")
                {
                    FinalAmount_txt.Text = "0";
                }
                // A final amount that is not numeric throws here and is reported by the outer
                // catch.
                decimal fina = Convert.ToDecimal(FinalAmount_txt.Text);
                // Stops with a warning, writing nothing, when the final amount is zero or negative
                // (for example "0" after the blank default above) or when the grid has no rows.
                if (fina <= 0 || dataGridView1.Rows.Count == 0)
                {
                    MessageBox.Show("Kindly check your informations..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Product_txt.Focus();
                }
                else
                {
                    string cusd = CustomerName_txt.Text;
                    // The next document number is one above the highest serialno in
                    // TempSalesSerial_tbl; for example, a highest value of 41 gives docno "42". If
                    // the table is empty, docno keeps its previous value. The number is only taken
                    // up at the end, when it is inserted back into this table, so a save that
                    // fails earlier reuses it next time.
                    string qry = "select top 1 serialno from TempSalesSerial_tbl order by serialno desc";
                    SqlCommand com = new SqlCommand(qry, DataBase.con);
                    SqlDataReader dr = com.ExecuteReader();
                    if (dr.Read())
                    {
                        string ini = dr["serialno"].ToString();
                        int num = Convert.ToInt32(ini);
                        opno2 = num + 1;
                        docno = opno2.ToString();
                    }

                    // Uses the same scheme for the second counter, with a T prefix: a highest
                    // value of 7 gives temop 8 and tempserial "T8". temop is the bare number that
                    // is written back to TempSalesServerSerial_tbl later.
                    string qry2 = "select top 1 serialno from TempSalesServerSerial_tbl order by serialno desc";
                    SqlCommand com2 = new SqlCommand(qry2, DataBase.con);
                    SqlDataReader dr2 = com2.ExecuteReader();
                    if (dr2.Read())
                    {
                        string ini = dr2["serialno"].ToString();
                        int num = Convert.ToInt32(ini);
                        temop = num + 1;
                        tempserial = "T" + temop.ToString();
                    }

                    // Points are computed only for a named customer, from the first row of
                    // Points_tbl. Column 1 is the multiplier p (blank is treated as 0) and column
                    // 2 is the divisor p1. Example: NetAmount 1250 with p1 = 100 and p = 1 gives
                    // 12.5, which Math.Round with its default to-even rule turns into 12. A zero
                    // or blank p1, or a blank net amount, throws and ends the save in the outer
                    // catch.
                    if (CustomerName_txt.Text != "")
                    {
                        string sel = "select * from Points_tbl";
                        SqlCommand cm = new SqlCommand(sel, DataBase.con);
                        SqlDataReader sddr = cm.ExecuteReader();
                        if (sddr.Read())
                        {
                            string p = sddr[1].ToString();
                            string p1 = sddr[2].ToString();
                            if (p == "")
                            {
                                p = "0";
                            }
                            decimal cou = Convert.ToDecimal(NetAmount_txt.Text) / Convert.ToDecimal(p1);
                            decimal rt = cou * Convert.ToDecimal(p);
                            count = Math.Round(rt, 0);
                        }
                    }

                    string type = "";
                    if (WholeSale_check.Checked)
                    {
                        type = "WholeSale";
                    }

                    else
                    {
                        type = "Retail";
                    }
                    // A blank redeem discount is saved as "0" in the header.
                    if (RedeemDis_txt.Text == "")
                    {
                        RedeemDis_txt.Text = "0";
                    }

                    // The update finds its row by serialno, using SerialNo_txt, while the
                    // existence checks below look rows up by billno = recno. The update also
                    // rewrites billno to the new tempserial, resets status to 'Process', and
                    // leaves the document number, date, system and final amount untouched. The
                    // insert lists its values by position, so their order must match the table's
                    // columns, including the literal 'Process' and the empty column after
                    // @cuscard.
                    string updateRound = "update StoreTempSalesRound_tbl set cusname=@cusname,itemcount=@itemcount,amount =@amount,paid=@paid,remaining=@remaining,savval=@savval,discount =@discount,paytype=@paytype,role=@role,contact=@contact,point=@point,redeem=@redeem,redeemref=@redeemref,disperc=@disperc,status='Process',billno=@tempserial,cuscard=@cuscard,couponno=@couponno,totcgst =@totcgst,totsgst=@totsgst,taxable=@taxable,final=@final,gstmethod=@gstmethod,billstatus=@billstatus,roundoff =@roundoff,finaltaxable=@finaltaxable where serialno=@serialno";
                    string insertRound = "insert into StoreTempSalesRound_tbl values(@docno,@billdate,@cusname,@itemcount,@finalamount,@paid,@remaining,@savval,@discount,@paytype,@role,@contact,@point,@redeem,@redeemref,@disperc,'Process',@system,@tempserial,@cuscard,'',@couponno,@totcgst,@totsgst,@taxable,@final,@gstmethod,@billstatus,@roundoff,@finaltaxable)";

                    // For Cash, the header is updated when a row already has billno equal to recno
                    // and the same customer name; otherwise a new header is inserted. Pay types
                    // other than Cash and Credit write no header, but the detail lines below are
                    // still saved.
                    if (PayType_combo.Text == "Cash")
                    {
                        string selecte = "select * from StoreTempSalesRound_tbl where billno=@recno and cusname=@cusname ";
                        SqlCommand combs = new SqlCommand(selecte, DataBase.con);
                        combs.Parameters.AddWithValue("@recno", (object)recno ?? "");
                        combs.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                        SqlDataReader sa = combs.ExecuteReader();
                        if (sa.Read())
                        {

                            string updt = updateRound;
                            SqlCommand cmd = new SqlCommand(updt, DataBase.con);
                            AddTempRoundParameters(cmd);
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            string inse = insertRound;
                            SqlCommand cmd = new SqlCommand(inse, DataBase.con);
                            AddTempRoundParameters(cmd);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    if (PayType_combo.Text == "Credit")
                    {
                        // For Credit, the customer must match an existing CustomerDetails_tbl row
                        // on name, card number and contact. A match adds the card to the header
                        // lookup; no match falls back to the name-only check.
                        string selecte = "select * from CustomerDetails_tbl where customername=@name and cusid = @cusid and  contact = @mobile";
                        SqlCommand combs = new SqlCommand(selecte, DataBase.con);
                        combs.Parameters.AddWithValue("@name", CustomerName_txt.Text);
                        combs.Parameters.AddWithValue("@cusid", CustomerCard_txt.Text);
                        combs.Parameters.AddWithValue("@mobile", Contact_txt.Text);
                        SqlDataReader sa = combs.ExecuteReader();
                        if (sa.Read())
                        {
                            string selecta = "select * from StoreTempSalesRound_tbl where billno=@recno and cusname=@name and cuscard=@cusid";
                            SqlCommand combsa = new SqlCommand(selecta, DataBase.con);
                            combsa.Parameters.AddWithValue("@recno", (object)recno ?? "");
                            combsa.Parameters.AddWithValue("@name", CustomerName_txt.Text);
                            combsa.Parameters.AddWithValue("@cusid", CustomerCard_txt.Text);
                            SqlDataReader sa1 = combsa.ExecuteReader();
                            if (sa1.Read())
                            {
                                string updt = updateRound;
                                SqlCommand cmd = new SqlCommand(updt, DataBase.con);
                                AddTempRoundParameters(cmd);
                                cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                string inse = insertRound;
                                SqlCommand cmd = new SqlCommand(inse, DataBase.con);
                                AddTempRoundParameters(cmd);
                                cmd.ExecuteNonQuery();
                            }
                        }
                        else
                        {
                            // When a credit customer is not on file, the same name-only header
                            // check as Cash runs, so the sale is still saved for an unregistered
                            // customer.
                            string selecte1 = "select * from StoreTempSalesRound_tbl where billno=@recno and cusname=@cusname ";
                            SqlCommand combs1 = new SqlCommand(selecte1, DataBase.con);
                            combs1.Parameters.AddWithValue("@recno", (object)recno ?? "");
                            combs1.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                            SqlDataReader sa2 = combs1.ExecuteReader();
                            if (sa2.Read())
                            {

                                string updt = updateRound;
                                SqlCommand cmd = new SqlCommand(updt, DataBase.con);
                                AddTempRoundParameters(cmd);
                                cmd.ExecuteNonQuery();

                            }
                            else
                            {
                                string inse = insertRound;
                                SqlCommand cmd = new SqlCommand(inse, DataBase.con);
                                AddTempRoundParameters(cmd);
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }

                    // Each grid row becomes one line in TempSalesdetails_tbl. Every cell listed
                    // must be non-null, otherwise .ToString() throws and the remaining rows are
                    // not saved. Rows written before the failure, and the header, are then removed.
                    try
                    {
                    foreach (DataGridViewRow dr1 in dataGridView1.Rows)
                    {
                        // Cells 0 to 8 are read by index and the rest by column name, so
                        // reordering grid columns changes which value reaches which parameter.
                        // Cell 1 is the product id for the stock lookup and cell 2 is the product
                        // name for the measure lookup.
                        string proname = dr1.Cells[1].Value.ToString();
                        string name = dr1.Cells[2].Value.ToString();
                        string name1 = dr1.Cells[4].Value.ToString();
                        string name2 = dr1.Cells[5].Value.ToString();
                        string name3 = dr1.Cells[3].Value.ToString();
                        string name4 = dr1.Cells[0].Value.ToString();
                        string name7 = dr1.Cells[6].Value.ToString();
                        string name8 = dr1.Cells[7].Value.ToString();
                        string name9 = dr1.Cells[8].Value.ToString();
                        string nee6 = dr1.Cells["vat"].Value.ToString();
                        string nee7 = dr1.Cells["cgst"].Value.ToString();
                        string nee8 = dr1.Cells["sgst"].Value.ToString();
                        string nee9 = dr1.Cells["taxable"].Value.ToString();
                        string nee10 = dr1.Cells["finalamt"].Value.ToString();
                        string nee11 = dr1.Cells["hsn"].Value.ToString();
                        string needsss = dr1.Cells["brand"].Value.ToString();
                        string needs1 = dr1.Cells["size"].Value.ToString();
                        string needs2 = dr1.Cells["genderr"].Value.ToString();
                        string needs3 = dr1.Cells["offerdisc"].Value.ToString();
                        string needs4 = dr1.Cells["offerdiscperc"].Value.ToString();
                        string needs5 = dr1.Cells["mrpamount"].Value.ToString();

                        // The measure defaults to "Piece" when the product is not in
                        // ProductName_tbl or its measure is blank.
                        string measu = "";
                        string measuin = "select measure from ProductName_tbl where prodname=@prodname";
                        SqlCommand cmmeas = new SqlCommand(measuin, DataBase.con);
                        cmmeas.Parameters.AddWithValue("@prodname", name);
                        SqlDataReader sdrrmeas = cmmeas.ExecuteReader();
                        if (sdrrmeas.Read())
                        {
                            measu = sdrrmeas[0].ToString();
                        }
                        if (measu == "")
                        {
                            measu = "Piece";
                        }

                        // purdt is a form field. When no Stockmng_tbl row matches this product, it
                        // keeps the purchase date from the previous row or from an earlier save.
                        string pur = "select purdt from Stockmng_tbl where prodid=@prodid ";
                        SqlCommand cmpur = new SqlCommand(pur, DataBase.con);
                        cmpur.Parameters.AddWithValue("@prodid", proname);
                        SqlDataReader sdrr = cmpur.ExecuteReader();
                        if (sdrr.Read())
                        {
                            purdt = sdrr[0].ToString();

                        }

                        // Checks again for a header with billno equal to recno for this customer.
                        // If one is found, the lines get tempbillno as their bill number and recno
                        // as their reference; if not, they get the new docno and tempserial.
                        string selectth = "select * from   StoreTempSalesRound_tbl where billno=@recno and cusname=@cusname ";
                        SqlCommand combsh = new SqlCommand(selectth, DataBase.con);
                        combsh.Parameters.AddWithValue("@recno", (object)recno ?? "");
                        combsh.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                        SqlDataReader sa1h = combsh.ExecuteReader();
                        // A positional insert, so the parameter order must follow the table's
                        // columns. Note that @needs4 (offerdiscperc) comes before @needs3
                        // (offerdisc), and 'Process' is a fixed status.
                        string insertDetail = "insert into TempSalesdetails_tbl values(@billno,@cusname,@date,@name,@name3,@name1,@name2,@proname,@name4,@purdt,@name7,@name8,@name9,'Process',@refno,@nee6,@nee7,@nee8,@nee9,@nee10,@nee11,@measu,@needsss,@needs1,@needs2,@needs4,@needs3,@needs5)";
                        if (sa1h.Read())
                        {
                            string selact = insertDetail;

                            SqlCommand cmdact = new SqlCommand(selact, DataBase.con);
                            cmdact.Parameters.AddWithValue("@billno", (object)tempbillno ?? "");
                            cmdact.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                            cmdact.Parameters.AddWithValue("@date", dateTimePicker1.Text);
                            cmdact.Parameters.AddWithValue("@name", name);
                            cmdact.Parameters.AddWithValue("@name3", name3);
                            cmdact.Parameters.AddWithValue("@name1", name1);
                            cmdact.Parameters.AddWithValue("@name2", name2);
                            cmdact.Parameters.AddWithValue("@proname", proname);
                            cmdact.Parameters.AddWithValue("@name4", name4);
                            // A purchase date that does not parse throws here, which sends control
                            // to the undo block below.
                            cmdact.Parameters.AddWithValue("@purdt", Convert.ToDateTime(purdt).ToString("yyyy-MM-dd"));
                            cmdact.Parameters.AddWithValue("@name7", name7);
                            cmdact.Parameters.AddWithValue("@name8", name8);
                            cmdact.Parameters.AddWithValue("@name9", name9);
                            cmdact.Parameters.AddWithValue("@refno", (object)recno ?? "");
                            cmdact.Parameters.AddWithValue("@nee6", nee6);
                            cmdact.Parameters.AddWithValue("@nee7", nee7);
                            cmdact.Parameters.AddWithValue("@nee8", nee8);
                            cmdact.Parameters.AddWithValue("@nee9", nee9);
                            cmdact.Parameters.AddWithValue("@nee10", nee10);
                            cmdact.Parameters.AddWithValue("@nee11", nee11);
                            cmdact.Parameters.AddWithValue("@measu", measu);
                            cmdact.Parameters.AddWithValue("@needsss", needsss);
                            cmdact.Parameters.AddWithValue("@needs1", needs1);
                            cmdact.Parameters.AddWithValue("@needs2", needs2);
                            cmdact.Parameters.AddWithValue("@needs4", needs4);
                            cmdact.Parameters.AddWithValue("@needs3", needs3);
                            cmdact.Parameters.AddWithValue("@needs5", needs5);
                            cmdact.ExecuteNonQuery();
                        }
                        else
                        {
                            string selact = insertDetail;

                            SqlCommand cmdact = new SqlCommand(selact, DataBase.con);
                            // On the new-header path, the lines carry docno and tempserial, the
                            // same numbers bound to the header through AddTempRoundParameters.
                            cmdact.Parameters.AddWithValue("@billno", (object)docno ?? "");
                            cmdact.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                            cmdact.Parameters.AddWithValue("@date", dateTimePicker1.Text);
                            cmdact.Parameters.AddWithValue("@name", name);
                            cmdact.Parameters.AddWithValue("@name3", name3);
                            cmdact.Parameters.AddWithValue("@name1", name1);
                            cmdact.Parameters.AddWithValue("@name2", name2);
                            cmdact.Parameters.AddWithValue("@proname", proname);
                            cmdact.Parameters.AddWithValue("@name4", name4);
                            cmdact.Parameters.AddWithValue("@purdt", Convert.ToDateTime(purdt).ToString("yyyy-MM-dd"));
                            cmdact.Parameters.AddWithValue("@name7", name7);
                            cmdact.Parameters.AddWithValue("@name8", name8);
                            cmdact.Parameters.AddWithValue("@name9", name9);
                            cmdact.Parameters.AddWithValue("@refno", (object)tempserial ?? "");
                            cmdact.Parameters.AddWithValue("@nee6", nee6);
                            cmdact.Parameters.AddWithValue("@nee7", nee7);
                            cmdact.Parameters.AddWithValue("@nee8", nee8);
                            cmdact.Parameters.AddWithValue("@nee9", nee9);
                            cmdact.Parameters.AddWithValue("@nee10", nee10);
                            cmdact.Parameters.AddWithValue("@nee11", nee11);
                            cmdact.Parameters.AddWithValue("@measu", measu);
                            cmdact.Parameters.AddWithValue("@needsss", needsss);
                            cmdact.Parameters.AddWithValue("@needs1", needs1);
                            cmdact.Parameters.AddWithValue("@needs2", needs2);
                            cmdact.Parameters.AddWithValue("@needs4", needs4);
                            cmdact.Parameters.AddWithValue("@needs3", needs3);
                            cmdact.Parameters.AddWithValue("@needs5", needs5);
                            cmdact.ExecuteNonQuery();
                        }
                    }
                    }
                    catch
                    {
                        // The delete matches rows on serialno = docno and dt = bill date, then the
                        // exception is rethrown to the outer catch. The rethrow skips the serial
                        // inserts further down, so docno and tempserial are not used up and the
                        // next save computes the same numbers.
                        string undoqry = "delete from TempSalesdetails_tbl where serialno=@serialno and dt=@dt; delete from StoreTempSalesRound_tbl where serialno=@serialno and dt=@dt";
                        SqlCommand undocmd = new SqlCommand(undoqry, DataBase.con);
                        undocmd.Parameters.AddWithValue("@serialno", docno + "");
                        undocmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        undocmd.ExecuteNonQuery();
                        throw;
                    }


                    if (Discount_txt.Text == "")
                    {
                        Discount_txt.Text = "0";
                    }

                    // Writing docno and temop back here is what moves both counters forward for
                    // the next save. The values are joined into the SQL text rather than bound as
                    // parameters, so they must be the plain numbers produced by the +1 steps
                    // above.
                    string seldsd = "insert into TempSalesSerial_tbl values(" + docno + ")";
                    SqlCommand ssssd = new SqlCommand(seldsd, DataBase.con);
                    ssssd.ExecuteNonQuery();

                    string selds = "insert into TempSalesServerSerial_tbl values(" + temop.ToString() + ")";
                    SqlCommand ssss = new SqlCommand(selds, DataBase.con);
                    ssss.ExecuteNonQuery();

                    // The next customer serial is one above the highest in CusSno_tbl. It reuses
                    // opno2, overwriting the document number stored there earlier, and becomes the
                    // serial of a newly inserted customer below.
                    string cusno = "select top 1 serialno from CusSno_tbl order by serialno desc";
                    SqlCommand cmcusno = new SqlCommand(cusno, DataBase.con);
                    SqlDataReader sdrcusno = cmcusno.ExecuteReader();
                    if (sdrcusno.Read())
                    {
                        string ini = sdrcusno["serialno"].ToString();
                        int num = Convert.ToInt32(ini);
                        opno2 = num + 1;
                        serial = opno2.ToString();
                    }
                    // Closes the reader opened by the first serial query.
                    dr.Close();
                    dr.Dispose();

                    // customername is a text flag, and only the value "True" registers the
                    // customer. A row matching on name and contact is left as it is. Otherwise a
                    // row is inserted with the name, contact, new serial, card number, the current
                    // time as created and updated stamps, and fixed literals in the other columns.
                    if (customername == "True")
                    {

                        string selec1 = "select * from CustomerDetails_tbl where  customername=@customername and  contact =@contact";
                        SqlCommand cm1 = new SqlCommand(selec1, DataBase.con);
                        cm1.Parameters.AddWithValue("@customername", CustomerName_txt.Text);
                        cm1.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        SqlDataReader sydr1 = cm1.ExecuteReader();
                        if (sydr1.Read())
                        {
                            Console.WriteLine("Customer already exists in CustomerDetails_tbl.");
                            sydr1.Close();
                        }
                        else
                        {
                            sydr1.Close();
                            string inse = "insert into CustomerDetails_tbl values(@name,@contact,'','0',@serial,'',@cuscard,@created,@updated,0,'')";
                            SqlCommand cmd = new SqlCommand(inse, DataBase.con);
                            cmd.Parameters.AddWithValue("@name", CustomerName_txt.Text);
                            cmd.Parameters.AddWithValue("@contact", Contact_txt.Text);
                            cmd.Parameters.AddWithValue("@serial", (object)serial ?? "");
                            cmd.Parameters.AddWithValue("@cuscard", CustomerCard_txt.Text);
                            cmd.Parameters.AddWithValue("@created", DateTime.Now.ToString());
                            cmd.Parameters.AddWithValue("@updated", DateTime.Now.ToString());
                            cmd.ExecuteNonQuery();
                        }
                    }

                    // Each save that gets this far writes one log row with the role label and an
                    // action such as "TempSales:1250_Insert" for a final amount of 1250.
                    string selectlog = "insert into LogReport_tbl values(@role,@date,@action)";
                    SqlCommand cmlog = new SqlCommand(selectlog, DataBase.con);
                    cmlog.Parameters.AddWithValue("@role", label17.Text);
                    cmlog.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                    cmlog.Parameters.AddWithValue("@action", "TempSales:" + FinalAmount_txt.Text + "_Insert");
                    cmlog.ExecuteNonQuery();


                    // After success the form is reset for the next sale: discount fields go back
                    // to "0", the sale type to "Retail", the grid is emptied and Panel2 is hidden.
                    // FinalAmount_txt is cleared last, just before Number() is called.
                    MessageBox.Show("Successfully saved your sales details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    SerialNo_txt.Text = "";
                    Id_txt.Text = "";
                    Product_txt.Text = null;
                    TotalAmount_txt.Text = "";
                    Discount_txt.Text = "0";
                    NetAmount_txt.Text = "";
                    dataGridView1.Rows.Clear();
                    PaidAmount_txt.Text = "";
                    BalanceAmoount_txt.Text = "";
                    NoOfItems_txt.Text = "";
                    TotQty_txt.Text = "";
                    TotFinal_txt.Text = "";
                    PayType_combo.Text = "";
                    CustomerName_txt.Text = "";
                    Contact_txt.Text = "";
                    label19.Text = "";
                    label25.Text = "";
                    FinalDis_txt.Text = "0";
                    RedeemDis_txt.Text = "0";
                    Salestype_txt.Text = "Retail";

                    Panel2.Visible = false;
                    Salestype_txt.Enabled = true;
                    CustomerCard_txt.Text = "";

                    FinalAmount_txt.Text = "";
                    Number();
                }
            }
            catch (Exception ex)
            {
                // Every exception in the save, including conversion errors and the one rethrown
                // after the detail undo, ends here and only its message is shown. Rows written
                // before a failure outside the detail loop, such as the header, stay in the
                // database.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Requires a pay type and a customer name before calling Tempsave; the amount and grid
        /// checks happen inside Tempsave. An empty name moves focus to the name box, while an empty
        /// pay type only shows the warning.
        /// </summary>
        private void guna2GradientButton3_Click_1(object sender, EventArgs e)
        {
            if (PayType_combo.Text != "")
            {
                if (CustomerName_txt.Text != "")
                {
                    Tempsave();
                }
                else
                {
                    MessageBox.Show("Kindly Enter a Customer Name..!", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    CustomerName_txt.Focus();
                }
            }
            else
            {
                MessageBox.Show("Kindly choose a Paytype..!", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Hides guna2CustomGradientPanel2, the same panel that is closed after a customer is
        /// picked from dataGridView2, without changing any field.
        /// </summary>
        private void guna2GradientButton5_Click(object sender, EventArgs e)
        {
            guna2CustomGradientPanel2.Visible = false;

        }

        /// <summary>
        /// On Enter, the first row whose first cell is selected supplies the name, contact and card
        /// (cells 0, 1 and 3), and the loop stops after that row. Focus moves to Id_txt even when
        /// no row was selected.
        /// </summary>
        private void dataGridView2_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                foreach (DataGridViewRow dr1 in dataGridView2.Rows)
                {
                    if (dr1.Cells[0].Selected)
                    {
                        string pname = dr1.Cells[0].Value.ToString();
                        string number = dr1.Cells[1].Value.ToString();
                        string Customercard = dr1.Cells[3].Value.ToString();
                        CustomerName_txt.Text = pname;
                        Contact_txt.Text = number;
                        CustomerCard_txt.Text = Customercard;

                        // count(contact) always returns a row, so label19 is always set to the
                        // number of SalesRound_tbl rows with this contact. label25 takes the point
                        // column of the first matching customer row and keeps its old text when no
                        // customer matches.
                        string selecta = "select count(contact) from SalesRound_tbl where contact=@contact ";
                        SqlCommand combs = new SqlCommand(selecta, DataBase.con);
                        combs.Parameters.AddWithValue("@contact", number);
                        SqlDataReader sa = combs.ExecuteReader();
                        if (sa.Read())
                        {
                            label19.Text = sa[0].ToString();
                        }

                        string point = "select point from CustomerDetails_tbl where contact=@contact";
                        SqlCommand pointsales = new SqlCommand(point, DataBase.con);
                        pointsales.Parameters.AddWithValue("@contact", number);
                        SqlDataReader pointreader = pointsales.ExecuteReader();
                        if (pointreader.Read())
                        {
                            label25.Text = pointreader[0].ToString();
                        }

                        guna2CustomGradientPanel2.Visible = false;
                        break;
                    }
                }
                Id_txt.Focus();
            }
        }
    }
}
