/*
 * Implements a Windows Forms screen that opens a sales bill by its bill number and shows its lines
 * and totals in a grid. The constructor fills combo boxes and private fields from configuration
 * tables: shop address, sales printer and print offsets, payment types, GST mode, bank and UPI
 * details, and several Default_tbl flags. It then appends three extra grid columns and marks which
 * columns the user may edit. Every query runs on the shared static DataBase.con. Pressing Enter in
 * the bill-number box hands control to the search handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Management;
using System.Net.WebSockets;
using Microsoft.Web.WebView2.WinForms;
using Guna.UI2.WinForms;
using Guna.UI2.WinForms.Enums;

namespace SalesShop.Sales
{
    public partial class SalesDelete : Form
    {
        private string login;
        private SqlCommand cmd;
        private SqlDataAdapter adapter;
        private DataSet ds;
        private MemoryStream ms;
        private byte[] photo_aray;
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
        /// <summary>
        /// Horizontal print offsets, read from PrintAdjustment_tbl for the configured sales paper
        /// size by shopinfo().
        /// </summary>
        private int shopxaxis;
        private int areaxaxis;
        private int area2xaxis;
        private int cityxaxis;
        private int contactxaxis;
        private int gstxaxis;
        private string BankName;
        private string AccHolderName;
        private string AccNo;
        private string IFSCCode;
        private string UPI;
        private string MerchantName;
        /// <summary>
        /// Per-bill working values for the grid and totals; none of them is set by the code shown
        /// here.
        /// </summary>
        private int indexRow;
        private decimal qtytot;
        private int no;
        private decimal count2;
        private string serial;
        private string TrailID;
        private int opno2;
        private Image logoimg;
        private decimal count;
        private decimal final;
        private DateTimePicker dateTimePicker1;
        private Guna2DataGridView dataGridView1;
        private Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna2HtmlLabel label3;
        private Guna2TextBox BillNo_txt;
        private Guna2GradientButton Search_btn;
        private Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna2TextBox Id_txt;
        private Guna2TextBox DisAmt_txt;
        private Guna2TextBox DisPerc_txt;
        private Guna2TextBox Amount_txt;
        private Guna2TextBox Quantity_txt;
        private Guna2TextBox Price_txt;
        private Guna2GradientButton Add_btn;
        private Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna2ComboBox PayType_combo;
        private Guna2TextBox BalanceAmoount_txt;
        private Guna2TextBox PaidAmount_txt;
        private Guna2TextBox NetAmount_txt;
        private Guna2TextBox Discount_txt;
        private Guna2TextBox TotalAmount_txt;
        private Guna2TextBox NoOfItems_txt;
        private Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private Guna2GradientButton Clear_btn;
        private Guna2GradientButton Delete_btn;
        private Guna2GradientButton Update_btn;
        private Guna2GradientButton Close_btn;
        private Guna2HtmlLabel label1;
        private Guna2HtmlLabel label32;
        private Guna2HtmlLabel label31;
        private Guna2HtmlLabel label6;
        private Guna2HtmlLabel label5;
        private Guna2HtmlLabel label12;
        private Guna2HtmlLabel label4;
        private Guna2HtmlLabel label14;
        private Guna2HtmlLabel label13;
        private Guna2HtmlLabel label18;
        private Guna2HtmlLabel label11;
        private Guna2HtmlLabel label2;
        private Guna2HtmlLabel label16;
        private Guna2HtmlLabel label15;
        private Guna2HtmlLabel label7;
        private Guna2HtmlLabel label8;
        private Guna2HtmlLabel label9;
        private Guna2HtmlLabel guna2HtmlLabel7;
        private Guna2TextBox Tottaxable_txt;
        private Guna2HtmlLabel guna2HtmlLabel6;
        private Guna2TextBox Totsgst_txt;
        private Guna2HtmlLabel guna2HtmlLabel5;
        private Guna2TextBox Totcgst_txt;
        private Guna2HtmlLabel guna2HtmlLabel8;
        private Guna2TextBox TotFinal_txt;
        private Guna2HtmlLabel label41;
        private Guna2HtmlLabel label44;
        private Guna2HtmlLabel guna2HtmlLabel3;
        private Guna2TextBox Taxable_txt;
        private Guna2HtmlLabel guna2HtmlLabel2;
        private Guna2TextBox Sgstamt_txt;
        private Guna2HtmlLabel guna2HtmlLabel1;
        private Guna2TextBox Cgstamt_txt;
        private Guna2HtmlLabel Vat_lbl;
        private Guna2TextBox Vat_txt;
        private Guna2HtmlLabel guna2HtmlLabel4;
        private Guna2TextBox Finalamt_txt;
        private Guna2HtmlLabel guna2HtmlLabel9;
        private Guna2TextBox gstmetho_txt;
        private Guna2GradientButton guna2GradientButton1;
        private Guna2CustomGradientPanel Panel9;
        private Guna2GradientButton guna2GradientButton4;
        private Guna2DataGridView guna2DataGridView1;
        private Guna2CheckBox WholeSale_check;
        private ComboBox Product_txt;
        private Guna2TextBox Hsn_txt;
        private ComboBox brand_combo;
        private Guna2HtmlLabel guna2HtmlLabel10;
        private Guna2HtmlLabel label36;
        private Guna2TextBox FinalDis_txt;
        private Guna2HtmlLabel label51;
        private Guna2TextBox RedeemDis_txt;
        private Guna2TextBox FinalTaxableAmt_txt;
        private Guna2HtmlLabel guna2HtmlLabel37;
        private Guna2TextBox Subatotal_txt;
        private Guna2HtmlLabel guna2HtmlLabel11;
        private Guna2HtmlLabel label35;
        private Guna2TextBox TotQty_txt;
        private Label label54;
        private Guna2TextBox RountOf_txt;
        private Guna2HtmlLabel guna2HtmlLabel12;
        private Guna2TextBox CustomerName1_txt;
        private Guna2HtmlLabel label20;
        private Guna2TextBox Contact_txt;
        private Guna2DataGridView dataGridView2;
        private Guna2HtmlLabel label24;
        private Guna2HtmlLabel label21;
        private Guna2HtmlLabel label25;
        private Label label19;
        private PrintDocument printDocument3;
        private PrintDocument print4inch;
        private PrintDocument A4Print;
        private PrintDocument NongstA4print;
        private PrintPreviewDialog printPreviewDialog1;
        private Guna2HtmlLabel label50;
        private Guna2TextBox RedeemRef_txt;
        private Guna2CustomGradientPanel Panel2;
        private Guna2TextBox OtherTotalAmount_txt;
        private Guna2HtmlLabel guna2HtmlLabel18;
        private Guna2DataGridView guna2DataGridView2;
        private Guna2GradientButton guna2GradientButton2;
        private Guna2GradientButton guna2GradientButton3;
        private Guna2TextBox OtherAddAmount_txt;
        private Guna2HtmlLabel guna2HtmlLabel17;
        private Guna2ComboBox OtherPayType_combo;
        private Guna2HtmlLabel guna2HtmlLabel16;
        private Guna2TextBox BillAmount_txt;
        private Guna2TextBox guna2TextBox1;
        private Guna2HtmlLabel guna2HtmlLabel15;
        private Guna2HtmlLabel guna2HtmlLabel14;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn oid;
        private Guna2TextBox CustomerCard_txt;
        private Guna2TextBox CusID1_txt;
        private Label label57;
        private Label label56;
        private Label label55;
        private Guna2HtmlLabel label10;
        private Guna2TextBox Employeeid_txt;
        private Guna2GradientButton Print_txt;
        private PrintDocument A5Print;
        private Guna2GradientButton PrintDetails_btn;
        private Guna2ComboBox Salestype_txt;
        private Guna2HtmlLabel guna2HtmlLabel40;
        private Guna2HtmlLabel label42;
        private Guna2HtmlLabel guna2HtmlLabel19;
        private Guna2TextBox Gender_txt;
        private DataGridViewTextBoxColumn empid;
        private DataGridViewTextBoxColumn prodno;
        private DataGridViewTextBoxColumn prodname;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn qty;
        private DataGridViewTextBoxColumn amount;
        private DataGridViewTextBoxColumn dis;
        private DataGridViewTextBoxColumn disperc;
        private DataGridViewTextBoxColumn prevamount;
        private DataGridViewTextBoxColumn gst;
        private DataGridViewTextBoxColumn cgst;
        private DataGridViewTextBoxColumn sgst;
        private DataGridViewTextBoxColumn taxable;
        private DataGridViewTextBoxColumn finalamt;
        private DataGridViewTextBoxColumn hsn;
        private DataGridViewTextBoxColumn brand;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn size;
        private DataGridViewTextBoxColumn genderr;
        /// <summary>
        /// Each string setting below starts as "" and keeps that value when its lookup query
        /// returns no row.
        /// </summary>
        int rno = 0;
        /// <summary>
        /// printstatus holds the paper size from the 'Sales' row of KitchenPrinter_tbl, and
        /// salesprinter holds that row's printer name.
        /// </summary>
        string printstatus = "";
        string salesprinter = "";
        string qrstatus = "";
        string qramtstatus = "";
        string customername = "";
        string offerstatus = "";
        /// <summary>
        /// gstmethod holds the gst column of the 'Sales' GstDetails_tbl row, or "NonGst" when that
        /// row's status is NonGst.
        /// </summary>
        string gstmethod = "";
        string status = "";
        string techpartner = "";
        string Description1 = "";
        string Description2 = "";
        /// <summary>
        /// "True" in mrpstatus makes the mrpamount grid column visible; mrpprintstatus is only
        /// stored here.
        /// </summary>
        string mrpstatus = "";
        string mrpprintstatus = "";
        string year = "";
        string month = "";
        string strid = "";
        string cat = "";
        decimal gettot = 0;
        string gridsignal = "no";
        string DisAmnt1 = "";
        string getid = "";
        string billno = "";
        string purdt = "";
        string SalesSerialNo = "";
        string Size1 = "";
        string mrpamount = "";
        string serialno = "";
        /// <summary>
        /// Fixed layout values for text drawing: a 200 x 30 rectangle at (10,10) and a
        /// right-to-left string format.
        /// </summary>
        RectangleF rect = new RectangleF(10, 10, 200, 30);
        StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
        int pg = 1;
        decimal getsgsttotal = 0;
        decimal getcgsttotal = 0;
        int sno = 1;
        int m = 0;
        int serialno01 = 1;
        private IContainer components = null;
        /// <summary>
        /// The constructor needs the login name, which is stored and shown in label13. The loader
        /// calls that follow each leave their results in fields or combo boxes for the rest of the
        /// form.
        /// </summary>
        public SalesDelete(string login)
        {
            InitializeComponent();
            // db() runs before any loader method, and all of those query the shared DataBase.con.
            DataBase db = new DataBase(); ;
            db.db();
            BillNo_txt.Focus();
            // The discount and redeem boxes start at "0" so they hold a number before any bill is
            // loaded.
            Discount_txt.Text = "0";
            RedeemDis_txt.Text = "0";
            dataGridView2.Visible = false;
            this.login = login;
            label13.Text = login;
            productname();
            payment();
            // gststatus() runs before any bill is searched, so gstmethod already reflects the
            // Sales GST mode by then.
            gststatus();
            // shopinfo() has no try/catch, so a failed query or a bad offset value raises out of
            // the constructor and the form is not created.
            shopinfo();
            BankDetails();
            // The offer and MRP columns are added in code, so they come after the designer-defined
            // columns and are reached by name, not by index.
            dataGridView1.Columns.Add("offerdisc", "OfferDis");
            dataGridView1.Columns.Add("offerdiscperc", "OfferDis%");
            dataGridView1.Columns.Add("mrpamount", "MRPamount");
            dataGridView1.Columns["mrpamount"].Visible = false;
            // gststatus1() must come after the mrpamount column is added because it sets that
            // column's Visible flag. If it ran before, Columns["mrpamount"] would be null, and the
            // resulting exception would only show as a message box from its catch.
            gststatus1();
            Salestype_txt.Text = "Retail";

            // Only columns 3, 4, 6 and 7 stay editable. Columns 0–2, 5 and 8–15 are locked, and so
            // are the two offer columns added above.
            dataGridView1.Columns[4].ReadOnly = false;
            dataGridView1.Columns[6].ReadOnly = false;
            dataGridView1.Columns[7].ReadOnly = false;
            dataGridView1.Columns[0].ReadOnly = true;
            dataGridView1.Columns[1].ReadOnly = true;
            dataGridView1.Columns[2].ReadOnly = true;
            dataGridView1.Columns[3].ReadOnly = false;
            dataGridView1.Columns[5].ReadOnly = true;
            dataGridView1.Columns[8].ReadOnly = true;
            dataGridView1.Columns[9].ReadOnly = true;
            dataGridView1.Columns[10].ReadOnly = true;
            dataGridView1.Columns[11].ReadOnly = true;
            dataGridView1.Columns[12].ReadOnly = true;
            dataGridView1.Columns[13].ReadOnly = true;
            dataGridView1.Columns[14].ReadOnly = true;
            dataGridView1.Columns[15].ReadOnly = true;
            dataGridView1.Columns["offerdisc"].ReadOnly = true;
            dataGridView1.Columns["offerdiscperc"].ReadOnly = true;
        }
        /// <summary>
        /// Fills the product combo with every prodname in ProductName_tbl, sorted A to Z. Any
        /// database error is shown in a message box and the list is left as far as it got.
        /// </summary>
        private void productname()
        {
            try
            {
                // The list is cleared first so a repeated call does not duplicate names.
                Product_txt.Items.Clear();
                string sql = "select*from ProductName_tbl order by prodname asc";
                SqlCommand sc = new SqlCommand(sql, DataBase.con);
                SqlDataReader sdr = sc.ExecuteReader();
                while (sdr.Read())
                {
                    string item1 = sdr["prodname"].ToString();
                    Product_txt.Items.Add(item1);

                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

        }

        public object HttpUtility { get; private set; }

        /// <summary>
        /// Loads shop and print settings in a fixed order, and later queries depend on earlier
        /// ones. Each lookup reads only its first row; when no row matches, the target fields keep
        /// their current values.
        /// </summary>
        private void shopinfo()
        {
            string sql2 = "select * from PrintInfo_tbl ";
            SqlCommand cmd2 = new SqlCommand(sql2, DataBase.con);
            SqlDataReader dr2 = cmd2.ExecuteReader();
            if (dr2.Read())
            {
                this.shopname = dr2["shopname"].ToString();
                this.doorno = dr2["doorno"].ToString();
                // The address field takes the database "area" column, while area2 keeps its own
                // column.
                this.address = dr2["area"].ToString();
                this.area2 = dr2["area2"].ToString();
                this.gstno = dr2["gstno"].ToString();
                this.pincode = dr2["pincode"].ToString();
                this.shopcontact = dr2["contact"].ToString();
                this.place = dr2["city"].ToString();

            }
            // The Sales printer row supplies printstatus (paper size), which the next query uses
            // as its filter, so this lookup must run first.
            string sql = "select * from KitchenPrinter_tbl where type  ='Sales' ";
            SqlCommand cmd = new SqlCommand(sql, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                this.printstatus = dr["size"].ToString();
                this.salesprinter = dr["printer"].ToString();

            }

            // Offsets are picked by paper size: the PrintAdjustment_tbl row whose status equals
            // printstatus.
            string sql3 = "select * from PrintAdjustment_tbl where status = @status ";
            SqlCommand cmd3 = new SqlCommand(sql3, DataBase.con);
            cmd3.Parameters.AddWithValue("@status", printstatus);
            SqlDataReader dr3 = cmd3.ExecuteReader();
            if (dr3.Read())
            {
                string i = dr3["shopxaxis"].ToString();
                string j = dr3["areaxaxis"].ToString();
                string k = dr3["area2xaxis"].ToString();
                string l = dr3["cityxaxis"].ToString();
                string x = dr3["contactxaxis"].ToString();
                string y = dr3["gstxaxis"].ToString();

                // Convert.ToInt16 throws FormatException for empty or non-numeric text and
                // OverflowException for values outside -32768..32767. Nothing here catches them,
                // so they reach the constructor.
                shopxaxis = Convert.ToInt16(i);
                areaxaxis = Convert.ToInt16(j);
                area2xaxis = Convert.ToInt16(k);
                cityxaxis = Convert.ToInt16(l);
                contactxaxis = Convert.ToInt16(x);
                gstxaxis = Convert.ToInt16(y);


            }


            String sql5 = "select * from Default_tbl where type='QRCode'   ";
            SqlCommand cmd5 = new SqlCommand(sql5, DataBase.con);
            SqlDataReader dr5 = cmd5.ExecuteReader();
            if (dr5.Read())
            {
                // Default_tbl flags are read by position: index 2 is the table's third column,
                // which holds the flag value.
                this.qrstatus = dr5[2].ToString();
            }


            String sql5a = "select * from Default_tbl where type='QRCode with Amount'   ";
            SqlCommand cmd5a = new SqlCommand(sql5a, DataBase.con);
            SqlDataReader dr5a = cmd5a.ExecuteReader();
            if (dr5a.Read())
            {
                this.qramtstatus = dr5a[2].ToString();
            }


            String sql6 = "select * from Default_tbl where type='CustomerName' ";
            SqlCommand cmd6 = new SqlCommand(sql6, DataBase.con);
            SqlDataReader dr6 = cmd6.ExecuteReader();
            if (dr6.Read())
            {
                // This lookup reads the column named "status" instead of index 2; both ways take
                // the value of the first matching row.
                this.customername = dr6["status"].ToString();
            }

            String sql7 = "select * from Default_tbl where type='Offerdis'   ";
            SqlCommand cmd7 = new SqlCommand(sql7, DataBase.con);
            SqlDataReader dr7 = cmd7.ExecuteReader();
            if (dr7.Read())
            {
                this.offerstatus = dr7[2].ToString();
            }
        }
        /// <summary>
        /// Copies the first BankDetails_tbl row into the bank and UPI fields. Errors are shown in a
        /// message box and leave the fields unchanged.
        /// </summary>
        private void BankDetails()
        {
            try
            {
                string sql3 = "select * from BankDetails_tbl ";
                SqlCommand cmd3 = new SqlCommand(sql3, DataBase.con);
                SqlDataReader dr3 = cmd3.ExecuteReader();
                if (dr3.Read())
                {
                    this.BankName = dr3["bankname"].ToString();
                    this.AccNo = dr3["accno"].ToString();
                    this.IFSCCode = dr3["ifsccode"].ToString();
                    this.UPI = dr3["upilink"].ToString();
                    // MerchantName is filled from the accholdername column; AccHolderName is not
                    // assigned in this method.
                    this.MerchantName = dr3["accholdername"].ToString();


                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Fills two payment-type combos from PaytypeSetting_tbl with different filters. The main
        /// combo excludes 'Credit' and keeps table order. The other-payment combo excludes 'Other'
        /// and is sorted A to Z, so 'Credit' can be chosen only there.
        /// </summary>
        private void payment()
        {
            try
            {
                // Both combos are cleared before loading so a repeated call does not duplicate
                // entries.
                PayType_combo.Items.Clear();
                String sql3 = "select*from PaytypeSetting_tbl where paytype !='Credit'";
                SqlCommand cmd3 = new SqlCommand(sql3, DataBase.con);
                SqlDataReader dr3 = cmd3.ExecuteReader();
                while (dr3.Read())
                {
                    string item = dr3["paytype"].ToString();
                    PayType_combo.Items.Add(item);
                }
                OtherPayType_combo.Items.Clear();
                String sql4 = "select*from PaytypeSetting_tbl where paytype!='Other' order by paytype asc";
                SqlCommand cmd4 = new SqlCommand(sql4, DataBase.con);
                SqlDataReader dr4 = cmd4.ExecuteReader();
                while (dr4.Read())
                {
                    string item = dr4["paytype"].ToString();
                    OtherPayType_combo.Items.Add(item);

                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Binds the serialno, dt and amount columns of every SalesRound_tbl row to dataGridView1
        /// as a new DataTable, replacing the grid's data source. Errors are shown in a message box.
        /// </summary>
        private void grid()
        {
            try
            {

                String sql = "select serialno,dt,amount from SalesRound_tbl ";
                SqlDataAdapter sda = new SqlDataAdapter(sql, DataBase.con);
                DataTable dtbl = new DataTable();
                sda.Fill(dtbl);
                dataGridView1.DataSource = dtbl;

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Sets gstmethod and status from the GstDetails_tbl row named 'Sales'. A status of exactly
        /// "NonGst" (case-sensitive) replaces gstmethod, so later code can test one field for both
        /// the GST rate mode and the non-GST case.
        /// </summary>
        private void gststatus()
        {
            try
            {
                String sql = "select * from GstDetails_tbl where name='Sales' ";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    this.gstmethod = dr["gst"].ToString();
                    this.status = dr["status"].ToString();

                    // Example: a row with gst "Inclusive" and status "NonGst" leaves gstmethod =
                    // "NonGst"; any other status keeps gstmethod = "Inclusive".
                    if (status == "NonGst")
                    {
                        this.gstmethod = status;
                    }
                    else
                    {

                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Loads the remaining display settings: the technology-partner text, the two
        /// terms-and-conditions lines, and both MRP flags. The MRP status also sets the grid's
        /// mrpamount column visibility. Everything runs in one try, so a failure in an early query
        /// skips the lookups after it.
        /// </summary>
        private void gststatus1()
        {
            try
            {
                String sql1 = "select * from Default_tbl where type='TechnologyPartner' ";
                SqlCommand cmd1 = new SqlCommand(sql1, DataBase.con);
                SqlDataReader dr1 = cmd1.ExecuteReader();
                if (dr1.Read())
                {
                    this.techpartner = dr1["status"].ToString();
                }



                String sql2 = "select * from Termsconditions_tbl ";
                SqlCommand cmd2 = new SqlCommand(sql2, DataBase.con);
                SqlDataReader dr2 = cmd2.ExecuteReader();
                if (dr2.Read())
                {
                    this.Description1 = dr2["description1"].ToString();
                    this.Description2 = dr2["description2"].ToString();

                }


                String sql3 = "select * from Default_tbl where type='mrp status'";
                SqlCommand cmd3 = new SqlCommand(sql3, DataBase.con);
                SqlDataReader dr3 = cmd3.ExecuteReader();
                if (dr3.Read())
                {
                    this.mrpstatus = dr3[2].ToString();
                    // The comparison is exact and case-sensitive: only the text "True" shows the
                    // column, and any other value hides it. When no row exists, the visibility set
                    // in the constructor stays as it is.
                    if (mrpstatus == "True")
                    {
                        dataGridView1.Columns["mrpamount"].Visible = true;
                    }
                    else
                    {
                        dataGridView1.Columns["mrpamount"].Visible = false;
                    }
                }

                String sql4 = "select * from Default_tbl where type='Mrp PrintStatus'";
                SqlCommand cmd4 = new SqlCommand(sql4, DataBase.con);
                SqlDataReader dr4 = cmd4.ExecuteReader();
                if (dr4.Read())
                {
                    this.mrpprintstatus = dr4[2].ToString();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Treats Enter in the bill-number box like a click on Search. It passes along the original
        /// sender and the KeyEventArgs, which the click handler receives as plain EventArgs.
        /// </summary>
        private void BillNo_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Search_btn_Click(sender, e);
            }
        }
    }
}
