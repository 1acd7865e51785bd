/*
 * Drives the supplier bill-wise payment screen, reading everything from the purchase, payment,
 * return and agent tables through the shared DataBase.con connection. button1_Click loads a
 * supplier's summary, and double-clicking a bill then runs cellclick, which fills the payment
 * panel with that bill's amount, payments, returns and balance. Typing an amount shows the
 * projected total paid and balance live. Selecting a payment row stores its id in iid, which
 * button2_Click deletes before reloading the bill's figures. The fields getid, iid and
 * label12.Text carry the chosen bill and payment between these handlers, so the double-click must
 * come before typing, deleting or refreshing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Guna.UI2;
using Guna.UI2.WinForms;

namespace SalesShop.Purchase
{
    public partial class BillWisePayment : Form
    {
        /// <summary>
        /// Loads the supplier summary for the name in Supplier_Combo: unpaid non-cash bills, paid
        /// bills, totals of purchases, payments and returns, and the outstanding figure in label17.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Hides the single-bill panel and shows the summary fields again, undoing what
            // cellclick hides.
            panel3.Visible = false;
            label18.Visible = true;
            label17.Visible = true;
            label5.Visible = true;
            TotPur_txt.Visible = true;
            label19.Visible = true;
            TotalPayment_txt.Visible = true;
            Type_Combo.Text = "";
            Amount_txt.Text = "";
            ChequeNo_txt.Text = "";
            Reference_txt.Text = "";
            // Both grids are emptied before reading so that pressing the button again does not
            // append duplicate rows.
            dataGridView1.Rows.Clear();
            dataGridView2.Rows.Clear();
            label18.Visible = true;
            TotPadiAmnt_txt.Text = "";
            label17.Text = "";
            TotalPayment_txt.Text = "";

            try
            {


                // Only bills that are still unpaid and not paid in cash are listed; these rows are
                // the ones a payment can be entered against.
                string query2 = "select serialno,invoiceno,dt,itemscount,amount,paytype from PurchaseRound_tbl where agentname = @agentname and status='notpaid'  and paytype != 'Cash'";
                SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                cmd2.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                SqlDataReader sdr2 = cmd2.ExecuteReader();

                while (sdr2.Read())
                {
                    int n = dataGridView1.Rows.Add();
                    string srl = sdr2[0].ToString();
                    dataGridView1.Rows[n].Cells[0].Value = srl;
                    string inno = sdr2[1].ToString();
                    dataGridView1.Rows[n].Cells[1].Value = inno;
                    string dt = sdr2[2].ToString();
                    dataGridView1.Rows[n].Cells[2].Value = dt;
                    string itm_count = sdr2[3].ToString();
                    dataGridView1.Rows[n].Cells[3].Value = itm_count;
                    string amt = sdr2[4].ToString();
                    dataGridView1.Rows[n].Cells[4].Value = amt;

                }

                // The purchase total counts every non-cash bill of the supplier whether paid or
                // not, so it pairs with the all-time payment total below. SUM over no rows gives
                // NULL, which ToString turns into "", hence the default to 0.00 that follows.
                string query3 = "select sum(amount) from PurchaseRound_tbl where agentname = @agentname  and paytype != 'Cash'";
                SqlCommand cmd3 = new SqlCommand(query3, DataBase.con);
                cmd3.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                SqlDataReader sdr3 = cmd3.ExecuteReader();

                if (sdr3.Read())
                {
                    string a = sdr3[0].ToString();
                    TotPur_txt.Text = a.ToString();
                }
                if (TotPur_txt.Text == "")
                {

                    TotPur_txt.Text = "0.00";
                }





                // Paid bills are listed without the cash filter used above, so cash bills marked
                // paid also show here.
                string query8 = "select serialno,amount,status from PurchaseRound_tbl where agentname = @agentname and status='paid'  ";
                SqlCommand cmd8 = new SqlCommand(query8, DataBase.con);
                cmd8.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                SqlDataReader sdr8 = cmd8.ExecuteReader();

                while (sdr8.Read())
                {
                    int n = dataGridView2.Rows.Add();
                    string srl = sdr8[0].ToString();
                    dataGridView2.Rows[n].Cells[0].Value = srl;
                    string amt = sdr8[1].ToString();
                    dataGridView2.Rows[n].Cells[1].Value = amt;
                    string status = sdr8[2].ToString();
                    dataGridView2.Rows[n].Cells[2].Value = status;


                    // The total is summed again over every grid row each time a row is added, so
                    // after the loop TotPadiAmnt_txt holds the sum of all paid bill amounts. With
                    // no paid bills it stays empty until the check near the end sets 0.00.
                    decimal val;
                    val = 0;
                    for (int i = 0; i < dataGridView2.Rows.Count; i++)
                    {

                        val = val + Convert.ToDecimal(dataGridView2.Rows[i].Cells[1].Value);
                    }
                    TotPadiAmnt_txt.Text = val.ToString("0.00");

                }

                // Sums every payment recorded for the supplier, across all bills.
                string query9 = "select sum(amount) from PurchasePayment_tbl where agentname = @agentname ";
                SqlCommand cmd9 = new SqlCommand(query9, DataBase.con);
                cmd9.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                SqlDataReader sdr9 = cmd9.ExecuteReader();

                while (sdr9.Read())
                {
                    string a = sdr9[0].ToString();

                    TotalPayment_txt.Text = a;

                }
                if (TotalPayment_txt.Text == "")
                {
                    TotalPayment_txt.Text = "0.00";
                }




                // Fills the return grid through a DataTable, with column aliases supplying its
                // headers.
                string query5 = ("select serialno as SerialNo,dt as Date,finalamount as Final " +
                  " from purchasereturnround_tbl where name=@name");

                SqlDataAdapter sda5 = new SqlDataAdapter(query5, DataBase.con);
                sda5.SelectCommand.Parameters.AddWithValue("@name", Supplier_Combo.Text);
                DataTable dt5 = new DataTable();
                sda5.Fill(dt5);
                dataGridView4.DataSource = dt5;
                String ret = "";
                // Return totals match on the supplier name column, not on an agent name column.
                String UnPaidBillQry = "select sum(finalamount) from PurchaseReturnRound_Tbl where name=@name";
                SqlCommand ppc = new SqlCommand(UnPaidBillQry, DataBase.con);
                ppc.Parameters.AddWithValue("@name", Supplier_Combo.Text);
                SqlDataReader aa = ppc.ExecuteReader();
                if (aa.Read())
                {
                    ret = aa[0].ToString();
                    ReturnAmt_txt.Text = ret.ToString();
                }
                // ret is tested rather than the text box, so a NULL sum becomes "0" before the
                // decimal conversion below.
                if (ret == "")
                {
                    ret = "0";
                    ReturnAmt_txt.Text = ret.ToString();
                }
                // Outstanding is purchases minus payments minus returns; for example 10000 - 6000
                // - 500 gives 3500.00. Any text box holding non-numeric text makes Convert throw,
                // and the catch shows the message.
                decimal Fasil = Convert.ToDecimal(TotPur_txt.Text) - Convert.ToDecimal(TotalPayment_txt.Text) - Convert.ToDecimal(ReturnAmt_txt.Text);
                label17.Text = Fasil.ToString("0.00");


                if (TotPadiAmnt_txt.Text == "")
                {
                    TotPadiAmnt_txt.Text = "0.00";

                }


            }
            catch (Exception ex)
            {
                // Every failing query or conversion in the handler lands here, so fields filled
                // before the failure keep their new values.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the payment panel for the bill whose serial cell is selected in dataGridView1,
        /// fills bill amount, paid, returned and balance, and shows that bill's payment history.
        /// </summary>
        private void cellclick()
        {
            // Calls Number() and moves focus to the payment type so entry can start at once; the
            // summary fields are then hidden while the panel is open.
            panel3.Visible = true;
            Number();
            Type_Combo.Focus();
            label18.Visible = false;
            label17.Visible = false;
            label5.Visible = false;
            label16.Visible = false;
            label19.Visible = false;
            TotalPayment_txt.Visible = false;
            TotPur_txt.Visible = false;
            TotPadiAmnt_txt.Visible = false;
            label12.Text = "";
            Type_Combo.Text = "";
            Amount_txt.Text = "";
            ChequeNo_txt.Text = "";
            Reference_txt.Text = "";

            // Only a selected first column counts, so selecting another column of a bill opens
            // nothing.
            foreach (DataGridViewRow rows in dataGridView1.Rows) //used to get values based on individual cell select
            {
                
                if (rows.Cells[0].Selected == true)
                {
                    // getid keeps the chosen serial for Amount_txt_TextChanged and button2_Click,
                    // which read it later.
                    getid = rows.Cells[0].Value.ToString();

                    try
                    {

                        string query = "select serialno,invoiceno,dt,itemscount,amount,agentname  from PurchaseRound_tbl where serialno= @serialno and agentname = @agentname ";
                        SqlCommand cmd = new SqlCommand(query, DataBase.con);
                        cmd.Parameters.AddWithValue("@serialno", getid);
                        cmd.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                        SqlDataReader sdr = cmd.ExecuteReader();



                        // A match needs both the serial and the supplier, so a serial shown under
                        // another supplier's name does not load.
                        if (sdr.Read())
                        {

                            AgentName_txt.Text = sdr[5].ToString();
                            Invoice_txt.Text = sdr[1].ToString();
                            BillAmount_txt.Text = sdr[4].ToString();
                            label12.Text = getid;

                        }
                        else
                        {

                            // When no bill row matches, the supplier's opening balance is used as
                            // the bill, provided it is not zero.
                            string query5 = ("select  * from AgentInfo_tbl where agentname=@agentname" +
                                "  and openingbalance!=0  ");
                            SqlCommand cnn = new SqlCommand(query5, DataBase.con);
                            cnn.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                            SqlDataReader abc = cnn.ExecuteReader();
                            if (abc.Read())
                            {
                                AgentName_txt.Text = Supplier_Combo.Text;
                                label12.Text = getid;
                                // The opening-balance case gets the fixed invoice text O1 and
                                // takes its bill amount from the agent record.
                                Invoice_txt.Text = ("O1");
                                string amount = abc["openingbalance"].ToString();
                                BillAmount_txt.Text = amount;


                                // This paid total is read again by the query just below, whose
                                // result overwrites it.
                                String tot_pay_amnt = " select sum(amount)  from PurchasePayment_tbl where  serialno=@serialno and agentname = @agentname ";
                                SqlCommand cmddd = new SqlCommand(tot_pay_amnt, DataBase.con);
                                cmddd.Parameters.AddWithValue("@serialno", label12.Text);
                                cmddd.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                                SqlDataReader sdrrr = cmddd.ExecuteReader();
                                if (sdrrr.Read())
                                {

                                    PayAmount_txt.Text = sdrrr[0].ToString();

                                }
                                if (PayAmount_txt.Text == "")
                                {
                                    PayAmount_txt.Text = "0.00";
                                }

                            }
                        }




                        // Total already paid on this bill, keyed by label12.Text, which holds
                        // getid only if one of the two lookups above matched.
                        string query1 = "select sum(amount)  from PurchasePayment_tbl where  serialno=@serialno and agentname = @agentname ";
                        SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                        cmd1.Parameters.AddWithValue("@serialno", label12.Text);
                        cmd1.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                        SqlDataReader sdr1 = cmd1.ExecuteReader();

                        if (sdr1.Read())
                        {

                            PayAmount_txt.Text = sdr1[0].ToString();
                        }
                        if (PayAmount_txt.Text == "")
                        {
                            PayAmount_txt.Text = "0.00";
                        }



                        // Returns are matched by recno against the bill serial. A SUM always
                        // yields a row, so an empty result arrives as "" and is changed to 0
                        // below.
                        String query2 = "select sum(finalamount) from purchasereturndetails_tbl where  recno=@recno and agentname = @agentname ";
                        SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                        cmd2.Parameters.AddWithValue("@recno", getid);
                        cmd2.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                        SqlDataReader sdr2 = cmd2.ExecuteReader();

                        if (sdr2.Read())
                        {
                            string a = sdr2[0].ToString();
                            ReturnAmount_txt.Text = a.ToString();
                        }
                        else
                        {
                            ReturnAmount_txt.Text = "0.00";
                        }



                        // Every empty text is turned into 0 before converting, since
                        // Convert.ToDecimal on "" throws.
                        if (ReturnAmount_txt.Text == "")
                        {
                            ReturnAmount_txt.Text = "0";
                        }

                        if (BillAmount_txt.Text == "")
                        {
                            BillAmount_txt.Text = "0";
                        }
                        if (PayAmount_txt.Text == "")
                        {
                            PayAmount_txt.Text = "0";
                        }
                        decimal pt = Convert.ToDecimal(PayAmount_txt.Text);
                        decimal ba = Convert.ToDecimal(BillAmount_txt.Text);
                        decimal rt = Convert.ToDecimal(ReturnAmount_txt.Text);
                        // Balance is bill minus paid minus returned; a 5000 bill with 1200 paid
                        // and 300 returned gives 3500.00.
                        decimal BALMNT = ba - pt - rt;
                        BalanceAmount_txt.Text = BALMNT.ToString("0.00");

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                   
                }
                // agentaddress() and the payment history query sit outside the selection check, so
                // they run for every row of dataGridView1, each time with the current
                // label12.Text.
                agentaddress();

                // The history uses aliased headers and is where a payment row is picked to set iid
                // for deletion.
                String query3 = "select id as ID,dt as Date,agentname as AgentName,amount as Amount from PurchasePayment_tbl where serialno = @serialno and agentname=@agentname";
                SqlDataAdapter sda = new SqlDataAdapter(query3, DataBase.con);
                sda.SelectCommand.Parameters.AddWithValue("@serialno", label12.Text);
                sda.SelectCommand.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                DataTable dt = new DataTable();
                sda.Fill(dt);
                dataGridView3.DataSource = dt;

            }
        }

        /// <summary>
        /// A double-click is the only handler here that opens a bill's payment panel.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            cellclick();

        }

        /// <summary>
        /// Recomputes the projected total paid and the balance each time the amount text changes,
        /// using the bill chosen by cellclick.
        /// </summary>
        private void Amount_txt_TextChanged(object sender, EventArgs e)
        {
            try
            {



                // Re-reads the stored payments for the bill on every keystroke instead of keeping
                // a running figure, so the projection always starts from the database.
                String query = "select sum(amount) from PurchasePayment_tbl where serialno=@serialno and agentname=@agentname ";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                cmd.Parameters.AddWithValue("@serialno", label12.Text);
                cmd.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                SqlDataReader sdr = cmd.ExecuteReader();

                if (sdr.Read())
                {

                    // amount is a form field; if the reader returns no row it keeps whatever it
                    // held before.
                    amount = sdr[0].ToString();

                    if (amount == "")
                    {

                        amount = "0.00";
                    }

                }

                // An empty amount box counts as zero, so clearing the box shows just the stored
                // payments.
                Amount = Amount_txt.Text;

                if (Amount == "")
                {
                    Amount = "0.00";

                }


                // Projected paid is typed plus stored, so typing 500 against 1200 already paid
                // shows 1700.00.
                decimal pay_amt = Convert.ToDecimal(Amount) + Convert.ToDecimal(amount);

                PayAmount_txt.Text = pay_amt.ToString("0.00");

                // The balance field holds the displayed balance as it was before this
                // recomputation.
                balance = BalanceAmount_txt.Text;




                // The bill amount is read from PurchaseRound_tbl again, so for an opening-balance
                // entry no row is found and the balance is left unchanged.
                String query1 = "select amount  from PurchaseRound_tbl where serialno= @serialno and agentname = @agentname ";
                SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                // getid is null until a bill has been opened; the empty string keeps the parameter
                // from being null.
                cmd1.Parameters.AddWithValue("@serialno", getid ?? "");
                cmd1.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                SqlDataReader sdr1 = cmd1.ExecuteReader();
                if (sdr1.Read())
                {
                    string b = sdr1[0].ToString();
                    // Uses the return amount that cellclick wrote: a 5000 bill less 1700 projected
                    // paid less 300 returned gives 3000.00. Text such as "12a" makes Convert
                    // throw, and the catch shows the message.
                    decimal bil_amnt = Convert.ToDecimal(b) - Convert.ToDecimal(pay_amt) - Convert.ToDecimal(ReturnAmount_txt.Text);
                    BalanceAmount_txt.Text = bil_amnt.ToString("0.00");

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Pressing Enter moves along the entry order: payment type, then date, then amount.
        /// </summary>
        private void Type_Combo_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {

                dateTimePicker2.Focus();
            }
        }

        /// <summary>
        /// Enter in the reference box ends the chain by focusing the save button.
        /// </summary>
        private void Reference_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                Save_bt.Focus();
            } 
        }

        /// <summary>
        /// Deletes the payment whose id is held in iid after a yes/no prompt, then reloads the
        /// bill's payment history and balance.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // An empty history grid means no payment can be picked, so nothing is deleted.
            if (dataGridView3.Rows.Count == 0)
            {

                MessageBox.Show("Kindly select gridcells to delete...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // iid is set only by clicking a history row, so without that click the delete is
                // refused.
                if (string.IsNullOrEmpty(iid))
                {

                    MessageBox.Show("Kindly select gridcells to delete ", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {

                    DialogResult res = MessageBox.Show("Do You Wish To delete selected row??", "Information..!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (res == DialogResult.Yes)
                    {

                        // The delete matches on the payment id alone, not on the bill or supplier.
                        String queryitem = "delete from PurchasePayment_tbl where id=@id";
                        SqlCommand command1 = new SqlCommand(queryitem, DataBase.con);
                        command1.Parameters.AddWithValue("@id", iid);
                        command1.ExecuteNonQuery();
                        MessageBox.Show("Successfully deleted your payment details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The refreshed history selects raw column names without the aliases used
                        // in cellclick, so its headers show the database names.
                        String query3 = "select id,dt,agentname,amount from PurchasePayment_tbl where serialno = @serialno and agentname=@agentname";
                        SqlDataAdapter sda = new SqlDataAdapter(query3, DataBase.con);
                        sda.SelectCommand.Parameters.AddWithValue("@serialno", label12.Text);
                        sda.SelectCommand.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                        DataTable dt = new DataTable();
                        sda.Fill(dt);
                        dataGridView3.DataSource = dt;




                        // Reloads the figures for the bill still selected in dataGridView1; with
                        // nothing selected the panel keeps its previous values.
                        foreach (DataGridViewRow rows in dataGridView1.Rows) //used to get values based on individual cell select
                        {
                            if (rows.Cells[0].Selected == true)
                            {

                                getid = rows.Cells[0].Value.ToString();

                                try
                                {

                                    string query = "select serialno,invoiceno,dt,itemscount,amount,agentname  from PurchaseRound_tbl where serialno= @serialno and agentname = @agentname ";
                                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                                    cmd.Parameters.AddWithValue("@serialno", getid);
                                    cmd.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                                    SqlDataReader sdr = cmd.ExecuteReader();



                                    if (sdr.Read())
                                    {

                                        AgentName_txt.Text = sdr[5].ToString();
                                        Invoice_txt.Text = sdr[1].ToString();
                                        BillAmount_txt.Text = sdr[4].ToString();
                                        label12.Text = getid;

                                    }


                                    // Paid total after the delete, defaulting to 0.00 when no
                                    // payments remain.
                                    string query8 = "select sum(amount)  from PurchasePayment_tbl where serialno= @serialno and agentname = @agentname ";
                                    SqlCommand cmd8 = new SqlCommand(query8, DataBase.con);
                                    cmd8.Parameters.AddWithValue("@serialno", label12.Text);
                                    cmd8.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                                    SqlDataReader sdr8 = cmd8.ExecuteReader();

                                    if (sdr8.Read())
                                    {

                                        PayAmount_txt.Text = sdr8[0].ToString();
                                    }
                                    if (PayAmount_txt.Text == "")
                                    {
                                        PayAmount_txt.Text = "0.00";
                                    }

                                    // Only the first payment row read supplies the cheque number
                                    // and reference; with no rows left both boxes keep their old
                                    // text.
                                    string query9 = "select chequeno,reference from PurchasePayment_tbl where serialno= @serialno and agentname = @agentname ";
                                    SqlCommand cmd9 = new SqlCommand(query9, DataBase.con);
                                    cmd9.Parameters.AddWithValue("@serialno", label12.Text);
                                    cmd9.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                                    SqlDataReader sdr9 = cmd9.ExecuteReader();

                                    if (sdr9.Read())
                                    {

                                        ChequeNo_txt.Text = sdr9[0].ToString();
                                        Reference_txt.Text = sdr9[1].ToString();
                                    }

                                    // Returns are subtracted in this balance, as when a
                                    // bill is opened.
                                    decimal pt = Convert.ToDecimal(PayAmount_txt.Text);
                                    // ReturnAmount_txt is not re-read here and still holds the
                                    // value from the last cellclick.
                                    decimal ba = Convert.ToDecimal(BillAmount_txt.Text);
                                    decimal rt = Convert.ToDecimal(ReturnAmount_txt.Text);
                                    decimal BALMNT = ba - pt - rt;
                                    BalanceAmount_txt.Text = BALMNT.ToString("0.00");

                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                    }
                }
            }
                
            // Focus returns to the history grid whichever branch ran.
            dataGridView3.Focus();
        }

      

        /// <summary>
        /// Stores in iid the id from the first cell of the selected history row, ready for
        /// button2_Click.
        /// </summary>
        private void dataGridView3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
                foreach (DataGridViewRow rows in dataGridView3.Rows) //used to get values based on individual cell select
                {
                    if (rows.Cells[0].Selected == true)
                    {

                    // If several rows have the first cell selected the last one wins; if none
                    // does, iid keeps its earlier value.
                    iid = rows.Cells[0].Value.ToString();
                    }

                }
            }

        /// <summary>
        /// Enter on the date moves on to the amount box, whose text change starts the live
        /// recalculation.
        /// </summary>
        private void dateTimePicker2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                Amount_txt.Focus();
            }
        }

        /// <summary>
        /// Shows printDocument1 in the preview dialog; what it draws is set up by its own handlers.
        /// </summary>
        private void print_btn_Click(object sender, EventArgs e)
        {
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.ShowDialog();
        }

    }
}
