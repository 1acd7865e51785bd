/*
 * These methods of the CreditNote form run queries on the shared DataBase.con connection and copy
 * the results into the form's fields and controls. Most of them read only the first row of a table
 * and copy its columns into fields. The list loaders clear a combo box and then add one item per
 * row. balanceamnt is the one method that calculates: it combines a customer's opening balance,
 * credit rounds, payments and negative cash rounds into Prevbalanceamount and TotalBalance. Some
 * targets are written by more than one method, such as salesprinter in Print and shopinfo and
 * Product_txt's items in productname and itemcombo, so the method called last decides their value.
 * BillYear, oldbill, Numberafterinsert and shopinfo have no catch, so their exceptions reach the
 * caller; every other method here catches its own.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class CreditNote : Form
    {
        /// <summary>
        /// Computes three strings: Prevbalanceamount (what the customer owed before this bill),
        /// CurrentBalance (copied from BalanceAmoount_txt) and TotalBalance (their sum, adjusted by
        /// a negative paid amount). With a customer name it runs five queries first; without one,
        /// the previous balance is zero. Every exception is swallowed silently, so callers must
        /// treat empty strings as "not computed".
        /// </summary>
        void balanceamnt()
        {
            try
            {

                // All three outputs are cleared first, so a failure partway through leaves them
                // empty rather than holding an earlier customer's figures.
                Prevbalanceamount = "";
                CurrentBalance = "";
                TotalBalance = "";

                // Only a non-empty customer name triggers the database lookups. Whitespace counts
                // as a name and is queried as it stands.
                if (CustomerName_txt.Text != "")
                {
 
                        String str = "Select oldbalance from CustomerDetails_tbl where customername=@customername";
                        SqlCommand cmd = new SqlCommand(str, DataBase.con);
                        cmd.Parameters.AddWithValue("@customername", CustomerName_txt.Text);
                        SqlDataReader dr = cmd.ExecuteReader();
                        // roundid and Roundbalance are fields and are only overwritten when a row
                        // is read. If there is no row, a value from an earlier call can remain
                        // unless it was "". olbalance is cleared first so that an earlier
                        // customer's value does not remain.
                        olbalance = "";
                        if (dr.Read())
                        {
                            olbalance = dr[0].ToString();
                        }
                        if (olbalance == "")
                        {
                            olbalance = "0.00";
                        }
                        /////////////////////round balance///////////////////
                        String str111 = "select id from SalesRound_tbl where cusname=@cusname and paytype='Credit' and status!='Cancel' and serialno=@serialno and  dt='" + Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd") + "'";
                        // Finds today's uncancelled Credit round for this customer and serial
                        // number, so that the later sums can leave that row out. The date is built
                        // from DateTime.Now in yyyy-MM-dd form and placed in the SQL text.
                        SqlCommand cmd111 = new SqlCommand(str111, DataBase.con);
                        cmd111.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                        // A null serialno field is sent as an empty string, because a parameter
                        // whose value is null is not sent.
                        cmd111.Parameters.AddWithValue("@serialno", (object)serialno ?? "");
                        SqlDataReader dr111 = cmd111.ExecuteReader();
                        if (dr111.Read())
                        {
                            roundid = dr111[0].ToString();
                        }
                        // With no matching round, id 0 is used, so the later "id !=" filters
                        // exclude nothing that has a real id.
                        if (roundid == "")
                        {
                            roundid = "0";
                        }
                        // Sums the amounts of all uncancelled Credit rounds of the customer except
                        // the round found above. SUM over no rows returns NULL, which reads as ""
                        // and becomes 0.00 below.
                        String str11 = "select sum(amount) from SalesRound_tbl where cusname=@cusname and paytype='Credit' and status!='Cancel' and id !=" + roundid + " ";
                        SqlCommand cmd11 = new SqlCommand(str11, DataBase.con);
                        cmd11.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                        SqlDataReader dr11 = cmd11.ExecuteReader();
                        if (dr11.Read())
                        {
                            Roundbalance = dr11[0].ToString();
                        }
                        if (Roundbalance == "")
                        {
                            Roundbalance = "0.00";
                        }

                        //////////////////minus round balance
                        String str1111 = "";
                        // Sums only the negative Cash round amounts of the customer, again leaving
                        // out the round found above. This total is later subtracted as a positive
                        // number.
                        String str11111 = "select sum(amount) from SalesRound_tbl where cusname=@cusname and amount < 0 and paytype ='Cash' and status!='Cancel' and id != " + roundid;
                        SqlCommand cmd11111 = new SqlCommand(str11111, DataBase.con);
                        cmd11111.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                        SqlDataReader dr11111 = cmd11111.ExecuteReader();
                        if (dr11111.Read())
                        {
                            str1111 = dr11111[0].ToString();
                        }
                        if (str1111 == "")
                        {
                            str1111 = "0.00";
                        }

                        /////////////////////paid balance
                        String str1 = "";
                        // Sums the Paid column of the same uncancelled Credit rounds that the
                        // Roundbalance query totals.
                        String str2 = "select sum(Paid) from SalesRound_tbl where cusname=@cusname and paytype='Credit' and status!='Cancel' and id!=  " + roundid;
                        SqlCommand cmd2 = new SqlCommand(str2, DataBase.con);
                        cmd2.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                        SqlDataReader dr2 = cmd2.ExecuteReader();
                        if (dr2.Read())
                        {
                            str1 = dr2[0].ToString();
                        }
                        if (str1 == "")
                        {
                            str1 = "0.00";
                        }

                        String str4 = "";
                        // The customer name is matched against agentname. Payments whose reference
                        // is DummySalesForm or SalesForm are left out.
                        String str44 = "Select sum(amount) from CustomerPayment_tbl where agentname=@agentname and reference!='DummySalesForm' and reference!='SalesForm' ";
                        SqlCommand cmd4 = new SqlCommand(str44, DataBase.con);
                        cmd4.Parameters.AddWithValue("@agentname", CustomerName_txt.Text);
                        SqlDataReader dr4 = cmd4.ExecuteReader();
                        if (dr4.Read())
                        {
                            str4 = dr4[0].ToString();
                        }
                        if (str4 == "")
                        {
                            str4 = "0.00";
                        }





                        // si is what was charged and sir is what was paid. For example, olbalance
                        // 500, Roundbalance 1200 and Manbalance 0 give si 1700, and Paid 300 plus
                        // payments 200 give sir 500. Manbalance is a field this method only reads.
                        decimal si = Convert.ToDecimal(olbalance) + Convert.ToDecimal(Roundbalance) + Convert.ToDecimal(Manbalance);
                        decimal sir = Convert.ToDecimal(str1) + Convert.ToDecimal(str4);
                        decimal c11 = Convert.ToDecimal(str1111);
                        String doublttonm = c11.ToString("0.00");
                        // Keeps the text after the last minus sign, which turns the formatted
                        // total into its absolute value. "-150.00" becomes "150.00", and a value
                        // with no minus sign stays whole because LastIndexOf returns -1.
                        // Continuing the example, so = 1700 - 500 - 150 = 1050.
                        String last = doublttonm.Substring(doublttonm.LastIndexOf('-') + 1);
                        decimal so = si - sir - Convert.ToDecimal(last);
                        Prevbalanceamount = so.ToString("0.00");

                        // An empty balance box is written back as "0", so the control itself
                        // changes as well as CurrentBalance.
                        if (BalanceAmoount_txt.Text == "")
                        {
                            BalanceAmoount_txt.Text = "0";
                        }
                        CurrentBalance = BalanceAmoount_txt.Text;



                        // An empty or non-numeric PaidAmount_txt throws here. The catch swallows
                        // it, leaving TotalBalance empty while Prevbalanceamount is already set.
                        decimal paidamt = Convert.ToDecimal(PaidAmount_txt.Text);

                        // Only a negative paid amount changes the total; a positive one is
                        // ignored. With previous 1050.00 and current 250, paid -50 gives 1250.00
                        // and paid 100 gives 1300.00.
                        if (paidamt < 0)
                        {
                            decimal pre = (Convert.ToDecimal(Prevbalanceamount) + Convert.ToDecimal(CurrentBalance) + paidamt);
                            TotalBalance = pre.ToString("0.00");
                        }
                        else
                        {
                            decimal pre = (Convert.ToDecimal(Prevbalanceamount) + Convert.ToDecimal(CurrentBalance));
                            TotalBalance = pre.ToString("0.00");
                        }
                }

                else
                {
                    // Prevbalanceamount was cleared at the top of the method, so this branch
                    // always sets it to 0.00. The total is then the current balance plus any
                    // negative paid amount.
                    if (Prevbalanceamount == "")
                    {
                        Prevbalanceamount = "0.00";
                    }

                    if (BalanceAmoount_txt.Text == "")
                    {
                        BalanceAmoount_txt.Text = "0";
                    }

                    CurrentBalance = BalanceAmoount_txt.Text;



                    decimal paidamt = Convert.ToDecimal(PaidAmount_txt.Text);

                    if (paidamt < 0)
                    {
                        decimal pre = (Convert.ToDecimal(Prevbalanceamount) + Convert.ToDecimal(CurrentBalance) + paidamt);
                        TotalBalance = pre.ToString("0.00");
                    }
                    else
                    {
                        decimal pre = (Convert.ToDecimal(Prevbalanceamount) + Convert.ToDecimal(CurrentBalance));
                        TotalBalance = pre.ToString("0.00");
                    }
                }

            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// Loads the settings row with id 1 into the print flag, Barname and salesprinter. If there
        /// is no row, the fields keep their values. shopinfo also writes salesprinter from a
        /// different table.
        /// </summary>
        private void Print()
        {
            try
            {
                string print = "select codeprint,name,salesprinter from CodePrint_tbl where id=1";
                SqlCommand cmdprint = new SqlCommand(print, DataBase.con);
                SqlDataReader drprint = cmdprint.ExecuteReader();
                if (drprint.Read())
                {
                    this.print = drprint[0].ToString();
                    Barname = drprint[1].ToString();
                    salesprinter = drprint[2].ToString();
                }
                else
                {

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
       
        /// <summary>
        /// Refills two pay-type lists in alphabetical order: PayType_combo gets every pay type, and
        /// guna2ComboBox1 gets all of them except Other. Both lists are cleared first, so repeated
        /// calls do not duplicate the items.
        /// </summary>
        private void payment()
        {
            try
            {
                try
                {
                    PayType_combo.Items.Clear();
                    string str = "select*from PaytypeSetting_tbl   order by paytype asc";
                    SqlCommand cmd = new SqlCommand(str, DataBase.con);
                    SqlDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        PayType_combo.Items.Add(reader["paytype"]);
                    }
                    guna2ComboBox1.Items.Clear();
                    string str1 = "select*from PaytypeSetting_tbl where paytype!='Other' order by paytype asc";
                    SqlCommand cmd1 = new SqlCommand(str1, DataBase.con);
                    SqlDataReader reader1 = cmd1.ExecuteReader();
                    while (reader1.Read())
                    {
                        guna2ComboBox1.Items.Add(reader1["paytype"]);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            finally
            {
            }
        }
        /// <summary>
        /// Sets gstmethod from the Sales row of GstDetails_tbl. If that row's status is NonGst,
        /// gstmethod becomes "NonGst" instead, so code that reads gstmethod only needs to check
        /// that one field. With no row, both fields are left as they were.
        /// </summary>
        private void gststatus()
        {
            try

            {


                String str = "select * from GstDetails_tbl where name='Sales' ";
                SqlCommand cmd = new SqlCommand(str, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    gstmethod = dr["gst"].ToString();
                    status = dr["status"].ToString();
                    if (status == "NonGst")
                    {
                        gstmethod = status;
                    }
                    else
                    {

                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Copies the first row of BankDetails_tbl into the bank and UPI fields, taking
        /// MerchantName from the account-holder column. The query has no ORDER BY, so if there are
        /// several rows the database decides which one comes first.
        /// </summary>
        private void BankDetails()
        {
            try

            {


                String str = "select * from BankDetails_tbl ";
                SqlCommand cmd = new SqlCommand(str, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {

                    BankName = dr["bankname"].ToString();
                    AccNo = dr["accno"].ToString();
                    IFSCCode = dr["ifsccode"].ToString();
                    UPI = dr["upilink"].ToString();
                    MerchantName = dr["accholdername"].ToString();

                }


            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Reads several Default_tbl switches, plus the terms text, into fields and control states.
        /// Each query reads only its first row, and a missing row leaves that setting as it was.
        /// </summary>
        private void gststatus1()
        {


            try

            {

                String str1 = "select * from Default_tbl where type='TechnologyPartner' ";
                SqlCommand cmd1 = new SqlCommand(str1, DataBase.con);
                SqlDataReader dr1 = cmd1.ExecuteReader();
                if (dr1.Read())
                {
                    techpartner = dr1["status"].ToString();
                }
                String str11 = "select * from Default_tbl where type='CustomerName' ";
                SqlCommand cmd11 = new SqlCommand(str11, DataBase.con);
                SqlDataReader dr11 = cmd11.ExecuteReader();
                if (dr11.Read())
                {
                    customername = dr11["status"].ToString();
                }

                String strr = "select * from Default_tbl where type='Offerdis'   ";
                SqlCommand cmdd = new SqlCommand(strr, DataBase.con);
                SqlDataReader drr = cmdd.ExecuteReader();
                if (drr.Read())
                {
                    // Here and below, column index 2 is read by position, so these lines depend on
                    // the column order of Default_tbl. The two queries above read the same kind of
                    // value by the name "status".
                    offerstatus = drr[2].ToString();

                }
                String str444 = "select * from Termsconditions_tbl ";
                SqlCommand cmd1444 = new SqlCommand(str444, DataBase.con);
                SqlDataReader dr14444 = cmd1444.ExecuteReader();
                if (dr14444.Read())
                {


                    Description1 = dr14444["description1"].ToString();
                    Description2 = dr14444["description2"].ToString();

                }
                String str5 = "select * from Default_tbl where type='mrp status'";
                SqlCommand cmd5 = new SqlCommand(str5, DataBase.con);
                SqlDataReader dr5 = cmd5.ExecuteReader();
                if (dr5.Read())
                {
                    mrpstatus = dr5[2].ToString();
                    // Only the exact text "True" shows the mrpamount column; any other value hides
                    // it.
                    if (mrpstatus == "True")
                    {
                        dataGridView1.Columns["mrpamount"].Visible = true;
                    }
                    else
                    {
                        dataGridView1.Columns["mrpamount"].Visible = false;
                    }
                }

                String strmrpprintstatus = "select * from Default_tbl where type='Mrp PrintStatus'";
                SqlCommand cmdmrpprintstatus = new SqlCommand(strmrpprintstatus, DataBase.con);
                SqlDataReader drmrpprintstatus = cmdmrpprintstatus.ExecuteReader();
                if (drmrpprintstatus.Read())
                {
                    mrpprintstatus = drmrpprintstatus[2].ToString();

                }
                String str55 = "select * from Default_tbl where type='SalesDate'   ";
                SqlCommand cmd55 = new SqlCommand(str55, DataBase.con);
                SqlDataReader dr55 = cmd55.ExecuteReader();
                if (dr55.Read())
                {
                    String st = dr55[2].ToString();
                    // The comparison is exact, including the trailing space, so the date picker is
                    // enabled only when the stored text is "True " and is disabled for any other
                    // value.
                    if (st == "True ")
                    {
                        dateTimePicker1.Enabled = true;
                    }
                    else
                    {
                        dateTimePicker1.Enabled = false;
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }

        
        }
        /// <summary>
        /// Replaces Product_txt's items with every product name from ProductName_tbl in
        /// alphabetical order. itemcombo fills the same list from ProductInfo_tbl.
        /// </summary>
        private void productname()
        {
            try
            {
                try
                {
                    Product_txt.Items.Clear();
                    string str = "select*from ProductName_tbl order by prodname asc";
                    SqlCommand cmd = new SqlCommand(str, DataBase.con);
                    SqlDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        Product_txt.Items.Add(reader["prodname"]);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Proposes the next credit note number as the highest stored serial number plus one,
        /// prefixed with the code configured for this PC in System_txt. If the table is empty,
        /// SerialNo_txt stays empty.
        /// </summary>
        private void Number()
        {
            try
            {
                SerialNo_txt.Text = "";
                string prodcode = "";
                string sss = "CreditNoteSno_tbl";
                String str = "select top 1 serialno from " + sss + " order by serialno desc";
                SqlCommand cmd = new SqlCommand(str, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    String str1 = dr["serialno"].ToString();
                    // A serial number that is not numeric throws here. Like any other failure in
                    // this method, it produces the "add this system" warning below.
                    int a1 = Convert.ToInt32(str1);
                    int c1 = a1 + 1;
                    String str3 = "select code from PcSetting_tbl where pcname=@pcname";
                    SqlCommand cmd3 = new SqlCommand(str3, DataBase.con);
                    cmd3.Parameters.AddWithValue("@pcname", System_txt.Text);
                    SqlDataReader dr3 = cmd3.ExecuteReader();
                    if (dr3.Read())
                    {
                        prodcode = dr3["code"].ToString();
                    }
                    // For example, a highest serial of 41 and a PC code of A give A42. If no
                    // PcSetting row matches, the prefix is empty and the result is 42.
                    SerialNo_txt.Text = prodcode + c1.ToString();
                }

                dr.Close();
                dr.Dispose();
            }
            catch
            {
                MessageBox.Show("Kindly add this system to client..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Stores the year column of the first BilllYearSetting_tbl row in billyear. It has no
        /// catch, so a failure reaches the caller.
        /// </summary>
        private void BillYear()
        {
            string s = "select * from BilllYearSetting_tbl";
            SqlCommand cmd = new SqlCommand(s, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                billyear = dr["year"].ToString();

            }
        }
        /// <summary>
        /// Removes every cell border from dataGridView4, then binds it to today's uncancelled
        /// credit note rounds for this system, newest id first.
        /// </summary>
        private void oldbill()
        {
            dataGridView4.AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;

            dataGridView4.AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;

            dataGridView4.AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;

            dataGridView4.AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;

            dataGridView4.AdvancedCellBorderStyle.All = DataGridViewAdvancedCellBorderStyle.None;
            // The aliases give the grid its BillNo and Amount headers. Today's date is written
            // into the SQL text in yyyy-MM-dd form.
            String str11 = "select serialno as BillNo,dt,amount as Amount from CreditNoteRound_tbl where system=@system and dt='" + (DateTime.Today.ToString(("yyyy-MM-dd"))) + "'"+ " and status!='Cancel' order by id desc";
            SqlDataAdapter dsds = new SqlDataAdapter(str11, DataBase.con);
            dsds.SelectCommand.Parameters.AddWithValue("@system", System_txt.Text);
            DataTable dtdd = new DataTable();
            dsds.Fill(dtdd);
            dataGridView4.DataSource = dtdd;
            // Column 1 is dt, which is hidden because every row has today's date.
            dataGridView4.Columns[1].Visible = false;

        }
        /// <summary>
        /// Adds a row to SalesSerial_tbl holding the current highest serial plus one. SerialNo_txt
        /// is cleared but not refilled, and nothing is inserted when the table is empty.
        /// </summary>
        private void Numberafterinsert()
        {
            SerialNo_txt.Text = "";
            String str1 = "select top 1 serialno from SalesSerial_tbl order by serialno desc";
            SqlCommand cmd1 = new SqlCommand(str1, DataBase.con);
            SqlDataReader dr1 = cmd1.ExecuteReader();

            if (dr1.Read())
            {
                String str = dr1["serialno"].ToString();
                int a = Convert.ToInt32(str);

                int c = a + 1;
                // The reader is closed before the insert runs on the same connection. Without
                // multiple active result sets, an open reader would make the insert fail.
                dr1.Close();
                dr1.Dispose();
                String ss = "insert into SalesSerial_tbl values(" + c.ToString() + ")";
                SqlCommand cm = new SqlCommand(ss, DataBase.con);
                cm.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Replaces Product_txt's items with the product names from ProductInfo_tbl, without
        /// sorting.
        /// </summary>
        private void itemcombo()
        {
            try
            {
                try
                {
                    Product_txt.Items.Clear();
                    string str = "select*from ProductInfo_tbl";
                    SqlCommand cmd = new SqlCommand(str, DataBase.con);
                    SqlDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        Product_txt.Items.Add(reader["prodname"]);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            finally
            {
            }
        }
        public object HttpUtility { get; private set; }

        /// <summary>
        /// Loads the receipt header, the printer settings and the QR switches. The queries must run
        /// in this order: the Sales printer query sets printstatus, and the next query uses
        /// printstatus to choose its layout row. Nothing is caught, so errors reach the caller.
        /// </summary>
        private void shopinfo()
        {
            string shopstr = "select * from PrintInfo_tbl ";
            SqlCommand shopcmd = new SqlCommand(shopstr, DataBase.con);
            SqlDataReader shopdr = shopcmd.ExecuteReader();
            if (shopdr.Read())
            {
                shopname = shopdr["shopname"].ToString();
                doorno = shopdr["doorno"].ToString();
                address = shopdr["area"].ToString();
                area2 = shopdr["area2"].ToString();
                gstno = shopdr["gstno"].ToString();
                pincode = shopdr["pincode"].ToString();
                shopcontact = shopdr["contact"].ToString();
                place = shopdr["city"].ToString();
            }

            // Its size column becomes printstatus and selects the print layout below. Its printer
            // column overwrites the salesprinter value that Print sets.
            String str1111 = "select * from KitchenPrinter_tbl where type  ='Sales' ";
            SqlCommand cmd1111 = new SqlCommand(str1111, DataBase.con);
            SqlDataReader dr1111 = cmd1111.ExecuteReader();
            if (dr1111.Read())
            {
                printstatus = dr1111["size"].ToString();
                salesprinter = dr1111["printer"].ToString();

            }

            // A null printstatus, when no printer row has ever been read, is sent as an empty
            // string.
            String str11111 = "select * from PrintAdjustment_tbl where status = @status ";
            SqlCommand cmd11111 = new SqlCommand(str11111, DataBase.con);
            cmd11111.Parameters.AddWithValue("@status", (object)printstatus ?? "");
            SqlDataReader dr11111 = cmd11111.ExecuteReader();
            if (dr11111.Read())
            {
                // The local variable names do not match their columns; each column ends up in the
                // field with the same name as the column, for example cityxaxis into cityxaxis.
                String cxaxis = dr11111["shopxaxis"].ToString();
                String gupaxaxis = dr11111["areaxaxis"].ToString();
                String guna2axis = dr11111["area2xaxis"].ToString();
                String prevbalnceaxis = dr11111["cityxaxis"].ToString();
                String totalbalnceaxis = dr11111["contactxaxis"].ToString();
                String gstnoaxis = dr11111["gstxaxis"].ToString();

                // Each offset must be a whole number from -32768 to 32767. An empty or
                // out-of-range value throws, and the exception reaches the caller.
                shopxaxis = Convert.ToInt16(cxaxis);
                areaxaxis = Convert.ToInt16(gupaxaxis);
                area2xaxis = Convert.ToInt16(guna2axis);
                cityxaxis = Convert.ToInt16(prevbalnceaxis);
                contactxaxis = Convert.ToInt16(totalbalnceaxis);
                gstxaxis = Convert.ToInt16(gstnoaxis);
            }

            // The two QR switches come from column index 2 of their Default_tbl rows and are kept
            // as text.
            String str2 = "select * from Default_tbl where type='QRCode'   ";
            SqlCommand cmd2 = new SqlCommand(str2, DataBase.con);
            SqlDataReader dr2 = cmd2.ExecuteReader();
            if (dr2.Read())
            {
                qrstatus = dr2[2].ToString();

            }
            String str3 = "select * from Default_tbl where type='QRCode with Amount'   ";
            SqlCommand cmd3 = new SqlCommand(str3, DataBase.con);
            SqlDataReader dr3 = cmd3.ExecuteReader();
            if (dr3.Read())
            {
                qramtstatus = dr3[2].ToString();

            }
        }
    }
}
