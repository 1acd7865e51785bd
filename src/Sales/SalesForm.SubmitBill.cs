/*
 * Records a sales bill when the submit button is clicked. It reads the next bill number from a
 * per-system serial table and checks that the number has not already been used today. It then
 * writes a header row to TempSalesRound_tbl and one TempSalesDetails_tbl row per grid line, both
 * marked 'Assign'. Finally it consumes the serial number, writes a log entry, optionally marks a
 * redeem reference, prints, and resets the form. The form fields serialno, opno2, count, final and
 * purdt carry values between steps, and between clicks when a step finds no row.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace SalesShop.Sales
{
    public partial class SalesForm : Form
    {
        /// <summary>
        /// Validation comes after the network check, so the network message can appear even when
        /// the bill is then rejected. All database work uses the shared DataBase.con, which must
        /// already be open.
        /// </summary>
        private void Submit_btn_Click(object sender, EventArgs e)
        {
            // Any exception from hiding the button or the network check is ignored, and the submit
            // continues either way.
            try
            {
                Save_btn.Visible = false;
                // Only local network availability is tested. A missing connection shows a message
                // but does not stop the save.
                bool IsConnectedToInternet = NetworkInterface.GetIsNetworkAvailable();
                if (IsConnectedToInternet)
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
            // Requires net amount, total amount and system name to be filled, and at least one
            // grid row. Otherwise nothing is written.
            if (NetAmount_txt.Text == "" || TotalAmount_txt.Text == "" || System_txt.Text == "" || dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("Kindly check your details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                string code = "";
                // The serial table name is built from the system text and passed through
                // QuoteIdentifier because it is concatenated into SQL rather than bound as a
                // parameter.
                string serialno2 = new SqlCommandBuilder().QuoteIdentifier("Sales" + System_txt.Text + "Serial_tbl");
                string getserid = "select top 1 serialno from " + serialno2 + " order by serialno desc";
                SqlCommand cmdid = new SqlCommand(getserid, DataBase.con);
                SqlDataReader rdrid = cmdid.ExecuteReader();
                // When the serial table is empty, opno2 and serialno keep their values from the
                // previous bill, or their defaults.
                if (rdrid.Read())
                {
                    string id = rdrid["serialno"].ToString();
                    int newid = Convert.ToInt32(id);
                    // Example: a last serial of 41 with a PcSetting code "S" gives opno2 42 and
                    // serialno "S42". If no code row matches, serialno is just "42".
                    opno2 = newid + 1;
                    string codecmd = "select code from PcSetting_tbl where pcname=@pcname and type='Sales'";
                    SqlCommand cmdcode = new SqlCommand(codecmd, DataBase.con);
                    cmdcode.Parameters.AddWithValue("@pcname", System_txt.Text);
                    SqlDataReader rdrcode = cmdcode.ExecuteReader();
                    if (rdrcode.Read())
                    {
                        code = rdrcode["code"].ToString();
                    }
                    serialno = code + opno2.ToString();
                }
                rdrid.Close();
                rdrid.Dispose();

                // This duplicate check compares against DateTime.Today, while the inserts below
                // store the date picker's value. An existing row stops the save with only a
                // warning.
                string serid = "select serialno from TempSalesround_tbl where serialno=@serialno and dt=@dt";
                SqlCommand sercm = new SqlCommand(serid, DataBase.con);
                sercm.Parameters.AddWithValue("@serialno", serialno ?? "");
                sercm.Parameters.AddWithValue("@dt", DateTime.Today.ToString("yyyy-MM-dd"));
                SqlDataReader srd = sercm.ExecuteReader();
                if (srd.Read())
                {

                    MessageBox.Show("Kindly Follow Proper Method...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                else
                {
                    string dis = "";
                    if (Discount_txt.Text == "")
                    {
                        dis = "0";
                    }
                    else
                    {
                        dis = Discount_txt.Text;
                    }
                    // A blank final discount is written back to the textbox as "0" so that the
                    // header insert stores a number.
                    if(FinalDis_txt.Text =="")
                    {
                        FinalDis_txt.Text = "0";
                    }

                // Loyalty points come from the first row of Points_tbl: the net amount divided by
                // column 2, times column 1. Example: net 250, column 2 = 100, column 1 = 2 gives
                // 2.5 × 2 = 5. Math.Round on a decimal uses banker's rounding, so 2.5 would become
                // 2. With no customer name, count keeps its earlier value.
                if(CustomerName_txt.Text != "")
                {
                    string str2 = "select * from Points_tbl";
                    SqlCommand cmd3 = new SqlCommand(str2, DataBase.con);
                    SqlDataReader rd3 = cmd3.ExecuteReader();
                    if (rd3.Read())
                    {

                        string b3 = rd3[1].ToString();
                        string d3 = rd3[2].ToString();
                        decimal p = Convert.ToDecimal(NetAmount_txt.Text) / Convert.ToDecimal(d3);
                        decimal c = p * Convert.ToDecimal(b3);
                        count = Math.Round(c, 0);
                    }

                }
                    // final is the customer's stored points plus count, with a blank stored value
                    // read as 0. It is set only when the contact is found.
                    if (CustomerName_txt.Text != "")
                    {
                        string getpoint = "select point from CustomerDetails_tbl where contact=@contact";
                        SqlCommand cmdpoint = new SqlCommand(getpoint, DataBase.con);
                        cmdpoint.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        SqlDataReader rdpoint = cmdpoint.ExecuteReader();
                        if (rdpoint.Read())
                        {
                            string pot = rdpoint[0].ToString();
                            if (pot == "")
                            {
                                pot = "0";
                            }
                            decimal getpo = count + Convert.ToDecimal(pot);
                            final = Math.Round(getpo, 0);
                        }
                    }

                  // The literal 'Assign' fills the status column. The insert relies on the table's
                  // column order, so columns must not be reordered.
                  string cus = "insert into TempSalesRound_tbl values(@serialno,@dt,@cusname,@items,@qty,@total,@net,@dis,@user,@contact,@finaldis,'Assign',@pcname,@card)";
                  SqlCommand customer2 = new SqlCommand(cus, DataBase.con);
                  customer2.Parameters.AddWithValue("@serialno", serialno ?? "");
                  customer2.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                  customer2.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                  customer2.Parameters.AddWithValue("@items", NoOfItems_txt.Text);
                  customer2.Parameters.AddWithValue("@qty", TotQty_txt.Text);
                  customer2.Parameters.AddWithValue("@total", TotalAmount_txt.Text);
                  customer2.Parameters.AddWithValue("@net", NetAmount_txt.Text);
                  customer2.Parameters.AddWithValue("@dis", dis);
                  customer2.Parameters.AddWithValue("@user", label17.Text);
                  customer2.Parameters.AddWithValue("@contact", Contact_txt.Text);
                  customer2.Parameters.AddWithValue("@finaldis", FinalDis_txt.Text);
                  customer2.Parameters.AddWithValue("@pcname", System_txt.Text);
                  customer2.Parameters.AddWithValue("@card", CustomerCard_txt.Text);
                  customer2.ExecuteNonQuery();

                    foreach (DataGridViewRow rw in dataGridView1.Rows)
                    {
                        // Cell 1 holds an id whose first four characters are stripped to get the
                        // product id. A cell with fewer than four characters, or a null cell,
                        // throws here.
                        string pid = rw.Cells[1].Value.ToString();
                        string ppid = pid.Remove(0, 4);
                        string pname = rw.Cells[2].Value.ToString();
                        string uprice = rw.Cells[3].Value.ToString();
                        string qty = rw.Cells[4].Value.ToString();
                        string amt = rw.Cells[5].Value.ToString();
                        string no = rw.Cells[0].Value.ToString();
                        string cd = rw.Cells[6].Value.ToString();
                        string pddis = rw.Cells[7].Value.ToString();
                        string pddis1 = rw.Cells[8].Value.ToString();
                        string btndt = "select purdt from Stockmng_tbl where prodid=@prodid";
                        SqlCommand cmddt = new SqlCommand(btndt, DataBase.con);
                        cmddt.Parameters.AddWithValue("@prodid", ppid);
                        SqlDataReader rddt = cmddt.ExecuteReader();
                        // A product can have several stock rows. The one kept is the row whose
                        // purchase date, formatted as two-digit year then month and followed by
                        // the product id, equals the full grid id. If none matches, purdt keeps
                        // the value from an earlier row or bill.
                        while (rddt.Read())
                        {
                            string purs = rddt["purdt"].ToString();
                            DateTime pd = Convert.ToDateTime(purs);
                            string yr = pd.ToString("yy");
                            string mon = pd.ToString("MM");
                            string getpurid = yr + mon + ppid;
                            if (getpurid == pid)
                            {
                                purdt = rddt["purdt"].ToString();
                            }
                        }

                        string sd = "insert into TempSalesDetails_tbl values(@serialno,@cusname,@dt,@pname,@amt,@uprice,@qty,@prodid,@no,@purdt,@cd,@pddis,@pddis1,'Assign')";
                        SqlCommand smd = new SqlCommand(sd, DataBase.con);
                        smd.Parameters.AddWithValue("@serialno", serialno ?? "");
                        smd.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                        smd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        smd.Parameters.AddWithValue("@pname", pname);
                        smd.Parameters.AddWithValue("@amt", amt);
                        smd.Parameters.AddWithValue("@uprice", uprice);
                        smd.Parameters.AddWithValue("@qty", qty);
                        smd.Parameters.AddWithValue("@prodid", ppid);
                        smd.Parameters.AddWithValue("@no", no);
                        // purdt must parse as a date here, or the conversion throws partway
                        // through the grid, after earlier detail rows are already inserted.
                        smd.Parameters.AddWithValue("@purdt", Convert.ToDateTime(purdt).ToString("yyyy-MM-dd"));
                        smd.Parameters.AddWithValue("@cd", cd);
                        smd.Parameters.AddWithValue("@pddis", pddis);
                        smd.Parameters.AddWithValue("@pddis1", pddis1);
                        smd.ExecuteNonQuery();
                    }

                // Inserting opno2 into the serial table marks the number as used, so the next bill
                // reads opno2 + 1. This happens only after the header and detail rows are written.
                string serialgin = "insert into " + serialno2 + " values(" + opno2 + ")";
                SqlCommand serial1 = new SqlCommand(serialgin, DataBase.con);
                serial1.ExecuteNonQuery();


                string log = "insert into LogReport_tbl values(@user,@time,@action)";
                SqlCommand cmd2 = new SqlCommand(log, DataBase.con);
                cmd2.Parameters.AddWithValue("@user", label17.Text);
                cmd2.Parameters.AddWithValue("@time", DateTime.Now.ToString());
                // The action text ties the log entry to the bill number, for example
                // "SalesBill:S42_Insert".
                cmd2.Parameters.AddWithValue("@action", "SalesBill:" + serialno + "_Insert");
                cmd2.ExecuteNonQuery();


                // checkBox2 signals that a redeem reference was applied, and Redeem_txt identifies
                // the Redeem_tbl row to close.
                if (checkBox2.Checked)
                {
                    string cmd1 = "update Redeem_tbl set status='Redeem' where refno=@refno";
                    SqlCommand cmd11 = new SqlCommand(cmd1, DataBase.con);
                    cmd11.Parameters.AddWithValue("@refno", Redeem_txt.Text);
                    cmd11.ExecuteNonQuery();
                }
                // The default printer is switched to salesprinter before printDocument3 prints,
                // and it is printed twice.
                SalesForm.printer.SetDefaultPrinter(salesprinter);

                            printDocument3.Print();
                printDocument3.Print();

                        // Number() is called before the fields are cleared. The reset restores the
                        // defaults used by the next bill: Cash payment, zero totals and discounts,
                        // and the redeem panel hidden. Focus then moves to the employee id field.
                        Number();
                        Redeem_txt.Text = "";
                        RedeemDis_txt.Text = "";
                        CustomerName_txt.Text = "";
                        Contact_txt.Text = "";
                        dataGridView1.Rows.Clear();
                        TotalAmount_txt.Text = "";
                        NoOfItems_txt.Text = "";
                        PaidAmount_txt.Text = "";
                        BalanceAmoount_txt.Text = "";
                        NetAmount_txt.Text = "";
                        Discount_txt.Text = "";
                        PayType_combo.Text = "Cash";
                        Balance_lbl.Text = "0";

                        label19.Text = "0";
                        label25.Text = "0";
                        label33.Text = "0";
                        RedeemDis_txt.Text = "0";
                        TotQty_txt.Text = "0";
                        guna2CustomGradientPanel2.Visible = false;
                        checkBox2.Checked = false;
                        Employeeid_txt.Text = "";
                        Employeeid_txt.Focus();
                        FinalDis_txt.Text = "0";
                    }
                }
            }
        }
    }
