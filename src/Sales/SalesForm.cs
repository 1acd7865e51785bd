/*
 * A point-of-sale billing form for a shop. When it opens it shows this machine's configured name,
 * adds three offer and MRP columns to the line-item grid, and sets which grid cells can be edited.
 * When the caller passes "Tempsales", it also reloads a held bill: the totals come from
 * StoreTempSalesRound_tbl and the lines from TempSalesDetails_tbl, both keyed by the bill number
 * given to the constructor. Every query runs on the shared DataBase.con connection. The
 * constructor's call order matters: the extra columns have to exist before tempsales fills cells
 * 19 to 21 by position.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Drawing;
using System.Runtime;
using System.Drawing.Printing;
using System.IO;
using Guna.UI2.WinForms;
using FontAwesome.Sharp;

namespace SalesShop.Sales
{
    public partial class SalesForm : Form
    {
        /// <summary>
        /// The login passed in by the caller; it is shown in label17 and compared exactly against
        /// "SUPERADMIN" to decide whether label40 stays visible.
        /// </summary>
        private string login;
        private string recno;
        /// <summary>
        /// Customer name used alongside recno to pick the held bill header; it is not used for the
        /// line query, which matches on bill number only.
        /// </summary>
        private string cusname;
        private string salesstatus;
        private string BankName;
        private string AccHolderName;
        private string AccNo;
        private string IFSCCode;
        /// <summary>
        /// Both tempsales and system declare their own local cmd, which hides this field, so
        /// neither method reads or changes it.
        /// </summary>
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
        private int shopxaxis;
        private int areaxaxis;
        private int area2xaxis;
        private int cityxaxis;
        private int contactxaxis;
        private int gstxaxis;
        private int indexRow;
        /// <summary>
        /// tempsales sums quantities into a local variable of the same name, so this field is not
        /// updated by that method.
        /// </summary>
        private decimal qtytot;
        private decimal totprice;
        private int no;
        private int opno21;
        private string serial;
        private string TrailID;
        private decimal count;
        private decimal final;
        private int opno2;
        private Image logoimg;
        private int rowIndex;
        private int temop;
        private DateTimePicker dateTimePicker1;
        private Label label13;
        private Label Balance_lbl;
        private PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        private Label label19;
        private Label label26;
        private TextBox Redeem_txt;
        private CheckBox checkBox2;
        private PrintDocument printDocument2;
        private PrintDocument print3Inch;
        private Label label38;
        private Label label39;
        private PrintDocument printDocument3;
        private PrintDocument LastPrint;
        private CheckBox Employee_check;
        private Label label47;
        private System.Windows.Forms.Timer timer1;
        private Guna2DataGridView dataGridView1;
        private Guna2DataGridView dataGridView4;
        private Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna2TextBox System_txt;
        private Guna2TextBox SerialNo_txt;
        private Guna2GradientButton BillSerial_btn;
        private Guna2TextBox EmployeeName_txt;
        private Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna2TextBox CustomerName_txt;
        private Guna2TextBox CustomerCard_txt;
        private Guna2TextBox CouponNo_txt;
        private Guna2TextBox Contact_txt;
        private Guna2GradientButton button1;
        private Guna2GradientButton button4;
        private Guna2GradientButton button3;
        private Guna2TextBox RedeemRef_txt;
        private Guna2CheckBox checkBox1;
        private Guna2CustomGradientPanel Add_btn;
        private Guna2TextBox Id_txt;
        private Guna2HtmlLabel label32;
        private Guna2HtmlLabel label6;
        private Guna2HtmlLabel label31;
        private Guna2HtmlLabel label5;
        private Guna2HtmlLabel label12;
        private Guna2HtmlLabel label4;
        private Guna2HtmlLabel label30;
        private Guna2GradientButton Add1_btn;
        private Guna2GradientButton Delete_btn;
        private Guna2TextBox DisAmt_txt;
        private Guna2TextBox Amount_txt;
        private Guna2TextBox DisPerc_txt;
        private Guna2TextBox Quantity_txt;
        private Guna2TextBox Price_txt;
        private Guna2TextBox Meter_txt;
        private Guna2GradientButton Clr_btn;
        private Guna2HtmlLabel label23;
        private Guna2HtmlLabel label22;
        private Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private Guna2HtmlLabel label36;
        private Guna2TextBox FinalDis_txt;
        private Guna2HtmlLabel label18;
        private Guna2HtmlLabel label51;
        private Guna2HtmlLabel label15;
        private Guna2HtmlLabel label7;
        private Guna2HtmlLabel label8;
        private Guna2HtmlLabel label35;
        private Guna2ComboBox PayType_combo;
        private Guna2TextBox RedeemDis_txt;
        private Guna2TextBox Discount_txt;
        private Guna2TextBox TotalAmount_txt;
        private Guna2TextBox TotQty_txt;
        private Guna2TextBox NoOfItems_txt;
        private Guna2HtmlLabel label11;
        private Guna2TextBox BalanceAmoount_txt;
        private Guna2HtmlLabel label2;
        private Guna2TextBox PaidAmount_txt;
        private Guna2HtmlLabel label16;
        private Guna2TextBox NetAmount_txt;
        private Guna2CustomGradientPanel guna2CustomGradientPanel5;
        private Guna2HtmlLabel label41;
        private Guna2GradientButton Submit_btn;
        private Guna2GradientButton Print_btn;
        private Guna2GradientButton Refresh_btn;
        private Guna2HtmlLabel label44;
        private Guna2HtmlLabel label46;
        private Guna2HtmlLabel label43;
        private Guna2GradientButton Close_btn;
        private Guna2GradientButton Print_txt;
        private Guna2GradientButton Clear_btn;
        private Guna2GradientButton Save_btn;
        private Label label48;
        private Guna2TextBox RedeemAmt_txt;
        private Guna2HtmlLabel label24;
        private Guna2HtmlLabel label21;
        private Guna2HtmlLabel label3;
        private Guna2HtmlLabel label10;
        private Guna2HtmlLabel label37;
        private Guna2HtmlLabel label25;
        private Guna2HtmlLabel label29;
        private Guna2HtmlLabel label53;
        private Guna2HtmlLabel label52;
        private Guna2HtmlLabel label20;
        private Guna2HtmlLabel label9;
        private Guna2HtmlLabel label42;
        private Guna2HtmlLabel label14;
        private Guna2HtmlLabel label45;
        private Guna2HtmlLabel label40;
        private Guna2TextBox BillSerial_txt;
        private Guna2HtmlLabel label49;
        private Guna2HtmlLabel BalAmt_lbl;
        private Guna2HtmlLabel label34;
        private Guna2HtmlLabel label33;
        private Guna2HtmlLabel label17;
        private Guna2HtmlLabel label1;
        private Guna2HtmlLabel label27;
        private Guna2HtmlLabel label50;
        private IconPictureBox iconPictureBox1;
        private Guna2HtmlLabel Vat_lbl;
        private Guna2TextBox Vat_txt;
        private ComboBox Product_txt;
        private Guna2HtmlLabel guna2HtmlLabel3;
        private Guna2TextBox Taxable_txt;
        private Guna2HtmlLabel guna2HtmlLabel2;
        private Guna2TextBox Sgstamt_txt;
        private Guna2HtmlLabel guna2HtmlLabel1;
        private Guna2TextBox Cgstamt_txt;
        private Guna2HtmlLabel guna2HtmlLabel4;
        private Guna2TextBox Finalamt_txt;
        private Guna2HtmlLabel guna2HtmlLabel6;
        private Guna2TextBox Totsgst_txt;
        private Guna2HtmlLabel guna2HtmlLabel5;
        private Guna2TextBox Totcgst_txt;
        private Guna2HtmlLabel guna2HtmlLabel7;
        private Guna2TextBox Tottaxable_txt;
        private Guna2HtmlLabel guna2HtmlLabel8;
        private Guna2TextBox TotFinal_txt;
        private PrintDocument print4inch;
        private Guna2GradientButton PrintAdjustment_btn;
        private Guna2GradientButton AddGst_btn;
        private Guna2GradientButton PrintDetails_btn;
        private Guna2CheckBox WholeSale_check;
        private Guna2TextBox Hsn_txt;
        private System.Windows.Forms.Timer timer2;
        private ComboBox brand_combo;
        private Guna2HtmlLabel guna2HtmlLabel9;
        private Guna2HtmlLabel guna2HtmlLabel10;
        private Label Total_lbl;
        private PrintDocument A4Print;
        private Guna2TextBox FinalTaxableAmt_txt;
        private Guna2HtmlLabel guna2HtmlLabel37;
        private Guna2TextBox Subatotal_txt;
        private Guna2HtmlLabel guna2HtmlLabel11;
        private Guna2HtmlLabel guna2HtmlLabel12;
        private Label label54;
        private Guna2TextBox RountOf_txt;
        private Guna2HtmlLabel guna2HtmlLabel13;
        private Guna2TextBox FinalAmount_txt;
        private PrintDocument NongstA4print;
        private Label label57;
        private Label label56;
        private Label label55;
        private Guna2CustomGradientPanel Panel9;
        private Guna2GradientButton guna2GradientButton4;
        private Guna2DataGridView guna2DataGridView1;
        private Guna2CustomGradientPanel Panel2;
        private Guna2TextBox BillAmount_txt;
        private Guna2TextBox guna2TextBox1;
        private Guna2HtmlLabel guna2HtmlLabel15;
        private Guna2HtmlLabel guna2HtmlLabel14;
        private Guna2HtmlLabel guna2HtmlLabel16;
        private Guna2TextBox guna2TextBox2;
        private Guna2HtmlLabel guna2HtmlLabel17;
        private Guna2ComboBox guna2ComboBox1;
        private Guna2TextBox BillTotal_txt;
        private Guna2HtmlLabel guna2HtmlLabel18;
        private Guna2DataGridView guna2DataGridView2;
        private Guna2GradientButton guna2GradientButton1;
        private Guna2GradientButton guna2GradientButton2;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private Guna2GradientButton guna2GradientButton3;
        private Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna2DataGridView dataGridView2;
        private Guna2GradientButton guna2GradientButton5;
        private Guna2HtmlLabel label28;
        private Guna2TextBox Employeeid_txt;
        private Guna2CheckBox ForReturn_check;
        private PrintDocument A5Print;
        private Guna2ComboBox Salestype_txt;
        private Guna2HtmlLabel guna2HtmlLabel40;
        private Panel panel3;
        private Panel panel1;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private Guna2HtmlLabel guna2HtmlLabel19;
        private Guna2TextBox Gender_txt;
        private Guna2HtmlLabel guna2HtmlLabel20;
        private Guna2TextBox GstNum_txt;
        private DataGridViewTextBoxColumn employee;
        private DataGridViewTextBoxColumn prodno;
        private DataGridViewTextBoxColumn prodname;
        private DataGridViewTextBoxColumn unitprice;
        private DataGridViewTextBoxColumn quantity;
        private DataGridViewTextBoxColumn amount;
        private DataGridViewTextBoxColumn discount;
        private DataGridViewTextBoxColumn disperc;
        private DataGridViewTextBoxColumn prevamount;
        private DataGridViewTextBoxColumn vat;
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
        /// Set by tempsales from the held header's dt column; stays empty when the form opens as a
        /// normal sale or when no held header matches.
        /// </summary>
        private string date = "";
        /// <summary>
        /// Held bill serial copied from the header's serialno column by tempsales; left empty if no
        /// header row is read.
        /// </summary>
        private string tempbillno = "";
        private string Prevbalanceamount = "";
        private string CurrentBalance = "";
        private string TotalBalance = "";
        private string olbalance = "";
        private string Roundbalance = "";
        private string Manbalance = "";
        private string CashCancel = "";
        private string roundid = "";
        private string print = "";
        private string Barname = "";
        private string salesprinter = "";
        private string gstmethod = "";
        private string status = "";
        private string UPI = "";
        private string MerchantName = "";
        private string techpartner = "";
        private string customername = "";
        private string Description1 = "";
        private string Description2 = "";
        private string offerstatus = "";
        private string mrpstatus = "";
        private string mrpprintstatus = "";
        private string billyear = "";
        private int rno = 0;
        private string printstatus = "";
        private string SalesPayment = "";
        private string qrstatus = "";
        private string qramtstatus = "";
        /// <summary>
        /// Starts as the text "0", not an empty string, so it can be converted to a number before
        /// anything else assigns it.
        /// </summary>
        private string mrpval = "0";
        private string saveval = "0";
        private string gridsignal = "no";
        private string DisAmnt1 = "";
        private string getid0 = "";
        private string serialnum = "";
        private string get = "";
        private string purdt = "";
        private string serialno = "";
        /// <summary>
        /// The summing loop in tempsales declares its own i, so that loop never changes this field.
        /// </summary>
        private int i = 0;
        /// <summary>
        /// Fixed rectangle with its top-left corner at (10, 10) and a size of 200 by 30.
        /// </summary>
        private RectangleF rect = new RectangleF(10f, 10f, 200f, 30f);
        /// <summary>
        /// StringFormat with right-to-left direction, created once for the form and reused.
        /// </summary>
        private StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
        private string strid = "";
        private string purid = "";
        private string prodid = "";
        private string cat = "";
        private string mrp = "";
        private decimal gettot = default(decimal);
        private string contact = "";
        private int o = 1;
        private string item = "";
        private string saleamount = "";
        private string netamount = "";
        private string disct = "";
        private string disper = "";
        private string totqty = "";
        private string snum = "";
        private string totdis = "";
        private int pg = 1;
        private int sno = 1;
        private int serino = 1;
        private string Size1 = "";
        private string mrpamount = "";
        private string docno = "";
        private string tempserial = "";
        private int serialno01 = 1;
        private int m = 0;
        /// <summary>
        /// Designer container for the form's components; it is null until InitializeComponent runs.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Builds the form in a fixed order: designer controls first, then the machine name and the
        /// lookups, then the extra grid columns, an optional reload of a held bill, further setup,
        /// and finally the per-column read-only flags. The salesstatus argument is compared here
        /// only to choose whether tempsales runs.
        /// </summary>
        public SalesForm(string login, string recno, string cusname, string salesstatus)
        {
            InitializeComponent();
            this.login = login;
            this.recno = recno;
            this.cusname = cusname;
            // Fills System_txt from PcSetting_tbl; a database error is shown in a message box and
            // does not stop the constructor.
            system();
            oldbill();
            Number();
            // Shows the login before any of the later setup calls run.
            label17.Text = login;
            Employeeid_txt.Focus();
            payment();
            shopinfo();

            // These columns go after the designer's columns. tempsales reaches them by index
            // (cells 19 to 21), so they must be added before it is called, or Rows.Add would give
            // rows too short for those indexes.
            dataGridView1.Columns.Add("offerdisc", "OfferDis");
            dataGridView1.Columns.Add("offerdiscperc", "OfferDis%");
            dataGridView1.Columns.Add("mrpamount", "MRPamount");
            // The MRP amount is kept in the row for calculations but is not shown to the user.
            dataGridView1.Columns["mrpamount"].Visible = false;

            // Exact, case-sensitive match. For any other value the form opens with an empty grid
            // and guna2GradientButton3 stays visible.
            if (salesstatus == "Tempsales")
            {
                this.guna2GradientButton3.Visible = false;
                tempsales();
            }
            // Retail is set after tempsales, so a reloaded held bill also opens as Retail.
            Salestype_txt.Text = "Retail";

            gststatus();
            BillYear();
            BankDetails();
            gststatus1();

            // Since tempsales copies query columns into cells by position, the editable cells 3,
            // 4, 6 and 7 hold unit price, quantity, discount and discount percent. Cells 0 to 2, 5
            // and 8 to 15 and both offer columns are locked, and cells 16 to 18 keep whatever
            // setting the designer gave them.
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

            productname();

            // The SUPERADMIN branch is empty. Every other login, including a lower-case
            // "superadmin", hides label40.
            if (login == "SUPERADMIN")
            {

            }
            else
            {
                label40.Visible = false;
            }
            // The timer starts only after all setup has run, so any tick handler sees a fully
            // built form.
            timer1.Start();

            // Cash is the pay type shown when the form opens.
            PayType_combo.Text = "Cash";
        }

        /// <summary>
        /// Restores a held sale in two steps. First it fills the totals boxes from the first header
        /// row in StoreTempSalesRound_tbl that matches the bill number and customer name with
        /// status 'Process'. Then it rebuilds the grid from every matching 'Process' line and
        /// recomputes the total quantity. If no header matches, those boxes keep their current
        /// text, but the matching lines are still loaded.
        /// </summary>
        private void tempsales()
        {
            string query2 = "select * from StoreTempSalesRound_tbl where billno=@billno and cusname=@cusname and status= 'Process'";
            SqlCommand cmd = new SqlCommand(query2, DataBase.con);
            cmd.Parameters.AddWithValue("@billno", recno ?? "");
            cmd.Parameters.AddWithValue("@cusname", cusname ?? "");
            SqlDataReader dr = cmd.ExecuteReader();
            // Only one header row is read even if several match; if none matches, none of the
            // header fields below are set.
            if (dr.Read())
            {
                date = dr["dt"].ToString();
                tempbillno = dr["serialno"].ToString();
                PayType_combo.Text = dr["paytype"].ToString();
                CustomerCard_txt.Text = dr["cuscard"].ToString();
                CustomerName_txt.Text = dr["cusname"].ToString();
                Contact_txt.Text = dr["contact"].ToString();
                // The header's amount column fills three places: Total_lbl, TotalAmount_txt and
                // NetAmount_txt.
                Total_lbl.Text = dr["amount"].ToString();
                FinalAmount_txt.Text = dr["final"].ToString();
                TotalAmount_txt.Text = dr["amount"].ToString();
                NoOfItems_txt.Text = dr["itemcount"].ToString();
                NetAmount_txt.Text = dr["amount"].ToString();
                Tottaxable_txt.Text = dr["taxable"].ToString();
                TotFinal_txt.Text = dr["final"].ToString();
                Totsgst_txt.Text = dr["totsgst"].ToString();
                Totcgst_txt.Text = dr["totcgst"].ToString();
                PaidAmount_txt.Text = dr["paid"].ToString();
                BalanceAmoount_txt.Text = dr["remaining"].ToString();
                Discount_txt.Text = dr["discount"].ToString();
                RountOf_txt.Text = dr["roundoff"].ToString();
                RedeemAmt_txt.Text = dr["redeem"].ToString();
                FinalTaxableAmt_txt.Text = dr["finaltaxable"].ToString();
                // The held header's discount percentage goes into FinalDis_txt, not DisPerc_txt.
                FinalDis_txt.Text = dr["disperc"].ToString();
            }

            // Clearing first stops lines from being duplicated if the grid already holds rows.
            dataGridView1.Rows.Clear();
            // The select list order sets the cell layout: cell i receives query column i, so
            // changing the order or inserting a column here shifts every cell below.
            string q003 = "select employeeid as EmpId,prodno,prodname,unitprc,qty,amount,dis as Discount,disperc as DisPerc,prevamount as PrevAmount,vat as GstPerc,cgst,sgst,taxable as Taxable,final,"
+ " hsn as Hsn,brand as brand,id,size as Size,gender as Gender,offerdisperc,offerdis,mrpamount from TempSalesDetails_tbl where billno=@billno and"
+ " status= 'Process' order by id asc";
            SqlCommand cmd1 = new SqlCommand(q003, DataBase.con);
            cmd1.Parameters.AddWithValue("@billno", recno ?? "");
            // Lines come back ordered by id, so they show in the order they were held; status
            // 'Process' excludes lines in any other state.
            SqlDataReader dr1 = cmd1.ExecuteReader();
            while (dr1.Read())
            {
                // Rows.Add returns the index of the new row, which the cell writes below use.
                int n = dataGridView1.Rows.Add();
                // Each value is stored as a string; a database NULL becomes an empty string
                // through ToString.
                dataGridView1.Rows[n].Cells[0].Value = dr1[0].ToString();
                dataGridView1.Rows[n].Cells[1].Value = dr1[1].ToString();
                dataGridView1.Rows[n].Cells[2].Value = dr1[2].ToString();
                dataGridView1.Rows[n].Cells[3].Value = dr1[3].ToString();
                dataGridView1.Rows[n].Cells[4].Value = dr1[4].ToString();
                dataGridView1.Rows[n].Cells[5].Value = dr1[5].ToString();
                dataGridView1.Rows[n].Cells[6].Value = dr1[6].ToString();
                dataGridView1.Rows[n].Cells[7].Value = dr1[7].ToString();
                dataGridView1.Rows[n].Cells[8].Value = dr1[8].ToString();
                dataGridView1.Rows[n].Cells[9].Value = dr1[9].ToString();
                dataGridView1.Rows[n].Cells[10].Value = dr1[10].ToString();
                dataGridView1.Rows[n].Cells[11].Value = dr1[11].ToString();
                dataGridView1.Rows[n].Cells[12].Value = dr1[12].ToString();
                dataGridView1.Rows[n].Cells[13].Value = dr1[13].ToString();
                dataGridView1.Rows[n].Cells[14].Value = dr1[14].ToString();
                dataGridView1.Rows[n].Cells[15].Value = dr1[15].ToString();
                // The id is read by column name; its select position is also 16, so the cell gets
                // the same value either way.
                dataGridView1.Rows[n].Cells[16].Value = dr1["id"].ToString();
                dataGridView1.Rows[n].Cells[17].Value = dr1[17].ToString();
                dataGridView1.Rows[n].Cells[18].Value = dr1[18].ToString();
                // The query lists offerdisperc before offerdis. Reading them by name swaps that
                // order, so the flat offer discount lands in cell 19 and the percentage in cell
                // 20, the same order as the offerdisc and offerdiscperc columns the constructor
                // adds.
                dataGridView1.Rows[n].Cells[19].Value = dr1["offerdis"].ToString();
                dataGridView1.Rows[n].Cells[20].Value = dr1["offerdisperc"].ToString();
                // Select column 21 is mrpamount, so cell 21 carries the MRP amount for each held
                // line.
                dataGridView1.Rows[n].Cells[21].Value = dr1[21].ToString();
                Product_txt.Focus();
            }
            // The quantity is summed from column 4 of the held lines just loaded.
            Decimal qtytot = 0;

            // Every grid row is counted. A cell whose Value is null converts to 0, so a row with
            // no quantity adds nothing. For example, quantities "2" and "1.5" give 3.5.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                qtytot = qtytot + Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
            }
            // The sum is turned into a string and back into a decimal before formatting; the
            // number itself does not change.
            String h = qtytot.ToString();

            var num = Convert.ToDecimal(h);
            // Always shows two decimal places: 3.5 is shown as "3.50", and an empty grid gives
            // "0.00".
            TotQty_txt.Text = num.ToString("0.00");
            // Hidden only on the held-bill path, because this method runs only when the
            // constructor is given "Tempsales".
            guna2CustomGradientPanel2.Visible = false;
        }

        /// <summary>
        /// Finds this computer's row in PcSetting_tbl by Environment.MachineName and shows its
        /// pcname in System_txt. If no row matches, the box keeps its designer text. Any exception,
        /// such as a failed query, is shown in a message box and swallowed, so form construction
        /// carries on.
        /// </summary>
        private void system()
        {
            try
            {
                // The machine name comes from the operating system, so each workstation matches
                // its own settings row.
                string pc = System.Environment.MachineName;
                string q5 = "select * from PcSetting_tbl where machine=@machine";
                SqlCommand cmd = new SqlCommand(q5, DataBase.con);
                cmd.Parameters.AddWithValue("@machine", pc);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    string pcname = dr["pcname"].ToString();
                    System_txt.Text = pcname;
                }
            }
            catch (Exception y)
            {
                MessageBox.Show(y.Message);
            }
        }
    }
}
