/*
 * Saves the sale shown on the form to SQL Server and then resets the form for the next bill. save
 * reserves the next numbers by reading the highest value in a per-system serial table and the
 * latest row of SalesBillSerial_tbl, and stops if that serial already exists for today. Otherwise
 * it writes one SalesRound_tbl header, then one SalesDetails_tbl row per grid row, lowering stock
 * when the permissions row allows it. It then writes the payment, income, counter, customer, log,
 * points and redeem rows. If a detail line throws, the catch returns the stock taken, deletes the
 * header and lines, and rethrows. After the writes it may print the configured number of copies,
 * hand a PDF to WhatsAppPdfService, call Number and oldbill, and clear the inputs; several class
 * fields (opno2, opno21, serialno, serialnum, count, purdt, serial, final) carry values between
 * these steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FontAwesome.Sharp;
using QRCoder;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.IO;
using Microsoft.Web.WebView2.WinForms;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;

using System.Net.NetworkInformation;
using ComboBox = System.Windows.Forms.ComboBox;

namespace SalesShop.Sales
{
    public partial class SalesForm : Form
    {
        /// <summary>
        /// Because the method is async void, callers cannot await it or catch its exceptions, so
        /// the exception rethrown by the detail-line catch surfaces through the form's
        /// synchronization context. All database work and printing run synchronously on the calling
        /// thread; the only await is the PDF send near the end.
        /// </summary>
        private async void save()
        {


            // Only exactly empty text is rejected, so whitespace or non-numeric amounts pass this
            // check and fail later inside a Convert call instead.
            if (PaidAmount_txt.Text == "" || BalanceAmoount_txt.Text == "" || System_txt.Text == "" || dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("Kindly check your sales details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {

                // Holds the per-PC prefix read from PcSetting_tbl. It stays empty when no row
                // matches System_txt, and the serial is then the bare number.
                string code = "";
                // The table name is built from the system name and wrapped in brackets, with any
                // ']' doubled so the result stays one quoted identifier. For example, "PC1" gives
                // [SalesPC1Serial_tbl]. The next serial is inserted into this same table after the
                // bill is written.
                string table = "[" + ("Sales" + System_txt.Text + "Serial_tbl").Replace("]", "]]") + "]";
                string opnoqry = "select top 1 serialno from " + table + " order by serialno desc";
                SqlCommand opnocmd = new SqlCommand(opnoqry, DataBase.con);
                SqlDataReader opnordr = opnocmd.ExecuteReader();
                // When the per-system serial table has no rows, opno2 and serialno are not
                // assigned here and keep whatever values the fields already held.
                if (opnordr.Read())
                {

                    string no = opnordr["serialno"].ToString();
                    // An empty or non-integer serialno value makes Convert.ToInt32 throw
                    // FormatException before anything is written.
                    int opno1 = Convert.ToInt32(no);
                    opno2 = opno1 + 1;


                    string qry = "select code from PcSetting_tbl where pcname=@pcname ";
                    SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                    cmd.Parameters.AddWithValue("@pcname", System_txt.Text);
                    SqlDataReader rdr = cmd.ExecuteReader();
                    if (rdr.Read())
                    {
                        code = rdr["code"].ToString();
                    }
                    // Worked example: prefix "A" and highest stored serial 41 give opno2 = 42 and
                    // serialno = "A42".
                    serialno = code + opno2.ToString();


                }
                // The reader is closed before the next command is executed on the shared
                // DataBase.con.
                opnordr.Close();
                opnordr.Dispose();
                // This takes the most recently inserted row by id, not the largest billno. A last
                // billno of 120 gives opno21 = 121 and serialnum = billyear + "_121". If the table
                // is empty, both fields keep their previous values.
                string noqry = "select top 1 billno from SalesBillSerial_tbl order by id desc";
                SqlCommand nocmd = new SqlCommand(noqry, DataBase.con);
                SqlDataReader nordr = nocmd.ExecuteReader();
                if (nordr.Read())
                {


                    string no1 = nordr["billno"].ToString();
                    int opno11 = Convert.ToInt32(no1);
                    opno21 = opno11 + 1;
                    serialnum = billyear + "_" + opno21.ToString();
                }

                // A row counts as a duplicate only when it has the same serial and today's date.
                // Nothing is written when a duplicate is found.
                string qry14 = "select serialno from Salesround_tbl where serialno=@serialno and dt=@dt";
                SqlCommand cmd14 = new SqlCommand(qry14, DataBase.con);
                cmd14.Parameters.AddWithValue("@serialno", serialno);
                cmd14.Parameters.AddWithValue("@dt", DateTime.Today.ToString("yyyy-MM-dd"));
                SqlDataReader rdr12 = cmd14.ExecuteReader();
                if (rdr12.Read())
                {
                    // The save stops here without writing. The Save button is shown again and
                    // focus moves to the bill-serial button so the operator can raise the number.
                    MessageBox.Show("Kindly check your billno, This billno is already inserted..you can increase billno by clicking plus button...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Save_btn.Visible = true;
                    BillSerial_btn.Focus();

                }
                else
                {

                    // A blank discount becomes "0" both in the value inserted and in the textbox,
                    // so later reads of Discount_txt also see 0.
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
                    // Blank redeem and final discounts are written back as "0" because the header
                    // insert reads these textboxes directly.
                    if (RedeemDis_txt.Text == "")
                    {

                        RedeemDis_txt.Text = "0";
                    }
                    if (FinalDis_txt.Text == "")
                    {

                        FinalDis_txt.Text = "0";
                    }




                    // Loyalty points are computed only when a customer name is entered and
                    // Points_tbl has a row. Otherwise count is not assigned in this method and
                    // keeps the field's current value.
                    if (CustomerName_txt.Text != "")
                    {
                        string qry10 = "select * from Points_tbl";
                        SqlCommand cmd10 = new SqlCommand(qry10, DataBase.con);
                        SqlDataReader rdr10 = cmd10.ExecuteReader();
                        if (rdr10.Read())
                        {
                            // Columns are read by ordinal: column 1 holds the points per step and
                            // column 2 holds the amount per step.
                            string point = rdr10[1].ToString();
                            string amount = rdr10[2].ToString();
                            // Only a blank point value is defaulted. A blank amount makes
                            // Convert.ToDecimal throw, and a zero amount throws
                            // DivideByZeroException.
                            if (point == "")
                            {
                                point = "0";
                            }
                            // Worked example: net 2450 with amount 100 gives 24.5 steps, and with
                            // 1 point per step that is 24.5. Math.Round(24.5, 0) rounds half to
                            // even, so count becomes 24, while 25.5 would become 26.
                            decimal finalamount = Convert.ToDecimal(NetAmount_txt.Text) / Convert.ToDecimal(amount);
                            decimal count1 = finalamount * Convert.ToDecimal(point);
                            count = Math.Round(count1, 0);
                        }


                    }

                    // This is the MRP total, the sum of mrpamount × quantity over all grid rows.
                    // Convert.ToDecimal turns a null cell into 0.
                    decimal summrp = 0;
                    for (int a = 0; a < dataGridView1.Rows.Count; a++)
                    {
                        summrp += Convert.ToDecimal(dataGridView1.Rows[a].Cells["mrpamount"].Value) * Convert.ToDecimal(dataGridView1.Rows[a].Cells["quantity"].Value);
                    }

                    // This is the selling total, the sum of unitprice × quantity, computed the
                    // same way as the MRP total.
                    decimal sumrate = 0;
                    for (int a = 0; a < dataGridView1.Rows.Count; a++)
                    {
                        sumrate += Convert.ToDecimal(dataGridView1.Rows[a].Cells["unitprice"].Value) * Convert.ToDecimal(dataGridView1.Rows[a].Cells["quantity"].Value);
                    }

                    // Worked example: rows MRP 100 × 2 and 50 × 1 give 250; unit prices 90 × 2 and
                    // 45 × 1 give 225; the saving is 25.
                    decimal tdysaving = Convert.ToDecimal(summrp) - Convert.ToDecimal(sumrate);

                    // Credit and non-credit sales insert the same columns and values.
                    // PayType_combo.Text is what records the pay type in the row.
                    if (PayType_combo.Text != "Credit")
                    {

                        // The VALUES list is positional, so it must match the column order of
                        // SalesRound_tbl exactly. The saving and points are spliced into the SQL
                        // text via ToString; every other value is a parameter. 'Process' and ''
                        // are fixed column values.
                        string qry = "insert into SalesRound_tbl values(@serialno,@dt,@cusname,@items,@finalamount,@paid,@balance," + tdysaving.ToString() + ",@disc,@paytype,@user,@contact," + count.ToString() + ",@redeemdis,@redeemref,@finaldis,'Process',@system,@serialnum,@card,'',@coupon,@cgst,@sgst,@taxable,@totfinal,@gstmethod,@salestype,@roundoff,@finaltaxable)";
                        SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                        cmd.Parameters.AddWithValue("@serialno", serialno);
                        // The bill date comes from dateTimePicker1 in yyyy-MM-dd form. The catch
                        // below uses the same form to find this header again.
                        cmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        cmd.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                        cmd.Parameters.AddWithValue("@items", NoOfItems_txt.Text);
                        cmd.Parameters.AddWithValue("@finalamount", FinalAmount_txt.Text);
                        cmd.Parameters.AddWithValue("@paid", PaidAmount_txt.Text);
                        cmd.Parameters.AddWithValue("@balance", BalanceAmoount_txt.Text);
                        cmd.Parameters.AddWithValue("@disc", disc);
                        cmd.Parameters.AddWithValue("@paytype", PayType_combo.Text);
                        cmd.Parameters.AddWithValue("@user", label17.Text);
                        cmd.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        cmd.Parameters.AddWithValue("@redeemdis", RedeemDis_txt.Text);
                        cmd.Parameters.AddWithValue("@redeemref", RedeemRef_txt.Text);
                        cmd.Parameters.AddWithValue("@finaldis", FinalDis_txt.Text);
                        cmd.Parameters.AddWithValue("@system", System_txt.Text);
                        cmd.Parameters.AddWithValue("@serialnum", serialnum);
                        cmd.Parameters.AddWithValue("@card", CustomerCard_txt.Text);
                        cmd.Parameters.AddWithValue("@coupon", CouponNo_txt.Text);
                        cmd.Parameters.AddWithValue("@cgst", Totcgst_txt.Text);
                        cmd.Parameters.AddWithValue("@sgst", Totsgst_txt.Text);
                        cmd.Parameters.AddWithValue("@taxable", Tottaxable_txt.Text);
                        cmd.Parameters.AddWithValue("@totfinal", TotFinal_txt.Text);
                        cmd.Parameters.AddWithValue("@gstmethod", gstmethod);
                        cmd.Parameters.AddWithValue("@salestype", Salestype_txt.Text);
                        cmd.Parameters.AddWithValue("@roundoff", RountOf_txt.Text);
                        cmd.Parameters.AddWithValue("@finaltaxable", FinalTaxableAmt_txt.Text);
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // The credit branch inserts the same positional column list, with "Credit"
                        // stored through @paytype.
                        string qry = "insert into SalesRound_tbl values(@serialno,@dt,@cusname,@items,@finalamount,@paid,@balance," + tdysaving.ToString() + ",@disc,@paytype,@user,@contact," + count.ToString() + ",@redeemdis,@redeemref,@finaldis,'Process',@system,@serialnum,@card,'',@coupon,@cgst,@sgst,@taxable,@totfinal,@gstmethod,@salestype,@roundoff,@finaltaxable)";
                        SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                        cmd.Parameters.AddWithValue("@serialno", serialno);
                        cmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        cmd.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                        cmd.Parameters.AddWithValue("@items", NoOfItems_txt.Text);
                        cmd.Parameters.AddWithValue("@finalamount", FinalAmount_txt.Text);
                        cmd.Parameters.AddWithValue("@paid", PaidAmount_txt.Text);
                        cmd.Parameters.AddWithValue("@balance", BalanceAmoount_txt.Text);
                        cmd.Parameters.AddWithValue("@disc", disc);
                        cmd.Parameters.AddWithValue("@paytype", PayType_combo.Text);
                        cmd.Parameters.AddWithValue("@user", label17.Text);
                        cmd.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        cmd.Parameters.AddWithValue("@redeemdis", RedeemDis_txt.Text);
                        cmd.Parameters.AddWithValue("@redeemref", RedeemRef_txt.Text);
                        cmd.Parameters.AddWithValue("@finaldis", FinalDis_txt.Text);
                        cmd.Parameters.AddWithValue("@system", System_txt.Text);
                        cmd.Parameters.AddWithValue("@serialnum", serialnum);
                        cmd.Parameters.AddWithValue("@card", CustomerCard_txt.Text);
                        cmd.Parameters.AddWithValue("@coupon", CouponNo_txt.Text);
                        cmd.Parameters.AddWithValue("@cgst", Totcgst_txt.Text);
                        cmd.Parameters.AddWithValue("@sgst", Totsgst_txt.Text);
                        cmd.Parameters.AddWithValue("@taxable", Tottaxable_txt.Text);
                        cmd.Parameters.AddWithValue("@totfinal", TotFinal_txt.Text);
                        cmd.Parameters.AddWithValue("@gstmethod", gstmethod);
                        cmd.Parameters.AddWithValue("@salestype", Salestype_txt.Text);
                        cmd.Parameters.AddWithValue("@roundoff", RountOf_txt.Text);
                        cmd.Parameters.AddWithValue("@finaltaxable", FinalTaxableAmt_txt.Text);
                        cmd.ExecuteNonQuery();
                    }


                    // Each grid row is stored as a detail line, then stock is reduced. Cells 0–8
                    // are read by index, so reordering the grid columns changes what gets stored.
                    // Product id and quantity of each line whose stock has been lowered, so a
                    // failed line can give the stock back.
                    List<string[]> lowered = new List<string[]>();
                    // Only the detail loop is inside this try. A failure in the payment, income,
                    // counter or customer writes after it is not undone by this catch.
                    try
                    {
                    // For each row, the product id, quantity and price fields are read, a purchase
                    // date and unit of measure are looked up, a detail row is inserted, and stock
                    // is optionally lowered.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        // A null cell throws NullReferenceException here. The header row is
                        // already inserted by this point; the catch below removes it.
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
                        // purdt is a field. When Stockmng_tbl has no row for the product, it keeps
                        // the value from an earlier row or an earlier save.
                        string dateqry = "select purdt from Stockmng_tbl where prodid=@prodno ";
                        SqlCommand datacmd = new SqlCommand(dateqry, DataBase.con);
                        datacmd.Parameters.AddWithValue("@prodno", prodno);
                        SqlDataReader daterdr = datacmd.ExecuteReader();
                        if (daterdr.Read())
                        {

                            purdt = daterdr[0].ToString();
                        }

                        // The unit of measure falls back to "Piece" when the product name has no
                        // ProductName_tbl row or an empty measure.
                        string measure = "";
                        string dateqry0 = "select measure from ProductName_tbl where prodname=@prodname";
                        SqlCommand datacmd0 = new SqlCommand(dateqry0, DataBase.con);
                        datacmd0.Parameters.AddWithValue("@prodname", prodname);
                        SqlDataReader daterdr0 = datacmd0.ExecuteReader();
                        if (daterdr0.Read())
                        {
                            measure = daterdr0[0].ToString();
                        }

                        if (measure == "")
                        {
                            measure = "Piece";
                        }

                        // This positional insert must match the column order of SalesDetails_tbl.
                        // 'Process' is a fixed status. The shared serialno and serialnum tie each
                        // line to its header row.
                        string qry1 = "insert into SalesDetails_tbl values(@serialno,@cusname,@dt,@prodname,@unitprc,@qty,@amount,@prodno,@empid,@purdt,@dis,@disperc,@prevamount,'Process',@serialnum,@vat,@cgst,@sgst,@taxable,@finalamt,@hsn,@measure,@brand,@size,@gender,@offerdisperc,@offerdis,@mrpamount)";
                        SqlCommand cmd1 = new SqlCommand(qry1, DataBase.con);
                        cmd1.Parameters.AddWithValue("@serialno", serialno);
                        cmd1.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                        // Unlike the header, @dt here is the picker's raw text rather than the
                        // yyyy-MM-dd string.
                        cmd1.Parameters.AddWithValue("@dt", dateTimePicker1.Text);
                        cmd1.Parameters.AddWithValue("@prodname", prodname);
                        cmd1.Parameters.AddWithValue("@unitprc", unitprc);
                        cmd1.Parameters.AddWithValue("@qty", qty);
                        cmd1.Parameters.AddWithValue("@amount", amount);
                        cmd1.Parameters.AddWithValue("@prodno", prodno);
                        cmd1.Parameters.AddWithValue("@empid", empid);
                        // An empty or unparsable purdt makes Convert.ToDateTime throw
                        // FormatException, which sends control to the catch and undoes the bill.
                        cmd1.Parameters.AddWithValue("@purdt", Convert.ToDateTime(purdt).ToString("yyyy-MM-dd"));
                        cmd1.Parameters.AddWithValue("@dis", dis);
                        cmd1.Parameters.AddWithValue("@disperc", disperc);
                        cmd1.Parameters.AddWithValue("@prevamount", prevamount);
                        cmd1.Parameters.AddWithValue("@serialnum", serialnum);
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


                        string ans = "";
                        // Permissions_tbl row id=1 is re-read for every line. Stock is lowered
                        // only when its column 1 holds exactly the lowercase text "true".
                        string chkqry = "select * from Permissions_tbl where id=1";
                        SqlCommand chkcmd = new SqlCommand(chkqry, DataBase.con);
                        SqlDataReader chkrdr = chkcmd.ExecuteReader();
                        if (chkrdr.Read())
                        {
                            ans = chkrdr[1].ToString();
                            if (ans == "true")
                            {
                                // Products whose stock row is marked 'Deleted', or that have no
                                // stock row, are left unchanged and are not added to the lowered
                                // list.
                                string qry4 = "select * from StockMng_tbl where prodid=@prodno and deletedstatus!='Deleted'";
                                SqlCommand cmd4 = new SqlCommand(qry4, DataBase.con);
                                cmd4.Parameters.AddWithValue("@prodno", prodno);
                                SqlDataReader rdr4 = cmd4.ExecuteReader();
                                if (rdr4.Read())
                                {

                                    string prevalue = rdr4["curstock"].ToString();
                                    // Worked example: curstock 10 and qty 3 write 7. No lower
                                    // bound is applied, so selling 12 of 10 writes -2.
                                    double res = Convert.ToDouble(prevalue) - Convert.ToDouble(qty);
                                    // The new stock value is spliced into the SQL text, and the
                                    // row is selected by prodid alone.
                                    string qry5 = "update StockMng_tbl set curstock=" + res.ToString() + " where prodid=@prodno ";
                                    SqlCommand cmd5 = new SqlCommand(qry5, DataBase.con);
                                    cmd5.Parameters.AddWithValue("@prodno", prodno);
                                    cmd5.ExecuteNonQuery();
                                    // The line is recorded only after the update has run, so the
                                    // catch gives back exactly the quantities that were taken.
                                    lowered.Add(new string[] { prodno, qty });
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
                        // A failed line gives back the stock already taken and removes the bill
                        // and lines already written, so the number is not left taken without its
                        // serial row.
                        foreach (string[] low in lowered)
                        {
                            // BillTools.Stock is called once per lowered line with its product id
                            // and the quantity parsed back to double.
                            BillTools.Stock(low[0], Convert.ToDouble(low[1]));
                        }
                        // Both deletes run in one batch and match on the serial and the yyyy-MM-dd
                        // picker date, removing the header and any lines already written. The
                        // serial counters are inserted only after the loop, so after this rollback
                        // the next save computes the same serial again.
                        string undoqry = "delete from SalesDetails_tbl where serialno=@serialno and dt=@dt; delete from SalesRound_tbl where serialno=@serialno and dt=@dt";
                        SqlCommand undocmd = new SqlCommand(undoqry, DataBase.con);
                        undocmd.Parameters.AddWithValue("@serialno", serialno);
                        undocmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        undocmd.ExecuteNonQuery();
                        // The rethrow keeps the original exception and stack. Payment, printing
                        // and form clearing are skipped, so the operator's entries stay on screen.
                        throw;
                    }
                    // payno stays empty when SalesPaymentSno_tbl has no rows. Otherwise it is one
                    // more than the highest sno, for example 88 becomes "89".
                    string payno = "";

                    string billnoqry0 = "select top 1 sno from SalesPaymentSno_tbl order by sno desc";
                    SqlCommand billnocmd0 = new SqlCommand(billnoqry0, DataBase.con);
                    SqlDataReader billnordr0 = billnocmd0.ExecuteReader();
                    if (billnordr0.Read())
                    {


                        string bill = billnordr0["sno"].ToString();
                        int billno1 = Convert.ToInt32(bill);
                        int DocNo1 = billno1 + 1;
                        payno = DocNo1.ToString();
                    }

                    // @dt is used twice and is today's date, not the picker's date. The '' slots
                    // and 'Sales' are fixed values in this positional insert.
                    string qry0r = "insert into SalesPaymentRound_tbl values(@payno,@cusname,@contact,@dt,@paytype,'',@dt,'',@paid,'Sales')";
                    SqlCommand cmd0r = new SqlCommand(qry0r, DataBase.con);
                    cmd0r.Parameters.AddWithValue("@payno", payno);
                    cmd0r.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                    cmd0r.Parameters.AddWithValue("@contact", Contact_txt.Text);
                    cmd0r.Parameters.AddWithValue("@dt", Convert.ToDateTime(DateTime.Today).ToString("yyyy-MM-dd"));
                    cmd0r.Parameters.AddWithValue("@paytype", PayType_combo.Text);
                    cmd0r.Parameters.AddWithValue("@paid", PaidAmount_txt.Text);
                    cmd0r.ExecuteNonQuery();

                    // With Panel2 visible, the payment is split: each guna2DataGridView2 row
                    // becomes an 'Other' payment, with the pay type from cell 0 and the amount
                    // from cell 1. Otherwise a single 'NORMAL' row records the whole paid amount.
                    if (Panel2.Visible)
                    {


                        foreach (DataGridViewRow row in guna2DataGridView2.Rows)
                        {
                            string paytype = row.Cells[0].Value.ToString();
                            string amount = row.Cells[1].Value.ToString();

                            // serialno fills two columns and @dt fills both date columns. The
                            // bill's final and paid totals are repeated on every split row.
                            string qry0 = "insert into SalesPayment_tbl values(@serialno,'Other',@paytype,@amount,@dt,@dt,@finalamount,@serialno,@cusname,@contact,@paid,'Process')";
                            SqlCommand cmd0 = new SqlCommand(qry0, DataBase.con);
                            cmd0.Parameters.AddWithValue("@serialno", serialno);
                            cmd0.Parameters.AddWithValue("@paytype", paytype);
                            cmd0.Parameters.AddWithValue("@amount", amount);
                            cmd0.Parameters.AddWithValue("@dt", DateTime.Today.ToString("yyyy-MM-dd"));
                            cmd0.Parameters.AddWithValue("@finalamount", FinalAmount_txt.Text);
                            cmd0.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                            cmd0.Parameters.AddWithValue("@contact", Contact_txt.Text);
                            cmd0.Parameters.AddWithValue("@paid", PaidAmount_txt.Text);
                            cmd0.ExecuteNonQuery();
                        }

                    }
                    else
                    {

                        // @paid fills both the amount column and the paid column of the single
                        // payment row.
                        string qry0 = "insert into SalesPayment_tbl values(@serialno,'NORMAL',@paytype,@paid,@dt,@dt,@finalamount,@serialno,@cusname,@contact,@paid,'Process')";
                        SqlCommand cmd0 = new SqlCommand(qry0, DataBase.con);
                        cmd0.Parameters.AddWithValue("@serialno", serialno);
                        cmd0.Parameters.AddWithValue("@paytype", PayType_combo.Text);
                        cmd0.Parameters.AddWithValue("@paid", PaidAmount_txt.Text);
                        cmd0.Parameters.AddWithValue("@dt", DateTime.Today.ToString("yyyy-MM-dd"));
                        cmd0.Parameters.AddWithValue("@finalamount", FinalAmount_txt.Text);
                        cmd0.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                        cmd0.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        cmd0.ExecuteNonQuery();
                    }

                    // Worked example: serial "A42" with an empty customer name gives details
                    // "BillNo:A42 - CustomerName:".
                    string get1 = serialno + " - CustomerName:" + CustomerName_txt.Text;
                    string daysheetqry = "insert into Income_tbl values(@dt,@type,@details,@paid)";
                    SqlCommand daysheetcmd = new SqlCommand(daysheetqry, DataBase.con);
                    daysheetcmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                    daysheetcmd.Parameters.AddWithValue("@type", "Sales -" + PayType_combo.Text);
                    daysheetcmd.Parameters.AddWithValue("@details", "BillNo:" + get1);
                    daysheetcmd.Parameters.AddWithValue("@paid", PaidAmount_txt.Text);
                    daysheetcmd.ExecuteNonQuery();

                    //Number
                    string numberinsqry = "insert into " + table + " values(" + opno2.ToString() + ")";
                    // This stores opno2 in the per-system serial table, so the next save reads it
                    // as the highest serial. It has to run before opno2 is reused for the customer
                    // serial below.
                    SqlCommand numberinscmd = new SqlCommand(numberinsqry, DataBase.con);
                    numberinscmd.ExecuteNonQuery();

                    // This stores opno21 so the next save's latest-row read yields opno21 + 1.
                    string numberqry = "insert into SalesBillSerial_tbl values(" + opno21.ToString() + ")";
                    SqlCommand numbercmd = new SqlCommand(numberqry, DataBase.con);
                    numbercmd.ExecuteNonQuery();




                    // opno2 is reassigned here to the next customer serial. For example, a highest
                    // CusSno_tbl value of 57 gives opno2 = 58 and serial = "58". If the table is
                    // empty, both keep their earlier values.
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
                    opnordr1.Close();
                    opnordr1.Dispose();

                    // The customername field enables customer registration only when it holds
                    // exactly "True". An existing row is detected by matching both the name and
                    // the contact.
                    if (customername == "True")
                    {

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
                            rdr.Close();
                            // A new customer starts with '0' points and the serial reserved above.
                            // Created and updated are DateTime.Now text in the current culture's
                            // format.
                            string qryInsert = "insert into CustomerDetails_tbl values(@cusname,@contact,'','0','" + serial + "','',@card,@created,@updated,0,'')";
                            SqlCommand cmdInsert = new SqlCommand(qryInsert, DataBase.con);
                            cmdInsert.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                            cmdInsert.Parameters.AddWithValue("@contact", Contact_txt.Text);
                            cmdInsert.Parameters.AddWithValue("@card", CustomerCard_txt.Text);
                            cmdInsert.Parameters.AddWithValue("@created", DateTime.Now.ToString());
                            cmdInsert.Parameters.AddWithValue("@updated", DateTime.Now.ToString());
                            cmdInsert.ExecuteNonQuery();
                        }



                    }





                    // recno and cusname are fields naming a held bill. When a held bill with that
                    // number and name exists, its StoreTempSalesRound_tbl header is deleted and
                    // its TempSalesDetails_tbl lines are deleted by bill number alone.
                    string qry11232 = "select * from StoreTempSalesRound_tbl where billno=@recno and cusname=@cusname";
                    SqlCommand cmd1ewer = new SqlCommand(qry11232, DataBase.con);
                    cmd1ewer.Parameters.AddWithValue("@recno", recno.ToString());
                    cmd1ewer.Parameters.AddWithValue("@cusname", cusname.ToString());
                    SqlDataReader rdr1eer = cmd1ewer.ExecuteReader();
                    if (rdr1eer.Read())
                    {

                        string qry01 = "delete  StoreTempSalesRound_tbl  where billno=@recno and cusname=@cusname";
                        SqlCommand cmd01 = new SqlCommand(qry01, DataBase.con);
                        cmd01.Parameters.AddWithValue("@recno", recno.ToString());
                        cmd01.Parameters.AddWithValue("@cusname", cusname.ToString());
                        cmd01.ExecuteNonQuery();

                        string qry012 = "delete  TempSalesDetails_tbl  where billno=@recno";
                        SqlCommand cmd012 = new SqlCommand(qry012, DataBase.con);
                        cmd012.Parameters.AddWithValue("@recno", recno.ToString());
                        cmd012.ExecuteNonQuery();
                    }

                    // The log row stores the user from label17, the current time as text, and a
                    // "SalesBill:<serial>_Insert" action.
                    string qry6 = "insert into LogReport_tbl values(@user,'" + DateTime.Now.ToString() + "','SalesBill:" + serialno + "_Insert')";
                    SqlCommand cmd6 = new SqlCommand(qry6, DataBase.con);
                    cmd6.Parameters.AddWithValue("@user", label17.Text);
                    cmd6.ExecuteNonQuery();



                    // The customer counter is written on every save that reaches this point,
                    // whether or not a customer row was inserted.
                    string noqry1 = "insert into CusSno_tbl values(" + opno2.ToString() + ")";
                    SqlCommand nocmd1 = new SqlCommand(noqry1, DataBase.con);
                    nocmd1.ExecuteNonQuery();

                    if (CustomerName_txt.Text != "")
                    {
                        // Points are read and updated by contact only. Worked example: 120 stored
                        // points plus count 24 gives final = 144. A blank stored value counts as
                        // 0.
                        string qry11 = "select point from CustomerDetails_tbl where contact=@contact";
                        SqlCommand cmd11 = new SqlCommand(qry11, DataBase.con);
                        cmd11.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        SqlDataReader rdr11 = cmd11.ExecuteReader();
                        if (rdr11.Read())
                        {
                            string pt = rdr11[0].ToString();
                            if (pt == "")
                            {
                                pt = "0";
                            }
                            decimal final1 = count + Convert.ToDecimal(pt);
                            final = Math.Round(final1, 0);
                            string qry12 = "update CustomerDetails_tbl set point=" + final.ToString() + " where contact=@contact";
                            SqlCommand cmd12 = new SqlCommand(qry12, DataBase.con);
                            cmd12.Parameters.AddWithValue("@contact", Contact_txt.Text);
                            cmd12.ExecuteNonQuery();
                        }
                    }

                    if (RedeemRef_txt.Text != "")
                    {
                        // The redeem reference entered on the form is marked as used once the bill
                        // is saved.
                        string qry13 = "update Redeem_tbl set status='Redeem' where refno=@refno";
                        SqlCommand cmd13 = new SqlCommand(qry13, DataBase.con);
                        cmd13.Parameters.AddWithValue("@refno", RedeemRef_txt.Text);
                        cmd13.ExecuteNonQuery();
                    }


                    // Printing is optional and runs only after all database writes have finished.
                    DialogResult dialogResult = MessageBox.Show("Do you want sales print.. ", "Question..??", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        shopinfo();
                        printer.SetDefaultPrinter(salesprinter);
                        // The copy count comes from the 'Sales' row of KitchenPrinter_tbl. A count
                        // of 0, or no row, prints nothing. Inside this block, count is the local
                        // copy count, not the loyalty-points field.
                        string qry200 = "select count from KitchenPrinter_tbl where type='Sales'";
                        SqlCommand cmd200 = new SqlCommand(qry200, DataBase.con);
                        SqlDataReader rdr200 = cmd200.ExecuteReader();
                        if (rdr200.Read())
                        {
                            string printcount = rdr200[0].ToString();
                            int count = Convert.ToInt32(printcount);

                            for (int head = 1; head <= count; head++)
                            {
                                // The status field chooses between non-GST and GST layouts, and
                                // printstatus chooses the paper. In the non-GST branch, any
                                // unmatched printstatus falls back to A4Print; in the GST branch,
                                // an unmatched printstatus prints nothing.
                                if (status == "NonGst")
                                {
                                    if (printstatus == "A4")
                                    {
                                        printer.SetDefaultPrinter(salesprinter);
                                        NongstA4print.DefaultPageSettings.Landscape = false;
                                        // The loop keeps the last A4 entry in the printer's paper
                                        // list. If the printer offers no A4, the current paper
                                        // size is left as it is.
                                        for (int i = 0; i < NongstA4print.PrinterSettings.PaperSizes.Count; i++)
                                        {
                                            if (NongstA4print.PrinterSettings.PaperSizes[i].RawKind == (int)PaperKind.A4)
                                            {
                                                NongstA4print.DefaultPageSettings.PaperSize = NongstA4print.PrinterSettings.PaperSizes[i];
                                            }
                                        }
                                        // Each A4 copy opens a modal preview, so the loop does not
                                        // continue until the dialog is closed. The 3-inch and
                                        // 4-inch paths print directly.
                                        printPreviewDialog1.Document = NongstA4print;
                                        printPreviewDialog1.ShowDialog();
                                      
                                    }
                                    else if (printstatus == "3Inch")

                                    {
                                        printer.SetDefaultPrinter(salesprinter);
                                        printDocument3.Print();
                                    }
                                    else if (printstatus == "4Inch")

                                    {
                                        printer.SetDefaultPrinter(salesprinter);
                                        print4inch.Print();
                                    }
                                    else
                                    {
                                      
                                        printer.SetDefaultPrinter(salesprinter);
                                        A4Print.DefaultPageSettings.Landscape = false;
                                        for (int i = 0; i < A4Print.PrinterSettings.PaperSizes.Count; i++)
                                        {
                                            if (A4Print.PrinterSettings.PaperSizes[i].RawKind == (int)PaperKind.A4)
                                            {
                                                A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[i];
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
                                        printer.SetDefaultPrinter(salesprinter);
                                        A4Print.DefaultPageSettings.Landscape = false;
                                        for (int i = 0; i < A4Print.PrinterSettings.PaperSizes.Count; i++)
                                        {
                                            if (A4Print.PrinterSettings.PaperSizes[i].RawKind == (int)PaperKind.A4)
                                            {
                                                A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[i];
                                            }
                                        }
                                        printPreviewDialog1.Document = A4Print;
                                         
                                        printPreviewDialog1.ShowDialog();
                                      
                                    }
                                    else if (printstatus == "3Inch")

                                    {
                                        printer.SetDefaultPrinter(salesprinter);
                                        printDocument3.Print();
                                    }
                                    else if (printstatus == "4Inch")

                                    {
                                        printer.SetDefaultPrinter(salesprinter);
                                        print4inch.Print();
                                    }
                                    else if (printstatus == "A5")
                                    {
                                        printer.SetDefaultPrinter(salesprinter);
                                        A5Print.DefaultPageSettings.Landscape = false;


                                        // This works like the A4 selection above but picks the
                                        // printer's A5 paper entry.
                                        for (int i = 0; i < A5Print.PrinterSettings.PaperSizes.Count; i++)
                                        {
                                            if (A5Print.PrinterSettings.PaperSizes[i].RawKind == (int)PaperKind.A5)
                                            {
                                                A5Print.DefaultPageSettings.PaperSize = A5Print.PrinterSettings.PaperSizes[i];
                                            }
                                        }
                                        printPreviewDialog1.Document = A5Print;
                                         
                                        printPreviewDialog1.ShowDialog();

                                      
                                    }

                                }

                            }

                        }




                       

                     
                    }
                    // The PDF send runs only when a contact is entered and WhatsappConnection_tbl
                    // has a row with status 'Yes'. ConvertPDF runs even when no network turns out
                    // to be available.
                    if (Contact_txt.Text != "")
                    {


                        string qry21 = "select * from WhatsappConnection_tbl where status = 'Yes'";
                        SqlCommand cmd21 = new SqlCommand(qry21, DataBase.con);
                        SqlDataReader rdr21 = cmd21.ExecuteReader();
                        if (rdr21.Read())
                        {

                            ConvertPDF();
                            // GetIsNetworkAvailable only reports whether some network interface is
                            // up; it does not check that the service can be reached.
                            bool connection = NetworkInterface.GetIsNetworkAvailable();
                            if (connection)
                            {
                                string phoneNumber = Contact_txt.Text.Trim();
                                // These locals shadow the cusname and status fields within this
                                // block only, so the temp-bill delete above and the print branch
                                // still use the fields.
                                string cusname = CustomerName_txt.Text;
                                string amount = FinalAmount_txt.Text;
                                string trailid = TrailID;
                                // The bill number in the message is taken from SerialNo_txt, not
                                // from the serialno computed in this method.
                                string billno = SerialNo_txt.Text.Trim();
                                string status = "Sales";
                                // The message is built from the customer name, bill number,
                                // today's date in dd-MM-yyyy form, the final amount, and the
                                // shopname and shopcontact fields.
                                string messages = $"Dear {cusname},\n\n" +
                                   "🧾 Your invoice has been processed successfully and is ready for your reference.\n\n" +
                                   " Bill Details:\n" +
                                   $"🧾 Bill Number: {billno}\n" +
                                   $"📅 Date: {DateTime.Now:dd-MM-yyyy}\n" +
                                   $"💰 Amount: ₹{amount}\n\n" +
                                   $"✅ Thank you for choosing {shopname}. Your support means a lot to us!\n\n" +
                                   $"✨ Warm regards,\n{shopname} Team\n" +
                                   $"📞 Contact: {shopcontact}\n\n\n" +
                                   $"🚀 Powered by velnomex.example - Your Trusted Business Software Partner.";


                                // Any failure in the send is written to WhatsAppErrorLog.txt in
                                // the current directory, replacing the previous contents. It does
                                // not stop the form from being cleared.
                                try
                                {
                                    var whatsappService = new WhatsAppPdfService();
                                    await whatsappService.CreatePDFFolderAsync(phoneNumber, cusname, amount, trailid, billno, status, shopname, messages);
                                }
                                catch (Exception ex)
                                {
                                    File.WriteAllText("WhatsAppErrorLog.txt", ex.ToString());
                                }
                            }
                        }

                    }
                    // Number and oldbill run while the form fields still hold the saved sale; the
                    // clearing below comes after them.
                    Number();
                    oldbill();

                    // The form is reset to its starting values: empty entry fields, "0" for
                    // discounts, round-off and totals, "Cash" as the pay type, and "Retail" as the
                    // sales type.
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
                    // After the reset, the Save button is shown again and the GST and sales-type
                    // controls are re-enabled for the next bill.
                    empfocus();
                    guna2CustomGradientPanel2.Visible = false;
                    checkBox2.Checked = false;
                    Save_btn.Visible = true;
                    AddGst_btn.Enabled = true;
                    Salestype_txt.Enabled = true;
                }
            }
        }


    }
}
