/*
 * Handles the submit button on the quotation entry form by storing a sales bill. It first checks
 * that the totals, the system name and the item grid are filled. It then builds the next bill
 * serial from a per-system serial table plus the PC's sales code, and refuses a serial already
 * stored for today. Next it writes a header row and one detail row per grid line into the
 * temporary sales tables, working out loyalty points into the count and final fields along the
 * way. The serial table is advanced only after the detail rows succeed, and any failure in that
 * block deletes what was written and rethrows. On success it logs the action, prints the bill
 * twice and clears the form for the next entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Guna.UI2.WinForms;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.NetworkInformation;
using SalesShop;


namespace SalesShop.Sales
{
    public partial class Quotationentry : Form
    {

        /// <summary>
        /// The fields opno2, serialno, count, final and purdt are written here and persist between
        /// clicks. serialno and purdt keep their previous values when the queries that set them
        /// find no matching row.
        /// </summary>
        private void Submit_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // The Save button is hidden on every click, before any validation, and nothing in
                // this method shows it again.
                this.Save_btn.Visible = false;
                var check = NetworkInterface.GetIsNetworkAvailable();
                // A missing network only shows a notice and the submit carries on either way. Any
                // exception from the check is swallowed by the empty catch.
                if (check)
                {
                }
                else
                {
                    MessageBox.Show("Internet Connection Not Available");
                }

            }
            catch
            {

            }
            // An empty required box or an empty grid stops the submit here with a warning, and
            // nothing is written.
            if (NetAmount_txt.Text == "" || TotalAmount_txt.Text == "" || System_txt.Text == "" || dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("Kindly check your details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                string code = "";

                // The serial table name is built per system, so System_txt "PC1" gives
                // [SalesPC1Serial_tbl]. Doubling "]" keeps a name containing a bracket inside the
                // bracketed identifier.
                string sh = "[Sales" + System_txt.Text.Replace("]", "]]") + "Serial_tbl]";
                // Descending order with top 1 returns the highest serial issued so far for this
                // system.
                string so = "select top 1 serialno from " + sh + " order by serialno desc";
                SqlCommand cmd3 = new SqlCommand(so, DataBase.con);
                SqlDataReader sd = cmd3.ExecuteReader();
                if (sd.Read())
                {

                    string no = sd["serialno"].ToString();
                    int no2 = Convert.ToInt32(no);
                    // Example: if the highest stored serial is 41, opno2 becomes 42, and with a
                    // PcSetting code of "S" serialno becomes "S42".
                    opno2 = no2 + 1;


                    string sc = "select code from PcSetting_tbl where pcname=@pcname and type='Sales'";
                    SqlCommand cmd2 = new SqlCommand(sc, DataBase.con);
                    cmd2.Parameters.AddWithValue("@pcname", System_txt.Text);
                    SqlDataReader sr = cmd2.ExecuteReader();
                    // If the PC has no Sales row in PcSetting_tbl, code stays empty and the serial
                    // is just the number.
                    if (sr.Read())
                    {
                        code = sr["code"].ToString();
                    }



                    serialno = code + opno2.ToString();



                }
                sd.Close();
                sd.Dispose();

                // A header with this serial dated today means the bill was already stored, so the
                // submit is refused.
                string st = "select serialno from TempSalesround_tbl where serialno=@serialno and dt=@dt";
                SqlCommand cmd9 = new SqlCommand(st, DataBase.con);
                cmd9.Parameters.AddWithValue("@serialno", (object)serialno ?? DBNull.Value);
                cmd9.Parameters.AddWithValue("@dt", DateTime.Today.ToString("yyyy-MM-dd"));
                SqlDataReader ss2 = cmd9.ExecuteReader();
                if (ss2.Read())
                {
                    MessageBox.Show("Kindly Follow Proper Method...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    var part = "";
                    // An empty discount box is stored as "0". The final discount box is
                    // overwritten with "0", so the same value is both stored and left on screen.
                    if (Discount_txt.Text == "")
                    {
                        part = "0";
                    }
                    else
                    {
                        part = Discount_txt.Text;
                    }

                    if (FinalDis_txt.Text == "")
                    {
                        FinalDis_txt.Text = "0";
                    }




                    // Earned points scale with the net amount, using the first Points_tbl row:
                    // column 2 is the divisor and column 1 the multiplier. Example: net 1250,
                    // divisor 100 and multiplier 1 give 12.5, which Math.Round rounds to even, so
                    // count is 12.
                    if (CustomerName_txt.Text != "")
                    {
                        string ss = "select * from Points_tbl";
                        SqlCommand c = new SqlCommand(ss, DataBase.con);
                        SqlDataReader ss1 = c.ExecuteReader();
                        if (ss1.Read())
                        {
                            string cash = ss1[1].ToString();
                            string rs = ss1[2].ToString();
                            decimal samcount = (Convert.ToDecimal(NetAmount_txt.Text) / (Convert.ToDecimal(rs)));
                            decimal cashc = (samcount * Convert.ToDecimal(cash));
                            count = Math.Round(cashc, 0);

                        }

                    }

                    if (CustomerName_txt.Text != "")
                    {

                        // The customer is matched by contact number, not by name. A blank stored
                        // balance counts as 0, and final is the earned count plus that balance,
                        // e.g. 12 + 30 = 42.
                        string cs = "select point from CustomerDetails_tbl where contact=@contact";
                        SqlCommand cc = new SqlCommand(cs, DataBase.con);
                        cc.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        SqlDataReader cst = cc.ExecuteReader();
                        if (cst.Read())
                        {
                            string point = cst[0].ToString();
                            if (point == "")
                            {
                                point = "0";
                            }
                            decimal finalp = count + Convert.ToDecimal(point);
                            final = Math.Round(finalp, 0);

                        }

                    }


                    // The header is stored with status 'Assign' and the date picker value as
                    // yyyy-MM-dd. No column list is given, so the values must follow
                    // TempSalesRound_tbl's column order.
                    string qu = "insert into TempSalesRound_tbl values(@serialno,@dt,@customer,@items,@qty,@total,@net,@discount,@employee,@contact,@finaldis,'Assign',@system,@card)";
                    SqlCommand cmd = new SqlCommand(qu, DataBase.con);
                    cmd.Parameters.AddWithValue("@serialno", (object)serialno ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                    cmd.Parameters.AddWithValue("@customer", CustomerName_txt.Text);
                    cmd.Parameters.AddWithValue("@items", NoOfItems_txt.Text);
                    cmd.Parameters.AddWithValue("@qty", TotQty_txt.Text);
                    cmd.Parameters.AddWithValue("@total", TotalAmount_txt.Text);
                    cmd.Parameters.AddWithValue("@net", NetAmount_txt.Text);
                    cmd.Parameters.AddWithValue("@discount", part);
                    cmd.Parameters.AddWithValue("@employee", label17.Text);
                    cmd.Parameters.AddWithValue("@contact", Contact_txt.Text);
                    cmd.Parameters.AddWithValue("@finaldis", FinalDis_txt.Text);
                    cmd.Parameters.AddWithValue("@system", System_txt.Text);
                    cmd.Parameters.AddWithValue("@card", CustomerCard_txt.Text);
                    cmd.ExecuteNonQuery();
                    // The try also covers the serial-table insert after the loop, so a failure
                    // there removes the header and detail rows as well.
                    try
                    {



                    // The header row is stored before the item lines. If a line throws, the
                    // header and earlier lines are removed again.
                    foreach (DataGridViewRow d in dataGridView1.Rows)
                    {
                        // Cells are read by position: 0 is sno, 1 is code2, 2 is prod, 3 is pri, 4
                        // is qty, 5 is am, 6 is dis, 7 is dam and 8 is net. A cell with a null
                        // value throws here and triggers the undo.
                        string code2 = d.Cells[1].Value.ToString();
                        // The grid code carries a four-character prefix before the product id, so
                        // "ABCDP9" gives prodid "P9".
                        string code3 = code2.Remove(0, 4);
                        string prod = d.Cells[2].Value.ToString();
                        string qty = d.Cells[4].Value.ToString();
                        string am = d.Cells[5].Value.ToString();
                        string pri = d.Cells[3].Value.ToString();
                        string sno = d.Cells[0].Value.ToString();
                        string dis = d.Cells[6].Value.ToString();
                        string dam = d.Cells[7].Value.ToString();
                        string net = d.Cells[8].Value.ToString();
                        string squery = "select purdt from Stockmng_tbl where prodid=@prodid";
                        SqlCommand cmd7 = new SqlCommand(squery, DataBase.con);
                        cmd7.Parameters.AddWithValue("@prodid", code3);
                        SqlDataReader sdr = cmd7.ExecuteReader();
                        // Each stock row for the product is tested by rebuilding the grid code
                        // from its purchase date as yy plus MM plus the product id. When several
                        // rows match, the last one read sets purdt.
                        while (sdr.Read())
                        {
                            string date = sdr["purdt"].ToString();
                            DateTime tim = Convert.ToDateTime(date);
                            string year = tim.ToString("yy");
                            string month = tim.ToString("MM");
                            string fi = year + month + code3;
                            if (fi == code2)
                            {
                                purdt = sdr["purdt"].ToString();
                            }
                        }
                        string query = "insert into TempSalesDetails_tbl values(@serialno,@customer,@dt,@prod,@price,@qty,@amount,@prodid,@sno,@purdt,@dis,@dam,@net,'Assign')";
                        SqlCommand cmd2 = new SqlCommand(query, DataBase.con);
                        cmd2.Parameters.AddWithValue("@serialno", (object)serialno ?? DBNull.Value);
                        cmd2.Parameters.AddWithValue("@customer", CustomerName_txt.Text);
                        cmd2.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        cmd2.Parameters.AddWithValue("@prod", prod);
                        cmd2.Parameters.AddWithValue("@price", pri);
                        cmd2.Parameters.AddWithValue("@qty", qty);
                        cmd2.Parameters.AddWithValue("@amount", am);
                        cmd2.Parameters.AddWithValue("@prodid", code3);
                        cmd2.Parameters.AddWithValue("@sno", sno);
                        // purdt is the form field set by the loop above, reformatted as yyyy-MM-dd
                        // for the detail row.
                        cmd2.Parameters.AddWithValue("@purdt", Convert.ToDateTime(purdt).ToString("yyyy-MM-dd"));
                        cmd2.Parameters.AddWithValue("@dis", dis);
                        cmd2.Parameters.AddWithValue("@dam", dam);
                        cmd2.Parameters.AddWithValue("@net", net);
                        cmd2.ExecuteNonQuery();

                    }


                    string text = serialno + " - Customer Name: " + CustomerName_txt.Text;
                    // The serial table is advanced only after every detail line is stored. A
                    // failed bill therefore leaves the highest serial unchanged, and the next
                    // attempt computes the same number again. opno2 is an int, so the concatenated
                    // SQL contains a plain number.
                    string log = "insert into " + sh + " values(" + opno2.ToString() + ")";
                    SqlCommand cmd5 = new SqlCommand(log, DataBase.con);
                    cmd5.ExecuteNonQuery();
                    }
                    catch
                    {
                        // Both deletes run as one batch, details first and then the header,
                        // matched on serial and the picker date. The bare throw then passes the
                        // original exception out of the click handler.
                        string undoqry = "delete from TempSalesDetails_tbl where serialno=@serialno and dt=@dt; delete from TempSalesRound_tbl where serialno=@serialno and dt=@dt";
                        SqlCommand undocmd = new SqlCommand(undoqry, DataBase.con);
                        undocmd.Parameters.AddWithValue("@serialno", (object)serialno ?? DBNull.Value);
                        undocmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        undocmd.ExecuteNonQuery();
                        throw;
                    }


                    // The log is reached only on success, and the action text records the serial,
                    // e.g. "SalesBill:S42_Insert".
                    string log2 = "insert into LogReport_tbl values(@employee,@time,@action)";
                    SqlCommand cmd6 = new SqlCommand(log2, DataBase.con);
                    cmd6.Parameters.AddWithValue("@employee", label17.Text);
                    cmd6.Parameters.AddWithValue("@time", DateTime.Now.ToString());
                    cmd6.Parameters.AddWithValue("@action", "SalesBill:" + serialno + "_Insert");
                    cmd6.ExecuteNonQuery();



                    // The default printer is switched to the configured sales printer first. The
                    // document is then printed twice, giving two copies.
                    printer.SetDefaultPrinter(salesprinter);
                    printDocument3.Print();

                    printDocument3.Print();




                    // After printing, Number() is called and the customer fields, totals and grid
                    // are cleared. Quantity, final discount and label33 are reset to "0", and
                    // focus returns to the employee id box for the next bill.
                    Number();
                    CustomerName_txt.Text = "";
                    Contact_txt.Text = "";
                    dataGridView1.Rows.Clear();
                    TotalAmount_txt.Text = "";
                    NoOfItems_txt.Text = "";
                    NetAmount_txt.Text = "";
                    Discount_txt.Text = "";
                    label33.Text = "0";
                    TotQty_txt.Text = "0";
                    guna2CustomGradientPanel2.Visible = false;
                    Employeeid_txt.Text = "";
                    Employeeid_txt.Focus();
                    FinalDis_txt.Text = "0";

                }

            }
        }
    }
}
