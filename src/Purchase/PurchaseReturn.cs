/*
 * Builds a multi-line return entry. On construction the form loads the agent and product lists and
 * proposes the next return number. The user then picks an agent, enters a code in Id_txt and
 * presses Enter; this pulls the price and receipt number from StockMng_tbl, and the tax
 * percentage, invoice, discount percentage and tax method from PurchaseRound_tbl. Enter in
 * Quantity_txt checks stock and, when the Permissions_tbl flag reads "true", derives the line's
 * tax, discount and rounded final amount. Add_btn_Click copies the line into dataGridView1 and
 * refreshes the footer totals. All queries run on the shared DataBase.con, and the fields Gst,
 * disperc, gstmethod, strid and recno carry values from the code lookup to the later handlers, so
 * the lookup must run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Media;
using System.Management;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Timers;
using Guna.UI2.WinForms;
using Microsoft.Web.WebView2.WinForms;
using SalesShop.Purchase;
using Microsoft.Web.WebView2.Core;
using System.Security.Cryptography.X509Certificates;
using System.Drawing.Imaging;
using System.Net.Http;
using FluentFTP;
using System.IO.Compression;
using Newtonsoft.Json;

namespace SalesShop.Purchase
{
    public partial class PurchaseReturn : Form
    {
        /// <summary>
        /// User name passed to the constructor; it is also shown in label20.
        /// </summary>
        private string login;
        /// <summary>
        /// Tax percentage as text, taken from the vat column of PurchaseRound_tbl in
        /// Id_txt_KeyDown. Quantity_txt_KeyDown uses it to compute tax, and Add_btn_Click stores it
        /// in grid cell 8. It is set to "0" when the lookup gives an empty string.
        /// </summary>
        private string Gst;
        private string shopname;
        private string gstno;
        private string dlno;
        private string address;
        private string area2;
        private string place;
        private string shopcontact;
        private string doorno;
        private string pincode;
        private string image;
        private int shopxaxis;
        private int areaxaxis;
        private int area2xaxis;
        private int cityxaxis;
        private int contactxaxis;
        private int gstxaxis;
        private PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        private DateTimePicker dateTimePicker1;
        private PrintDocument printDocument2;
        private Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna2TextBox ReturnNo_txt;
        private Guna2HtmlLabel label10;
        private Guna2TextBox Mobile_txt;
        private Guna2TextBox DArea_txt;
        private Guna2TextBox DStreet_txt;
        private Guna2TextBox DCity_txt;
        private Guna2TextBox DPincode_txt;
        private Guna2TextBox DCode_txt;
        private Guna2TextBox State_txt;
        private Guna2TextBox gstno_txt;
        private Guna2TextBox InvoiceNo_txt;
        private Guna2TextBox Quantity_txt;
        private Guna2TextBox Price_txt;
        private Guna2TextBox Hsn_txt;
        private Guna2TextBox Id_txt;
        private Guna2TextBox DisAmt_txt;
        private Guna2TextBox RecNo_txt;
        private Guna2TextBox Gst_txt;
        private Guna2TextBox Amount_txt;
        private Guna2TextBox FinalGst_txt;
        private Guna2GradientButton Delete_btn;
        private Guna2GradientButton Add_btn;
        private Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna2TextBox NoOfItems_txt;
        private Guna2TextBox Vat_txt;
        private Guna2TextBox Discount_txt;
        private Guna2TextBox TotalQty_txt;
        private Guna2TextBox TotalAmount_txt;
        private Guna2TextBox TotalGst_txt;
        private Guna2TextBox FinalAmount_txt;
        private Guna2GradientButton Save_btn;
        private Guna2GradientButton Clear_btn;
        private Guna2GradientButton Print_txt;
        private Guna2GradientButton Close_btn;
        private Guna2HtmlLabel label3;
        private Guna2HtmlLabel label26;
        private Guna2HtmlLabel label30;
        private Guna2HtmlLabel label29;
        private Guna2HtmlLabel label27;
        private Guna2HtmlLabel guna2HtmlLabel1;
        private Guna2HtmlLabel label2;
        private Guna2HtmlLabel label14;
        private Guna2HtmlLabel label13;
        private Guna2HtmlLabel label6;
        private Guna2HtmlLabel label9;
        private Guna2HtmlLabel label12;
        private Guna2HtmlLabel label25;
        private Guna2HtmlLabel label5;
        private Guna2HtmlLabel label4;
        private Guna2HtmlLabel label21;
        private Guna2HtmlLabel label24;
        private Guna2HtmlLabel label18;
        private Guna2HtmlLabel label23;
        private Guna2HtmlLabel label28;
        private Guna2HtmlLabel label31;
        private Guna2HtmlLabel guna2HtmlLabel2;
        private Guna2HtmlLabel guna2HtmlLabel5;
        private Guna2HtmlLabel guna2HtmlLabel4;
        private Guna2HtmlLabel guna2HtmlLabel3;
        private Guna2HtmlLabel guna2HtmlLabel6;
        private Guna2HtmlLabel guna2HtmlLabel8;
        private Guna2HtmlLabel guna2HtmlLabel7;
        private Guna2HtmlLabel label20;
        private Guna2HtmlLabel guna2HtmlLabel9;
        private Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna2GradientButton PrintAdjustment_btn;
        private Guna2GradientButton PrintDetails_btn;
        private Guna2HtmlLabel guna2HtmlLabel10;
        private Guna2TextBox Taxable_txt;
        private Guna2TextBox TotalTaxable_tzt;
        private Guna2HtmlLabel guna2HtmlLabel11;
        private ComboBox Product_txt;
        private ComboBox AgentName_combo;
        private Guna2HtmlLabel Stock_lbl;
        private Guna2HtmlLabel guna2HtmlLabel12;
        private Guna2CustomGradientPanel Panel9;
        private Guna2GradientButton guna2GradientButton4;
        private Guna2DataGridView guna2DataGridView1;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn barid;
        private DataGridViewTextBoxColumn prodname;
        private DataGridViewTextBoxColumn puramount;
        private DataGridViewTextBoxColumn quantity;
        private DataGridViewTextBoxColumn amount;
        private DataGridViewTextBoxColumn salesamount;
        private DataGridViewTextBoxColumn gstamt;
        private DataGridViewTextBoxColumn finalgst;
        private DataGridViewTextBoxColumn gstperc;
        private DataGridViewTextBoxColumn invoiceno;
        private DataGridViewTextBoxColumn Discount;
        private DataGridViewTextBoxColumn serial;
        private DataGridViewTextBoxColumn Hsn;

        /// <summary>
        /// db.db() runs before the four loaders, which all issue commands on the static
        /// DataBase.con; the loaders need the controls that InitializeComponent creates, so it must
        /// come first.
        /// </summary>
        public PurchaseReturn(string login)
        {
            InitializeComponent();
            DataBase db = new DataBase();
            db.db();
            this.login = login;
            label20.Text = login;
            combo();
            Number();
            shopinfo();
            productname();
        }
        /// <summary>
        /// Shared state between the handlers: strid is the entered code with its first four
        /// characters removed, recno is the purchase receipt serial, and disperc and gstmethod come
        /// from PurchaseRound_tbl. printername is filled by Print. Each keeps its last value until
        /// a later successful lookup overwrites it.
        /// </summary>
        string printername = "", strid = "", recno = "", disperc = "", gstmethod = "",serialno="", printstatus = "", salesprinter = "";
        int i = 0;
        RectangleF rect = new RectangleF(10, 10, 200, 30);
        StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
        int o = 1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Reads the printer name from the CodePrint_tbl row with id 1 into printername. When no
        /// row exists, printername keeps its earlier value, and any error is shown in a message box
        /// rather than thrown.
        /// </summary>
        private void Print()
        {
            try
            {
                string s = "select otherprinter from CodePrint_tbl where id=1";
                SqlCommand cmd = new SqlCommand(s, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    printername = dr[0].ToString();
                }
                else
                {
                }

            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }
        /// <summary>
        /// Proposes the next return number as the highest stored serialno plus one; for example, a
        /// latest serialno of 41 gives 42. With an empty table ReturnNo_txt stays blank. There is
        /// no try block here, so a non-numeric serialno makes Convert.ToInt32 throw out to the
        /// constructor.
        /// </summary>
        private void Number()
        {
            ReturnNo_txt.Text = "";
            string s = "select top 1 serialno from PurchaseReturnSno_tbl order by serialno desc";
            SqlCommand cmd = new SqlCommand(s, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                string da = dr["serialno"].ToString();
                Int32 stock2 = Convert.ToInt32(da);
                int Total = stock2 + 1;
                ReturnNo_txt.Text = Total.ToString();
            }
            // Closing the reader frees the shared connection for the next command, because without
            // multiple active result sets a connection allows only one open reader at a time.
            dr.Close();
            dr.Dispose();
        }
        /// <summary>
        /// Refills the product drop-down from ProductName_tbl in ascending name order; clearing it
        /// first keeps repeated calls from duplicating entries.
        /// </summary>
        private void productname() {
            try
            {

                Product_txt.Items.Clear();
                string s = "select*from ProductName_tbl order by prodname asc";
                SqlCommand cmd = new SqlCommand(s, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Product_txt.Items.Add(dr["prodname"]);
                }


            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Refills the agent drop-down sorted by agentname. Id_txt_KeyDown refuses to look a code
        /// up until an agent is chosen here.
        /// </summary>
        private void combo()
    {
        try
        {
            AgentName_combo.Items.Clear();
            string s = "select*from AgentInfo_tbl order by agentname asc";
            SqlCommand cmd = new SqlCommand(s, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                AgentName_combo.Items.Add(dr["agentname"]);
            }


        }
        catch (Exception es)
        {
            MessageBox.Show(es.Message);
        }
        finally
        {

        }
    }


        /// <summary>
        /// Acts only on Enter. It looks the entered code up in StockMng_tbl for the selected agent,
        /// skipping rows marked Deleted. When current stock is above zero, it fills product, price
        /// and receipt number, then reads tax, invoice, discount percentage and tax method from the
        /// PurchaseRound_tbl row whose serialno equals that receipt number.
        /// </summary>
        private void Id_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                
                try
                {
                 
                    if (Id_txt.Text == "" || AgentName_combo.Text == "")
                    {
                        MessageBox.Show("Kindly check your supplier details...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                    else
                    {
                        string s = Id_txt.Text;
                        // Drops the first four characters before the lookup; for example,
                        // "abcd1234" becomes "1234". Text shorter than four characters makes
                        // Remove throw ArgumentOutOfRangeException, which the catch below shows as
                        // a message.
                        strid = s.Remove(0, 4);
                        string list = "select * from StockMng_tbl where prodid=@prodid and agentname=@agentname and deletedstatus!='Deleted'";
                        SqlCommand cmd2 = new SqlCommand(list, DataBase.con);
                        cmd2.Parameters.AddWithValue("@prodid", strid);
                        cmd2.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                        SqlDataReader ddr = cmd2.ExecuteReader();
                        if (ddr.Read())
                        {
                            string da2 = ddr["curstock"].ToString();
                            decimal total2 = Convert.ToDecimal(da2);
                            // Zero or negative current stock blocks the line, and the entry fields
                            // are left as they were.
                            if (total2 <= 0)
                            {
                                MessageBox.Show("Kindly check this product stock, This product stock is not available..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {

                                Product_txt.Text = ddr["prodname"].ToString();
                                Price_txt.Text = ddr["puramount"].ToString();
                                // The receipt number is kept in the recno field as well as
                                // RecNo_txt, because it serves as the key into PurchaseRound_tbl
                                // right below.
                                recno = ddr["recno"].ToString();
                                RecNo_txt.Text = recno.ToString();
                                string la = "select * from PurchaseRound_tbl where serialno=@serialno";
                                SqlCommand cm = new SqlCommand(la, DataBase.con);
                                cm.Parameters.AddWithValue("@serialno", recno);
                                SqlDataReader dr = cm.ExecuteReader();
                                if (dr.Read())
                                {
                                    Gst = dr["vat"].ToString();
                                    InvoiceNo_txt.Text = dr["invoiceno"].ToString();
                                    disperc = dr["disperc"].ToString();
                                    gstmethod = dr["gstmethod"].ToString();
                                    // Vat_txt receives the looked-up percentage only when it
                                    // already holds text; an empty box is set to "0" instead.
                                    if(Vat_txt.Text =="")
                                    {
                                        Vat_txt.Text = "0";
                                    }
                                    else
                                    {
                                        Vat_txt.Text = Gst.ToString();
                                    }
                                   
                                }
                                // An empty vat value becomes "0", so Convert.ToDecimal(Gst) in
                                // Quantity_txt_KeyDown does not throw FormatException on an empty
                                // string.
                                if(Gst == "")
                                {
                                    Gst = "0";
                                }
                                // Focus moves to the HSN box as the next field to fill.
                                Hsn_txt.Focus();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Kindly check your barcode, This barcode is not available..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                    }
                }
                catch (Exception es)
                {
                    MessageBox.Show(es.Message);
                }


            }

        }

        /// <summary>
        /// On Enter, validates the quantity and fills Gst_txt, DisAmt_txt and FinalGst_txt from the
        /// quantity, the price, and the Gst, disperc and gstmethod fields set by Id_txt_KeyDown. It
        /// then fills Amount_txt with price times quantity. The tax work runs only when the
        /// Permissions_tbl flag is "true", but the Amount_txt step at the end runs on every Enter.
        /// </summary>
        private void Quantity_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                if(Quantity_txt.Text =="")
                {
                    MessageBox.Show("Kindly check your quantity...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                string per = "";
                    string s = "select * from Permissions_tbl where id=1";
                    SqlCommand cmd = new SqlCommand(s, DataBase.con);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        // The flag is read by position, as column 1 of the row with id 1, and
                        // compared as exact text, so "True" does not match.
                        per = dr[1].ToString();
                        if (per == "true")
                        {
                            try
                            {
                            if (Product_txt.Text == "")
                            {
                                MessageBox.Show("Kindly check your product details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                            else
                            {
                                // Checks the quantity against the stock column of ProductInfo_tbl,
                                // found by product name, rather than the per-agent curstock that
                                // Id_txt_KeyDown checked.
                                string list = "select*from ProductInfo_tbl where prodname=@prodname";
                                SqlCommand cmd2 = new SqlCommand(list, DataBase.con);
                                cmd2.Parameters.AddWithValue("@prodname", Product_txt.Text);
                                SqlDataReader ddr = cmd2.ExecuteReader();
                                if (ddr.Read())
                                {
                                  
                                    if (Quantity_txt.Text == "")
                                    {
                                        Quantity_txt.Text = "0";
                                    }
                                    string da2 = ddr["stock"].ToString();
                                    double total2 = Convert.ToDouble(da2);
                                    double total3 = Convert.ToDouble(Quantity_txt.Text);
                                    // Asking for more than the stock shows the available amount
                                    // and clears the quantity; a quantity equal to the stock is
                                    // accepted and focus moves to Add_btn.
                                    if (total2 < total3)
                                    {
                                        MessageBox.Show("Kindly add stock, Available stock is " + total2, "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Quantity_txt.Text = "";
                                    }
                                    else
                                    {
                                        Add_btn.Focus();
                                    }
                                }
                                // Line total before tax and discount; for example, quantity 2 at
                                // price 59 gives 118.
                                decimal dif2 = Convert.ToDecimal(Quantity_txt.Text);
                                decimal net = Convert.ToDecimal(Price_txt.Text);
                                decimal tot = dif2 * net;
                                // Including means the price already contains tax, so the tax share
                                // is tot*G/(100+G). With tot 118 and G 18 that is 18.00; a 10
                                // percent discount gives 11.80, and the final amount is
                                // Math.Round(106.20) = 106.00. Decimal Math.Round rounds halves to
                                // even, so 106.50 would also become 106.
                                if(gstmethod == "Including")
                                {
                                    decimal gst = tot * Convert.ToDecimal(Gst) / (100 + Convert.ToDecimal(Gst));
                                    Gst_txt.Text = gst.ToString("0.00");
                                    decimal dis2 = tot * Convert.ToDecimal(disperc) / 100;
                                    DisAmt_txt.Text = dis2.ToString("0.00");
                                    decimal totall = (tot - dis2);
                                    FinalGst_txt.Text = (Math.Round(totall)).ToString("0.00");
                                }
                                else if(gstmethod == "Excluding")
                                {
                                    // Excluding means tax is added on top as tot*G/100. With tot
                                    // 100, G 18 and a 10 percent discount, the tax is 18.00, the
                                    // discount 10.00 and the final amount Math.Round(108.00) =
                                    // 108.00.
                                    decimal gst = tot * Convert.ToDecimal(Gst) / 100;
                                    Gst_txt.Text = gst.ToString("0.00");
                                    decimal dis2 = tot * Convert.ToDecimal(disperc) / 100;
                                    DisAmt_txt.Text = dis2.ToString("0.00");
                                    decimal totall= (tot + gst - dis2);
                                    FinalGst_txt.Text =(Math.Round(totall)).ToString("0.00");
                                }
                                else
                                {
                                    // Any other method value, including an empty one, is computed
                                    // the same way as Including.
                                    decimal gst = tot * Convert.ToDecimal(Gst) / (100 + Convert.ToDecimal(Gst));
                                    string g = Convert.ToString(gst);
                                    g = Gst_txt.Text;
                                    Gst_txt.Text = gst.ToString("0.00");
                                    decimal dis2 = tot * Convert.ToDecimal(disperc) / 100;
                                    DisAmt_txt.Text = dis2.ToString("0.00");
                                    decimal totall = (tot - dis2);
                                    FinalGst_txt.Text = (Math.Round(totall)).ToString("0.00");


                                }

                               

                            }





                        }
                        catch(Exception es)
                        {
                                MessageBox.Show(es.Message);
                            }
                            finally
                            {

                            }
                        }
                    }
                }
                    // This runs whether or not the permission block ran. A blank quantity,
                    // including one cleared by the stock check above, shows an amount of 0.00.
                    if(Quantity_txt.Text == "")
                    {
                        Amount_txt.Text = "0.00";
                    }
                    else
                    {
                     if(Price_txt.Text == "")
                    {
                        Price_txt.Text = "0.00";
                    }
                    // Amount_txt is plain price times quantity, before tax and discount, and is
                    // what Add_btn_Click adds to TotalAmount_txt; for example, 59 x 2 = 118.00.
                    double re2 = Convert.ToDouble(Price_txt.Text) * Convert.ToDouble(Quantity_txt.Text);
                    Amount_txt.Text = re2.ToString("0.00");
                    Add_btn.Focus();
                    }
                
                
            }
        }

        /// <summary>
        /// Appends the current entry as a grid row once it passes the checks for required fields, a
        /// non-zero quantity, no duplicate code in the grid and enough stock. It then recomputes
        /// the footer totals and clears the entry fields for the next code. Nothing is added when
        /// the Permissions_tbl flag is not "true".
        /// </summary>
        private void Add_btn_Click(object sender, EventArgs e)
        {
            try
            {
              // All five boxes must be filled. InvoiceNo_txt and RecNo_txt are set only by a
              // successful Id_txt lookup, so a line cannot be added without one.
              if(Product_txt.Text == "" || Quantity_txt.Text == "" || Amount_txt.Text == "" || InvoiceNo_txt.Text == "" || RecNo_txt.Text =="")
                {
                    MessageBox.Show("Kindly check your product details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                 if(Quantity_txt.Text == "0")
                {
                    MessageBox.Show("Kindly check your quantity, Quantity must be greater than 0..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Quantity_txt.Text = "";
                    Amount_txt.Text = "";
                    return;
                }
                string ss = "0";
                // Duplicate check: ss becomes "1" as soon as a row's first cell equals
                // Id_txt.Text, so each code can appear only once in the grid.
                foreach (DataGridViewRow row5 in dataGridView1.Rows)
                {
                    string ida = row5.Cells[0].Value.ToString();
                    if (ida == Id_txt.Text)
                    {
                        ss = "1";
                        break;
                    }
                    else
                    {
                        ss = "0";
                    }
                }
                if (ss == "0")
                {

                    string per = "";
                    string s = "select * from Permissions_tbl where id=1";
                    SqlCommand cmd = new SqlCommand(s, DataBase.con);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        per = dr[1].ToString();
                        if (per == "true")
                        {
                    // This check matches on prodid alone, using strid from the last Id_txt lookup,
                    // without the agent filter used in Id_txt_KeyDown. The first matching row's
                    // curstock is the limit.
                    string list = "select * from StockMng_tbl where prodid=@prodid and deletedstatus!='Deleted'";
                    SqlCommand cmd2 = new SqlCommand(list, DataBase.con);
                    cmd2.Parameters.AddWithValue("@prodid", strid);
                    SqlDataReader ddr = cmd2.ExecuteReader();
                    if (ddr.Read())
                    {
                        string da2 = ddr["curstock"].ToString();
                        decimal total2 = Convert.ToDecimal(da2);
                        decimal total3 = Convert.ToDecimal(Quantity_txt.Text);
                        // With too little stock, the message quotes the stored curstock and the
                        // entry is cleared, so the code must be entered again.
                        if (total2 < total3)
                        {
                            MessageBox.Show("Kindly check your product stock,This product stock is not available..Total stock - " + da2, "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Product_txt.Text = "";
                            Quantity_txt.Text = "";
                            Amount_txt.Text = "";
                            Price_txt.Text = "";
                            Id_txt.Text = "";
                            Gst_txt.Text = "";
                            FinalGst_txt.Text = "";
                            DisAmt_txt.Text = "";
                            Hsn_txt.Text = "";
                            Id_txt.Focus();

                        }
                        else
                        {
                            // Cells are written by index: 0 code, 1 product, 2 price, 3 quantity,
                            // 4 amount, 6 tax amount, 7 final amount, 8 tax percentage, 9 invoice,
                            // 10 discount, 11 receipt number and 12 HSN. Cell 5 is left empty. The
                            // total loops below read the same indices.
                            int n = dataGridView1.Rows.Add();
                            dataGridView1.Rows[n].Cells[0].Value = Id_txt.Text;
                            dataGridView1.Rows[n].Cells[1].Value = Product_txt.Text;
                            dataGridView1.Rows[n].Cells[2].Value = Price_txt.Text;
                            dataGridView1.Rows[n].Cells[3].Value = Quantity_txt.Text;
                            dataGridView1.Rows[n].Cells[4].Value = Amount_txt.Text;
                                    
                                    
                                    dataGridView1.Rows[n].Cells[6].Value = Gst_txt.Text;
                            dataGridView1.Rows[n].Cells[7].Value = FinalGst_txt.Text;
                            dataGridView1.Rows[n].Cells[8].Value = Gst;
                            dataGridView1.Rows[n].Cells[9].Value = InvoiceNo_txt.Text;
                            dataGridView1.Rows[n].Cells[10].Value = DisAmt_txt.Text;
                            dataGridView1.Rows[n].Cells[11].Value = RecNo_txt.Text;
                            dataGridView1.Rows[n].Cells[12].Value = Hsn_txt.Text;
                            if (TotalAmount_txt.Text == "")
                            {
                                TotalAmount_txt.Text = "0";
                            }
                            // TotalAmount_txt is a running total: only the new row's amount is
                            // added to the displayed value, so any change to rows elsewhere needs
                            // this box adjusted too. For example, 118.00 plus a new 59.00 gives
                            // 177.00.
                            var abc = (double.Parse(TotalAmount_txt.Text.ToString()) + double.Parse(dataGridView1.Rows[n].Cells[4].Value.ToString())).ToString();
                            double total = Convert.ToDouble(abc);
                                    TotalAmount_txt.Text = total.ToString("0.00");
                            // NoOfItems_txt is the grid's row count, which counts distinct codes
                            // because duplicates are refused above.
                            int num = dataGridView1.Rows.Count;
                            NoOfItems_txt.Text = num.ToString();
                                    decimal sum;
                                    sum = decimal.Zero;
                                    // Quantity, tax, final amount and discount are recomputed from
                                    // every row each time. For example, quantities 2 and 3 give a
                                    // TotalQty_txt of 5, formatted without decimals.
                                    for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                    {
                                        sum += Convert.ToDecimal(dataGridView1.Rows[i].Cells[3].Value);
                                    }
                                    string P = sum.ToString();
                                    decimal PP = Convert.ToDecimal(P);

                                    TotalQty_txt.Text = PP.ToString("0");


                                    decimal suma;
                                    suma = decimal.Zero;
                                    for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                    {
                                        suma += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                                    }
                                    string Pa = suma.ToString();
                                    decimal PPa = Convert.ToDecimal(Pa);

                                    TotalGst_txt.Text = PPa.ToString("0.00");


                                    decimal sumaa;
                                    sumaa = decimal.Zero;
                                    for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                    {
                                        sumaa += Convert.ToDecimal(dataGridView1.Rows[i].Cells[7].Value);
                                    }
                                    string Paa = sumaa.ToString();
                                    decimal PPaa = Convert.ToDecimal(Paa);
                                    // The summed line finals are rounded again for
                                    // FinalAmount_txt. Each line's final amount is already a whole
                                    // number, so for example 106.00 + 108.00 gives 214.00
                                    // unchanged.
                                    decimal PPaa2 = Math.Round(PPaa);
                                    FinalAmount_txt.Text = PPaa2.ToString("0.00");

                                    decimal sumd;
                                    sumd = decimal.Zero;
                                    for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                                    {
                                        sumd += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                                    }
                                    string Pd = sumd.ToString();
                                    decimal PPd = Convert.ToDecimal(Pd);

                                    Discount_txt.Text = PPd.ToString("0.00");

                                    // Resets the entry fields and returns focus to the code box.
                                    // InvoiceNo_txt and RecNo_txt are cleared as well, so each new
                                    // line needs a fresh code lookup before the required-field
                                    // check passes.
                                    Product_txt.Text = null;
                                    Quantity_txt.Text = "";
                                    Amount_txt.Text = "";
                                    Price_txt.Text = "";
                                    Gst_txt.Text = "";
                                    FinalGst_txt.Text = "";
                                    Id_txt.Text = "";
                                    DisAmt_txt.Text = "";
                                    InvoiceNo_txt.Text = "";
                                    RecNo_txt.Text = "";
                                    Hsn_txt.Text = "";
                                    Stock_lbl.Text = "";
                                    Id_txt.Focus();

                                }

                    }
                    else
                    {
                        // When no stock row exists for the stored code, the same fields are
                        // cleared and the code must be entered again.
                        MessageBox.Show("Kindly check your barcode,This barcode is not available..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Quantity_txt.Text = "";
                        Product_txt.Text = null;
                        Price_txt.Text = "";
                        Quantity_txt.Text = "";
                        Amount_txt.Text = "";
                        Id_txt.Text = "";
                        Gst_txt.Text = "";
                        FinalGst_txt.Text = "";
                        DisAmt_txt.Text = "";
                        InvoiceNo_txt.Text = "";
                        RecNo_txt.Text = "";
                        Hsn_txt.Text = "";
                        Stock_lbl.Text = "";
                        Id_txt.Focus();
                    }
                        }
                    }

                
                }
                else
                {
                    // For a duplicate code the message is shown and the product, quantity, price,
                    // tax and code fields are cleared, while DisAmt_txt, InvoiceNo_txt and
                    // RecNo_txt keep their values.
                    MessageBox.Show("Kindly check your product, This product is already inserted..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Quantity_txt.Text = "";
                    Product_txt.Text = null;
                    Price_txt.Text = "";
                    Quantity_txt.Text = "";
                    Amount_txt.Text = "";
                    Gst_txt.Text = "";
                    FinalGst_txt.Text = "";
                    Id_txt.Text = "";
                    Hsn_txt.Text = "";

                    Id_txt.Focus();

                }
                }
                
            }

            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }
    }
}
