/*
 * Saves the edits made to an existing sales bill, then produces its printed and PDF copies. update
 * walks the item grid first: it changes stock by the difference in quantity for lines already
 * saved, and inserts lines that are new. It then reconciles the bill's payment rows and writes the
 * bill header with the loyalty points and the saving against MRP. Each write up to the header
 * records a command that reverses it. The later steps are customer points, the customer record,
 * the income entry, the audit log, printing, and a background WhatsApp send. That send depends on
 * convertpdf having set TrailID and on IsFileLocked waiting for the PDF to finish. Every query
 * runs on the shared DataBase.con, and the form fields count2, final, serial, purdt, TrailID,
 * serialno and gstmethod carry values between steps.
 */
using Microsoft.Web.WebView2.WinForms;
using RFusionBackRes;
using RFusionExport;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class SalesDelete : Form
    {
        /// <summary>
        /// Saves an edited bill: item rows, stock, payments, bill totals, loyalty points, customer
        /// record, income entry and audit log, in that order, then offers printing and a WhatsApp
        /// PDF copy. Each statement runs on its own, with no transaction; an exception before the
        /// bill header is written takes back the earlier line, stock and payment writes. The
        /// catch shows only the message text.
        /// </summary>
        private async void update()
        {
            try
            {
                // Only these five boxes are checked. Discount, redeem, tax, round-off and taxable
                // boxes are still passed to Convert.ToDecimal further down. If any of them is
                // empty, that throws FormatException inside the inner try, the writes made so far
                // are reversed, and the outer catch shows the message.
                if (TotalAmount_txt.Text == "" || NetAmount_txt.Text == "" || PaidAmount_txt.Text == "" || BalanceAmoount_txt.Text == "" || BillNo_txt.Text == "")
                {
                    MessageBox.Show("Kindly check your sales details", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // NoOfItems_txt is filled from the grid's row count here, and later becomes
                    // the header's itemcount.
                    int count = dataGridView1.Rows.Count;
                    NoOfItems_txt.Text = count.ToString();
                    // Each write below adds the command that takes it back, up to the bill header.
                    List<SqlCommand> undo = new List<SqlCommand>();
                    try
                    {
                    // Each cell value is turned into a string with Value.ToString(). A null cell
                    // therefore throws NullReferenceException, which reverses the writes made by
                    // earlier rows.
                    foreach (DataGridViewRow row in (IEnumerable)dataGridView1.Rows)
                    {
                        string prodname = row.Cells["Prodname"].Value.ToString();
                        string qty = row.Cells["Qty"].Value.ToString();
                        string prodid = row.Cells["prodno"].Value.ToString();
                        string amount = row.Cells["amount"].Value.ToString();
                        string strid = row.Cells["id"].Value.ToString();
                        string unitprc = row.Cells["price"].Value.ToString();
                        string prevamount = row.Cells["prevamount"].Value.ToString();
                        // The text starts two characters after the last '-'. For "Shirt - Blue"
                        // the '-' is at index 6, so the result starts at index 8 and gives "Blue".
                        // Without a '-' the index is -1 + 2 = 1, which drops only the first
                        // character. A name ending in "-" throws ArgumentOutOfRangeException.
                        string result = prodname.Substring(prodname.LastIndexOf('-') + 2);
                        // These three cells are read by position, not by name, so reordering the
                        // grid's columns changes which values land in empid, dis and disperc.
                        string empid = row.Cells[0].Value.ToString();
                        string dis = row.Cells[6].Value.ToString();
                        string disperc = row.Cells[7].Value.ToString();
                        string vat = row.Cells["gst"].Value.ToString();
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
                        string prodno = prodid;
                        string measure = "";
                        // The unit of measure comes from the product master by exact product name.
                        // If there is no row, or the stored value is empty, it becomes "Piece".
                        // Only new lines store it.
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
                        string prevqty = "";
                        // The hidden id cell decides the path. If a SalesDetails_tbl row with that
                        // id exists, the line is an edit of a saved line. Otherwise the line is
                        // inserted as new.
                        string fndqry = "select * from SalesDetails_tbl where id=@id";
                        SqlCommand fndcmd = new SqlCommand(fndqry, DataBase.con);
                        fndcmd.Parameters.AddWithValue("@id", strid);
                        SqlDataReader fndrdr = fndcmd.ExecuteReader();
                        if (fndrdr.Read())
                        {
                            prevqty = fndrdr["qty"].ToString();
                            // prevres is the change in quantity. With 3 saved and 5 now, prevres
                            // is 2. If the quantity drops to 1, prevres is -2.
                            decimal prevres = Convert.ToDecimal(qty) - Convert.ToDecimal(prevqty);
                            string qry = "select * from StockMng_tbl where  prodid=@prodid and deletedstatus!='Deleted'";
                            SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                            cmd.Parameters.AddWithValue("@prodid", prodno);
                            SqlDataReader rdr = cmd.ExecuteReader();
                            // When the product has no live stock row, neither the stock nor this
                            // saved line is changed.
                            if (rdr.Read())
                            {
                                string getqty = rdr["curstock"].ToString();
                                // Stock moves against the change in quantity. With curstock 10 and
                                // prevres 2 it becomes 8; with prevres -2 it becomes 12. The
                                // result is written into the SQL text as a literal number.
                                decimal res = Convert.ToDecimal(getqty) - Convert.ToDecimal(prevres);
                                string qry1 = "update StockMng_tbl set curstock=" + res.ToString() + " where prodid=@prodid";
                                SqlCommand cmd1 = new SqlCommand(qry1, DataBase.con);
                                cmd1.Parameters.AddWithValue("@prodid", prodno);
                                cmd1.ExecuteNonQuery();
                                // The reversing command adds prevres back: 8 + 2 restores 10, and
                                // 12 + (-2) restores 10.
                                SqlCommand backcmd1 = new SqlCommand("update StockMng_tbl set curstock=curstock+@qty where prodid=@prodid", DataBase.con);
                                backcmd1.Parameters.AddWithValue("@qty", prevres);
                                backcmd1.Parameters.AddWithValue("@prodid", prodno);
                                undo.Add(backcmd1);
                                // Only the price, quantity, amount, discount, tax, offer and MRP
                                // columns and the customer name change. Product name, tax rate,
                                // hsn, measure, brand, size and gender keep their saved values.
                                string qry2 = "update SalesDetails_tbl set cusname = @cusname, unitprc = @unitprc, qty=@qty,amount=@amount,prevamount=@prevamount,dis = @dis, disperc = @disperc,cgst=@cgst,sgst=@sgst,taxable=@taxable,final=@final,offerdisperc=@offerdisperc,offerdis=@offerdis,mrpamount=@mrpamount where id=@id";
                                SqlCommand cmd2 = new SqlCommand(qry2, DataBase.con);
                                cmd2.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                                cmd2.Parameters.AddWithValue("@unitprc", Convert.ToDecimal(unitprc));
                                cmd2.Parameters.AddWithValue("@qty", Convert.ToDecimal(qty));
                                cmd2.Parameters.AddWithValue("@amount", Convert.ToDecimal(amount));
                                cmd2.Parameters.AddWithValue("@prevamount", Convert.ToDecimal(prevamount));
                                cmd2.Parameters.AddWithValue("@dis", Convert.ToDecimal(dis));
                                cmd2.Parameters.AddWithValue("@disperc", Convert.ToDecimal(disperc));
                                cmd2.Parameters.AddWithValue("@cgst", Convert.ToDecimal(cgst));
                                cmd2.Parameters.AddWithValue("@sgst", Convert.ToDecimal(sgst));
                                cmd2.Parameters.AddWithValue("@taxable", Convert.ToDecimal(taxable));
                                cmd2.Parameters.AddWithValue("@final", Convert.ToDecimal(finalamt));
                                cmd2.Parameters.AddWithValue("@offerdisperc", Convert.ToDecimal(offerdisperc));
                                cmd2.Parameters.AddWithValue("@offerdis", Convert.ToDecimal(offerdis));
                                cmd2.Parameters.AddWithValue("@mrpamount", Convert.ToDecimal(mrpamount));
                                cmd2.Parameters.AddWithValue("@id", strid);
                                cmd2.ExecuteNonQuery();
                                // The line's saved values, to put back if a later step fails.
                                SqlCommand backcmd2 = new SqlCommand(qry2, DataBase.con);
                                // Each parameter name matches a column name in SalesDetails_tbl.
                                // fndrdr still holds the row as it was read before cmd2 ran, so
                                // reusing qry2 with these values writes the old line back.
                                foreach (string col in new string[] { "cusname", "unitprc", "qty", "amount", "prevamount", "dis", "disperc", "cgst", "sgst", "taxable", "final", "offerdisperc", "offerdis", "mrpamount", "id" })
                                {
                                    backcmd2.Parameters.AddWithValue("@" + col, fndrdr[col]);
                                }
                                undo.Add(backcmd2);
                            }
                        }
                        else
                        {
                            // A new line takes its purchase date from the product's stock row into
                            // the purdt field. With no stock row, purdt keeps whatever an earlier
                            // row or step left in it.
                            string dateqry = "select purdt from Stockmng_tbl where prodid=@prodid";
                            SqlCommand datacmd = new SqlCommand(dateqry, DataBase.con);
                            datacmd.Parameters.AddWithValue("@prodid", prodno);
                            SqlDataReader daterdr = datacmd.ExecuteReader();
                            if (daterdr.Read())
                            {
                                purdt = daterdr[0].ToString();
                            }
                            // The values are positional, so their order must match the column
                            // order of SalesDetails_tbl. @billno fills two positions, and the
                            // status column starts as 'Process'.
                            string qry1 = "insert into SalesDetails_tbl values(@billno,@cusname,@dt,@prodname,@unitprc,@qty,@amount,@prodno,@empid,@purdt,@dis,@disperc,@prevamount,'Process',@billno,@vat,@cgst,@sgst,@taxable,@final,@hsn,@measure,@brand,@size,@gender,@offerdisperc,@offerdis,@mrpamount)";
                            SqlCommand cmd1 = new SqlCommand(qry1, DataBase.con);
                            cmd1.Parameters.AddWithValue("@billno", BillNo_txt.Text);
                            cmd1.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                            // Here the date goes in as the picker's display text, while the other
                            // statements below pass it formatted as yyyy-MM-dd.
                            cmd1.Parameters.AddWithValue("@dt", dateTimePicker1.Text);
                            cmd1.Parameters.AddWithValue("@prodname", prodname);
                            cmd1.Parameters.AddWithValue("@unitprc", Convert.ToDecimal(unitprc));
                            cmd1.Parameters.AddWithValue("@qty", Convert.ToDecimal(qty));
                            cmd1.Parameters.AddWithValue("@amount", Convert.ToDecimal(amount));
                            cmd1.Parameters.AddWithValue("@prodno", prodno);
                            cmd1.Parameters.AddWithValue("@empid", empid);
                            // purdt is reformatted as yyyy-MM-dd. If it is empty or not a date,
                            // Convert.ToDateTime throws and the earlier writes are reversed.
                            cmd1.Parameters.AddWithValue("@purdt", Convert.ToDateTime(purdt).ToString("yyyy-MM-dd"));
                            cmd1.Parameters.AddWithValue("@dis", Convert.ToDecimal(dis));
                            cmd1.Parameters.AddWithValue("@disperc", Convert.ToDecimal(disperc));
                            cmd1.Parameters.AddWithValue("@prevamount", Convert.ToDecimal(prevamount));
                            cmd1.Parameters.AddWithValue("@vat", Convert.ToDecimal(vat));
                            cmd1.Parameters.AddWithValue("@cgst", Convert.ToDecimal(cgst));
                            cmd1.Parameters.AddWithValue("@sgst", Convert.ToDecimal(sgst));
                            cmd1.Parameters.AddWithValue("@taxable", Convert.ToDecimal(taxable));
                            cmd1.Parameters.AddWithValue("@final", Convert.ToDecimal(finalamt));
                            cmd1.Parameters.AddWithValue("@hsn", hsn);
                            cmd1.Parameters.AddWithValue("@measure", measure);
                            cmd1.Parameters.AddWithValue("@brand", brand);
                            cmd1.Parameters.AddWithValue("@size", Size);
                            cmd1.Parameters.AddWithValue("@gender", Gender);
                            cmd1.Parameters.AddWithValue("@offerdisperc", Convert.ToDecimal(offerdisperc));
                            cmd1.Parameters.AddWithValue("@offerdis", Convert.ToDecimal(offerdis));
                            cmd1.Parameters.AddWithValue("@mrpamount", Convert.ToDecimal(mrpamount));
                            cmd1.ExecuteNonQuery();
                            // Deletes the highest id among lines whose serialno is this bill
                            // number. That is the row just inserted, as long as ids grow with each
                            // insert.
                            SqlCommand backcmd1 = new SqlCommand("delete from SalesDetails_tbl where id=(select max(id) from SalesDetails_tbl where serialno=@billno)", DataBase.con);
                            backcmd1.Parameters.AddWithValue("@billno", BillNo_txt.Text);
                            undo.Add(backcmd1);
                            string ans = "";
                            // Stock is deducted for a newly added line only when column 1 of
                            // permissions row 1 is exactly the text "true". The comparison is
                            // case-sensitive.
                            string chkqry = "select * from Permissions_tbl where id=1";
                            SqlCommand chkcmd = new SqlCommand(chkqry, DataBase.con);
                            SqlDataReader chkrdr = chkcmd.ExecuteReader();
                            if (chkrdr.Read())
                            {
                                ans = chkrdr[1].ToString();
                                if (ans == "true")
                                {
                                    string qry4 = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted'";
                                    SqlCommand cmd4 = new SqlCommand(qry4, DataBase.con);
                                    cmd4.Parameters.AddWithValue("@prodid", prodno);
                                    SqlDataReader rdr4 = cmd4.ExecuteReader();
                                    if (rdr4.Read())
                                    {
                                        string prevalue = rdr4["curstock"].ToString();
                                        // New lines subtract their full quantity, in double
                                        // arithmetic: curstock 10 with qty 2 gives 8. The
                                        // reversing command adds the same 2 back.
                                        double res = (double)Convert.ToDouble(prevalue) - Convert.ToDouble(qty);
                                        string qry5 = "update StockMng_tbl set curstock=" + res.ToString() + " where prodid=@prodid ";
                                        SqlCommand cmd5 = new SqlCommand(qry5, DataBase.con);
                                        cmd5.Parameters.AddWithValue("@prodid", prodno);
                                        cmd5.ExecuteNonQuery();
                                        SqlCommand backcmd5 = new SqlCommand("update StockMng_tbl set curstock=curstock+@qty where prodid=@prodid", DataBase.con);
                                        backcmd5.Parameters.AddWithValue("@qty", Convert.ToDouble(qty));
                                        backcmd5.Parameters.AddWithValue("@prodid", prodno);
                                        undo.Add(backcmd5);
                                    }
                                    else
                                    {
                                        // When no stock row is found, the reader is closed and the
                                        // line stays inserted without any stock change.
                                        rdr4.Close();
                                        rdr4.Dispose();
                                    }
                                }
                            }
                        }

                    }
                    // Payments are reconciled only when a header row exists for this bill number
                    // and date. Without one, this block is skipped, and the header update further
                    // down matches no row.
                    string qrys = "select * from SalesRound_tbl where serialno=@billno and dt = @dt";
                    SqlCommand cmds = new SqlCommand(qrys, DataBase.con);
                    cmds.Parameters.AddWithValue("@billno", this.BillNo_txt.Text);
                    cmds.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                    SqlDataReader rdrs = cmds.ExecuteReader();
                    if (rdrs.Read())
                    {
                        string PaymentType = rdrs["paytype"].ToString();
                        // "Other" means a split payment, whose parts come from guna2DataGridView2.
                        // Any other value is treated as a single payment.
                        if (PayType_combo.Text == "Other")
                        {
                            // Switching from a single payment to a split payment removes the old
                            // payment rows for this bill and date first.
                            if (PaymentType != "Other")
                            {
                                string qry10u = "delete from SalesPayment_tbl where Billno = @billno and dt=@dt ";
                                SqlCommand cmd10u = new SqlCommand(qry10u, DataBase.con);
                                cmd10u.Parameters.AddWithValue("@billno", BillNo_txt.Text);
                                cmd10u.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                // The rows about to be deleted are kept, so a failed save can put
                                // them back.
                                SqlCommand oldcmd = new SqlCommand("select * from SalesPayment_tbl where Billno = @billno and dt=@dt", DataBase.con);
                                oldcmd.Parameters.AddWithValue("@billno", BillNo_txt.Text);
                                oldcmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                SqlDataReader oldrdr = oldcmd.ExecuteReader();
                                while (oldrdr.Read())
                                {
                                    SqlCommand backcmd10 = new SqlCommand("insert into SalesPayment_tbl values(@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12)", DataBase.con);
                                    // Columns 1 to 12 of each old row fill the twelve insert
                                    // values, skipping ordinal 0. The reinsert therefore depends
                                    // on the table keeping that column layout.
                                    for (int c = 1; c <= 12; c++)
                                    {
                                        backcmd10.Parameters.AddWithValue("@p" + c, oldrdr[c]);
                                    }
                                    undo.Add(backcmd10);
                                }
                                // The delete runs only after every old row has been copied into a
                                // reversing insert.
                                cmd10u.ExecuteNonQuery();
                            }
                            // Column 0 of the split grid is the payment mode, column 1 the amount,
                            // and column 2 the saved id.
                            foreach (DataGridViewRow row in (IEnumerable)guna2DataGridView2.Rows)
                            {
                                string paytype = row.Cells[0].Value.ToString();
                                string amount = row.Cells[1].Value.ToString();
                                string OID = row.Cells[2].Value.ToString();
                                // The literal text "Null" in the id cell marks a part not yet
                                // stored, so only those parts are inserted. Parts already saved
                                // are left as they are.
                                if (OID == "Null")
                                {
                                    string qry10 = "insert into SalesPayment_tbl values(@billno,@type,@paytype,@amount,@dt,@entrydt,@total,@billno,@cusname,@contact,@paid,'Process')";
                                    SqlCommand cmd10 = new SqlCommand(qry10, DataBase.con);
                                    cmd10.Parameters.AddWithValue("@billno", BillNo_txt.Text);
                                    cmd10.Parameters.AddWithValue("@type", PayType_combo.Text);
                                    cmd10.Parameters.AddWithValue("@paytype", paytype);
                                    cmd10.Parameters.AddWithValue("@amount", Convert.ToDecimal(amount));
                                    cmd10.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                    cmd10.Parameters.AddWithValue("@entrydt", Convert.ToDateTime(DateTime.Today).ToString("yyyy-MM-dd"));
                                    cmd10.Parameters.AddWithValue("@total", Convert.ToDecimal(TotFinal_txt.Text));
                                    cmd10.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                                    cmd10.Parameters.AddWithValue("@contact", Contact_txt.Text);
                                    cmd10.Parameters.AddWithValue("@paid", Convert.ToDecimal(PaidAmount_txt.Text));
                                    cmd10.ExecuteNonQuery();
                                    // This reverses the insert by deleting this bill's highest
                                    // payment id, on the same assumption that ids grow with each
                                    // insert.
                                    SqlCommand backcmd10 = new SqlCommand("delete from SalesPayment_tbl where id=(select max(id) from SalesPayment_tbl where Billno=@billno)", DataBase.con);
                                    backcmd10.Parameters.AddWithValue("@billno", BillNo_txt.Text);
                                    undo.Add(backcmd10);
                                }
                                // This runs once per grid row, new or not. Each run sets the type
                                // of all payment rows of this bill and date to the combo's value,
                                // and sets dt to the same date it matched on.
                                string qry10u = "Update SalesPayment_tbl set type=@type , dt =@dt where Billno =@billno and dt=@dt ";
                                SqlCommand cmd10u = new SqlCommand(qry10u, DataBase.con);
                                cmd10u.Parameters.AddWithValue("@type", PayType_combo.Text);
                                cmd10u.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                cmd10u.Parameters.AddWithValue("@billno", BillNo_txt.Text);
                                cmd10u.ExecuteNonQuery();
                            }
                        }
                        else
                        {
                            // On a single payment, the first payment row for this bill and date is
                            // updated in place. If there is none, one is inserted.
                            string qrys0 = "select * from SalesPayment_tbl where Billno=@billno and dt = @dt";
                            SqlCommand cmds0 = new SqlCommand(qrys0, DataBase.con);
                            cmds0.Parameters.AddWithValue("@billno", BillNo_txt.Text);
                            cmds0.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                            SqlDataReader rdrs0 = cmds0.ExecuteReader();
                            if (rdrs0.Read())
                            {
                                string payid = rdrs0["id"].ToString();
                                // The row's id goes into the SQL text. The selected mode is
                                // written to both type and Paytype.
                                string qry10 = "Update SalesPayment_tbl set Billno=@billno,type=@type,Paytype=@type,Amount=@amount, dt=@dt where id=" + payid + " ";
                                SqlCommand cmd10 = new SqlCommand(qry10, DataBase.con);
                                cmd10.Parameters.AddWithValue("@billno", BillNo_txt.Text);
                                cmd10.Parameters.AddWithValue("@type", PayType_combo.Text);
                                // The amount is the paid amount, as a newly inserted payment
                                // stores it.
                                cmd10.Parameters.AddWithValue("@amount", PaidAmount_txt.Text);
                                cmd10.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                cmd10.ExecuteNonQuery();
                                // Reversing restores only type, Paytype and Amount. Billno and dt
                                // were set to the same values they were matched on.
                                SqlCommand backcmd10 = new SqlCommand("update SalesPayment_tbl set type=@type,Paytype=@paytype,Amount=@amount where id=@id", DataBase.con);
                                backcmd10.Parameters.AddWithValue("@type", rdrs0["type"]);
                                backcmd10.Parameters.AddWithValue("@paytype", rdrs0["Paytype"]);
                                backcmd10.Parameters.AddWithValue("@amount", rdrs0["Amount"]);
                                backcmd10.Parameters.AddWithValue("@id", payid);
                                undo.Add(backcmd10);
                            }
                            else
                            {
                                // The mode fills both the type and paytype positions, mirroring
                                // the update path above.
                                string qry10 = "insert into SalesPayment_tbl values(@billno,@type,@type,@amount,@dt,@entrydt,@total,@billno,@cusname,@contact,@paid,'Process')";
                                SqlCommand cmd10 = new SqlCommand(qry10, DataBase.con);
                                cmd10.Parameters.AddWithValue("@billno", BillNo_txt.Text);
                                cmd10.Parameters.AddWithValue("@type", PayType_combo.Text);
                                cmd10.Parameters.AddWithValue("@amount", PaidAmount_txt.Text);
                                cmd10.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                cmd10.Parameters.AddWithValue("@entrydt", Convert.ToDateTime(DateTime.Today).ToString("yyyy-MM-dd"));
                                cmd10.Parameters.AddWithValue("@total", Convert.ToDecimal(TotFinal_txt.Text));
                                cmd10.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                                cmd10.Parameters.AddWithValue("@contact", Contact_txt.Text);
                                cmd10.Parameters.AddWithValue("@paid", Convert.ToDecimal(PaidAmount_txt.Text));
                                cmd10.ExecuteNonQuery();
                                // The bill had no payment row for this date before the insert, so
                                // deleting every row for the bill and date removes only what was
                                // just added.
                                SqlCommand backcmd10 = new SqlCommand("delete from SalesPayment_tbl where Billno=@billno and dt=@dt", DataBase.con);
                                backcmd10.Parameters.AddWithValue("@billno", BillNo_txt.Text);
                                backcmd10.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                undo.Add(backcmd10);
                            }
                        }

                    }

                    // Loyalty points are worked out only when a customer name is entered, from the
                    // first row of Points_tbl.
                    if (CustomerName1_txt.Text != "")
                    {
                        string qry10 = "select * from Points_tbl";
                        SqlCommand cmd10 = new SqlCommand(qry10, DataBase.con);
                        SqlDataReader rdr10 = cmd10.ExecuteReader();
                        if (rdr10.Read())
                        {
                            // Column 1 is the points per slab and column 2 is the amount per slab.
                            // An empty points value becomes 0, which yields 0 points.
                            string point = rdr10[1].ToString();
                            string amount = rdr10[2].ToString();
                            if (point == "")
                            {
                                point = "0";
                            }
                            // With a net of 1250, a slab of 100 and 1 point per slab, this gives
                            // 12.5 points. Decimal Math.Round with no mode rounds half to even, so
                            // the result is 12. A slab amount of "0" throws DivideByZeroException;
                            // an empty one throws FormatException.
                            decimal finalamount = Convert.ToDecimal(NetAmount_txt.Text) / Convert.ToDecimal(amount);
                            decimal count1 = finalamount * (decimal)Convert.ToDecimal(point);
                            // count2 is a form field. When this block is skipped, it keeps
                            // whatever it already held, and that value is still written into the
                            // header's point column and added to the customer's points.
                            count2 = Math.Round((Decimal)count1, 0);
                        }
                    }

                    decimal summrp;
                    summrp = 0;
                    // Total MRP value: MRP 500 × qty 2 plus MRP 300 × qty 1 gives 1300.
                    for (int a = 0; a < this.dataGridView1.Rows.Count; a = a + 1)
                    {
                        summrp += Convert.ToDecimal(this.dataGridView1.Rows[a].Cells["mrpamount"].Value)* Convert.ToDecimal(dataGridView1.Rows[a].Cells["qty"].Value);
                    }
                    string getmrp = summrp.ToString();
                    decimal getmrp1 = Convert.ToDecimal(getmrp);

                    decimal sumrate;
                    sumrate = 0;
                    // Total selling value, from the price column: 450 × 2 plus 300 × 1 gives 1200.
                    for (int a = 0; a < this.dataGridView1.Rows.Count; a = a + 1)
                    {
                        sumrate += Convert.ToDecimal(this.dataGridView1.Rows[a].Cells["price"].Value)* Convert.ToDecimal(dataGridView1.Rows[a].Cells["qty"].Value);
                    }
                    string getrate = sumrate.ToString();
                    decimal getrate1 = Convert.ToDecimal(getrate);

                    // The customer's saving is MRP total minus selling total: 1300 − 1200 = 100.
                    // It goes into the header's savval as a literal number.
                    decimal tdysaving = (Convert.ToDecimal(summrp)) - (Convert.ToDecimal(sumrate));

                    // The header row is matched by bill number and the yyyy-MM-dd date. The saving
                    // and the point count are written into the SQL text, and every other value is
                    // a parameter.
                    string qry3 = "update SalesRound_tbl set cusname=@cusname,itemcount=@itemcount,amount=@amount,paid=@paid,remaining=@remaining,savval= " + tdysaving.ToString() + ", discount=@discount,paytype=@paytype,contact=@contact,point=" + count2.ToString() + ",redeem =@redeem,disperc=@disperc,cuscard=@cuscard,totcgst=@totcgst,totsgst=@totsgst,taxable=@taxable,final=@final,gstmethod=@gstmethod,billstatus=@billstatus,roundoff=@roundoff,finaltaxable=@finaltaxable where serialno=@billno and dt=@dt";
                    SqlCommand cmd3 = new SqlCommand(qry3, DataBase.con);
                    cmd3.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                    cmd3.Parameters.AddWithValue("@itemcount", Convert.ToDecimal(NoOfItems_txt.Text));
                    // Both amount and final take the final total box, so the two header columns
                    // always hold the same value after an edit.
                    cmd3.Parameters.AddWithValue("@amount", Convert.ToDecimal(TotFinal_txt.Text));
                    cmd3.Parameters.AddWithValue("@paid", Convert.ToDecimal(PaidAmount_txt.Text));
                    cmd3.Parameters.AddWithValue("@remaining", Convert.ToDecimal(BalanceAmoount_txt.Text));
                    cmd3.Parameters.AddWithValue("@discount", Convert.ToDecimal(Discount_txt.Text));
                    cmd3.Parameters.AddWithValue("@paytype", PayType_combo.Text);
                    cmd3.Parameters.AddWithValue("@contact", Contact_txt.Text);
                    cmd3.Parameters.AddWithValue("@redeem", Convert.ToDecimal(RedeemDis_txt.Text));
                    cmd3.Parameters.AddWithValue("@disperc", Convert.ToDecimal(FinalDis_txt.Text));
                    cmd3.Parameters.AddWithValue("@cuscard", CustomerCard_txt.Text);
                    cmd3.Parameters.AddWithValue("@totcgst", Convert.ToDecimal(Totcgst_txt.Text));
                    cmd3.Parameters.AddWithValue("@totsgst", Convert.ToDecimal(Totsgst_txt.Text));
                    cmd3.Parameters.AddWithValue("@taxable", Convert.ToDecimal(Tottaxable_txt.Text));
                    cmd3.Parameters.AddWithValue("@final", Convert.ToDecimal(TotFinal_txt.Text));
                    cmd3.Parameters.AddWithValue("@gstmethod", gstmethod);
                    cmd3.Parameters.AddWithValue("@billstatus", Salestype_txt.Text);
                    cmd3.Parameters.AddWithValue("@roundoff", Convert.ToDecimal(RountOf_txt.Text));
                    cmd3.Parameters.AddWithValue("@finaltaxable", Convert.ToDecimal(FinalTaxableAmt_txt.Text));
                    cmd3.Parameters.AddWithValue("@billno", BillNo_txt.Text);
                    cmd3.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                    cmd3.ExecuteNonQuery();
                    }
                    catch
                    {
                        // A failed step takes back the writes made before it, newest first, so the
                        // bill's lines, stock and payments stay as they were last saved.
                        for (int u = undo.Count - 1; u >= 0; u--)
                        {
                            undo[u].ExecuteNonQuery();
                        }
                        // Rethrowing skips every later step, so customer points, the income entry,
                        // the log and printing happen only after a successful header write.
                        throw;
                    }

                    // Points are added to the customer found by contact number alone. If the
                    // contact has no customer row yet, this step does nothing, even when the row
                    // is created just below.
                    if (CustomerName1_txt.Text != "")
                    {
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
                            // The bill's points are added to the stored balance: a stored 40 plus
                            // 12 gives 52. The result is kept in the final field and written as a
                            // literal.
                            decimal final1 = count2 + Convert.ToDecimal(pt);
                            final = Math.Round((Decimal)final1, 0);
                            string qry12 = "update CustomerDetails_tbl set point=" + final.ToString() + " where contact=@contact";
                            SqlCommand cmd12 = new SqlCommand(qry12, DataBase.con);
                            cmd12.Parameters.AddWithValue("@contact", Contact_txt.Text);
                            cmd12.ExecuteNonQuery();
                        }
                    }

                    // serial becomes the highest stored customer serial plus one, so 57 gives
                    // "58". With no rows it keeps its earlier value. CusSno_tbl itself is only
                    // read here.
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

                    // When the customername flag holds the text "True", a customer is added unless
                    // a row with this exact name and contact already exists.
                    if (customername == "True")
                    {
                        string qryCheck = "select * from CustomerDetails_tbl where  customername=@cusname and  contact =@contact";
                        SqlCommand cmdCheck = new SqlCommand(qryCheck, DataBase.con);
                        cmdCheck.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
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

                            // A new customer starts with '0' points, two empty text columns, the
                            // computed serial, the card number, and the current time as both
                            // created and updated stamps.
                            string qryInsert = "insert into CustomerDetails_tbl values(@cusname,@contact,'','0',@serial,'',@cuscard,@created,@updated)";
                            SqlCommand cmdInsert = new SqlCommand(qryInsert, DataBase.con);
                            cmdInsert.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                            cmdInsert.Parameters.AddWithValue("@contact", Contact_txt.Text);
                            cmdInsert.Parameters.AddWithValue("@serial", serial);
                            cmdInsert.Parameters.AddWithValue("@cuscard", CustomerCard_txt.Text);
                            cmdInsert.Parameters.AddWithValue("@created", DateTime.Now.ToString());
                            cmdInsert.Parameters.AddWithValue("@updated", DateTime.Now.ToString());
                            cmdInsert.ExecuteNonQuery();
                        }
                    }

                    // Matches the day-sheet income row by the exact description text
                    // "BillNo:<serialno> - CustomerName:<name>". If the customer name was changed
                    // during this edit, no row matches and the income amount stays as it was.
                    // The amount is the paid amount, as a new bill's income entry records it.
                    string get = serialno + " - Customer Name: " + CustomerName1_txt.Text;
                    string daysheetqry = "Update Income_tbl set amount=@amount where des = @des";
                    SqlCommand daysheetcmd = new SqlCommand(daysheetqry, DataBase.con);
                    daysheetcmd.Parameters.AddWithValue("@amount", Convert.ToDecimal(PaidAmount_txt.Text));
                    daysheetcmd.Parameters.AddWithValue("@des", "BillNo:" + serialno + " - CustomerName:" + CustomerName1_txt.Text);
                    daysheetcmd.ExecuteNonQuery();

                    // Every successful edit appends one audit row with the user shown in label13
                    // and the current time.
                    string qry6 = "insert into LogReport_tbl values(@user,@logtime,@action)";
                    SqlCommand cmd6 = new SqlCommand(qry6, DataBase.con);
                    cmd6.Parameters.AddWithValue("@user", label13.Text);
                    cmd6.Parameters.AddWithValue("@logtime", DateTime.Now.ToString());
                    // For bill 105 the action starts "SalesEdit:105-", followed by the picker's
                    // date text and "_Update".
                    cmd6.Parameters.AddWithValue("@action", "SalesEdit:" + BillNo_txt.Text + "-" + dateTimePicker1.Text + "_Update");
                    cmd6.ExecuteNonQuery();

                    // Printing is optional. The data is already saved whichever answer is given.
                    DialogResult dialogResult = MessageBox.Show("Do you want sales print.. ", "Question..??", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        shopinfo();
                        printer.SetDefaultPrinter(salesprinter);
                        // The number of copies comes from the 'Sales' row of KitchenPrinter_tbl.
                        // With no row, nothing prints; with a count of 0, the loop body never
                        // runs.
                        string qry200 = "select count from KitchenPrinter_tbl where type='Sales'";
                        SqlCommand cmd200 = new SqlCommand(qry200, DataBase.con);
                        SqlDataReader rdr200 = cmd200.ExecuteReader();
                        if (rdr200.Read())
                        {
                            string printcount = rdr200[0].ToString();
                            // Each pass prints or previews one copy, so a count of 2 shows the
                            // preview dialog twice in the A4 and A5 cases.
                            for (int count1 = Convert.ToInt32(printcount), head = 1; head <= count1; head = head + 1)
                            {
                                // The print layout is chosen by the status field, while convertpdf
                                // chooses the PDF layout by gstmethod. The two can differ if those
                                // fields disagree.
                                if (this.status == "NonGst")
                                {
                                    if (printstatus == "A4")
                                    {
                                        printer.SetDefaultPrinter(salesprinter);
                                        NongstA4print.DefaultPageSettings.Landscape = false;
                                        // Every A4 entry the printer lists overwrites the previous
                                        // match, so the last one wins. If none is A4, the document
                                        // keeps its default paper size.
                                        for (int a = 0; a < NongstA4print.PrinterSettings.PaperSizes.Count; a = a + 1)
                                        {
                                            if (NongstA4print.PrinterSettings.PaperSizes[a].RawKind == (int)System.Drawing.Printing.PaperKind.A4)
                                            {
                                                NongstA4print.DefaultPageSettings.PaperSize = NongstA4print.PrinterSettings.PaperSizes[a];
                                            }
                                        }
                                        // A4 copies go through a modal preview rather than
                                        // straight to the printer.
                                        printPreviewDialog1.Document = NongstA4print;
                                        printPreviewDialog1.ShowDialog();
                                    }
                                    else if (printstatus == "3Inch")
                                    {
                                        printer.SetDefaultPrinter(salesprinter);
                                        // Roll sizes print directly on the document's printer,
                                        // with no preview.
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
                                        for (int a = 0; a < A4Print.PrinterSettings.PaperSizes.Count; a = a + 1)
                                        {
                                            if (A4Print.PrinterSettings.PaperSizes[a].RawKind == (int)System.Drawing.Printing.PaperKind.A4)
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
                                    // For GST bills, a printstatus other than A4, 3Inch, 4Inch or
                                    // A5 prints nothing on each pass.
                                    if (printstatus == "A4")
                                    {
                                        printer.SetDefaultPrinter(salesprinter);
                                        A4Print.DefaultPageSettings.Landscape = false;
                                        for (int a = 0; a < A4Print.PrinterSettings.PaperSizes.Count; a = a + 1)
                                        {
                                            if (A4Print.PrinterSettings.PaperSizes[a].RawKind == (int)System.Drawing.Printing.PaperKind.A4)
                                            {
                                                A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[a];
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
                                        for (int a = 0; a < A5Print.PrinterSettings.PaperSizes.Count; a = a + 1)
                                        {
                                            if (A5Print.PrinterSettings.PaperSizes[a].RawKind == (int)System.Drawing.Printing.PaperKind.A5)
                                            {
                                                A5Print.DefaultPageSettings.PaperSize = A5Print.PrinterSettings.PaperSizes[a];
                                            }
                                        }
                                        printPreviewDialog1.Document = A5Print;
                                        printPreviewDialog1.ShowDialog();
                                    }
                                }

                            }
                        }
                    }

                    // A WhatsApp copy is sent only when a contact number is entered and some
                    // WhatsappConnection_tbl row has status 'Yes'.
                    if (Contact_txt.Text != "")
                    {
                        string qry21 = "select * from WhatsappConnection_tbl where status = 'Yes'";
                        SqlCommand cmd21 = new SqlCommand(qry21, DataBase.con);
                        SqlDataReader rdr21 = cmd21.ExecuteReader();
                        if (rdr21.Read())
                        {
                            // The PDF is built before the network check, so the file is created
                            // even when offline. This call also sets TrailID, which is read a few
                            // lines below.
                            string file = convertpdf();
                            // GetIsNetworkAvailable reports only that some network interface is
                            // up, not that the internet can be reached.
                            bool connection = (System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable());
                            if (connection == true)
                            {
                                // Every value the message needs is copied into a local before
                                // Task.Run, so clearing the form boxes below does not affect the
                                // background send.
                                string phoneNumber = Contact_txt.Text.ToString().Trim();
                                string cusname = this.CustomerName1_txt.Text;
                                string amount = this.TotFinal_txt.Text;
                                string Trailid = TrailID;
                                string billno = this.BillNo_txt.Text.Trim();
                                string status = "Sales";
                                // The date in the message is the day of sending, in dd-MM-yyyy,
                                // not the bill date. The amount is the final total box's text, as
                                // typed.
                                string messages =
                                                   $"Dear *{cusname},*\n\n" +
                                                   $"🧾 Your invoice has been successfully *updated*.\n\n" +
                                                   $"📌 *Updated Bill Details:*\n" +
                                                   $"🧾 Bill No.: {billno}\n" +
                                                   $"📅 Date: {DateTime.Now:dd-MM-yyyy}\n" +
                                                   $"💰 Amount: *₹{amount}*\n\n" +
                                                   $"📎 *The revised Invoice PDF is attached for your reference.*\n\n" +
                                                   $"✅ Thank you for shopping with *{shopname}*. We truly appreciate your continued support!\n\n" +
                                                   $"✨ Warm regards,\n" +
                                                   $"*{shopname} Team*\n" +
                                                   $"📞 Contact: {shopcontact}\n\n\n" +
                                                   $"🚀 Powered by *velnomex.in* – Your Trusted Business Software Partner.";

                                // The send is started and not awaited. The success message and the
                                // form reset run at once, whether the send succeeds or not.
                                _ = Task.Run(async () =>
                                {
                                    try
                                    {
                                        WhatsAppPdfService whatsappService = new WhatsAppPdfService();
                                        await whatsappService.CreatePDFFolderAsync(phoneNumber, cusname, amount, Trailid, billno, status, shopname, messages);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Errors from the background send go to
                                        // WhatsAppErrorLog.txt in the current working directory,
                                        // replacing any earlier contents.
                                        File.WriteAllText("WhatsAppErrorLog.txt", ex.ToString());
                                    }
                                });
                            }
                        }
                    }

                    // From here on the form is reset for the next bill. This runs only after every
                    // step above has completed without an exception.
                    MessageBox.Show("Successfully updated your sales details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dataGridView1.Rows.Clear();
                    NoOfItems_txt.Text = "";
                    FinalDis_txt.Text = "";
                    Discount_txt.Text = "";
                    RedeemDis_txt.Text = "";
                    RountOf_txt.Text = "";
                    TotalAmount_txt.Text = "";
                    NetAmount_txt.Text = "";
                    PaidAmount_txt.Text = "";
                    BalanceAmoount_txt.Text ="";
                    // Setting the combo text to null leaves it empty.
                    PayType_combo.Text = null;
                    BillNo_txt.Text = "";
                    CustomerName1_txt.Text = "";
                    CustomerCard_txt.Text = "";
                    Contact_txt.Text = "";
                    Quantity_txt.Text = "";
                    TotFinal_txt.Text = "";
                    TotQty_txt.Text = "";
                    label19.Text = "";
                    label25.Text = "";
                    // The sale type returns to "Retail" and is re-enabled, and focus moves to
                    // OtherAddAmount_txt.
                    this.Salestype_txt.Text = "Retail";
                    OtherAddAmount_txt.Focus();
                    Salestype_txt.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Builds the bill's PDF under WhatsApp PdfFolder\Sales and returns the file path. It also
        /// sets TrailID as a side effect, which update relies on.
        /// </summary>
        private string convertpdf()
        {
            string trailqry = "Select * from TrailUserRegistration_tbl where software='TextileShop' ";
            SqlCommand trailcmd = new SqlCommand(trailqry, DataBase.con);
            SqlDataReader trailrdr = trailcmd.ExecuteReader();
            if (trailrdr.Read())
            {
                // If no registration row exists, TrailID keeps its previous value, which then
                // appears in the file name.
                TrailID = trailrdr["trailid"].ToString();
            }
            string where = "Sales";
            // The Sales subfolder is created on first use. CreateDirectory also creates any
            // missing parent folders.
            string directoryPath = WhatsAppPdfService.PdfFolder + @"\" + where + @"\"; ;
            if (!System.IO.Directory.Exists(directoryPath)) System.IO.Directory.CreateDirectory(directoryPath);
            // With TrailID "T1" and serialno "105", the file is T1_Sales_BillNo_105.pdf. One file
            // per bill number means each save replaces the last.
            string filename = TrailID + "_" + where + "_BillNo_" + serialno + ".pdf";
            string fileName = Path.Combine(directoryPath, filename);
            // An existing PDF for this bill is deleted first, so the wait below sees only the file
            // being written now.
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }

            RFusionExport.RFusionExport pdf = new RFusionExport.RFusionExport();

            // gstmethod equal to "NonGst" selects the non-GST A4 layout. Every other value uses
            // the GST A4 layout.
            if (gstmethod == "NonGst")
                pdf.ToPDF(NongstA4print, fileName);
            else
                pdf.ToPDF(A4Print, fileName);

            // Polls every 100 ms until the file can be opened for exclusive access. If the file
            // was never created, opening it throws FileNotFoundException, an IOException that
            // IsFileLocked counts as locked, so the wait ends after 30 s.
            for (int wait = 0; wait < 300 && IsFileLocked(new FileInfo(fileName)); wait++)
            {
                System.Threading.Thread.Sleep(100);
            }

            return fileName;
        }

        /// <summary>
        /// Returns true when the file cannot be opened for exclusive read-write access. convertpdf
        /// uses this to tell when the export has released the file.
        /// </summary>
        private bool IsFileLocked(FileInfo file)
        {
            try
            {
                // FileShare.None makes the open fail while any other handle to the file is open,
                // including the exporter's.
                using (FileStream stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    stream.Close();
                }
            }
            catch (IOException)
            {
                // Only IOException counts as locked. An UnauthorizedAccessException, for example
                // on a read-only file, passes up through convertpdf to update's outer catch.
                return true;
            }
            // Reaching here means the open succeeded and the stream has been released again.
            return false;
        }
    }
}
