/*
 * Loads the sales form's settings, lookup lists, serial numbers and customer balances from SQL
 * Server, running every query on the shared DataBase.con connection. Results go into form fields
 * and controls, where billing and printing code elsewhere in the class reads them. balanceamnt
 * combines several sums into the previous, current and total balance strings for the customer
 * typed on the form. Number and Numberafterinsert derive the next bill serial number from the
 * highest stored one. The remaining methods copy single setting rows or lists into fields, combo
 * boxes and grid columns, and shopinfo must read the printer size before it can look up the
 * matching print offsets.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Windows.Forms.DataVisualization.Charting;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Net.NetworkInformation;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Net.Http;
using Newtonsoft.Json;
using System.Diagnostics.Eventing.Reader;
using System.Security.Policy;
using System.Media;
using Guna.UI2.WinForms;
using Microsoft.Web.WebView2;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using System.Management;

namespace SalesShop.Sales
{
    public partial class SalesForm : Form
    {
        // The amount in words on the A4/A5 bills, spelled as the manual bill spells it.
        private static string ConvertNumbertoWords(int number) => DummySales.ConvertNumbertoWords(number);

        /// <summary>
        /// Rebuilds Prevbalanceamount, CurrentBalance and TotalBalance for the customer in
        /// CustomerName_txt. The previous balance is the opening balance plus credit round amounts
        /// plus Manbalance, minus credit payments, minus separate customer payments, minus the size
        /// of negative cash amounts. Today's credit round for the current serialno is left out of
        /// those sums. Any exception is swallowed silently, so the three fields keep whatever
        /// values were set before the failure.
        /// </summary>
        private void balanceamnt()
        {
            try
            {
                // The fields are emptied first, so a failure partway through leaves empty strings
                // rather than figures from a previously selected customer.
                Prevbalanceamount = "";
                CurrentBalance = "";
                TotalBalance = "";

                if (CustomerName_txt.Text != "")
                {
                    string query = "Select oldbalance from CustomerDetails_tbl where customername=@customername";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    cmd.Parameters.AddWithValue("@customername", CustomerName_txt.Text);
                    SqlDataReader dr = cmd.ExecuteReader();
                    olbalance = "";
                    // Only the first matching row is read. A missing row, or a NULL oldbalance
                    // that reads back as an empty string, becomes "0.00" so the later
                    // Convert.ToDecimal has a number to parse.
                    if (dr.Read())
                    {
                        olbalance = dr[0].ToString();
                    }
                    if (olbalance == "")
                    {
                        olbalance = "0.00";
                    }
                    // Looks up today's non-cancelled credit round row for this customer and the
                    // current serialno. The date is written into the SQL as yyyy-MM-dd. The id it
                    // finds is excluded from the three sums below, so the bill being worked on is
                    // not counted as previous balance.
                    string query10 = "select id from SalesRound_tbl where cusname=@cusname and paytype='Credit' and status!='Cancel' and serialno=@serialno and  dt='" + Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd") + "'";
                    SqlCommand cmd10 = new SqlCommand(query10, DataBase.con);
                    cmd10.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                    cmd10.Parameters.AddWithValue("@serialno", serialno ?? "");
                    SqlDataReader dr10 = cmd10.ExecuteReader();
                    if (dr10.Read())
                    {
                        roundid = dr10[0].ToString();
                    }
                    // An empty roundid becomes "0", so the id filters in the following queries
                    // still get a value to compare against.
                    if (roundid == "")
                    {
                        roundid = "0";
                    }
                    // SUM over no matching rows returns NULL, which reads back as an empty string,
                    // and the check below then turns it into "0.00". The same pattern guards each
                    // sum that follows.
                    string query8 = "select sum(amount) from SalesRound_tbl where cusname=@cusname and paytype='Credit' and status!='Cancel' and id !=@roundid ";
                    SqlCommand cmd8 = new SqlCommand(query8, DataBase.con);
                    cmd8.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                    cmd8.Parameters.AddWithValue("@roundid", roundid);
                    SqlDataReader dr8 = cmd8.ExecuteReader();
                    if (dr8.Read())
                    {
                        Roundbalance = dr8[0].ToString();
                    }
                    if (Roundbalance == "")
                    {
                        Roundbalance = "0.00";
                    }
                    string query12 = "";
                    // Despite its name, query12 receives the sum of negative cash round amounts
                    // for the customer, not a query text.
                    string query11 = "select sum(amount) from SalesRound_tbl where cusname=@cusname and amount < 0 and paytype ='Cash' and status!='Cancel' and id != @roundid";
                    SqlCommand cmd11 = new SqlCommand(query11, DataBase.con);
                    cmd11.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                    cmd11.Parameters.AddWithValue("@roundid", roundid);
                    SqlDataReader dr11 = cmd11.ExecuteReader();
                    if (dr11.Read())
                    {
                        query12 = dr11[0].ToString();
                    }
                    if (query12 == "")
                    {
                        query12 = "0.00";
                    }
                    string query2 = "";
                    // Despite its name, query2 receives the total already paid against the
                    // customer's credit rounds.
                    string query3 = "select sum(Paid) from SalesRound_tbl where cusname=@cusname and paytype='Credit' and status!='Cancel' and id!=  @roundid";
                    SqlCommand cmd2 = new SqlCommand(query3, DataBase.con);
                    cmd2.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                    cmd2.Parameters.AddWithValue("@roundid", roundid);
                    SqlDataReader dr2 = cmd2.ExecuteReader();
                    if (dr2.Read())
                    {
                        query2 = dr2[0].ToString();
                    }
                    if (query2 == "")
                    {
                        query2 = "0.00";
                    }
                    string totamt = "";
                    // Counts payments whose agentname equals the customer name, leaving out rows
                    // whose reference is DummySalesForm or SalesForm.
                    string query5 = "Select sum(amount) from CustomerPayment_tbl where agentname=@agentname and reference!='DummySalesForm' and reference!='SalesForm' ";
                    SqlCommand cmd5 = new SqlCommand(query5, DataBase.con);
                    cmd5.Parameters.AddWithValue("@agentname", CustomerName_txt.Text);
                    SqlDataReader dr5 = cmd5.ExecuteReader();
                    if (dr5.Read())
                    {
                        totamt = dr5[0].ToString();
                    }
                    if (totamt == "")
                    {
                        totamt = "0.00";
                    }

                    // Worked example: oldbalance 1000, credit rounds 500 and Manbalance 0 give
                    // tbal 1500. Paid 200 plus payments 100 give bal 300. Cash sum -50.00 becomes
                    // number "50.00", so res = 1500 - 300 - 50 = 1150.00.
                    decimal tbal = Convert.ToDecimal(olbalance) + Convert.ToDecimal(Roundbalance) + Convert.ToDecimal(Manbalance);
                    decimal bal = Convert.ToDecimal(query2) + Convert.ToDecimal(totamt);
                    decimal crbal = Convert.ToDecimal(query12);
                    string value = crbal.ToString("0.00");
                    // Taking the text after the last '-' drops the minus sign, so the size of the
                    // cash sum is subtracted. A zero or positive value contains no '-';
                    // LastIndexOf then returns -1 and the whole string is kept.
                    string number = value.Substring(value.LastIndexOf('-') + 1);
                    decimal res = tbal - bal- Convert.ToDecimal(number);
                    Prevbalanceamount = res.ToString("0.00");
                    // An empty balance box is set to "0" on the form itself, so the displayed text
                    // changes as a side effect of this calculation.
                    if (BalanceAmoount_txt.Text == "")
                    {
                        BalanceAmoount_txt.Text = "0";
                    }
                    CurrentBalance = BalanceAmoount_txt.Text;

                    // PaidAmount_txt must hold a decimal. Empty or non-numeric text throws here,
                    // and the catch below leaves TotalBalance empty.
                    decimal valpaam = Convert.ToDecimal(PaidAmount_txt.Text);
                    // Only a negative paid amount changes the total. With previous balance 1150
                    // and current balance 200, paid -100 gives 1250.00, while paid 100 gives
                    // 1350.00.
                    if (valpaam < 0)
                    {
                        decimal finval = Convert.ToDecimal(Prevbalanceamount) + Convert.ToDecimal(CurrentBalance) + valpaam;
                        TotalBalance = finval.ToString("0.00");
                    }
                    else
                    {
                        decimal finval = Convert.ToDecimal(Prevbalanceamount) + Convert.ToDecimal(CurrentBalance);
                        TotalBalance = finval.ToString("0.00");
                    }

                }
                else
                {
                    // With no customer name, Prevbalanceamount is still the empty string set at
                    // the top, so it always becomes "0.00". The total is then the current balance,
                    // adjusted for a negative paid amount as above.
                    if (Prevbalanceamount == "")
                    {
                        Prevbalanceamount = "0.00";
                    }
                    if (BalanceAmoount_txt.Text == "")
                    {
                        BalanceAmoount_txt.Text = "0";
                    }
                    CurrentBalance = BalanceAmoount_txt.Text;
                    decimal valpaam = Convert.ToDecimal(PaidAmount_txt.Text);
                    if (valpaam < 0)
                    {
                        decimal finval = Convert.ToDecimal(Prevbalanceamount) + Convert.ToDecimal(CurrentBalance) + valpaam;
                        TotalBalance = finval.ToString("0.00");
                    }
                    else
                    {
                        decimal finval = Convert.ToDecimal(Prevbalanceamount) + Convert.ToDecimal(CurrentBalance);
                        TotalBalance = finval.ToString("0.00");
                    }
                }
            }
            catch (Exception)
            { }

        }

        /// <summary>
        /// Copies row id=1 of CodePrint_tbl into print, Barname and salesprinter. shopinfo also
        /// assigns salesprinter from KitchenPrinter_tbl, so whichever of the two runs last decides
        /// the printer.
        /// </summary>
        private void Print()
        {
            try
            {
                string quy = "select codeprint,name,salesprinter from CodePrint_tbl where id=1";
                SqlCommand cmd = new SqlCommand(quy, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    print = dr[0].ToString();
                    Barname = dr[1].ToString();
                    salesprinter = dr[2].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Fills two pay type lists in ascending order. PayType_combo gets every pay type, while
        /// guna2ComboBox1 gets all except 'Other'. Both lists are cleared first, so repeated calls
        /// do not duplicate entries.
        /// </summary>
        private void payment()
        {
            try
            {
                PayType_combo.Items.Clear();

                string quy1 = "select*from PaytypeSetting_tbl   order by paytype asc";
                SqlCommand cmd1 = new SqlCommand(quy1, DataBase.con);
                SqlDataReader dr1 = cmd1.ExecuteReader();
                while (dr1.Read())
                {
                    PayType_combo.Items.Add(dr1["paytype"]);
                }
                guna2ComboBox1.Items.Clear();
                string quy = "select*from PaytypeSetting_tbl where paytype!='Other' order by paytype asc";
                SqlCommand cmd = new SqlCommand(quy, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    guna2ComboBox1.Items.Add(dr["paytype"]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Reads the GstDetails_tbl row named Sales. When its status is "NonGst", gstmethod is
        /// overwritten with that status, so gstmethod alone tells whether GST applies. With no row,
        /// both fields keep their earlier values.
        /// </summary>
        private void gststatus()
        {

            try
            {
                SqlCommand cnn = new SqlCommand("select * from GstDetails_tbl where name='Sales' ", DataBase.con);
                SqlDataReader sdr = cnn.ExecuteReader();
                if (sdr.Read() == true)
                {
                    gstmethod = sdr["gst"].ToString();
                    status = sdr["status"].ToString();
                    if (status == "NonGst")
                    {
                        gstmethod = status;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Reads only the first row of BankDetails_tbl, with no ORDER BY, into the bank fields used
        /// for bills and UPI. MerchantName is taken from the account holder column.
        /// </summary>
        private void BankDetails()
        {
            try
            {
                SqlCommand cnn = new SqlCommand("select * from BankDetails_tbl ", DataBase.con);
                SqlDataReader sdr = cnn.ExecuteReader();
                if (sdr.Read() == true)
                {
                    BankName = sdr["bankname"].ToString();
                    AccNo = sdr["accno"].ToString();
                    IFSCCode = sdr["ifsccode"].ToString();
                    UPI = sdr["upilink"].ToString();
                    MerchantName = sdr["accholdername"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Reads several Default_tbl rows selected by their type, plus the first terms row, into
        /// fields and control settings. Some rows are read by the column name status and others by
        /// position 2, the third column. Flags are compared with the exact text "True". When a row
        /// is missing, the field or control it would set is left unchanged.
        /// </summary>
        private void gststatus1()
        {

            try
            {
                string query = "select * from Default_tbl where type='TechnologyPartner' ";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    techpartner = dr["status"].ToString();
                }
                string query1 = "select * from Default_tbl where type='CustomerName' ";
                SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                SqlDataReader dr1 = cmd1.ExecuteReader();
                if (dr1.Read())
                {
                    customername = dr1["status"].ToString();
                }
                string query2 = "select * from Default_tbl where type='Offerdis'   ";
                SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                SqlDataReader dr2 = cmd2.ExecuteReader();
                if (dr2.Read())
                {
                    offerstatus = dr2[2].ToString();
                }
                string query9 = "select * from Termsconditions_tbl ";
                SqlCommand cmd9 = new SqlCommand(query9, DataBase.con);
                SqlDataReader dr9 = cmd9.ExecuteReader();
                if (dr9.Read())
                {
                    Description1 = dr9["description1"].ToString();
                    Description2 = dr9["description2"].ToString();
                }
                string query3 = "select * from Default_tbl where type='mrp status'";
                SqlCommand cmd3 = new SqlCommand(query3, DataBase.con);
                SqlDataReader Dr3 = cmd3.ExecuteReader();
                if (Dr3.Read())
                {
                    mrpstatus = Dr3[2].ToString();
                    if (mrpstatus == "True")
                    {
                        // The mrpamount grid column is shown only when the flag is exactly "True";
                        // any other text hides it.
                        dataGridView1.Columns["mrpamount"].Visible = true;
                    }
                    else
                    {
                        dataGridView1.Columns["mrpamount"].Visible = false;
                    }
                }

                string query4 = "select * from Default_tbl where type='Mrp PrintStatus'";
                SqlCommand cmd4 = new SqlCommand(query4, DataBase.con);
                SqlDataReader sdr4 = cmd4.ExecuteReader();
                if (sdr4.Read())
                {
                    mrpprintstatus = sdr4[2].ToString();
                }
                string query5 = "select * from Default_tbl where type='SalesDate'   ";
                SqlCommand cmd5 = new SqlCommand(query5, DataBase.con);
                SqlDataReader dr5 = cmd5.ExecuteReader();
                if (dr5.Read())
                {
                    string dataa = dr5[2].ToString();
                    if (dataa == "True")
                    {
                        // The sale date picker can be edited only when the SalesDate flag is
                        // "True"; otherwise it stays at the value it already holds.
                        dateTimePicker1.Enabled = true;
                    }
                    else
                    {
                        dateTimePicker1.Enabled = false;

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills Product_txt from ProductName_tbl, sorted by name. itemcombo fills the same control
        /// from ProductInfo_tbl, and both clear it first, so whichever runs last decides the list.
        /// </summary>
        private void productname()
        {
            try
            {
                Product_txt.Items.Clear();
                string quy = "select*from ProductName_tbl order by prodname asc";
                SqlCommand cmd = new SqlCommand(quy, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Product_txt.Items.Add(dr["prodname"]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Builds the per-system serial table name as "Sales" + System_txt.Text + "Serial_tbl" and
        /// doubles any ']' so the name stays inside its brackets. Example: system PC1 reads
        /// [SalesPC1Serial_tbl]; a top serial of 41 gives 42, and a PcSetting code of A yields
        /// "A42". If the serial table has no rows, SerialNo_txt stays empty. Any error, such as a
        /// missing table or a non-numeric serial, shows the warning asking for this system to be
        /// added.
        /// </summary>
        private void Number()
        {
            try
            {
                SerialNo_txt.Text = "";
                string code = "";
                string sum1 = "Sales" + System_txt.Text + "Serial_tbl";
                string adr1 = "select top 1 serialno from [" + sum1.Replace("]", "]]") + "] order by serialno desc";
                SqlCommand cmd1 = new SqlCommand(adr1, DataBase.con);
                SqlDataReader sdr1 = cmd1.ExecuteReader();
                if (sdr1.Read())
                {
                    string a1 = sdr1["serialno"].ToString();
                    Int32 res1 = Convert.ToInt32(a1);
                    Int32 resu1 = res1 + 1;

                    string query = "select code from PcSetting_tbl where pcname=@pcname";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    cmd.Parameters.AddWithValue("@pcname", System_txt.Text);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        code = dr["code"].ToString();
                    }
                    SerialNo_txt.Text = code + resu1.ToString();
                }

                sdr1.Close();
                sdr1.Dispose();
            }
            catch
            {
                MessageBox.Show("Kindly add this system to client..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Copies the year from the first BilllYearSetting_tbl row into billyear. There is no
        /// try/catch here, so database errors reach the caller.
        /// </summary>
        private void BillYear()
        {
            string query = "select * from BilllYearSetting_tbl";
            SqlCommand cmd = new SqlCommand(query, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();

            if (dr.Read())
            {
                billyear = dr["year"].ToString();
            }
        }

        /// <summary>
        /// Shows today's non-cancelled bills for this system in dataGridView4, newest id first,
        /// with all cell borders removed. Column 1, the date, is hidden because every row shares
        /// today's date.
        /// </summary>
        private void oldbill()
        {

            dataGridView4.AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            dataGridView4.AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
            dataGridView4.AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            dataGridView4.AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            dataGridView4.AdvancedCellBorderStyle.All = DataGridViewAdvancedCellBorderStyle.None;
            string quy1 = "select serialno as BillNo,dt,amount as Amount from salesround_tbl where system=@system and dt='" + DateTime.Today.ToString("yyyy-MM-dd") + "' and status!='Cancel' order by id desc";
            SqlDataAdapter adapter = new SqlDataAdapter(quy1, DataBase.con);
            adapter.SelectCommand.Parameters.AddWithValue("@system", System_txt.Text);
            DataTable Dt1 = new DataTable();
            adapter.Fill(Dt1);
            dataGridView4.DataSource = Dt1;
            dataGridView4.Columns[1].Visible = false;
        }
        /// <summary>
        /// Reads the highest serial from the shared SalesSerial_tbl and inserts the next number; 41
        /// leads to an insert of 42. The reader is closed before the insert runs on the same
        /// connection. SerialNo_txt is cleared but not refilled here, and an empty table means
        /// nothing is inserted.
        /// </summary>
        private void Numberafterinsert()
        {
            SerialNo_txt.Text = "";
            string adr1 = "select top 1 serialno from SalesSerial_tbl order by serialno desc";
            SqlCommand cmd1 = new SqlCommand(adr1, DataBase.con);
            SqlDataReader sdr1 = cmd1.ExecuteReader();
            if (sdr1.Read())
            {
                string a1 = sdr1["serialno"].ToString();
                Int32 res1 = Convert.ToInt32(a1);
                Int32 resu1 = res1 + 1;
                sdr1.Close();
                sdr1.Dispose();

                string sum1 = "insert into SalesSerial_tbl values(" + resu1.ToString() + ")";
                SqlCommand cmd11 = new SqlCommand(sum1, DataBase.con);
                cmd11.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Fills Product_txt from ProductInfo_tbl in the order the server returns rows, replacing
        /// whatever productname loaded.
        /// </summary>
        private void itemcombo()
        {
            try
            {
                Product_txt.Items.Clear();

                string quy = "select*from ProductInfo_tbl";
                SqlCommand cmd = new SqlCommand(quy, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Product_txt.Items.Add(dr["prodname"]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public object HttpUtility { get; private set; }

        /// <summary>
        /// Loads the shop details printed on bills, then the size and printer configured for Sales.
        /// That size is stored in printstatus and selects the PrintAdjustment_tbl row, so the order
        /// of these steps matters. There is no try/catch, so errors reach the caller.
        /// </summary>
        private void shopinfo()
        {

            string query = "select * from PrintInfo_tbl ";
            SqlCommand cmd = new SqlCommand(query, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                shopname = dr["shopname"].ToString();
                doorno = dr["doorno"].ToString();
                address = dr["area"].ToString();
                area2 = dr["area2"].ToString();
                gstno = dr["gstno"].ToString();
                pincode = dr["pincode"].ToString();
                shopcontact = dr["contact"].ToString();
                place = dr["city"].ToString();
            }


            string query1 = "select * from KitchenPrinter_tbl where type  ='Sales' ";
            SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
            SqlDataReader dr1 = cmd1.ExecuteReader();
            if (dr1.Read())
            {
                printstatus = dr1["size"].ToString();
                salesprinter = dr1["printer"].ToString();
            }
            string query2 = "select * from PrintAdjustment_tbl where status = @status ";
            SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
            // If no Sales printer row was read, printstatus may still be null; the ?? passes an
            // empty string instead, because a parameter value of null is not sent as SQL NULL.
            cmd2.Parameters.AddWithValue("@status", printstatus ?? "");
            SqlDataReader dr2 = cmd2.ExecuteReader();
            if (dr2.Read())
            {
                string ssx = dr2["shopxaxis"].ToString();
                string ax = dr2["areaxaxis"].ToString();
                string a2x = dr2["area2xaxis"].ToString();
                string cx = dr2["cityxaxis"].ToString();
                string cox = dr2["contactxaxis"].ToString();
                string gx = dr2["gstxaxis"].ToString();

                // Each offset must be whole-number text between -32768 and 32767. Empty or
                // non-numeric text makes Convert.ToInt16 throw, and the remaining offsets keep
                // their old values.
                shopxaxis = Convert.ToInt16(ssx);
                areaxaxis = Convert.ToInt16(ax);
                area2xaxis = Convert.ToInt16(a2x);
                cityxaxis = Convert.ToInt16(cx);
                contactxaxis = Convert.ToInt16(cox);
                gstxaxis = Convert.ToInt16(gx);
            }

            // Reads the two QR flags from the third column of their Default_tbl rows: one for a
            // plain QR code and one for a QR code with the amount.
            string qury = "select * from Default_tbl where type='QRCode'   ";
            SqlCommand cmdd = new SqlCommand(qury, DataBase.con);
            SqlDataReader drr = cmdd.ExecuteReader();
            if (drr.Read())
            {
                qrstatus = drr[2].ToString();
            }

            string qury1 = "select * from Default_tbl where type='QRCode with Amount'   ";
            SqlCommand cmdd1 = new SqlCommand(qury1, DataBase.con);
            SqlDataReader drr1 = cmdd1.ExecuteReader();
            if (drr1.Read())
            {
                qramtstatus = drr1[2].ToString();
            }

            
        }



        /// <summary>
        /// Chooses where the cursor starts on the form. ExecuteScalar returns the first column of
        /// the first row, or null when no row matches, and then focus is left unchanged. The status
        /// must read as "True" or "False", since other text makes Convert.ToBoolean throw. True
        /// focuses the employee id box; false focuses the Id box.
        /// </summary>
        private void empfocus()
        {
            string query = "SELECT status FROM Default_tbl WHERE type = 'Employee Focus In ManualSales'";
            SqlCommand cmd = new SqlCommand(query, DataBase.con);
            object result = cmd.ExecuteScalar();

            if (result != null)
            {
                bool status = Convert.ToBoolean(result);
                if (status)
                {
                    Employeeid_txt.Focus();
                }
                else
                {
                    Id_txt.Focus();
                }
            }
        }
    }
}
