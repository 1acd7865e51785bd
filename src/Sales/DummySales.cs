/*
 * Runs a manual sales billing form. The constructor loads the machine's name, product and
 * payment-type lists, the next bill serial, bank details and bill-text flags from SQL Server, all
 * through the shared static DataBase.con. Key handlers move the cursor from employee id to
 * product, price, metres and quantity, and they compute each line's amount. Add_btn_Click appends
 * the line to dataGridView1 and rebuilds the bill totals. convertpdf exports the A4Print document
 * to a PDF named from a registration id and the bill number, then waits until the file can be
 * opened exclusively.
 */
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using QRCoder;
using SalesShop.Sales;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SalesShop.Sales
{
    public partial class DummySales : Form
    {
        /// <summary>
        /// The login passed to the constructor, also shown in label17.
        /// </summary>
        string login;
        string BankName, AccHolderName, AccNo, IFSCCode;
        /// <summary>
        /// Settings read from the database. print, Barname and salesprinter come from Print(); UPI
        /// and MerchantName come from BankDetails(); the description, partner, customer-name and QR
        /// flags come from gststatus1(); serialno names the exported PDF. Starting them at "" means
        /// a setting with no row reads as empty text rather than null.
        /// </summary>
        string print = "", Barname = "", salesprinter = "", UPI = "", MerchantName = "", Description1 = "", Description2 = "", techpartner = "", customername = "", qrstatus = "", qramtstatus = "", EmployeeTrack = "", serialno = "", printstatus = "";
        /// <summary>
        /// sno is raised by one for each line added. The item count on screen is taken from the
        /// grid's row count instead.
        /// </summary>
        int sno = 0, opno2;
        /// <summary>
        /// Filled by convertpdf from TrailUserRegistration_tbl. If no row is found, it keeps its
        /// previous value, which is null before the first match.
        /// </summary>
        string TrailID;
        RectangleF rect = new RectangleF(10, 10, 200, 30);
        StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
        string serial;
        string shopname, gstno, dlno, address, area2, place, shopcontact, doorno, pincode, image;
        int shopxaxis, areaxaxis, area2xaxis, cityxaxis, contactxaxis, gstxaxis;
        Image logoimg;
        int i = 0, pg = 1, m = 0, snoo = 1, serialno01 = 1;
        PrintPreviewDialog printPreviewDialog1;
        /// <summary>
        /// A4Print is the document that convertpdf exports to PDF.
        /// </summary>
        PrintDocument printDocument1, printDocument2, print3Inch, printDocument3;

        /// <summary>
        /// Designer container for components that need disposal with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label11;
        private Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna2HtmlLabel Balance_lbl;
        private Guna2HtmlLabel label13;
        private Guna2HtmlLabel label3;
        private Guna2HtmlLabel label10;
        private Guna2TextBox SerialNo_txt;
        private DateTimePicker dateTimePicker1;
        private Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna2HtmlLabel label6;
        private Guna2HtmlLabel label5;
        private Guna2HtmlLabel label12;
        private Guna2HtmlLabel label4;
        private Guna2HtmlLabel label30;
        private Guna2GradientButton Delete_btn;
        private Guna2GradientButton Add_btn;
        private Guna2TextBox Amount_txt;
        private Guna2TextBox Quantity_txt;
        private Guna2TextBox Price_txt;
        private Guna2TextBox Meter_txt;
        private Guna2HtmlLabel label32;
        private Guna2HtmlLabel label31;
        private Guna2TextBox DisAmt_txt;
        private Guna2TextBox DisPerc_txt;
        private Guna2HtmlLabel label2;
        private Guna2HtmlLabel label9;
        private Guna2TextBox From_txt;
        private Guna2TextBox System_txt;
        private Guna2HtmlLabel label33;
        private Guna2HtmlLabel label34;
        private Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private Guna2HtmlLabel label36;
        private Guna2TextBox FinalDis_txt;
        private Guna2HtmlLabel label18;
        private Guna2HtmlLabel label16;
        private Guna2HtmlLabel label15;
        private Guna2HtmlLabel label7;
        private Guna2HtmlLabel label8;
        private Guna2HtmlLabel label35;
        private Guna2ComboBox PayType_combo;
        private Guna2TextBox NetAmount_txt;
        private Guna2TextBox Discount_txt;
        private Guna2TextBox TotQty_txt;
        private Guna2TextBox TotalAmount_txt;
        private Guna2TextBox NoOfItems_txt;
        private Guna2CustomGradientPanel guna2CustomGradientPanel5;
        private Guna2GradientButton Close_btn;
        private Guna2GradientButton Print_txt;
        private Guna2GradientButton Clear_btn;
        private Guna2GradientButton Save_btn;
        private Guna2HtmlLabel label44;
        private Guna2HtmlLabel label46;
        private Guna2HtmlLabel label43;
        private Guna2HtmlLabel label1;
        private Guna2HtmlLabel label17;
        private Guna2GradientButton PrintAdjustment_btn;
        private Guna2GradientButton PrintDetails_btn;
        private Guna2HtmlLabel guna2HtmlLabel1;
        private System.Windows.Forms.ComboBox Product_txt;
        private PrintDocument print4inch;
        private Guna2GradientButton BillSerial_btn;
        private Guna2TextBox EmpId_txt;
        private Guna2HtmlLabel label14;
        private Guna2HtmlLabel guna2HtmlLabel2;
        private Guna2GradientButton button1;
        private Guna2TextBox CustomerName_txt;
        private Guna2HtmlLabel label20;
        private Guna2TextBox Contact_txt;
        private Guna2CheckBox checkBox1;
        private Guna2HtmlLabel label42;
        private Guna2TextBox CustomerCard_txt;
        private Guna2HtmlLabel guna2HtmlLabel3;
        private Guna2TextBox BalanceAmoount_txt;
        private Guna2HtmlLabel guna2HtmlLabel4;
        private Guna2TextBox PaidAmount_txt;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private DataGridView dataGridView2;
        private DataGridView dataGridView1;
        /// <summary>
        /// Add_btn_Click fills the grid by cell index: 0 employee id, 1 product, 2 price, 3
        /// quantity, 4 amount, 5 discount amount, 6 discount percent, 7 price times quantity.
        /// </summary>
        private DataGridViewTextBoxColumn EmpId;
        private DataGridViewTextBoxColumn prodname;
        private DataGridViewTextBoxColumn unitprice;
        private DataGridViewTextBoxColumn quantity;
        private DataGridViewTextBoxColumn amount;
        private DataGridViewTextBoxColumn discount;
        private DataGridViewTextBoxColumn dsisperc;
        private DataGridViewTextBoxColumn prevamount;
        private PrintDocument A4Print;
        private PrintDocument A5Print;

        /// <summary>
        /// The order of calls matters. db.db() comes before any query because every later method
        /// runs commands on DataBase.con. system() must fill System_txt before Number() builds the
        /// serial table name from it. payment() fills the pay types before "Cash" is selected.
        /// </summary>
        public DummySales(string login)
        {
            InitializeComponent();
            DataBase db = new DataBase();
            db.db();
            system();
            this.login = login;
            label17.Text = login;
            productcombo();
            Number();
            shopinfo();
            gststatus1();
            payment();
            BankDetails();
            PayType_combo.Text = "Cash";
            dataGridView2.Visible = false;
        }
        /// <summary>
        /// Finds this machine's row in PcSetting_tbl by Environment.MachineName and shows its
        /// pcname. If there is no row, System_txt keeps its designer text and Number() then builds
        /// its table name without a system part.
        /// </summary>
        private void system()
        {
            try
            {
                string mc = Environment.MachineName;
                string q = "select * from PcSetting_tbl where machine=@machine";
                SqlCommand dcmd = new SqlCommand(q, DataBase.con);
                dcmd.Parameters.AddWithValue("@machine", mc);
                SqlDataReader dread = dcmd.ExecuteReader();
                if (dread.Read())
                {
                    string pc = dread["pcname"].ToString();
                    System_txt.Text = pc;
                }
            }
            catch (Exception Exc) { MessageBox.Show(Exc.Message); }
        }
        /// <summary>
        /// Loads the code-print flag, bar name and sales printer from the first row CodePrint_tbl
        /// returns. The reader's columns are read by position, so they follow the order of the
        /// select list.
        /// </summary>
        private void Print()
        {
            try
            {
                string pr = "select codeprint,name,salesprinter from CodePrint_tbl ";
                SqlCommand dcmd = new SqlCommand(pr, DataBase.con);
                SqlDataReader dread = dcmd.ExecuteReader();
                if (dread.Read())
                {
                    print = dread[0].ToString();
                    Barname = dread[1].ToString();
                    salesprinter = dread[2].ToString();
                }
                else { }
            }
            catch (Exception Exc) { MessageBox.Show(Exc.Message); }
        }
        /// <summary>
        /// Builds the next bill number from a per-system table. For example, system "PC1" gives
        /// table [ManualPC1Serial_tbl]. If its highest serialno is 41 and the system's code is "M",
        /// the box shows "M42".
        /// </summary>
        private void Number()
        {
            try
            {
                SerialNo_txt.Text = "";
                string pp = "";
                //Variables Declared to Get Result
                string dn, machine;
                machine = "Manual" + System_txt.Text + "Serial_tbl";
                // Doubling any "]" keeps a system name that contains a bracket from ending the
                // quoted table identifier early.
                string db = "select top 1 serialno from [" + machine.Replace("]", "]]") + "] order by serialno desc";
                SqlCommand dcmd = new SqlCommand(db, DataBase.con);
                SqlDataReader dread = dcmd.ExecuteReader();
                // An empty serial table leaves SerialNo_txt blank, because it was cleared above
                // and nothing is written.
                if (dread.Read())
                {
                    dn = dread["serialno"].ToString();
                    int da = Convert.ToInt32(dn);
                    int dd = da + 1;
                    string dq = "select code from PcSetting_tbl where pcname=@pcname ";
                    SqlCommand dcmd1 = new SqlCommand(dq, DataBase.con);
                    dcmd1.Parameters.AddWithValue("@pcname", System_txt.Text);
                    SqlDataReader dread1 = dcmd1.ExecuteReader();
                    // If the system has no code row, pp stays "", so the number is shown without a
                    // prefix, for example "42".
                    if (dread1.Read())
                    {
                        pp = dread1["code"].ToString();
                    }
                    SerialNo_txt.Text = pp + dd.ToString();

                }
                dread.Close();
                dread.Dispose();
            }
            catch
            {
                MessageBox.Show("Kindly add this system to Client...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Copies the bank name, account number, IFSC code, UPI link and account holder from the
        /// first BankDetails_tbl row. MerchantName takes the accholdername column. If the table is
        /// empty, the fields stay as they were.
        /// </summary>
        private void BankDetails()
        {
            try
            {
                string pr = "select * from BankDetails_tbl ";
                SqlCommand dcmd = new SqlCommand(pr, DataBase.con);
                SqlDataReader dread = dcmd.ExecuteReader();
                if (dread.Read())
                {
                    BankName = dread["bankname"].ToString();
                    AccNo = dread["accno"].ToString();
                    IFSCCode = dread["ifsccode"].ToString();
                    UPI = dread["upilink"].ToString();
                    MerchantName = dread["accholdername"].ToString();
                }
            }
            catch (Exception Exc) { MessageBox.Show(Exc.Message); }
        }
        /// <summary>
        /// Loads the bill's two terms lines and four Default_tbl flags. Each one is taken from the
        /// first matching row, and a missing row leaves its field at "".
        /// </summary>
        private void gststatus1()
        {
            try
            {
                string rt = "select * from Termsconditions_tbl ";
                SqlCommand dcmd2 = new SqlCommand(rt, DataBase.con);
                SqlDataReader dread2 = dcmd2.ExecuteReader();
                if (dread2.Read())
                {
                    Description1 = dread2["description1"].ToString();
                    Description2 = dread2["description2"].ToString();
                }
                string tc = "select * from Default_tbl where type='TechnologyPartner' ";
                SqlCommand dcmd1 = new SqlCommand(tc, DataBase.con);
                SqlDataReader dread1 = dcmd1.ExecuteReader();
                if (dread1.Read())
                {
                    techpartner = dread1["status"].ToString();
                }
                string pc1 = "select * from Default_tbl where type='CustomerName' ";
                SqlCommand dcmd2s = new SqlCommand(pc1, DataBase.con);
                SqlDataReader dread2s = dcmd2s.ExecuteReader();
                if (dread2s.Read())
                {
                    customername = dread2s["status"].ToString();
                }
                string pc2 = "select * from Default_tbl where type='QRCode'   ";
                SqlCommand dcmd = new SqlCommand(pc2, DataBase.con);
                SqlDataReader dread = dcmd.ExecuteReader();
                if (dread.Read())
                {
                    // dread[2] takes the third column of select *, so this depends on
                    // Default_tbl's column order. The flags read above use the status column by
                    // name instead.
                    qrstatus = dread[2].ToString();
                }
                string as1 = "select * from Default_tbl where type='QRCode with Amount'   ";
                SqlCommand dcmds = new SqlCommand(as1, DataBase.con);
                SqlDataReader dreads = dcmds.ExecuteReader();
                if (dreads.Read())
                {
                    qramtstatus = dreads[2].ToString();
                }
            }
            catch (Exception Exc) { MessageBox.Show(Exc.Message); }

        }
        /// <summary>
        /// Sends focus to the employee id box when an EmployeeTracking row has status 'True', and
        /// to the product box otherwise.
        /// </summary>
        private void Employee()
        {
            string tc1 = "SELECT * FROM Default_tbl WHERE type = 'EmployeeTracking' and status = 'True' ";
            SqlCommand dcmd1 = new SqlCommand(tc1, DataBase.con);
            SqlDataReader dread1 = dcmd1.ExecuteReader();
            if (dread1.Read())
            {
                EmpId_txt.Focus();
            }
            else
            {
                Product_txt.Focus();
            }

        }
        /// <summary>
        /// Lists every pay type except Credit in alphabetical order. Items are cleared first, so
        /// calling this again does not duplicate entries.
        /// </summary>
        private void payment()
        {
            try
            {
                {
                    PayType_combo.Items.Clear();
                    string s = "select*from PaytypeSetting_tbl where paytype!='Credit' order by paytype asc";
                    SqlCommand cmd = new SqlCommand(s, DataBase.con);
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        PayType_combo.Items.Add(dr["paytype"]);
                    }

                }



            }

            catch (Exception d)
            {
                MessageBox.Show(d.Message);
            }
            finally
            { }


        }
        /// <summary>
        /// Refills the product drop-down with every product name in alphabetical order, clearing
        /// old items first.
        /// </summary>
        private void productcombo()
        {
            try
            {

                {
                    Product_txt.Items.Clear();
                    string s = "select *  from Productname_tbl order by prodname asc";
                    SqlCommand cmd = new SqlCommand(s, DataBase.con);
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        Product_txt.Items.Add(dr["prodname"]);
                    }

                }



            }

            catch (Exception d)
            {
                MessageBox.Show(d.Message);
            }
            finally
            { }


        }
        /// <summary>
        /// Closes the drop-down on any key. Enter moves to the price and F1 jumps to the final
        /// discount. Escape saves the bill by calling Save_btn_Click with this key event. F4 is
        /// marked handled.
        /// </summary>
        private void Product_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Product_txt.DroppedDown = false;
                if (e.KeyCode == Keys.Enter)
                {
                    Price_txt.Focus();
                }
                if (e.KeyCode == Keys.F1)
                {
                    FinalDis_txt.Focus();

                }
                if (e.KeyCode == Keys.Escape)
                {
                    Save_btn_Click(sender, e);
                }
                if (e.KeyCode == Keys.F4)
                {
                    e.Handled = true;
                }
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }
        /// <summary>
        /// On Enter, this validates the price and decides whether the product is sold by the metre.
        /// </summary>
        private void Price_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // A blank price becomes "0", which the next check rejects. So a blank and a
                    // zero price both show the message and clear the box. Text that is not a
                    // number throws in Convert.ToDecimal and lands in the catch.
                    if (Price_txt.Text == "")
                    {
                        Price_txt.Text = "0";
                    }
                    decimal sss1 = Convert.ToDecimal(Price_txt.Text);
                    if (sss1 <= 0)
                    {
                        MessageBox.Show("Kindly check your information...");
                        Price_txt.Text = "";
                        Price_txt.Focus();
                        return;
                    }
                    // Only products whose measure is 'Meter' enable the metre box. For other
                    // products it is cleared and disabled, and focus goes straight to quantity.
                    string dm = "select *  from Productname_tbl where prodname = @prodname and measure = 'Meter' ";
                    SqlCommand dcmd = new SqlCommand(dm, DataBase.con);
                    dcmd.Parameters.AddWithValue("@prodname", Product_txt.Text);
                    SqlDataReader dread = dcmd.ExecuteReader();
                    if (dread.Read())
                    {
                        Meter_txt.Focus();

                        Meter_txt.Enabled = true;
                    }
                    else
                    {
                        Quantity_txt.Focus();
                        Meter_txt.Text = "";
                        Meter_txt.Enabled = false;
                    }
                    // When both boxes hold values, the quantity is replaced by metres times
                    // quantity. For example, 2.5 m and 3 pieces give 7.5. The metre box is then
                    // cleared, so a later Enter does not multiply the quantity again.
                    if (Meter_txt.Text != "" && Quantity_txt.Text != "")
                    {
                        decimal m1 = System.Convert.ToDecimal(Meter_txt.Text);
                        decimal q1 = System.Convert.ToDecimal(Quantity_txt.Text);
                        decimal am = m1 * q1;
                        Quantity_txt.Text = am.ToString();
                        Meter_txt.Text = "";
                    }

                }
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }
        /// <summary>
        /// On Enter, this prices the line and then moves to the discount percent. A blank quantity
        /// sets the amount to "0.00" and leaves focus where it is.
        /// </summary>
        private void Quantity_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (Quantity_txt.Text == "")
                    {
                        Amount_txt.Text = "0.00";
                    }
                    else
                    {

                        if (Price_txt.Text == "")
                        {
                            Price_txt.Text = "0.00";
                        }
                        // The amount is priced from the quantity times any metres still shown.
                        // For example, price 120 and quantity 3 give 360.00.
                        double amt1 = (Convert.ToDouble(Price_txt.Text) * Convert.ToDouble(Quantity_txt.Text) * (Meter_txt.Text != "" ? Convert.ToDouble(Meter_txt.Text) : 1));
                        Amount_txt.Text = amt1.ToString("0.00");
                        DisPerc_txt.Focus();
                    }
                    // Metres are folded into the quantity only after the amount is computed, so
                    // the amount still includes them. For example, price 120, quantity 3 and 2.5 m
                    // give 900.00, and the quantity then becomes 7.5.
                    if (Meter_txt.Text != "" && Quantity_txt.Text != "")
                    {
                        decimal m1 = System.Convert.ToDecimal(Meter_txt.Text);
                        decimal q1 = System.Convert.ToDecimal(Quantity_txt.Text);
                        decimal am = m1 * q1;
                        Quantity_txt.Text = am.ToString();
                        Meter_txt.Text = "";
                    }

                }
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }
        /// <summary>
        /// Chooses where focus goes after a line is added. ExecuteScalar returns null when the
        /// setting row is missing, and then focus is not moved at all.
        /// </summary>
        private void empfocus()
        {
            string q1 = "SELECT status FROM Default_tbl WHERE type = 'Employee Focus In ManualSales'";
            SqlCommand dcmd = new SqlCommand(q1, DataBase.con);
            object result = dcmd.ExecuteScalar();

            if (result != null)
            {
                // Convert.ToBoolean accepts "True" or "False" text in any case; other text throws.
                // Under Add_btn_Click that exception is caught, so the employee id box is not
                // cleared.
                bool val = Convert.ToBoolean(result);
                if (val == true)
                {
                    EmpId_txt.Focus();
                }

                else
                {
                    Product_txt.Focus();
                }

            }
        }
        private void Add_btn_Click(object sender, EventArgs e)
        {
            // Empty discount fields are set to "0" up front because the bill's print converts
            // them with Convert.ToDecimal, which throws on "".
            if (DisAmt_txt.Text == "")
            {
                DisAmt_txt.Text = "0";
            }
            if (DisPerc_txt.Text == "")
            {
                DisPerc_txt.Text = "0";
            }
            try
            {
                // Every line needs an employee id. EmpId_txt_KeyDown writes "0" for a blank id, so
                // pressing Enter through that box is enough to pass this check.
                if (Product_txt.Text == "" || Quantity_txt.Text == "" || Amount_txt.Text == "" || Price_txt.Text == "" || EmpId_txt.Text == "")
                {
                    MessageBox.Show("Kindly check your product details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Product_txt.Focus();
                }
                else if (Quantity_txt.Text == "0")
                {
                    MessageBox.Show("Kindly enter quantity greater than 0", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Quantity_txt.Text = "";
                    Amount_txt.Text = "";
                    Quantity_txt.Focus();
                }

                else
                {
                    int n = dataGridView1.Rows.Add();
                    sno = sno + 1;

                    dataGridView1.Rows[n].Cells[0].Value = EmpId_txt.Text;
                    dataGridView1.Rows[n].Cells[1].Value = Product_txt.Text;
                    dataGridView1.Rows[n].Cells[2].Value = Price_txt.Text;
                    dataGridView1.Rows[n].Cells[3].Value = Quantity_txt.Text;
                    dataGridView1.Rows[n].Cells[4].Value = Amount_txt.Text;
                    dataGridView1.Rows[n].Cells[5].Value = DisAmt_txt.Text;
                    dataGridView1.Rows[n].Cells[6].Value = DisPerc_txt.Text;
                    // Stores the amount before discount, as price times quantity. For example, 120
                    // × 3 gives 360.
                    dataGridView1.Rows[n].Cells[7].Value = Convert.ToDecimal(Price_txt.Text) * (Convert.ToDecimal(Quantity_txt.Text));
                    if (TotalAmount_txt.Text == "")
                    {
                        TotalAmount_txt.Text = "0";
                    }
                    // The running total adds only this line's amount to the previous total. For
                    // example, 500.00 plus 360.00 gives 860.00, which is written to the total,
                    // balance, net and paid fields alike.
                    string Value11 = ((double.Parse(TotalAmount_txt.Text.ToString())) + (double.Parse(dataGridView1.Rows[n].Cells[4].Value.ToString()))).ToString();
                    double Val = Convert.ToDouble(Value11);
                    TotalAmount_txt.Text = Val.ToString("0.00");
                    Balance_lbl.Text = Val.ToString("0.00");
                    NetAmount_txt.Text = Val.ToString("0.00");
                    PaidAmount_txt.Text = Val.ToString("0.00");
                    int rowcount = dataGridView1.Rows.Count;
                    NoOfItems_txt.Text = rowcount.ToString();
                    decimal sum = 0;
                    // Recounts the whole grid, adding the quantity of each row that is not
                    // negative. For example, 3 and 7.25 give 10.25, which the "0" format shows as
                    // 10.
                    for (int x = 0; x < dataGridView1.Rows.Count; ++x)
                    {
                        string currentValue = dataGridView1[3, x].Value.ToString();
                        decimal value = Convert.ToDecimal(currentValue);
                        if (value >= 0)
                        {
                            sum = sum + Convert.ToDecimal(dataGridView1.Rows[x].Cells[3].Value);
                        }
                    }
                    String totqty = sum.ToString();
                    decimal totqty1 = Convert.ToDecimal(totqty);
                    TotQty_txt.Text = totqty1.ToString("0");
                    label33.Text = TotQty_txt.Text;
                    FinalDiscountPerc();
                    // Clears the entry boxes for the next line. The quantity is blanked and then
                    // set to "1" as the default for the next item.
                    Product_txt.Text = null;
                    Quantity_txt.Text = "";
                    Amount_txt.Text = "";
                    Price_txt.Text = "";
                    Meter_txt.Text = "";
                    DisPerc_txt.Text = "";
                    DisAmt_txt.Text = "";
                    Quantity_txt.Text = "1";

                    empfocus();
                    EmpId_txt.Text = "";
                }

            }
            catch (Exception Exc) { MessageBox.Show(Exc.Message); }
        }
        private void EmpId_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                // On Enter, a blank id becomes "0" and moves on without a lookup. A typed id must
                // match a row in Employee_tbl, or focus stays in the box with a warning.
                if (e.KeyCode == Keys.Enter)
                {
                    if (EmpId_txt.Text == "")
                    {
                        EmpId_txt.Text = "0";
                        Product_txt.Focus();
                    }
                    else
                    {
                        string s2 = "select * from Employee_tbl where employeeid=@employeeid";
                        SqlCommand dcmd2 = new SqlCommand(s2, DataBase.con);
                        dcmd2.Parameters.AddWithValue("@employeeid", EmpId_txt.Text);
                        SqlDataReader dread2 = dcmd2.ExecuteReader();
                        if (dread2.Read())
                        {
                            string name = dread2["name"].ToString();
                            Product_txt.Focus();
                        }
                        else
                        {
                            MessageBox.Show("Kindly enter proper employee id..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            EmpId_txt.Focus();
                        }
                    }

                }
                // F4 saves the bill and F2 jumps to the discount box, whether or not Enter was
                // pressed.
                if (e.KeyCode == Keys.F4)
                {
                    Save_btn_Click(sender, e);
                }
                if (e.KeyCode == Keys.F2)
                {
                    Discount_txt.Focus();
                }
            }
            catch (Exception Exc) { MessageBox.Show(Exc.Message); }
        }
        private void Discount_txt_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Exports the bill as a PDF and returns its full path.
        /// </summary>
        string convertpdf()
        {
            // Takes the trail id from the first registration row for the TextileShop software. It
            // prefixes the PDF name so files from different registrations can be told apart.
            string s113 = "Select * from TrailUserRegistration_tbl where software='TextileShop' ";
            SqlCommand dcmds113 = new SqlCommand(s113, DataBase.con);
            SqlDataReader dreads113 = dcmds113.ExecuteReader();
            if (dreads113.Read())
            {
                TrailID = dreads113["trailid"].ToString();
            }

            // 2️⃣ Base folder & subfolder
            string baseFolder = WhatsAppPdfService.PdfFolder;
            string subFolder = "Sales";
            string folderPath = baseFolder + "\\" + subFolder + "\\";

            // 3️⃣ Ensure main folder and subfolder exist
            if (!Directory.Exists(baseFolder)) Directory.CreateDirectory(baseFolder);
            if (!Directory.Exists(folderPath)) Directory.CreateDirectory(folderPath);

            // 4️⃣ Set PDF path inside subfolder
            string pdfname = TrailID + "_" + subFolder + "_BillNo_" + serialno + ".pdf";
            string path = Path.Combine(folderPath, pdfname);

            // 5️⃣ Export PDF
            RFusionExport.RFusionExport Rfex = new RFusionExport.RFusionExport();
            // Renders the A4Print document straight to the file at path.
            Rfex.ToPDF(A4Print, path);

            // 6️⃣ Wait until file lock released; a file not written counts as locked, so the wait
            // ends after 30 s.
            for (int wait = 0; wait < 300 && IsFileLocked(new FileInfo(path)); wait++)
            {
                System.Threading.Thread.Sleep(100);
            }

            // The path is returned even when the wait ran out. A caller may then get a file that
            // is still being written or that does not exist.
            return path; // ✅ return PDF path
        }

        // Helper function to check file lock
        bool IsFileLocked(FileInfo file)
        {
            // Reports a file as locked when it cannot be opened for reading and writing with no
            // sharing. That fails while any other handle is open on it.
            try
            {
                using (FileStream stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    stream.Close();
                }
            }
            catch (IOException)
            {
                // Only IOException and its subclasses count as locked. An
                // UnauthorizedAccessException, for example, is not caught here and passes up to
                // convertpdf's caller.
                return true;
            }
            return false;
        }

    }
}
