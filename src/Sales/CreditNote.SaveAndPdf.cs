/*
 * Saves a credit note from the grid and text boxes of this form to the database, then optionally
 * prints it, may export it as a PDF for a WhatsApp message, and resets the form. save() takes the
 * next note number and bill serial from the latest stored values and refuses a number already
 * stored for today. It then writes one header row and one detail row per grid line, and raises
 * stock when a permission flag allows it. The numbers are recorded only after every line succeeds,
 * so a failed line leaves them free. Afterwards it takes a customer number, may add the customer,
 * writes a log entry and adds loyalty points, carrying form fields such as count, opno2, purdt and
 * TrailID between steps. ConvertPDF prints the A4 or non-GST A4 document to a file, through the
 * Windows PDF printer when IsMicrosoftPrintToPdfAvailable finds it and through the RFusionExport
 * exporter otherwise, then polls IsFileLocked until the file can be opened exclusively.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using SalesShop;
using RFusionBackRes;



namespace SalesShop.Sales
{
    public partial class CreditNote : Form
    {
               /// <summary>
               /// Every database call goes through the shared DataBase.con connection. The method
               /// has no await of its own, so it runs start to finish on the UI thread. Being async
               /// void, an exception rethrown from the line loop is posted to the UI
               /// synchronization context instead of being returned to a caller.
               /// </summary>
               private async void save()
        {
            // The save is refused when the paid amount, balance amount or system name is empty, or
            // when the grid has no rows. Nothing is written to the database on that path.
            if (!(PaidAmount_txt.Text != "" && BalanceAmoount_txt.Text != "" && System_txt.Text != "") || dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("Kindly check your sales details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // code stays empty when the PC name has no PcSetting_tbl row, so the note number
                // is then just the digits.
                string code = "";
                string table = "CreditNoteSno_tbl";
                // The next note number is the highest stored serialno plus one. The table name is
                // concatenated into the SQL but comes from the fixed literal above. When the table
                // is empty, neither opno2 nor serialno is set here, and both keep the values
                // already held in the form's fields.
                string opnoqry = "select top 1 serialno from " + table + " order by serialno desc";
                SqlCommand opnocmd = new SqlCommand(opnoqry, DataBase.con);
                SqlDataReader opnordr = opnocmd.ExecuteReader();
                if (opnordr.Read() == true)
                {
                    string no = opnordr["serialno"].ToString();
                    // A serialno that is not a whole number throws FormatException before anything
                    // has been written.
                    int opno1 = Convert.ToInt32(no);
                    // Example: a last serialno of 41 gives opno2 = 42, and with PC code "B" the
                    // note number becomes "B42". opno2 is a field that is reused further down for
                    // the customer number, so the CreditNoteSno_tbl insert must stay ahead of that
                    // reuse.
                    opno2 = opno1 + 1;
                    string qry = "select code from PcSetting_tbl where pcname=@pcname ";
                    SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                    // The PC code is looked up by the system name typed in System_txt, not by the
                    // machine's own name.
                    cmd.Parameters.AddWithValue("@pcname", System_txt.Text);
                    SqlDataReader rdr = cmd.ExecuteReader();
                    if (rdr.Read() == true)
                    {
                        code = rdr["code"].ToString();
                    }
                    serialno = code + opno2.ToString();
                }
                opnordr.Close();
                opnordr.Dispose();


                // The bill serial continues from the most recently inserted row (ordered by id),
                // not from the highest billno. Example: billyear "Y" and a last billno of 7 give
                // opno21 = 8 and serialnum "Y_8". With no rows, opno21 and serialnum keep their
                // earlier field values.
                string noqry = "select top 1 billno from CreditBillSerial_tbl order by id desc";
                SqlCommand nocmd = new SqlCommand(noqry, DataBase.con);
                SqlDataReader nordr = nocmd.ExecuteReader();
                if (nordr.Read() == true)
                {
                    string no1 = nordr["billno"].ToString();
                    int opno11 = Convert.ToInt32(no1);
                    opno21 = opno11 + 1;
                    serialnum = billyear + "_" + opno21.ToString();
                }
                // Duplicate guard: an existing header row with the same note number on today's
                // date stops the save. The check compares against DateTime.Today in yyyy-MM-dd,
                // while the header itself is stored with the date taken from dateTimePicker1.
                string qry14 = "select serialno from CreditNoteRound_tbl where serialno=@serialno and dt=@dt";
                SqlCommand cmd14 = new SqlCommand(qry14, DataBase.con);
                cmd14.Parameters.AddWithValue("@serialno", serialno ?? "");
                cmd14.Parameters.AddWithValue("@dt", DateTime.Today.ToString("yyyy-MM-dd"));
                SqlDataReader rdr12 = cmd14.ExecuteReader();
                if (rdr12.Read())
                {
                    // Nothing is written on this path. The form keeps its contents so the user can
                    // raise the number with the serial button and save again.
                    MessageBox.Show("Kindly check your billno, This billno is already inserted..you can increase billno by clicking plus button...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Save_btn.Visible = true;
                    BillSerial_btn.Focus();
                }
                else
                {
                    // An empty discount box is treated as zero and written back to the form, so
                    // the inserts send "0" rather than an empty string. The redeem and final
                    // discount boxes get the same treatment below.
                    string disc = "";
                    if (Discount_txt.Text == "")
                    {
                        disc = "0";
                        Discount_txt.Text = "0";
                    }
                    else
                    {
                        disc = Discount_txt.Text;
                    }
                    if (RedeemDis_txt.Text == "")
                    {
                        RedeemDis_txt.Text = "0";
                    }
                    if (FinalDis_txt.Text == "")
                    {
                        FinalDis_txt.Text = "0";
                    }
                    // Loyalty points are worked out only when a customer name is given. Without
                    // one, the count field keeps whatever value it already held, and that value is
                    // still written to the header row.
                    if (CustomerName_txt.Text != "")
                    {
                        string qry10 = "select * from Points_tbl";
                        SqlCommand cmd10 = new SqlCommand(qry10, DataBase.con);
                        SqlDataReader rdr10 = cmd10.ExecuteReader();
                        if (rdr10.Read())
                        {
                            // Only the first Points_tbl row is read, by column position: column 1
                            // is the points awarded for every column-2 amount of net amount. An
                            // empty points value counts as 0. An empty or zero amount throws, as a
                            // format error or a division by zero.
                            string point = rdr10[1].ToString();
                            string amount = rdr10[2].ToString();
                            if (point == "")
                            {
                                point = "0";
                            }
                            decimal finalamount = Convert.ToDecimal(NetAmount_txt.Text) / Convert.ToDecimal(amount);
                            decimal count1 = finalamount * Convert.ToDecimal(point);
                            // Example: net 1050, amount 100 and point 2 give 10.5 × 2 = 21 points.
                            // Math.Round with no mode rounds midpoints to even, so net 1250 with
                            // amount 100 and point 1 gives 12.5, which becomes 12.
                            count = Math.Round(count1, 0);
                        }
                    }
                    string billstatus = "";
                    if (WholeSale_check.Checked == true)
                    {
                        billstatus = "WholeSale";
                    }
                    else
                    {
                        billstatus = "Retail";
                    }
                    // summrp is the grid total at MRP and sumrate the total at unit price, each
                    // summed as price × quantity over every row. Example: one row with MRP 120,
                    // unit price 100 and quantity 2 gives 240 and 200, so tdysaving is 40.
                    decimal summrp = 0;
                    for (int a = 0; a < dataGridView1.Rows.Count; a++)
                    {
                        // A null cell converts to 0, but a cell holding an empty string throws
                        // FormatException before any insert is made.
                        summrp = summrp + Convert.ToDecimal(dataGridView1.Rows[a].Cells["mrpamount"].Value) * Convert.ToDecimal(dataGridView1.Rows[a].Cells["quantity"].Value);

                    }
                    string getmrp = summrp.ToString();
                    decimal getmrp1 = Convert.ToDecimal(getmrp);

                    decimal sumrate = 0;
                    for (int a = 0; a < dataGridView1.Rows.Count; a++)
                    {
                        sumrate = sumrate + Convert.ToDecimal(dataGridView1.Rows[a].Cells["unitprice"].Value) * Convert.ToDecimal(dataGridView1.Rows[a].Cells["quantity"].Value);

                    }
                    string getrate = sumrate.ToString();
                    decimal getrate1 = Convert.ToDecimal(getrate);
                    // tdysaving turns negative when unit prices exceed their MRP; it is stored as
                    // computed.
                    decimal tdysaving = Convert.ToDecimal(summrp) - Convert.ToDecimal(sumrate);
                    // Both branches run the same insert with the same parameters, so the pay type
                    // reaches the header row only through @paytype.
                    if (PayType_combo.Text != "Credit")
                    {
                        // The values are positional and must follow the column order of
                        // CreditNoteRound_tbl. 'Process' and '' are written as literals in their
                        // places.
                        string qry = "insert into CreditNoteRound_tbl values" +

                           "(@serialno,@dt," +
                           "@customername," +
                           "@noofitems," +
                           "@finalamount," +
                           "@paidamount," +
                           "@balanceamount," +
                           "@tdysaving," +
                           "@disc,@paytype," +
                           "@user," +
                           "@contact," +
                           "@count," +
                           "@redeemdis,@redeemref," +
                           "@finaldis,'Process',@system,@serialnum,@customercard,'',@couponno," +
                           "@totcgst," +
                           "@totsgst," +
                           "@tottaxable," +
                           "@totfinal,@gstmethod,@salestype," +
                           "@roundof," +
                           "@finaltaxable) ";
                        SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                        cmd.Parameters.AddWithValue("@serialno", serialno ?? "");
                        // The picker's text is parsed and stored as yyyy-MM-dd, the same format
                        // used by the duplicate check and by the rollback delete. Text that does
                        // not parse as a date throws here, before the header is written.
                        cmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        cmd.Parameters.AddWithValue("@customername", CustomerName_txt.Text);
                        cmd.Parameters.AddWithValue("@noofitems", NoOfItems_txt.Text);
                        cmd.Parameters.AddWithValue("@finalamount", FinalAmount_txt.Text);
                        cmd.Parameters.AddWithValue("@paidamount", PaidAmount_txt.Text);
                        cmd.Parameters.AddWithValue("@balanceamount", BalanceAmoount_txt.Text);
                        cmd.Parameters.AddWithValue("@tdysaving", tdysaving);
                        cmd.Parameters.AddWithValue("@disc", disc);
                        cmd.Parameters.AddWithValue("@paytype", PayType_combo.Text);
                        // The user recorded on the note is whatever text label17 shows.
                        cmd.Parameters.AddWithValue("@user", label17.Text);
                        cmd.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        cmd.Parameters.AddWithValue("@count", count);
                        cmd.Parameters.AddWithValue("@redeemdis", RedeemDis_txt.Text);
                        cmd.Parameters.AddWithValue("@redeemref", RedeemRef_txt.Text);
                        cmd.Parameters.AddWithValue("@finaldis", FinalDis_txt.Text);
                        cmd.Parameters.AddWithValue("@system", System_txt.Text);
                        cmd.Parameters.AddWithValue("@serialnum", serialnum ?? "");
                        cmd.Parameters.AddWithValue("@customercard", CustomerCard_txt.Text);
                        cmd.Parameters.AddWithValue("@couponno", CouponNo_txt.Text);
                        cmd.Parameters.AddWithValue("@totcgst", Totcgst_txt.Text);
                        cmd.Parameters.AddWithValue("@totsgst", Totsgst_txt.Text);
                        cmd.Parameters.AddWithValue("@tottaxable", Tottaxable_txt.Text);
                        cmd.Parameters.AddWithValue("@totfinal", TotFinal_txt.Text);
                        cmd.Parameters.AddWithValue("@gstmethod", gstmethod ?? "");
                        cmd.Parameters.AddWithValue("@salestype", Salestype_txt.Text);
                        cmd.Parameters.AddWithValue("@roundof", RountOf_txt.Text);
                        cmd.Parameters.AddWithValue("@finaltaxable", FinalTaxableAmt_txt.Text);
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {

                        string qry = "insert into CreditNoteRound_tbl values" +

                           "(@serialno,@dt," +
                           "@customername," +
                           "@noofitems," +
                           "@finalamount," +
                           "@paidamount," +
                           "@balanceamount," +
                           "@tdysaving," +
                           "@disc,@paytype," +
                           "@user," +
                           "@contact," +
                           "@count," +
                           "@redeemdis,@redeemref," +
                           "@finaldis,'Process',@system,@serialnum,@customercard,'',@couponno," +
                           "@totcgst," +
                           "@totsgst," +
                           "@tottaxable," +
                           "@totfinal,@gstmethod,@salestype," +
                           "@roundof," +
                           "@finaltaxable) ";
                        SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                        cmd.Parameters.AddWithValue("@serialno", serialno ?? "");
                        cmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        cmd.Parameters.AddWithValue("@customername", CustomerName_txt.Text);
                        cmd.Parameters.AddWithValue("@noofitems", NoOfItems_txt.Text);
                        cmd.Parameters.AddWithValue("@finalamount", FinalAmount_txt.Text);
                        cmd.Parameters.AddWithValue("@paidamount", PaidAmount_txt.Text);
                        cmd.Parameters.AddWithValue("@balanceamount", BalanceAmoount_txt.Text);
                        cmd.Parameters.AddWithValue("@tdysaving", tdysaving);
                        cmd.Parameters.AddWithValue("@disc", disc);
                        cmd.Parameters.AddWithValue("@paytype", PayType_combo.Text);
                        cmd.Parameters.AddWithValue("@user", label17.Text);
                        cmd.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        cmd.Parameters.AddWithValue("@count", count);
                        cmd.Parameters.AddWithValue("@redeemdis", RedeemDis_txt.Text);
                        cmd.Parameters.AddWithValue("@redeemref", RedeemRef_txt.Text);
                        cmd.Parameters.AddWithValue("@finaldis", FinalDis_txt.Text);
                        cmd.Parameters.AddWithValue("@system", System_txt.Text);
                        cmd.Parameters.AddWithValue("@serialnum", serialnum ?? "");
                        cmd.Parameters.AddWithValue("@customercard", CustomerCard_txt.Text);
                        cmd.Parameters.AddWithValue("@couponno", CouponNo_txt.Text);
                        cmd.Parameters.AddWithValue("@totcgst", Totcgst_txt.Text);
                        cmd.Parameters.AddWithValue("@totsgst", Totsgst_txt.Text);
                        cmd.Parameters.AddWithValue("@tottaxable", Tottaxable_txt.Text);
                        cmd.Parameters.AddWithValue("@totfinal", TotFinal_txt.Text);
                        cmd.Parameters.AddWithValue("@gstmethod", gstmethod ?? "");
                        cmd.Parameters.AddWithValue("@salestype", Salestype_txt.Text);
                        cmd.Parameters.AddWithValue("@roundof", RountOf_txt.Text);
                        cmd.Parameters.AddWithValue("@finaltaxable", FinalTaxableAmt_txt.Text);
                        cmd.ExecuteNonQuery();
                    }
                    // Each grid row becomes one details row, a stock update and two lookups.
                    // Product id and quantity of each line whose stock has been raised, so a
                    // failed line can take the stock back off.
                    List<string[]> raised = new List<string[]>();
                    // Only the per-line work is inside the try. The header row inserted above is
                    // undone by the delete in the catch, not by a database transaction.
                    try
                    {
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        // Cells 0 to 8 are read by position (employee id, product id, name, unit
                        // price, quantity, amount, discount, discount percent, previous amount)
                        // and the rest by column name, so reordering grid columns changes what is
                        // saved. A null cell throws here, which sends control to the catch.
                        string prodno = row.Cells[1].Value.ToString();
                        string prodname = row.Cells[2].Value.ToString();
                        string qty = row.Cells[4].Value.ToString();
                        string amount = row.Cells[5].Value.ToString();
                        string unitprc = row.Cells[3].Value.ToString();
                        string empid = row.Cells[0].Value.ToString();
                        string dis = row.Cells[6].Value.ToString();
                        string disperc = row.Cells[7].Value.ToString();
                        string prevamount = row.Cells[8].Value.ToString();
                        string vat = row.Cells["vat"].Value.ToString();
                        string cgst = row.Cells["cgst"].Value.ToString();
                        string sgst = row.Cells["sgst"].Value.ToString();
                        string taxable = row.Cells["taxable"].Value.ToString();
                        string finalamt = row.Cells["finalamt"].Value.ToString();
                        string hsn = row.Cells["hsn"].Value.ToString();
                        string brand = row.Cells["brand"].Value.ToString();
                        string Size = row.Cells["size"].Value.ToString();
                        string Gender = row.Cells["genderr"].Value.ToString();
                        string offerdis = row.Cells["offerdisc"].Value.ToString();
                        string offerdisperc = row.Cells["offerdiscperc"].Value.ToString();
                        string mrpamount = row.Cells["mrpamount"].Value.ToString();
                        // purdt is a form field. When the product has no Stockmng_tbl row, it
                        // keeps the date of the previous line or of an earlier save.
                        string dateqry = "select purdt from Stockmng_tbl where prodid=@prodno ";
                        SqlCommand datacmd = new SqlCommand(dateqry, DataBase.con);
                        datacmd.Parameters.AddWithValue("@prodno", prodno);
                        SqlDataReader daterdr = datacmd.ExecuteReader();
                        if (daterdr.Read() == true)
                        {
                            purdt = daterdr[0].ToString();
                        }
                        // The unit of measure is looked up by product name and falls back to
                        // "Piece" when the product is not found or its measure is empty.
                        string measure = "";
                        string dateqry0 = "select measure from ProductName_tbl where prodname=@prodname";
                        SqlCommand datacmd0 = new SqlCommand(dateqry0, DataBase.con);
                        datacmd0.Parameters.AddWithValue("@prodname", prodname);
                        SqlDataReader daterdr0 = datacmd0.ExecuteReader();
                        if (daterdr0.Read() == true)
                        {
                            measure = daterdr0[0].ToString();
                        }
                        if (measure == "")
                        {
                            measure = "Piece";
                        }
                        // Positional values again, so their order must match the columns of
                        // CreditNoteDetails_tbl. Each row carries both the note number and
                        // serialnum.
                        string qry1 = "insert into CreditNoteDetails_tbl values" +
                           "(@serialno," +
                           "@customername," +
                           "@dt," +
                           "@prodname," +
                           "@unitprc," +
                           "@qty," +
                           "@amount," +
                           "@prodno," +
                           "@empid," +
                           "@purdt," +
                           "@dis,@disperc, " +
                           "@prevamount,'Process',@serialnum," +
                           "@vat,@cgst,@sgst,@taxable,@finalamt,@hsn,@measure,@brand,@size,@gender," +
                           "@offerdisperc,@offerdis,@mrpamount) ";
                        SqlCommand cmd1 = new SqlCommand(qry1, DataBase.con);
                        cmd1.Parameters.AddWithValue("@serialno", serialno ?? "");
                        cmd1.Parameters.AddWithValue("@customername", CustomerName_txt.Text);
                        // Unlike the header row, the detail row's date is the picker's text as
                        // displayed, without reformatting.
                        cmd1.Parameters.AddWithValue("@dt", dateTimePicker1.Text);
                        cmd1.Parameters.AddWithValue("@prodname", prodname);
                        cmd1.Parameters.AddWithValue("@unitprc", unitprc);
                        cmd1.Parameters.AddWithValue("@qty", qty);
                        cmd1.Parameters.AddWithValue("@amount", amount);
                        cmd1.Parameters.AddWithValue("@prodno", prodno);
                        cmd1.Parameters.AddWithValue("@empid", empid);
                        // A purchase date that does not parse throws here and rolls the note back
                        // through the catch.
                        cmd1.Parameters.AddWithValue("@purdt", Convert.ToDateTime(purdt).ToString("yyyy-MM-dd"));
                        cmd1.Parameters.AddWithValue("@dis", dis);
                        cmd1.Parameters.AddWithValue("@disperc", disperc);
                        cmd1.Parameters.AddWithValue("@prevamount", prevamount);
                        cmd1.Parameters.AddWithValue("@serialnum", serialnum ?? "");
                        cmd1.Parameters.AddWithValue("@vat", vat);
                        cmd1.Parameters.AddWithValue("@cgst", cgst);
                        cmd1.Parameters.AddWithValue("@sgst", sgst);
                        cmd1.Parameters.AddWithValue("@taxable", taxable);
                        cmd1.Parameters.AddWithValue("@finalamt", finalamt);
                        cmd1.Parameters.AddWithValue("@hsn", hsn);
                        cmd1.Parameters.AddWithValue("@measure", measure);
                        cmd1.Parameters.AddWithValue("@brand", brand);
                        cmd1.Parameters.AddWithValue("@size", Size);
                        cmd1.Parameters.AddWithValue("@gender", Gender);
                        cmd1.Parameters.AddWithValue("@offerdisperc", offerdisperc);
                        cmd1.Parameters.AddWithValue("@offerdis", offerdis);
                        cmd1.Parameters.AddWithValue("@mrpamount", mrpamount);
                        cmd1.ExecuteNonQuery();

                        // Stock is raised only when column 1 of Permissions_tbl row id 1 is
                        // exactly the string "true", compared case-sensitively. Any other value,
                        // or a missing row, saves the line without touching stock.
                        string ans = "";
                        string chkqry = "select * from Permissions_tbl where id=1";
                        SqlCommand chkcmd = new SqlCommand(chkqry, DataBase.con);
                        SqlDataReader chkrdr = chkcmd.ExecuteReader();
                        if (chkrdr.Read() == true)
                        {
                            ans = chkrdr[1].ToString();
                            if (ans == "true")
                            {
                                // Returned goods go back into stock as curstock plus the line
                                // quantity. Example: curstock 10 and qty 3 give 13. A product with
                                // no stock row other than Deleted ones is skipped and is not added
                                // to raised.
                                string qry4 = "select * from StockMng_tbl where prodid=@prodno and deletedstatus!='Deleted'";
                                SqlCommand cmd4 = new SqlCommand(qry4, DataBase.con);
                                cmd4.Parameters.AddWithValue("@prodno", prodno);
                                SqlDataReader rdr4 = cmd4.ExecuteReader();
                                if (rdr4.Read() == true)
                                {
                                    string prevalue = rdr4["curstock"].ToString();
                                    double res = Convert.ToDouble(prevalue) + Convert.ToDouble(qty);
                                    string qry5 = "update StockMng_tbl set curstock=@res where prodid=@prodno ";
                                    SqlCommand cmd5 = new SqlCommand(qry5, DataBase.con);
                                    cmd5.Parameters.AddWithValue("@res", res);
                                    cmd5.Parameters.AddWithValue("@prodno", prodno);
                                    cmd5.ExecuteNonQuery();
                                    // The line is added only after the update has run, so the
                                    // catch reverses exactly the increments that were applied.
                                    raised.Add(new string[] { prodno, qty });
                                }
                                else
                                {
                                    rdr4.Close();
                                    rdr4.Dispose();
                                }
                            }
                            else
                            {
                                chkrdr.Close();
                                chkrdr.Dispose();
                            }
                        }
                        else
                        {
                            chkrdr.Close();
                            chkrdr.Dispose();
                        }
                    }
                    }
                    catch
                    {
                        // A failed line takes back the stock already given back and removes the
                        // note and lines already written, so the number is not left taken without
                        // its serial row.
                        foreach (string[] rise in raised)
                        {
                            // For each raised line, BillTools.Stock is called with the product id
                            // and the quantity negated, in the order the lines were raised.
                            BillTools.Stock(rise[0], -Convert.ToDouble(rise[1]));
                        }
                        // One batch deletes the detail rows first and then the header row for this
                        // note number and date.
                        string undoqry = "delete from CreditNoteDetails_tbl where serialno=@serialno and dt=@dt; delete from CreditNoteRound_tbl where serialno=@serialno and dt=@dt";
                        SqlCommand undocmd = new SqlCommand(undoqry, DataBase.con);
                        undocmd.Parameters.AddWithValue("@serialno", serialno ?? "");
                        undocmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        undocmd.ExecuteNonQuery();
                        // After the rethrow nothing below the loop runs: no numbers are recorded,
                        // no customer, log or points are written, and the form keeps its contents.
                        throw;
                    }

                    // Both numbers are recorded only once every line has succeeded, so a failed
                    // save leaves them free for the next attempt. Their values are concatenated
                    // directly into the SQL text.
                    string tab = "CreditNoteSno_tbl";
                    string numberinsqry = "insert into " + tab + " values(" + opno2 + ")";
                    SqlCommand numberinscmd = new SqlCommand(numberinsqry, DataBase.con);
                    numberinscmd.ExecuteNonQuery();

                    string numberqry = "insert into CreditBillSerial_tbl values(" + opno21 + ")";
                    SqlCommand numbercmd = new SqlCommand(numberqry, DataBase.con);
                    numbercmd.ExecuteNonQuery();
                    // From here on, opno2 holds the next customer number (the last CusSno_tbl
                    // serialno plus one) instead of the note number, which has already been stored
                    // above. If CusSno_tbl is empty, opno2 still holds the note number and serial
                    // keeps its earlier value.
                    string opnoqry1 = "select top 1 serialno from CusSno_tbl order by serialno desc";
                    SqlCommand opnocmd1 = new SqlCommand(opnoqry1, DataBase.con);
                    SqlDataReader opnordr1 = opnocmd1.ExecuteReader();
                    if (opnordr1.Read() == true)
                    {
                        string no = opnordr1["serialno"].ToString();
                        int opno1 = Convert.ToInt32(no);
                        opno2 = opno1 + 1;
                        serial = opno2.ToString();
                    }
                    opnordr1.Close();
                    opnordr1.Dispose();



                    // customername is a form field compared with the string "True", separate from
                    // the CustomerName_txt box. A customer is treated as existing only when both
                    // name and contact match.
                    if (customername == "True")
                    {
                        // Check if the customer already exists in the CustomerDetails_tbl
                        string qryCheck = "select * from CustomerDetails_tbl where  customername=@customername and  contact =@contact";
                        SqlCommand cmdCheck = new SqlCommand(qryCheck, DataBase.con);
                        cmdCheck.Parameters.AddWithValue("@customername", CustomerName_txt.Text);
                        cmdCheck.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        SqlDataReader rdr = cmdCheck.ExecuteReader();

                        if (rdr.Read())
                        {
                            // Customer already exists
                            Console.WriteLine("Customer already exists in CustomerDetails_tbl.");
                            rdr.Close();
                        }
                        else
                        {

                            rdr.Close();
                            // Customer doesn't exist, insert into CustomerDetails_tbl
                            string qryInsert = "insert into CustomerDetails_tbl values(@customername,@contact,'','0',@serial,'',@customercard,@created,@updated,0,'')";
                            SqlCommand cmdInsert = new SqlCommand(qryInsert, DataBase.con);
                            cmdInsert.Parameters.AddWithValue("@customername", CustomerName_txt.Text);
                            cmdInsert.Parameters.AddWithValue("@contact", Contact_txt.Text);
                            cmdInsert.Parameters.AddWithValue("@serial", serial ?? "");
                            cmdInsert.Parameters.AddWithValue("@customercard", CustomerCard_txt.Text);
                            cmdInsert.Parameters.AddWithValue("@created", DateTime.Now.ToString());
                            cmdInsert.Parameters.AddWithValue("@updated", DateTime.Now.ToString());
                            cmdInsert.ExecuteNonQuery();
                        }
                    }
                    // Audit entry: the action text is "CreditNote:" + note number + "_Insert", for
                    // example "CreditNote:B42_Insert", stamped with the current time as text.
                    string qry6 = "insert into LogReport_tbl values(@user,@dt,@action)";
                    SqlCommand cmd6 = new SqlCommand(qry6, DataBase.con);
                    cmd6.Parameters.AddWithValue("@user", label17.Text);
                    cmd6.Parameters.AddWithValue("@dt", DateTime.Now.ToString());
                    cmd6.Parameters.AddWithValue("@action", "CreditNote:" + serialno + "_Insert");
                    cmd6.ExecuteNonQuery();



                    // The customer number is used up on every successful save, whether or not a
                    // customer row was inserted above.
                    string noqry1 = "insert into CusSno_tbl values(" + opno2 + ")";
                    SqlCommand nocmd1 = new SqlCommand(noqry1, DataBase.con);
                    nocmd1.ExecuteNonQuery();

                    // Earned points are added to the stored points of the first row with this
                    // contact, and the update then sets every row with that contact to the new
                    // total. Example: 25 stored + 10 earned = 35. An empty stored value counts as
                    // 0. No row for the contact means no points are saved.
                    if (CustomerName_txt.Text != "")
                    {
                        string qry11 = "select point from CustomerDetails_tbl where contact=@contact";
                        SqlCommand cmd11 = new SqlCommand(qry11, DataBase.con);
                        cmd11.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        SqlDataReader rdr11 = cmd11.ExecuteReader();
                        if (rdr11.Read() == true)
                        {
                            string pt = rdr11[0].ToString();
                            if (pt == "")
                            {
                                pt = "0";
                            }
                            decimal final1 = count + Convert.ToDecimal(pt);
                            final = Math.Round(final1, 0);
                            string qry12 = "update CustomerDetails_tbl set point=@point where contact=@contact";
                            SqlCommand cmd12 = new SqlCommand(qry12, DataBase.con);
                            cmd12.Parameters.AddWithValue("@point", final);
                            cmd12.Parameters.AddWithValue("@contact", Contact_txt.Text);
                            cmd12.ExecuteNonQuery();
                        }
                    }
                    DialogResult dialogResult = MessageBox.Show("Do you want sales print.. ", "Question..??", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // shopinfo runs first, then the printer helper is given salesprinter as
                        // the default printer, both before the copy count is read.
                        shopinfo();
                        CreditNote.printer.SetDefaultPrinter(salesprinter);
                        // The copy count comes from the Sales row of KitchenPrinter_tbl; without
                        // that row nothing prints. The loop's own count hides the points field of
                        // the same name, and head is only incremented.
                        string qry200 = "select count from KitchenPrinter_tbl where type='Sales'";
                        SqlCommand cmd200 = new SqlCommand(qry200, DataBase.con);
                        SqlDataReader rdr200 = cmd200.ExecuteReader();
                        if (rdr200.Read() == true)
                        {
                            string printcount = rdr200[0].ToString();
                            for (int count = Convert.ToInt32(printcount), head = 1, i = 0; i < count; i++)
                            {
                                // The layout is chosen by the status field and printstatus. For
                                // non-GST notes, A4 uses NongstA4print and any value other than
                                // 3Inch or 4Inch falls back to A4Print. For other notes, A4,
                                // 3Inch, 4Inch and A5 are handled and any other value prints
                                // nothing.
                                if (status == "NonGst")
                                {
                                    if (printstatus == "A4")
                                    {
                                        CreditNote.printer.SetDefaultPrinter(salesprinter);
                                        NongstA4print.DefaultPageSettings.Landscape = false;
                                        for (int a = 0; a < NongstA4print.PrinterSettings.PaperSizes.Count; a++)
                                        {
                                            // RawKind 9 is PaperKind.A4. Every match is assigned,
                                            // so the last A4 entry in the printer's list wins. The
                                            // A4 and A5 routes open a modal preview for each copy,
                                            // while 3Inch and 4Inch print straight to the printer.
                                            if (NongstA4print.PrinterSettings.PaperSizes[a].RawKind == 9)
                                            {
                                                NongstA4print.DefaultPageSettings.PaperSize = NongstA4print.PrinterSettings.PaperSizes[a];
                                            }
                                        }
                                        printPreviewDialog1.Document = NongstA4print;
                                        printPreviewDialog1.ShowDialog();
                                    }
                                    else if (printstatus == "3Inch")
                                    {
                                        CreditNote.printer.SetDefaultPrinter(salesprinter);
                                        printDocument3.Print();
                                    }
                                    else if (printstatus == "4Inch")
                                    {
                                        CreditNote.printer.SetDefaultPrinter(salesprinter);
                                        print4inch.Print();
                                    }
                                    else
                                    {
                                        CreditNote.printer.SetDefaultPrinter(salesprinter);
                                        A4Print.DefaultPageSettings.Landscape = false;
                                        for (int a = 0; a < A4Print.PrinterSettings.PaperSizes.Count; a++)
                                        {
                                            if (A4Print.PrinterSettings.PaperSizes[a].RawKind == 9)
                                            {
                                                A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[a];
                                            }
                                        }
                                        printPreviewDialog1.Document = A4Print;
                                        printPreviewDialog1.ShowDialog();
                                    }
                                }
                                else
                                {
                                    if (printstatus == "A4")
                                    {
                                        CreditNote.printer.SetDefaultPrinter(salesprinter);
                                        A4Print.DefaultPageSettings.Landscape = false;
                                        for (int a = 0; a < A4Print.PrinterSettings.PaperSizes.Count; a++)
                                        {
                                            if (A4Print.PrinterSettings.PaperSizes[a].RawKind == 9)
                                            {
                                                A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[a];
                                            }
                                        }
                                        printPreviewDialog1.Document = A4Print;
                                        printPreviewDialog1.ShowDialog();
                                    }
                                    else if (printstatus == "3Inch")
                                    {
                                        CreditNote.printer.SetDefaultPrinter(salesprinter);
                                        printDocument3.Print();
                                    }
                                    else if (printstatus == "4Inch")
                                    {
                                        CreditNote.printer.SetDefaultPrinter(salesprinter);
                                        print4inch.Print();
                                    }
                                    else if (printstatus == "A5")
                                    {
                                        CreditNote.printer.SetDefaultPrinter(salesprinter);
                                        A5Print.DefaultPageSettings.Landscape = false;
                                        for (int a = 0; a < A5Print.PrinterSettings.PaperSizes.Count; a++)
                                        {
                                            // RawKind 11 is PaperKind.A5, chosen the same way as
                                            // A4 above.
                                            if (A5Print.PrinterSettings.PaperSizes[a].RawKind == 11)
                                            {
                                                A5Print.DefaultPageSettings.PaperSize = A5Print.PrinterSettings.PaperSizes[a];
                                            }
                                        }
                                        printPreviewDialog1.Document = A5Print;
                                        printPreviewDialog1.ShowDialog();
                                    }
                                }
                                head++;
                            }
                        }

                    }

                    // The PDF and the message are produced only when a contact is entered and
                    // WhatsappConnection_tbl has at least one row with status 'Yes'.
                    if (Contact_txt.Text != "")
                    {
                        string qry21 = "select * from WhatsappConnection_tbl where status = 'Yes'";
                        SqlCommand cmd21 = new SqlCommand(qry21, DataBase.con);
                        SqlDataReader rdr21 = cmd21.ExecuteReader();

                        if (rdr21.Read() == true)
                        {
                            // ConvertPDF blocks the UI thread until the file is ready or about 30
                            // s have passed. It runs before the network check, so the file is
                            // written even when no network is up.
                            ConvertPDF();
                            // GetIsNetworkAvailable reports only whether some network interface is
                            // up; it does not test whether the service can be reached.
                            bool connection = NetworkInterface.GetIsNetworkAvailable();
                            if (connection == true)
                            {
                                string phoneNumber = Contact_txt.Text.Trim();
                                string cusname = CustomerName_txt.Text;
                                string amount = FinalAmount_txt.Text;
                                string trailid = TrailID;
                                // The bill number in the message is the SerialNo_txt text, not the
                                // serialno field used in the PDF file name.
                                string billno = SerialNo_txt.Text.Trim();
                                // This local hides the status field for the rest of the block and
                                // is sent as the label "Sales".
                                string status = "Sales";

                                // The message uses the current date as dd-MM-yyyy and the amount
                                // from FinalAmount_txt, both read before the form is cleared.
                                string messages = $"Dear {cusname},\n\n" +
          $"🧾 Your invoice has been processed successfully and is ready for your reference.\n\n" +
          $" Bill Details:\n" +
          $"🧾 Bill Number: {billno}\n" +
          $"📅 Date: {DateTime.Now:dd-MM-yyyy}\n" +
          $"💰 Amount: ₹{amount}\n\n" +
          $"✅ Thank you for choosing {shopname}. Your support means a lot to us!\n\n" +
          $"✨ Warm regards,\n{shopname} Team\n" +
          $"📞 Contact: {shopcontact}\n\n\n" +
          $"🚀 Powered by velnomex.in - Your Trusted Business Software Partner.";


                                // Start a new task for the async method
                                Task.Run(async () =>
                                {
                                    try
                                    {
                                        // Call the async method
                                        WhatsAppPdfService whatsappService = new WhatsAppPdfService();
                                        // The call runs on a thread-pool thread and is not
                                        // awaited, so the form is reset below while the send may
                                        // still be running. The values it needs were copied into
                                        // locals first, so clearing the boxes does not change
                                        // them.
                                        await whatsappService.CreatePDFFolderAsync(phoneNumber, cusname, amount, trailid, billno, status, shopname, messages);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Log the exception
                                        File.WriteAllText("WhatsAppErrorLog.txt", ex.ToString());
                                    }
                                });
                            }
                        }
                    }
                    // Number() and oldbill() run before any box is cleared. The reset then puts
                    // totals and discounts back to "0" or empty, the pay type to Cash and the
                    // sales type to Retail, and re-enables the save and GST controls.
                    Number();
                    oldbill();
                    Redeem_txt.Text = "";
                    RedeemDis_txt.Text = "";
                    CustomerName_txt.Text = "";
                    Contact_txt.Text = "";
                    dataGridView1.Rows.Clear();
                    NoOfItems_txt.Text = "";
                    PaidAmount_txt.Text = "";
                    BalanceAmoount_txt.Text = "";
                    NetAmount_txt.Text = "";
                    FinalAmount_txt.Text = "";
                    Discount_txt.Text = "0";
                    TotalAmount_txt.Text = "";
                    RountOf_txt.Text = "0";
                    PayType_combo.Text = "Cash";
                    BalAmt_lbl.Text = "0";
                    Balance_lbl.Text = "0";
                    label19.Text = "0";
                    label25.Text = "0";
                    label33.Text = "0";
                    RedeemDis_txt.Text = "0";
                    TotQty_txt.Text = "0";
                    Employeeid_txt.Text = "";
                    FinalAmount_txt.Text = "";
                    CustomerCard_txt.Text = "";
                    FinalDis_txt.Text = "0";
                    CouponNo_txt.Text = "";
                    Totcgst_txt.Text = "";
                    Totsgst_txt.Text = "";
                    TotFinal_txt.Text = "";
                    Tottaxable_txt.Text = "";
                    Total_lbl.Text = "0.00";
                    Salestype_txt.Text = "Retail";
                    Id_txt.Focus();
                    guna2CustomGradientPanel2.Visible = false;
                    checkBox2.Checked = false;
                    Save_btn.Visible = true;
                    AddGst_btn.Enabled = true;
                    Salestype_txt.Enabled = true;
                }
            }
        }



        /// <summary>
        /// Writes the current note to PdfFolder\Sales\{TrailID}_Sales_BillNo_{serialno}.pdf and
        /// returns that path. Example: TrailID "T7" and serialno "B42" give
        /// T7_Sales_BillNo_B42.pdf. TrailID comes from the first matching registration row and
        /// keeps its earlier value when there is none.
        /// </summary>
        private string ConvertPDF()
        {
            string qrytrial = "Select * from TrailUserRegistration_tbl where software='TextileShop' ";
            SqlCommand cmdtrial = new SqlCommand(qrytrial, DataBase.con);
            SqlDataReader rdrtrial = cmdtrial.ExecuteReader();
            if (rdrtrial.Read())
            {
                TrailID = rdrtrial["trailid"].ToString();
            }
            string folderpath = "Sales";
            string folderpath1 = WhatsAppPdfService.PdfFolder + @"\" + folderpath + @"\";
            // The Sales folder under the service's PDF folder is created when missing, so the
            // print has a place to write.
            if (!System.IO.Directory.Exists(folderpath1))
                System.IO.Directory.CreateDirectory(folderpath1);
            string filePath = System.IO.Path.Combine(folderpath1, $"{TrailID}_{folderpath}_BillNo_{serialno}.pdf");

            if (IsMicrosoftPrintToPdfAvailable())
            {
                // The document is chosen by gstmethod: "NonGst" uses NongstA4print and any other
                // value uses A4Print. The print block in save tests the status field instead.
                if (gstmethod == "NonGst")
                {
                    // The printer settings are replaced on the document itself for the PDF print
                    // and the previous settings are put back afterwards.
                    PrinterSettings previousNongst = NongstA4print.PrinterSettings;
                    // PrintToFile with PrintFileName sends the PDF printer's output to filePath.
                    // The document's earlier settings are kept in a local so they can be put back
                    // for later paper prints.
                    NongstA4print.PrinterSettings = new PrinterSettings { PrinterName = "Microsoft Print to PDF", PrintToFile = true, PrintFileName = filePath };
                    NongstA4print.Print();
                    NongstA4print.PrinterSettings = previousNongst;
                }
                else
                {
                    PrinterSettings previousA4 = A4Print.PrinterSettings;
                    A4Print.PrinterSettings = new PrinterSettings { PrinterName = "Microsoft Print to PDF", PrintToFile = true, PrintFileName = filePath };
                    A4Print.Print();
                    A4Print.PrinterSettings = previousA4;
                }
            }
            else
            {
                // Without the PDF printer, the RFusionExport exporter is given the same document
                // choice and the same path.
                RFusionExport.RFusionExport ope = new RFusionExport.RFusionExport();
                if (gstmethod == "NonGst")
                    ope.ToPDF(NongstA4print, filePath);
                else
                    ope.ToPDF(A4Print, filePath);
            }

            // Blocks the calling thread until the file can be opened exclusively, checking every
            // 100 ms, so the PDF is complete before it is returned. A file not written yet counts
            // as locked, as the PDF printer writes it after Print returns; the wait ends after 30 s.
            for (int wait = 0; wait < 300 && IsFileLocked(new FileInfo(filePath)); wait++)
            {
                Thread.Sleep(100);
            }

            // If the file is still locked after 300 checks, the path is returned anyway without
            // any error.
            return filePath;
        }

        /// <summary>
        /// Compares each installed printer name with "Microsoft Print to PDF", ignoring case, and
        /// returns false when no printer matches or none are installed.
        /// </summary>
        private bool IsMicrosoftPrintToPdfAvailable()
        {
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                if (printer.Equals("Microsoft Print to PDF", StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Returns true when the file cannot be opened read-write with no sharing.
        /// FileNotFoundException and DirectoryNotFoundException derive from IOException, so a
        /// missing file also counts as locked. UnauthorizedAccessException does not, and it
        /// propagates out of the wait loop in ConvertPDF.
        /// </summary>
        private bool IsFileLocked(FileInfo file)
        {
            try
            {
                // The stream exists only as a test and is released at once, so a successful check
                // holds the file only briefly.
                using (FileStream stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    stream.Close();
                }
            }
            catch (IOException)
            {
                // File is locked, wait and retry
                return true;
            }
            return false;
        }


    }
}
