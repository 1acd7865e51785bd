/*
 * Records supplier payments against unpaid credit purchase bills and shows each supplier's running
 * account, using SQL commands on the shared DataBase.con connection. The constructor loads the
 * supplier and pay-type lists plus shop details, printer choices and print offsets. Choosing a
 * supplier fills the unpaid-bill grid, the per-bill payment grid and the returns grid, and
 * computes the outstanding balance. Pressing Enter in the amount box works out the bill's new
 * balance from earlier payments and returns. Saving then writes the payment, an outgoing entry, a
 * log row and a new pay number, and marks the bill paid when that balance is exactly 0.00.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SalesShop.Purchase
{
    public partial class BillWisePayment : Form
    {
        /// <summary>
        /// Supplier name passed to the constructor; it is also written into Supplier_Combo before
        /// the supplier list is loaded.
        /// </summary>
        private string agentt;
        private string statuss;
        private string serial;
        private string iid = "";

        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button print_btn;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel panel3;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private Guna.UI2.WinForms.Guna2TextBox SerialNo_txt;
        private Guna.UI2.WinForms.Guna2TextBox Invoice_txt;
        private Guna.UI2.WinForms.Guna2TextBox AgentName_txt;
        private Guna.UI2.WinForms.Guna2TextBox PayAmount_txt;
        private Guna.UI2.WinForms.Guna2TextBox BillAmount_txt;
        private Guna.UI2.WinForms.Guna2TextBox BalanceAmount_txt;
        private Guna.UI2.WinForms.Guna2TextBox ReturnAmount_txt;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna.UI2.WinForms.Guna2TextBox ChequeNo_txt;
        private Guna.UI2.WinForms.Guna2TextBox Amount_txt;
        private Guna.UI2.WinForms.Guna2TextBox Reference_txt;
        private Guna.UI2.WinForms.Guna2GradientButton Save_bt;
        private Guna.UI2.WinForms.Guna2GradientButton Cancel_bt;
        private Guna.UI2.WinForms.Guna2GradientButton button2;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna.UI2.WinForms.Guna2TextBox TotPadiAmnt_txt;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel panel5;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel5;
        private Guna.UI2.WinForms.Guna2HtmlLabel label11;
        private Guna.UI2.WinForms.Guna2HtmlLabel label4;
        private Guna.UI2.WinForms.Guna2HtmlLabel label8;
        private Guna.UI2.WinForms.Guna2HtmlLabel label21;
        private Guna.UI2.WinForms.Guna2HtmlLabel label7;
        private Guna.UI2.WinForms.Guna2HtmlLabel label6;
        private Guna.UI2.WinForms.Guna2HtmlLabel label14;
        private Guna.UI2.WinForms.Guna2HtmlLabel label13;
        private Guna.UI2.WinForms.Guna2HtmlLabel label20;
        private Guna.UI2.WinForms.Guna2HtmlLabel label12;
        private Guna.UI2.WinForms.Guna2HtmlLabel label15;
        private Guna.UI2.WinForms.Guna2HtmlLabel label10;
        private Guna.UI2.WinForms.Guna2HtmlLabel label9;
        private Guna.UI2.WinForms.Guna2HtmlLabel label3;
        private Guna.UI2.WinForms.Guna2GradientButton Refresh_bt;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel6;
        private Guna.UI2.WinForms.Guna2HtmlLabel label2;
        private Guna.UI2.WinForms.Guna2HtmlLabel label18;
        private Guna.UI2.WinForms.Guna2HtmlLabel label17;
        private Guna.UI2.WinForms.Guna2HtmlLabel label23;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel7;
        private Guna.UI2.WinForms.Guna2HtmlLabel label19;
        private Guna.UI2.WinForms.Guna2HtmlLabel label5;
        private Guna.UI2.WinForms.Guna2TextBox ReturnAmt_txt;
        private Guna.UI2.WinForms.Guna2TextBox TotalPayment_txt;
        private Guna.UI2.WinForms.Guna2TextBox TotPur_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel label22;
        private Guna.UI2.WinForms.Guna2HtmlLabel label1;
        private Guna.UI2.WinForms.Guna2GradientButton Cancel_btn;
        private Guna.UI2.WinForms.Guna2HtmlLabel label24;
        private Guna.UI2.WinForms.Guna2GradientButton button1;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton1;
        private Guna.UI2.WinForms.Guna2GradientButton PrintAdjustment_btn;
        private Guna.UI2.WinForms.Guna2GradientButton PrintDetails_btn;
        private System.Windows.Forms.ComboBox Type_Combo;
        private System.Windows.Forms.ComboBox Supplier_Combo;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn serialnoo;
        private System.Windows.Forms.DataGridViewTextBoxColumn invoice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn amounttt;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn serialno;
        private System.Windows.Forms.DataGridViewTextBoxColumn netamount;
        private System.Windows.Forms.DataGridViewTextBoxColumn agent;
        private System.Windows.Forms.DataGridViewTextBoxColumn tbl_balance;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The call order matters: db() runs before any query on DataBase.con. shopinfo() and
        /// agentaddress() have no catch, so a database or conversion error there escapes the
        /// constructor, while Supplier(), Print() and payment() show their errors in a message box
        /// and carry on. Totals start at 0.00, label18 stays hidden until a supplier is chosen, and
        /// DropDownList limits Type_Combo to the pay types that payment() loaded.
        /// </summary>
        public BillWisePayment(string agentt)
        {
            InitializeComponent();
            DataBase db = new DataBase();
            db.db();
            this.agentt = agentt;
            Supplier_Combo.Text = agentt;
            Supplier();
            Supplier_Combo.Focus();
            shopinfo();
            Print();
            agentaddress();
            payment();
            panel3.Visible = false;
            label18.Visible = false;
            TotPur_txt.Text = "0.00";
            TotPadiAmnt_txt.Text = "0.00";
            TotalPayment_txt.Text = "0.00";
            Type_Combo.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Printer name made the Windows default before the print preview in Save_btn_Click; it
        /// stays empty if CodePrint_tbl has no row with id 1.
        /// </summary>
        string printername = "";
        /// <summary>
        /// Reads only the first column of the row with id 1; a database error is shown in a message
        /// box and printername keeps its earlier value.
        /// </summary>
        void Print()
        {
            try
            {


                string selectprinter = @"select otherprinter from CodePrint_tbl where id=1";
                SqlCommand cmdprinter = new SqlCommand(selectprinter, DataBase.con);
                SqlDataReader rdpprinter = cmdprinter.ExecuteReader();
                if (rdpprinter.Read())
                {
                    printername = rdpprinter[0].ToString();
                }
                else
                {
                }
            }
            catch (Exception c)
            {
                MessageBox.Show(c.Message);
            }

        }

        /// <summary>
        /// Appends every agent name, in alphabetical order, to whatever Supplier_Combo already
        /// holds; the list is not cleared first.
        /// </summary>
        void Supplier()
        {
            try
            {
                string data1 = @"select * from AgentInfo_tbl order by agentname asc";
                SqlCommand cmd = new SqlCommand(data1, DataBase.con);
                SqlDataReader rdd = cmd.ExecuteReader();
                while (rdd.Read())
                {
                    Supplier_Combo.Items.Add(rdd["agentname"]);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Paper size and printer name from the first KitchenPrinter_tbl row of type Purchase; the
        /// size also selects which PrintAdjustment_tbl row supplies the x offsets below.
        /// </summary>
        string printstatus = "";
        string salesprinter = "";
        string shopname;
        string gstno;
        string dlno;
        string address;
        string area2;
        string place;
        string shopcontact;
        string doorno;
        string pincode;
        string image;
        /// <summary>
        /// Horizontal offsets for the printed header lines, read as text and converted through
        /// Int16, so each must be a whole number from -32768 to 32767 or shopinfo() throws.
        /// </summary>
        int shopxaxis;
        int areaxaxis;
        int area2xaxis;
        int cityxaxis;
        int contactxaxis;
        int gstxaxis;
        /// <summary>
        /// Pay number used by the latest save, computed at save time as the highest payno plus one;
        /// it stays empty until a save finds a row in PayNo_tbl.
        /// </summary>
        string payno = "";
        /// <summary>
        /// Bill serial number that Save_btn_Click uses to mark a bill paid and that
        /// Amount_txt_KeyDown uses to look up the bill amount; it starts empty.
        /// </summary>
        string getid = "";
        /// <summary>
        /// Loads three settings in sequence: the first PrintInfo_tbl row into the shop header
        /// fields, then the purchase printer, then the offsets for that printer's paper size. Where
        /// a row is missing, the matching fields are left unchanged.
        /// </summary>
        void shopinfo()
        {
            string shopdetials = @"select * from PrintInfo_tbl ";
            SqlCommand cmdshop = new SqlCommand(shopdetials, DataBase.con);
            SqlDataReader dr = cmdshop.ExecuteReader();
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

            string printer = @"select * from KitchenPrinter_tbl where type  ='Purchase' ";
            SqlCommand cmdprinter = new SqlCommand(printer, DataBase.con);
            SqlDataReader rdpprinter = cmdprinter.ExecuteReader();
            if (rdpprinter.Read())
            {
                printstatus = rdpprinter["size"].ToString();
                salesprinter = rdpprinter["printer"].ToString();
            }
            string printstatus1 = @"select * from PrintAdjustment_tbl where status = @status ";
            SqlCommand cmdprintstatus = new SqlCommand(printstatus1, DataBase.con);
            // The size read just above is the lookup key, so this query has to run after the
            // KitchenPrinter_tbl read.
            cmdprintstatus.Parameters.AddWithValue("@status", printstatus);
            SqlDataReader rdpprintstatus = cmdprintstatus.ExecuteReader();
            if (rdpprintstatus.Read())
            {

                string spx = rdpprintstatus["shopxaxis"].ToString();

                string apx = rdpprintstatus["areaxaxis"].ToString();

                string ap2x = rdpprintstatus["area2xaxis"].ToString();

                string cx = rdpprintstatus["cityxaxis"].ToString();

                string cnx = rdpprintstatus["contactxaxis"].ToString();

                string gx = rdpprintstatus["gstxaxis"].ToString();

                // A NULL or empty column becomes an empty string here, and Convert.ToInt16 rejects
                // it with a FormatException.
                shopxaxis = Convert.ToInt16(spx);
                areaxaxis = Convert.ToInt16(apx);
                area2xaxis = Convert.ToInt16(ap2x);
                cityxaxis = Convert.ToInt16(cx);
                contactxaxis = Convert.ToInt16(cnx);
                gstxaxis = Convert.ToInt16(gx);
            }
        }

        /// <summary>
        /// Clears the pay types and reloads them in alphabetical order, so a repeat call does not
        /// duplicate entries; a query error is shown in a message box.
        /// </summary>
        void payment()
        {
            try
            {
                try
                {
                    Type_Combo.Items.Clear();
                    string data = @"select*from PaytypeSetting_tbl order by paytype asc";
                    SqlCommand cmd = new SqlCommand(data, DataBase.con);
                    SqlDataReader rdr = cmd.ExecuteReader();
                    while (rdr.Read())
                    {
                        Type_Combo.Items.Add(rdr["paytype"]);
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
        /// Address and city of the agent named in AgentName_txt, filled by agentaddress(); they
        /// stay null when no agent matches.
        /// </summary>
        string agentadd;
        string city;
        /// <summary>
        /// Looks the agent up by AgentName_txt rather than by Supplier_Combo, and in this class it
        /// runs from the constructor, so it sees whatever text that box holds at construction.
        /// </summary>
        void agentaddress()
        {
            string purchasead = "select * from AgentInfo_tbl where agentname=@agentname";
            SqlCommand cmdadd = new SqlCommand(purchasead, DataBase.con);
            cmdadd.Parameters.AddWithValue("@agentname", AgentName_txt.Text);
            SqlDataReader rdr = cmdadd.ExecuteReader();
            if (rdr.Read())
            {
                agentadd = rdr["address"].ToString();
                city = rdr["city"].ToString();
            }

        }

        /// <summary>
        /// Shows the next pay number as the highest payno plus one, e.g. 41 becomes 42.
        /// SerialNo_txt is blanked first, so it stays empty when PayNo_tbl has no rows; a
        /// non-numeric payno throws a FormatException, which is not caught here.
        /// </summary>
        void Number()
        {
            DataBase db = new DataBase();
            db.db();
            SerialNo_txt.Text = "";
            string data = "select top 1 payno from PayNo_tbl order by payno desc";
            SqlCommand cmd = new SqlCommand(data, DataBase.con);
            SqlDataReader rd = cmd.ExecuteReader();
            if (rd.Read())
            {

                string s = rd["payno"].ToString();
                int d = Convert.ToInt32(s);
                int f = d + 1;
                SerialNo_txt.Text = f.ToString();

            }
            rd.Close();
            rd.Dispose();
        }

        /// <summary>
        /// Rebuilds the whole account view for the supplier each time one is picked: unpaid bills,
        /// bills with their payments, returns, and the outstanding balance in label17. Every query
        /// filters by Supplier_Combo.Text. An exception stops the remaining steps and is shown in a
        /// message box, leaving the boxes partly filled.
        /// </summary>
        private void Supplier_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            dataGridView2.Rows.Clear();
            dataGridView4.DataSource = null;

            // label18 appears once a supplier is picked, and Refresh_btn_Click hides it again.
            label18.Visible = true;
            TotPadiAmnt_txt.Text = "";
            label17.Text = "";
            TotalPayment_txt.Text = "";
            try
            {
                // Lists only credit bills (pay type not Cash) still marked notpaid, lowest serial
                // first, with columns for serial, invoice, date as dd/MM/yyyy, item count and
                // amount.
                string data = @"select serialno,invoiceno,dt,itemscount,amount,paytype from PurchaseRound_tbl where agentname = @agentname and status='notpaid'  and paytype!= 'Cash' order by serialno asc";
                SqlCommand cmd = new SqlCommand(data, DataBase.con);
                cmd.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    int n = dataGridView1.Rows.Add();
                    string serialno = dr[0].ToString();
                    dataGridView1.Rows[n].Cells[0].Value = serialno;
                    string invoiceno = dr[1].ToString();
                    dataGridView1.Rows[n].Cells[1].Value = invoiceno;
                    string date = dr[2].ToString();
                    dataGridView1.Rows[n].Cells[2].Value = Convert.ToDateTime(date).ToString("dd/MM/yyyy");
                    string billcount = dr[3].ToString();
                    dataGridView1.Rows[n].Cells[3].Value = billcount;
                    string billAmount = dr[4].ToString();
                    dataGridView1.Rows[n].Cells[4].Value = billAmount;
                }
                // An agent with a nonzero opening balance gets one extra row with serial 1,
                // invoice O1 and today's date, carrying the opening balance as its amount; the
                // count cell takes the fourth column of AgentInfo_tbl by position.
                string data1 = "select  * from AgentInfo_tbl where agentname=@agentname and openingbalance!=0  ";
                SqlCommand cmd1 = new SqlCommand(data1, DataBase.con);
                cmd1.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                SqlDataReader dr1 = cmd1.ExecuteReader();
                if (dr1.Read())
                {
                    string ob = dr1["openingbalance"].ToString();
                    string date = Convert.ToDateTime(DateTime.Now).ToString();
                    int n = dataGridView1.Rows.Add();
                    dataGridView1.Rows[n].Cells[0].Value = "1";
                    dataGridView1.Rows[n].Cells[1].Value = "O1";
                    dataGridView1.Rows[n].Cells[2].Value = date;
                    string billcount = dr1[3].ToString();
                    dataGridView1.Rows[n].Cells[3].Value = billcount;
                    dataGridView1.Rows[n].Cells[4].Value = ob;
                    // The date cell ends up as today's date in dd/MM/yyyy, the same format as the
                    // bill rows above.
                    dataGridView1.Rows[n].Cells[2].Value = Convert.ToDateTime(date).ToString("dd/MM/yyyy");
                }
                // Total of all credit purchases, paid or not. SUM over no rows yields NULL, which
                // reads as an empty string and is replaced by 0.00 below.
                string data11 = "select sum(amount) from PurchaseRound_tbl where agentname = @agentname  and paytype != 'Cash'";
                SqlCommand cmd11 = new SqlCommand(data11, DataBase.con);
                cmd11.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                SqlDataReader dr11 = cmd11.ExecuteReader();
                if (dr11.Read())
                {

                    string totalpurchase = dr11[0].ToString();
                    TotPur_txt.Text = totalpurchase.ToString();

                }
                if (TotPur_txt.Text == "")
                {
                    TotPur_txt.Text = "0.00";
                }
                // Bills whose status is anything other than Notpaid go to the second grid with
                // their amount, total paid and balance.
                string data2 = "select serialno,amount from PurchaseRound_tbl where agentname = @agentname and status!='Notpaid' and  paytype != 'Cash' order by serialno asc ";
                SqlCommand cmd3 = new SqlCommand(data2, DataBase.con);
                cmd3.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                SqlDataReader dr3 = cmd3.ExecuteReader();
                while (dr3.Read())
                {
                    string serialno = dr3[0].ToString();
                    string amount = dr3[1].ToString();


                    int n = dataGridView2.Rows.Add();
                    dataGridView2.Rows[n].Cells[0].Value = serialno;
                    dataGridView2.Rows[n].Cells[1].Value = amount;
                    string payamt = "";
                    // Per-bill payment total. The balance is the amount minus the payments, so a
                    // 5000 bill with 3000 paid shows 2000.00.
                    string data3 = "select sum(amount) from PurchasePayment_tbl where agentname = @agentname and serialno=@serialno";
                    SqlCommand cmd4 = new SqlCommand(data3, DataBase.con);
                    cmd4.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                    cmd4.Parameters.AddWithValue("@serialno", serialno);
                    SqlDataReader dr4 = cmd4.ExecuteReader();
                    while (dr4.Read())
                    {
                        payamt = dr4[0].ToString();

                    }
                    // A bill with no payments has a NULL sum and counts as 0.00 paid.
                    if (payamt == "")
                    {
                        payamt = "0.00";
                    }
                    // TotalPayment_txt is overwritten after the loop by the supplier-wide payment
                    // total, so this per-bill value is only temporary.
                    TotalPayment_txt.Text = payamt;
                    dataGridView2.Rows[n].Cells[2].Value = payamt;
                    decimal balance = Convert.ToDecimal(amount) - Convert.ToDecimal(payamt);
                    dataGridView2.Rows[n].Cells[3].Value = balance.ToString("0.00");
                    decimal result;
                    result = 0;
                    // Recomputes the sum of column 1, the bill amounts, over every row added so
                    // far. After the last bill, TotPadiAmnt_txt holds the total amount of the
                    // listed bills, not the sum paid. A null cell adds 0 because
                    // Convert.ToDecimal(null) returns 0.
                    for (int i = 0; i < dataGridView2.Rows.Count; ++i)
                    {
                        result = result + Convert.ToDecimal(dataGridView2.Rows[i].Cells[1].Value);
                    }
                    TotPadiAmnt_txt.Text = result.ToString("0.00");

                }

                // Supplier-wide payment total used in the balance formula below; with no payments
                // it becomes 0.00.
                string data4 = "select sum(amount) from PurchasePayment_tbl where agentname = @agentname";
                SqlCommand cmd5 = new SqlCommand(data4, DataBase.con);
                cmd5.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                SqlDataReader dr5 = cmd5.ExecuteReader();
                while (dr5.Read())
                {
                    string totalpurchase = dr5[0].ToString();
                    TotalPayment_txt.Text = totalpurchase;

                }
                if (TotalPayment_txt.Text == "")
                {
                    TotalPayment_txt.Text = "0.00";
                }

                // Returns are matched by comparing the supplier text with the return table's name
                // column; the aliases become the grid's column headers.
                string returnData = "select serialno as SerialNo,dt as Date,finalamount as Final  from purchasereturnround_tbl where name=@name order by serialno asc";
                SqlDataAdapter da = new SqlDataAdapter(returnData, DataBase.con);
                da.SelectCommand.Parameters.AddWithValue("@name", Supplier_Combo.Text);
                DataTable dt = new DataTable();
                da.Fill(dt);
                dataGridView4.DataSource = dt;

                string data44 = "";
                // Total of returns; with none it shows 0.
                string data55 = "select sum(finalamount) from PurchaseReturnRound_Tbl where name=@name";
                SqlCommand cmd44 = new SqlCommand(data55, DataBase.con);
                cmd44.Parameters.AddWithValue("@name", Supplier_Combo.Text);
                SqlDataReader dr444 = cmd44.ExecuteReader();
                if (dr444.Read())
                {
                    data44 = dr444[0].ToString();
                    ReturnAmt_txt.Text = data44.ToString();
                }
                if (data44 == "")
                {
                    data44 = "0";
                    ReturnAmt_txt.Text = data44.ToString();
                }
                string opbl = "";
                // Opening balance summed over every agent row with this name, or 0 when there is
                // none.
                string data66 = "select sum(openingbalance) from AgentInfo_tbl where agentname=@agentname ";
                SqlCommand cmd66 = new SqlCommand(data66, DataBase.con);
                cmd66.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                SqlDataReader dr66 = cmd66.ExecuteReader();
                if (dr66.Read())
                {
                    opbl = dr66[0].ToString();
                }
                if (opbl == "")
                {
                    opbl = "0";
                }
                // Outstanding amount = purchases − payments + opening balance − returns; for
                // example, 10000 − 4000 + 1500 − 500 gives 7000.00 in label17.
                decimal ffff = Convert.ToDecimal(TotPur_txt.Text) - Convert.ToDecimal(TotalPayment_txt.Text) + Convert.ToDecimal(opbl) - Convert.ToDecimal(ReturnAmt_txt.Text);
                label17.Text = ffff.ToString("0.00");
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

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Records one payment against the bill whose serial is in label12, then reloads that
        /// bill's payment list into dataGridView3. Each step is a separate command, so an exception
        /// part way through keeps what the earlier steps wrote, skips the rest and is shown in a
        /// message box.
        /// </summary>
        private void Save_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // The required fields are checked as text: an empty amount or exactly "0.00" is
                // rejected, and the type, agent name, reference and cheque number must all be
                // non-empty.
                if (Amount_txt.Text != "0.00" && Amount_txt.Text != "" && Type_Combo.Text != "" && AgentName_txt.Text != "" && Reference_txt.Text != "" && ChequeNo_txt.Text != "")
                {

                    // The next pay number is read before any insert and stored in PayNo_tbl last;
                    // a highest payno of 41 makes this payment 42. If the table has no rows, payno
                    // keeps its previous value.
                    string data = "select top 1 payno from PayNo_tbl order by payno desc";
                    SqlCommand cmd = new SqlCommand(data, DataBase.con);
                    SqlDataReader rd = cmd.ExecuteReader();
                    if (rd.Read())
                    {

                        string s = rd["payno"].ToString();
                        int d = Convert.ToInt32(s);
                        int f = d + 1;
                        payno = f.ToString();

                    }
                    rd.Close();
                    rd.Dispose();
                    // Amount_txt_KeyDown sets this box to 0.00 when the entered amount clears the
                    // bill, so pressing Enter there before saving is what lets this update mark
                    // the bill paid.
                    if (BalanceAmount_txt.Text == "0.00")
                    {
                        string paymentbills = @"update  PurchaseRound_tbl set status='paid' where agentname = @agentname and serialno=@serialno ";
                        SqlCommand cmdpayment = new SqlCommand(paymentbills, DataBase.con);
                        cmdpayment.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                        cmdpayment.Parameters.AddWithValue("@serialno", getid);
                        cmdpayment.ExecuteNonQuery();
                    }
                    // The insert names no columns, so the values must stay in the table's column
                    // order: date, agent, pay type, amount, reference, cheque number, cheque date
                    // as yyyy-MM-dd, bill serial from label12, then pay number.
                    string data1 = "insert into PurchasePayment_tbl values(@dt,@agentname,@paytype,@amount,@reference,@chequeno, @chequedate,@serialno,@payno ) ";
                    SqlCommand cmd1 = new SqlCommand(data1, DataBase.con);
                    cmd1.Parameters.AddWithValue("@dt", DateTime.Now.ToString());
                    cmd1.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                    cmd1.Parameters.AddWithValue("@paytype", Type_Combo.Text);
                    cmd1.Parameters.AddWithValue("@amount", Amount_txt.Text);
                    cmd1.Parameters.AddWithValue("@reference", Reference_txt.Text);
                    cmd1.Parameters.AddWithValue("@chequeno", ChequeNo_txt.Text);
                    cmd1.Parameters.AddWithValue("@chequedate", Convert.ToDateTime(dateTimePicker2.Text).ToString("yyyy-MM-dd"));
                    cmd1.Parameters.AddWithValue("@serialno", label12.Text);
                    cmd1.Parameters.AddWithValue("@payno", payno);
                    cmd1.ExecuteNonQuery();
                    // The particulars join the pay number shown in SerialNo_txt and the supplier
                    // name with " - ", using the value from before Number() refreshes it below.
                    string particulars = SerialNo_txt.Text + " - " + Supplier_Combo.Text;
                    // The payment is also written as an outgoing entry dated from dateTimePicker1,
                    // with a type of "PurchasePayment - " followed by the chosen pay type.
                    string data11 = "INSERT INTO OutGo_tbl VALUES(@dt,@type,@particulars,@amount)";
                    SqlCommand cmd11 = new SqlCommand(data11, DataBase.con);
                    cmd11.Parameters.AddWithValue("@dt", dateTimePicker1.Text);
                    cmd11.Parameters.AddWithValue("@type", "PurchasePayment - " + Type_Combo.Text);
                    cmd11.Parameters.AddWithValue("@particulars", particulars);
                    cmd11.Parameters.AddWithValue("@amount", Amount_txt.Text);
                    cmd11.ExecuteNonQuery();
                    // Audit row under the user shown in label6, with a description such as
                    // PurchasePayment _42-name-1500 _Paid.
                    string data2 = "insert into LogReport_tbl values(@user,@dt,@description)";
                    SqlCommand cmd2 = new SqlCommand(data2, DataBase.con);
                    cmd2.Parameters.AddWithValue("@user", label6.Text);
                    cmd2.Parameters.AddWithValue("@dt", DateTime.Now.ToString());
                    cmd2.Parameters.AddWithValue("@description", "PurchasePayment _" + SerialNo_txt.Text + "-" + Supplier_Combo.Text + "-" + Amount_txt.Text + " _Paid");
                    cmd2.ExecuteNonQuery();

                    // Inserting payno last reserves it, so the next highest-plus-one read, here or
                    // in Number(), moves on to the following number.
                    string paynoinsert = "insert into PayNo_tbl values(@payno)";
                    SqlCommand cmdpayno = new SqlCommand(paynoinsert, DataBase.con);
                    cmdpayno.Parameters.AddWithValue("@payno", payno);
                    cmdpayno.ExecuteNonQuery();
                    // Printing is offered only after every row has been written, so answering No
                    // still keeps the payment.
                    DialogResult result = MessageBox.Show("Do You Want Print??", "Informatiom..!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        // The default printer is switched before previewing, to the printer
                        // Print() loaded in the constructor.
                        BillWisePayment.printer.SetDefaultPrinter(printername);
                        printPreviewDialog1.Document = printDocument1;
                        printPreviewDialog1.ShowDialog();
                    }
                    else if (result == System.Windows.Forms.DialogResult.No)
                    {
                    }

                    MessageBox.Show("Successfully saved your payment details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Number() now reads the payno just inserted, so SerialNo_txt shows the number
                    // the next save will take, e.g. 43 after saving 42.
                    Number();
                    Amount_txt.Text = "";
                    Type_Combo.Text = null;
                    Reference_txt.Text = "";
                    ChequeNo_txt.Text = "";
                }
                else
                {
                    MessageBox.Show("Kindly check your payment details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                Type_Combo.Focus();

                // Runs whether or not validation passed, refreshing dataGridView3 with every
                // payment recorded against the label12 bill for this supplier.
                string pymntd = "select id as ID,dt,agentname,amount from PurchasePayment_tbl where serialno = @serialno and agentname=@agentname";
                SqlDataAdapter da = new SqlDataAdapter(pymntd, DataBase.con);
                da.SelectCommand.Parameters.AddWithValue("@serialno", label12.Text);
                da.SelectCommand.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                DataTable dt = new DataTable();
                da.Fill(dt);
                dataGridView3.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }

        private void Type_Combo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                Amount_txt.Focus();
            }
        }

        /// <summary>
        /// Working values for Amount_txt_KeyDown: amount is the earlier payments on the bill,
        /// Amount is the entered figure, and balance is the BalanceAmount_txt text before it is
        /// recalculated.
        /// </summary>
        string amount;
        string Amount;
        string balance;

        /// <summary>
        /// On Enter, works out the bill's new balance as bill amount minus (earlier payments plus
        /// this amount) minus ReturnAmount_txt. For a 5000 bill with 2000 already paid, entering
        /// 1000 with a return of 0 shows 3000.00 in PayAmount_txt and 2000.00 as the balance.
        /// </summary>
        private void Amount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    // Earlier payments are matched by the serial in label12, while the bill amount
                    // below is looked up by getid, so both must refer to the same bill for the
                    // balance to be right.
                    string data16 = "select sum(amount) from PurchasePayment_tbl where serialno=@serialno and agentname=@agentname ";
                    SqlCommand cmd16 = new SqlCommand(data16, DataBase.con);
                    cmd16.Parameters.AddWithValue("@serialno", label12.Text);
                    cmd16.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                    SqlDataReader dr16 = cmd16.ExecuteReader();
                    if (dr16.Read())
                    {
                        amount = dr16[0].ToString();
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
                    decimal payamt = Convert.ToDecimal(Amount) + Convert.ToDecimal(amount);
                    PayAmount_txt.Text = payamt.ToString("0.00");
                    balance = BalanceAmount_txt.Text;
                    string data = "select amount  from PurchaseRound_tbl where serialno= @serialno and agentname = @agentname ";
                    SqlCommand cmd = new SqlCommand(data, DataBase.con);
                    cmd.Parameters.AddWithValue("@serialno", getid);
                    cmd.Parameters.AddWithValue("@agentname", Supplier_Combo.Text);
                    SqlDataReader rdr = cmd.ExecuteReader();
                    // If no bill matches getid, BalanceAmount_txt keeps its old text.
                    if (rdr.Read())
                    {
                        string billamt = rdr[0].ToString();
                        // An empty or non-numeric ReturnAmount_txt makes Convert.ToDecimal throw;
                        // the catch reports it and BalanceAmount_txt is left unchanged.
                        decimal balanceamt = Convert.ToDecimal(billamt) - Convert.ToDecimal(payamt) - Convert.ToDecimal(ReturnAmount_txt.Text);
                        BalanceAmount_txt.Text = balanceamt.ToString("0.00");
                    }
                    ChequeNo_txt.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Allows only digits, backspace (8), Enter (13) and '.' (46); any other key is swallowed,
        /// a warning is shown, and the whole box is cleared rather than just the rejected
        /// character.
        /// </summary>
        private void ChequeNo_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != 46)
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your cheque/neftno.. ", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ChequeNo_txt.Text = "";
            }
        }

        /// <summary>
        /// Uses the same filter as the cheque box. The number of '.' characters is not limited, so
        /// text like 1.2.3 can reach Convert.ToDecimal in Amount_txt_KeyDown, where the catch
        /// reports the FormatException.
        /// </summary>
        private void Amount_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (!Char.IsDigit(ch) && ch != 8 && ch != 13 && e.KeyChar != 46)
            {
                e.Handled = true;
                MessageBox.Show("Kindly check your amount.. ", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Amount_txt.Text = "";
            }
        }

        private void ChequeNo_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                Reference_txt.Focus();
            }
        }

        /// <summary>
        /// Clears the supplier, grids and totals so another supplier can be chosen, and hides
        /// label18 as the constructor does; entry boxes such as Amount_txt and TotPadiAmnt_txt keep
        /// their text.
        /// </summary>
        private void Refresh_btn_Click(object sender, EventArgs e)
        {
            dataGridView1.DataSource = null;
            dataGridView1.Rows.Clear();
            dataGridView2.Rows.Clear();
            dataGridView4.DataSource = null;
            Supplier_Combo.Text = null;
            PayAmount_txt.Clear();
            TotalPayment_txt.Clear();
            TotPur_txt.Clear();
            label17.Text = "";
            label18.Visible = false;
            Supplier_Combo.Focus();
            ReturnAmt_txt.Text = "";

        }

        private void Cancel_btn_Click(object sender, EventArgs e)
        {

        }
    }
}
