/*
 * Builds the supplier payment screen for non-cash purchase bills: one click handler loads the
 * chosen supplier's bills, payments and returns into grids and totals. Typing an amount re-reads
 * what is already paid against the current bill and shows the new paid total and remaining
 * balance. Enter is then checked before focus moves to the cheque number field. Enter keys step
 * focus from the type box through the date, amount, cheque and reference fields to the save
 * button. Buttons open printer and print-information forms or preview the receipt document.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using FontStyle = System.Drawing.FontStyle;
using File = System.IO.File;
using SalesShop.Setting;

namespace SalesShop.Purchase
{
    public partial class BillWisePayment : Form
    {
        /// <summary>
        /// Resets the entry fields, then fills the screen for the supplier in Supplier_Combo with a
        /// series of queries on the shared DataBase.con. It fills dataGridView1 with unpaid bills
        /// and dataGridView2 with the rest, then dataGridView4 with returns. Any query or
        /// conversion error is caught and shown in a message box, leaving whatever was filled so
        /// far.
        /// </summary>
        private void guna2CustomGradientPanel4_MouseClick(object sender, EventArgs e)
        {
            // Switches from panel3 to the summary labels and totals so the results below are
            // visible.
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

            // Both grids are cleared first so repeated clicks, or a change of supplier, do not
            // append to old rows.
            dataGridView1.Rows.Clear();
            dataGridView2.Rows.Clear();

            label18.Visible = true;
            TotPadiAmnt_txt.Text = "";
            label17.Text = "";
            TotalPayment_txt.Text = "";

            try
            {
                // Only bills still marked 'notpaid' and not paid in cash go to dataGridView1;
                // columns 0 to 4 take serial, invoice, date, item count and amount in select
                // order, and paytype is read but not shown.
                string bil = "select serialno,invoiceno,dt,itemscount,amount,paytype from PurchaseRound_tbl where agentname = @agentname and status='notpaid'  and paytype != 'Cash'";
                SqlCommand sum4 = new SqlCommand(bil, DataBase.con);
                sum4.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                SqlDataReader l = sum4.ExecuteReader();
                while (l.Read())
                {

                    int indexrow_no = dataGridView1.Rows.Add();
                    string serialno = l[0].ToString();
                    dataGridView1.Rows[indexrow_no].Cells[0].Value = serialno;

                    string invoiceno = l[1].ToString();
                    dataGridView1.Rows[indexrow_no].Cells[1].Value = invoiceno;
                    string dt = l[2].ToString();
                    dataGridView1.Rows[indexrow_no].Cells[2].Value = dt;
                    string itemscount = l[3].ToString();
                    dataGridView1.Rows[indexrow_no].Cells[3].Value = itemscount;


                    string amount = l[4].ToString();

                    dataGridView1.Rows[indexrow_no].Cells[4].Value = amount;
                  


                }

                // A supplier with a non-zero opening balance gets one extra row in dataGridView1.
                // The serial "1" and invoice "O1" are fixed, and only the first matching row is
                // read.
                string paymentquery1 = "select  * from AgentInfo_tbl where agentname=@agentname and openingbalance!=0  ";
                SqlCommand detailview1 = new SqlCommand(paymentquery1, DataBase.con);
                detailview1.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                SqlDataReader detailreader1 = detailview1.ExecuteReader();

                if (detailreader1.Read())
                {
                    string amnt = detailreader1["openingbalance"].ToString();

                    string invoiceno = Convert.ToDateTime(DateTime.Now).ToString();
                    int util = dataGridView1.Rows.Add();
                    dataGridView1.Rows[util].Cells[0].Value = "1";
                    dataGridView1.Rows[util].Cells[1].Value = "O1";
                    dataGridView1.Rows[util].Cells[2].Value = invoiceno;
                    // Column 3 is read by position from select *, so what lands in the item-count
                    // column depends on the column order of AgentInfo_tbl.
                    string dt = detailreader1[3].ToString();
                    dataGridView1.Rows[util].Cells[3].Value = dt;
                    dataGridView1.Rows[util].Cells[4].Value = amnt;

                    dataGridView1.Rows[util].Cells[2].Value = Convert.ToDateTime(invoiceno).ToString("dd-MM-yyyy");
                }
                // Total of every non-cash purchase for the supplier, whatever its status; it is
                // the starting figure for the outstanding amount worked out at the end.
                string form = "select sum(amount) from PurchaseRound_tbl where agentname = @agentname  and paytype != 'Cash'";
                SqlCommand sum2 = new SqlCommand(form, DataBase.con);
                sum2.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                SqlDataReader m = sum2.ExecuteReader();
                if (m.Read())
                {
                    string amount = m[0].ToString();
                    TotPur_txt.Text = amount.ToString();
                }

                // SUM over no rows gives NULL, which ToString turns into an empty string, so an
                // empty box means no purchases and is shown as 0.00.
                if (TotPur_txt.Text == "")
                {
                    TotPur_txt.Text = "0.00";
                }


                // dataGridView2 lists the other non-cash bills with four columns: bill amount,
                // amount paid so far, and what remains.
                string bill = "select serialno,amount from PurchaseRound_tbl where agentname = @agentname and status!='Notpaid' and paytype != 'Cash' ";
                SqlCommand sum3 = new SqlCommand(bill, DataBase.con);
                sum3.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                SqlDataReader k = sum3.ExecuteReader();
                while (k.Read())
                {
                    string serialno = k[0].ToString();
                    string total = k[1].ToString();
                    int indexrow_no = dataGridView2.Rows.Add();
                    dataGridView2.Rows[indexrow_no].Cells[0].Value = serialno;
                    dataGridView2.Rows[indexrow_no].Cells[1].Value = total;

                    // Each bill's paid total is looked up by serial and supplier in
                    // PurchasePayment_tbl; a bill with no payments gets NULL, which becomes "" and
                    // then 0.00.
                    string totalamount = "";
                    string form1 = "select sum(amount) from PurchasePayment_tbl where agentname = @agentname and serialno=@serialno";
                    SqlCommand sum = new SqlCommand(form1, DataBase.con);
                    sum.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                    sum.Parameters.AddWithValue("@serialno", serialno);
                    SqlDataReader j = sum.ExecuteReader();
                    while (j.Read())
                    {
                        totalamount = j[0].ToString();
                       
                    }
                    if (totalamount == "")
                    {
                        totalamount = "0.00";
                    }
                    // This per-bill value is replaced by the supplier-wide payment total read
                    // after the loop.
                    TotalPayment_txt.Text = totalamount;

                    dataGridView2.Rows[indexrow_no].Cells[2].Value = totalamount;

                    // Remaining per bill is amount minus paid, e.g. 1000 - 400 gives 600.00 in
                    // column 3.
                    decimal indt = Convert.ToDecimal(total) - Convert.ToDecimal(totalamount);
                    dataGridView2.Rows[indexrow_no].Cells[3].Value = indt.ToString("0.00");
                    // The grid's amount column is summed again after every added row, so when the
                    // loop ends TotPadiAmnt_txt holds the sum of all bill amounts in
                    // dataGridView2. With bills of 500 and 300 it reads 500.00 after the first row
                    // and 800.00 after the second.
                    decimal TotalpadiAmount = 0;
                    for (int i = 0; i < dataGridView2.Rows.Count; i++)
                    {
                        TotalpadiAmount += Convert.ToDecimal(dataGridView2.Rows[i].Cells[1].Value);



                    }
                    TotPadiAmnt_txt.Text = TotalpadiAmount.ToString("0.00");

                }

                // Sum of every payment recorded for the supplier across all bills; an empty result
                // again falls back to 0.00.
                string form3 = "select sum(amount) from PurchasePayment_tbl where agentname = @agentname ";
                SqlCommand sum5 = new SqlCommand(form3, DataBase.con);
                sum5.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                SqlDataReader p = sum5.ExecuteReader();
                while (p.Read())
                {
                    string amount = p[0].ToString();
                    TotalPayment_txt.Text = amount;
                }
                if (TotalPayment_txt.Text == "")
                {
                    TotalPayment_txt.Text = "0.00";
                }
                // Purchase returns are bound straight to dataGridView4 through a DataTable, with
                // the columns renamed SerialNo, Date and Final.
                string fetchrefund = "select serialno as SerialNo,dt as Date,finalamount as Final  from purchasereturnround_tbl where name=@name";
                SqlDataAdapter f = new SqlDataAdapter(fetchrefund, DataBase.con);
                f.SelectCommand.Parameters.AddWithValue("@name", Supplier_Combo.Text);
                DataTable t = new DataTable();
                f.Fill(t);
                dataGridView4.DataSource = t;
                string final = "";
                // The return total falls back to "0" when the supplier has no returns, so the
                // subtraction below always has a number.
                string finalamount = "select sum(finalamount) from PurchaseReturnRound_Tbl where name=@name";
                SqlCommand commad = new SqlCommand(finalamount, DataBase.con);
                commad.Parameters.AddWithValue("@name", Supplier_Combo.Text);
                SqlDataReader z = commad.ExecuteReader();
                if (z.Read())
                {
                    final = z[0].ToString();
                    ReturnAmt_txt.Text = final.ToString();
                }
                if (final == "")
                {
                    final = "0";
                    ReturnAmt_txt.Text = final.ToString();
                }
                // Outstanding is purchases minus payments minus returns, e.g. 5000 - 3000 - 500
                // shows 1500.00 in label17.
                decimal indt1 = Convert.ToDecimal(TotPur_txt.Text) - Convert.ToDecimal(TotalPayment_txt.Text) - Convert.ToDecimal(ReturnAmt_txt.Text);
                label17.Text = indt1.ToString("0.00");
                // TotPadiAmnt_txt stays empty when the supplier has no rows in dataGridView2, so
                // it is set to 0.00 here.
                if (TotPadiAmnt_txt.Text == "")
                {
                    TotPadiAmnt_txt.Text = "0.00";
                }





            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Each keystroke is checked on its own. Digits, backspace (8), Enter (13) and '.' pass;
        /// any other key is swallowed, a warning is shown and the whole field is cleared.
        /// </summary>
        private void Amount_txt_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            char KeyChar = e.KeyChar;

            if (!char.IsDigit(KeyChar) && KeyChar != 8 && KeyChar != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your amount.. ", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Amount_txt.Text = "";

            }
        }

        /// <summary>
        /// Uses the same key filter as the amount field, so the cheque or NEFT number also accepts
        /// '.'.
        /// </summary>
        private void ChequeNo_txt_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            char KeyChar = e.KeyChar;

            if (!char.IsDigit(KeyChar) && KeyChar != 8 && KeyChar != 13 && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your cheque/neftno.. ", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ChequeNo_txt.Text = "";
            }
        }

        /// <summary>
        /// shopinfo runs and the default printer is set before the preview opens, because the
        /// preview dialog renders printDocument1 when it is shown.
        /// </summary>
        private void guna2GradientButton1_Click_1(object sender, EventArgs e)
        {
            shopinfo();
            printer.SetDefaultPrinter(salesprinter);
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.ShowDialog();
        }

        private void PrintDetails_btn_Click(object sender, EventArgs e)
        {
            // This local printer opens the printer settings form without blocking; it hides the
            // field of the same name used by the preview button.
            PrinterSetting printer = new PrinterSetting();
            printer.Show();
        }

        /// <summary>
        /// Opens the print-information form without blocking this one.
        /// </summary>
        private void PrintAdjustment_btn_Click(object sender, EventArgs e)
        {
            PrintInformation printer = new PrintInformation();
            printer.Show();
        }

        /// <summary>
        /// Runs on every edit of the amount field. It shows the new paid total in PayAmount_txt and
        /// the bill's remaining balance in BalanceAmount_txt. Errors, such as a lone "." that
        /// Convert.ToDecimal cannot parse, are shown in a message box.
        /// </summary>
        private void Amount_txt_TextChanged_1(object sender, EventArgs e)
        {
            try
            {
                // The amount already paid is found by the serial in label12, while the bill amount
                // below is found by getid. Both must point at the same bill before typing starts.
                string query6 = "select sum(amount) from PurchasePayment_tbl where serialno=@serialno and agentname=@agentname ";
                SqlCommand query3 = new SqlCommand(query6, DataBase.con);
                query3.Parameters.AddWithValue("@serialno", label12.Text);
                query3.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                SqlDataReader btcount1 = query3.ExecuteReader();
                if (btcount1.Read())
                {
                    amount = btcount1[0].ToString();
                    if (amount == "")
                    {
                        amount = "0.00";
                    }
                }

                // An empty box is treated as 0.00 so clearing the field still updates the totals.
                Amount = Amount_txt.Text;
                if (Amount == "")
                {
                    Amount = "0.00";
                }

                // New paid total is typed amount plus earlier payments, e.g. 200 + 300 gives
                // 500.00.
                decimal total = Convert.ToDecimal(Amount) + Convert.ToDecimal(amount);
                PayAmount_txt.Text = total.ToString("0.00");

                // The balance as shown before this edit is kept in the balance field.
                balance = BalanceAmount_txt.Text;

                string paymentquery1 = "select amount  from PurchaseRound_tbl where serialno= @serialno and agentname = @agentname ";
                SqlCommand detailview1 = new SqlCommand(paymentquery1, DataBase.con);
                // A null getid is sent as DBNull, which matches no row, so the balance is then
                // left unchanged.
                detailview1.Parameters.AddWithValue("@serialno", (object)getid ?? DBNull.Value);
                detailview1.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                SqlDataReader detailreader1 = detailview1.ExecuteReader();
                if (detailreader1.Read())
                {
                    string amount1 = detailreader1[0].ToString();


                    // Balance is bill amount minus paid total minus the return amount shown. For
                    // example, 1000 - 500 - 50 gives 450.00; ReturnAmount_txt must hold a number
                    // or the conversion throws.
                    decimal amount3 = Convert.ToDecimal(amount1) - Convert.ToDecimal(total) - Convert.ToDecimal(ReturnAmount_txt.Text);

                    BalanceAmount_txt.Text = amount3.ToString("0.00");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }



        /// <summary>
        /// Enter in the amount field checks the amount against the balance shown. An empty or
        /// non-numeric field throws on conversion, and the error is shown by the catch below.
        /// </summary>
        private void Amount_txt_KeyDown_1(object sender, KeyEventArgs e)
        {

            try
            {
                if (e.KeyData == Keys.Return)
                {
                    // Since the typed amount appears on both sides of the test below, the amount
                    // is refused exactly when the balance shown is below zero. A balance of -100
                    // with 300 typed gives 300 > 200 and is refused, while a balance of 200 gives
                    // 300 > 500 and passes.
                    decimal balancecheque = Convert.ToDecimal(BalanceAmount_txt.Text);
                    decimal amountcheque = Convert.ToDecimal(Amount_txt.Text);

                    // The shown balance already has the typed amount taken off, so it is added
                    // back before comparing. An amount greater than that balance is refused, and
                    // focus stays on the field so it can be corrected.
                    if (amountcheque > balancecheque + amountcheque)
                    {
                        MessageBox.Show("kindly check your amount", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Amount_txt.Focus();
                    }

                    else
                    {
                        // Once accepted, the same paid-total and balance steps as the TextChanged
                        // handler run again, so the fields match the final amount before moving
                        // on.
                        string query6 = "select sum(amount) from PurchasePayment_tbl where serialno=@serialno and agentname=@agentname ";
                        SqlCommand query3 = new SqlCommand(query6, DataBase.con);
                        query3.Parameters.AddWithValue("@serialno", label12.Text);
                        query3.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                        SqlDataReader btcount1 = query3.ExecuteReader();
                        if (btcount1.Read())
                        {
                            amount = btcount1[0].ToString();
                            if (amount == "")
                            {
                                amount = "0.00";
                            }
                        }

                        Amount = Amount_txt.Text;
                        if (Amount == "")
                        {
                            Amount = "0.00";
                        }

                        decimal total = Convert.ToDecimal(Amount) + Convert.ToDecimal(amount);
                        PayAmount_txt.Text = total.ToString("0.00");

                        balance = BalanceAmount_txt.Text;

                        string paymentquery1 = "select amount  from PurchaseRound_tbl where serialno= @serialno and agentname = @agentname ";
                        SqlCommand detailview1 = new SqlCommand(paymentquery1, DataBase.con);
                        detailview1.Parameters.AddWithValue("@serialno", (object)getid ?? DBNull.Value);
                        detailview1.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                        SqlDataReader detailreader1 = detailview1.ExecuteReader();
                        if (detailreader1.Read())
                        {
                            string amount1 = detailreader1[0].ToString();


                            decimal amount3 = Convert.ToDecimal(amount1) - Convert.ToDecimal(total) - Convert.ToDecimal(ReturnAmount_txt.Text);

                            BalanceAmount_txt.Text = amount3.ToString("0.00");
                        }



                        // Focus moves to the cheque number only when the amount was accepted.
                        ChequeNo_txt.Focus();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Enter moves from the cheque number to the reference field.
        /// </summary>
        private void ChequeNo_txt_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                Reference_txt.Focus();
            }
        }

        /// <summary>
        /// Enter on the reference field lands on the save button, the last step of the entry chain.
        /// </summary>
        private void Reference_txt_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                Save_bt.Focus();
            }
        }

        private void dataGridView3_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Enter on the payment type moves to the date picker, the first step of the keyboard
        /// chain.
        /// </summary>
        private void Type_Combo_KeyDown_2(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                dateTimePicker2.Focus();
            }
        }

        /// <summary>
        /// Enter on the date moves to the amount field, whose own Enter handler checks the amount.
        /// </summary>
        private void dateTimePicker2_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                Amount_txt.Focus();
            }
        }

        /// <summary>
        /// Managed components are released only when disposing is true, i.e. from an explicit
        /// Dispose call. The base Form always runs afterwards to free its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
