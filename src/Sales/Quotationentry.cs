/*
 * Backs a Windows Forms screen for entering quotation or sales bills, with every query going
 * through the shared DataBase.con connection. The constructor opens that connection and runs a
 * fixed chain of loader calls. It then sets default values, locks most columns of the item grid,
 * and tints the buttons and grid headers by how many SalesForm windows are open. The private
 * string fields hold database values as text: balance figures, the matched round id and print
 * settings. balanceamnt and Print leave their results in those fields rather than returning them.
 * Query errors are shown in a message box, except in balanceamnt, where they are swallowed.
 */
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class Quotationentry : Form
    {
        #region<Global field>
        /// <summary>
        /// Set from the constructor arguments; login is also copied into label17 so the current
        /// user shows on screen.
        /// </summary>
        string login = "", recno = "";
        private string salesstatus;
        /// <summary>
        /// Balance figures are kept as decimal text in "0.00" form. balanceamnt empties these first
        /// four at the start of each call and ends by writing its result into Prevbalanceamount.
        /// </summary>
        private string Prevbalanceamount = "";
        private string CurrentBalance = "";
        private string TotalBalance = "";
        private string olbalance = "";
        /// <summary>
        /// Roundbalance receives the summed credit amount in balanceamnt. Manbalance is added into
        /// the same total there, so it has to hold text that Convert.ToDecimal accepts, or the
        /// whole calculation drops into the catch.
        /// </summary>
        private string Roundbalance = "";
        private string Manbalance = "";
        private string CashCancel = "";
        /// <summary>
        /// Id of the credit round row that balanceamnt matched for today, or "0" when it found
        /// none. It is spliced into the later SalesRound_tbl queries so that row is left out of
        /// every total.
        /// </summary>
        private string roundid = "";
        /// <summary>
        /// Filled by Print() from the codeprint, name and salesprinter columns of the CodePrint_tbl
        /// row with id 1.
        /// </summary>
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
        private string billyear = "";
        private int rno = 0;
        private string printstatus = "";
        private string qrstatus = "";
        private string qramtstatus = "";
        private string mrpval = "0";
        private string saveval = "0";
        private string gridsignal = "no";
        string getid0 = "";
        string serialnum = "", get = "", purdt = "";
        /// <summary>
        /// Shared ADO.NET objects. balanceamnt and Print each declare a local cmd that hides this
        /// field inside those methods.
        /// </summary>
        SqlCommand cmd;
        private SqlDataAdapter adapter;
        private System.Data.DataSet ds;
        MemoryStream ms = null; Byte[]   photo_aray;
        private string cusname;
        private string shopname;
        private string gstno;
        private string dlno;
        private string address;
        private string area2;
        private string place;
        private string shopcontact;
        private string doorno;
        private string pincode;
        private string serialno = "";
        private string image;
        private int shopxaxis, areaxaxis, area2xaxis, cityxaxis, contactxaxis, gstxaxis;
        private string strid = "", purid = "", prodid = "";
        private int indexRow;
        private decimal qtytot;
        private decimal totprice,gettot = 0;
        private int no,i=0;
        private int opno21;
        private string serial="";
        private string TrailID;
        private decimal count;
        private decimal final;
        private string BankName;
        private string AccHolderName;
        private string AccNo;
        private string IFSCCode;
        private int opno2;
        private Image logoimg;
        private RectangleF rect = new RectangleF(10f, 10f, 200f, 30f);
        private StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
        private int o = 1;
        private int pg = 1;
        private int sno = 1;
        private int m = 0;
        private int serino = 1;
        private int serialno01 = 1;
        #endregion

        #region<Controls>
        private IContainer components = null;
        private Guna2HtmlLabel guna2HtmlLabel10;
        private Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private ComboBox brand_combo;
        private Guna2HtmlLabel guna2HtmlLabel9;
        private Guna2HtmlLabel guna2HtmlLabel7;
        private Guna2HtmlLabel label29;
        private Guna2HtmlLabel guna2HtmlLabel4;
        private Guna2TextBox Finalamt_txt;
        private IconPictureBox iconPictureBox1;
        private Guna2HtmlLabel guna2HtmlLabel6;
        private Guna2HtmlLabel Vat_lbl;
        private Guna2TextBox Totsgst_txt;
        private Guna2TextBox Vat_txt;
        private Guna2HtmlLabel label3;
        private Guna2HtmlLabel guna2HtmlLabel5;
        private Guna2HtmlLabel label10;
        private Guna2TextBox Totcgst_txt;
        private Guna2TextBox EmployeeName_txt;
        private Guna2GradientButton BillSerial_btn;
        private Guna2TextBox SerialNo_txt;
        private DateTimePicker dateTimePicker1;
        private Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna2CheckBox WholeSale_check;
        private Guna2HtmlLabel guna2HtmlLabel3;
        private Guna2HtmlLabel label53;
        private Guna2HtmlLabel label52;
        private Guna2TextBox Taxable_txt;
        private Guna2HtmlLabel label23;
        private Guna2HtmlLabel guna2HtmlLabel2;
        private Guna2HtmlLabel label20;
        private Guna2HtmlLabel label22;
        private Guna2HtmlLabel label9;
        private Guna2TextBox Sgstamt_txt;
        private Guna2HtmlLabel label42;
        private Guna2HtmlLabel guna2HtmlLabel1;
        private Guna2TextBox Cgstamt_txt;
        private Guna2CheckBox checkBox1;
        private Guna2TextBox CouponNo_txt;
        private Guna2TextBox Contact_txt;
        private Guna2GradientButton button1;
        private Guna2TextBox CustomerName_txt;
        private Guna2TextBox CustomerCard_txt;
        private Guna2CustomGradientPanel Add_btn;
        private Guna2HtmlLabel label28;
        private Guna2TextBox Employeeid_txt;
        private ComboBox Product_txt;
        private Guna2HtmlLabel label14;
        private Guna2TextBox Id_txt;
        private Guna2HtmlLabel label32;
        private Guna2HtmlLabel label6;
        private Guna2HtmlLabel label31;
        private Guna2HtmlLabel label5;
        private Guna2HtmlLabel label12;
        private Guna2HtmlLabel label4;
        private Guna2HtmlLabel label30;
        private Guna2TextBox DisAmt_txt;
        private Guna2TextBox Amount_txt;
        private Guna2TextBox DisPerc_txt;
        private Guna2TextBox Quantity_txt;
        private Guna2TextBox Price_txt;
        private Guna2TextBox Meter_txt;
        private Guna2GradientButton Delete_btn;
        private Guna2GradientButton Add1_btn;
        private Guna2GradientButton Clr_btn;
        private Guna2DataGridView dataGridView1;
        private Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private Guna2TextBox FinalTaxableAmt_txt;
        private Guna2HtmlLabel guna2HtmlLabel37;
        private Guna2TextBox TotFinal_txt;
        private Guna2HtmlLabel guna2HtmlLabel8;
        private Guna2GradientButton PrintAdjustment_btn;
        private Guna2TextBox RedeemAmt_txt;
        private Guna2GradientButton PrintDetails_btn;
        private Guna2GradientButton Print_btn;
        private Guna2HtmlLabel label16;
        private Guna2TextBox NetAmount_txt;
        private Guna2HtmlLabel label36;
        private Guna2TextBox FinalDis_txt;
        private Guna2HtmlLabel label15;
        private Guna2HtmlLabel label7;
        private Guna2HtmlLabel label8;
        private Guna2HtmlLabel label35;
        private Guna2TextBox Discount_txt;
        private Guna2TextBox TotalAmount_txt;
        private Guna2TextBox TotQty_txt;
        private Guna2TextBox NoOfItems_txt;
        private Guna2CustomGradientPanel guna2CustomGradientPanel5;
        private Label label54;
        private Guna2HtmlLabel guna2HtmlLabel13;
        private Guna2TextBox RountOf_txt;
        private Guna2TextBox FinalAmount_txt;
        private Guna2HtmlLabel guna2HtmlLabel12;
        private Guna2TextBox Subatotal_txt;
        private Guna2HtmlLabel guna2HtmlLabel11;
        private Guna2TextBox Tottaxable_txt;
        private Guna2HtmlLabel label41;
        private Guna2GradientButton Submit_btn;
        private Guna2GradientButton Refresh_btn;
        private Guna2HtmlLabel label46;
        private Guna2HtmlLabel label44;
        private Guna2HtmlLabel label43;
        private Guna2GradientButton Close_btn;
        private Guna2GradientButton Print_txt;
        private Guna2GradientButton Clear_btn;
        private Guna2GradientButton Save_btn;
        private Label label56;
        private Label label55;
        private Guna2HtmlLabel guna2HtmlLabel14;
        private Guna2HtmlLabel label33;
        private Guna2HtmlLabel label34;
        private PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        private PrintDocument printDocument2;
        private PrintDocument print3Inch;
        private PrintDocument printDocument3;
        private PrintDocument LastPrint;
        private Timer timer1;
        private PrintDocument print4inch;
        private PrintDocument NongstA4print;
        private PrintDocument A4Print;
        private Timer timer2;
        private Guna2TextBox Hsn_txt;
        private Guna2HtmlLabel label17;
        private Guna2DataGridView guna2DataGridView1;
        private Guna2GradientButton guna2GradientButton4;
        private Guna2CustomGradientPanel Panel9;
        private Guna2GradientButton guna2GradientButton5;
        private Guna2DataGridView dataGridView2;
        private Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna2HtmlLabel label37;
        private Guna2TextBox System_txt;
        private Panel panel1;
        private Panel panel2;
        private Label label1;
        private Panel panel3;
        private Label Total_lbl;
        private Label Totalamt_lbl;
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
        private Guna2ComboBox Payp_combo;
        private PrintDocument A5Print;
        private Guna2ComboBox Salestype_txt;
        private Guna2HtmlLabel guna2HtmlLabel40;
        #endregion

        /// <summary>
        /// Takes the logged-in user, a record number and a customer name and keeps them in the
        /// fields of the same names. All of the database work, grid setup and colouring for the
        /// screen happens here before it is shown.
        /// </summary>
        public Quotationentry(string login, string recno, string cusname, string salesstatus)
        {
            InitializeComponent();
            // Runs before system() and the other loader calls because every query in this class is
            // built on the static DataBase.con.
            DataBase DB = new DataBase(); DB.db();//database connection manually
            // Shows the wait cursor while the loader calls below do their database reads.
            Cursor.Current = Cursors.WaitCursor;
            this.login = login;
            this.recno = recno;
            this.cusname = cusname;
            // system() fills System_txt from PcSetting_tbl for this machine. The loader calls
            // after it run in this fixed order on the same connection.
            system();
            Number();
            // The login name is shown on screen.
            label17.Text = login;
            // The secondary panel starts hidden.
            guna2CustomGradientPanel2.Visible = false;
            Employeeid_txt.Focus();
            shopinfo();
            if (salesstatus == "Tempsales")
            {
            }
            gststatus();
            BillYear();
            BankDetails();
            gststatus1();
            BillSerial_btn.Visible = true;
            // A new entry starts with an HSN value of "0" and the sales type set to "Retail".
            Hsn_txt.Text = "0";
            Salestype_txt.Text = "Retail";
            // In the item grid only columns 4 and 6 are left editable; every other index from 0 to
            // 15 is locked. The indexes assume the grid has at least 16 columns, and a missing
            // index throws ArgumentOutOfRangeException from the constructor.
            dataGridView1.Columns[4].ReadOnly = false;
            dataGridView1.Columns[6].ReadOnly = false;
            dataGridView1.Columns[7].ReadOnly = true;
            dataGridView1.Columns[0].ReadOnly = true; dataGridView1.Columns[1].ReadOnly = true; dataGridView1.Columns[2].ReadOnly = true; dataGridView1.Columns[3].ReadOnly = true; dataGridView1.Columns[5].ReadOnly = true; dataGridView1.Columns[8].ReadOnly = true; dataGridView1.Columns[9].ReadOnly = true; dataGridView1.Columns[10].ReadOnly = true; dataGridView1.Columns[11].ReadOnly = true; dataGridView1.Columns[12].ReadOnly = true; dataGridView1.Columns[13].ReadOnly = true; dataGridView1.Columns[14].ReadOnly = true; dataGridView1.Columns[15].ReadOnly = true;
           
            // Runs after the grid columns are configured.
            productname();
         
            if (login == "SUPERADMIN")
            {
               
            }
            else
            {
                
            }
            // Both discount boxes start at zero for a fresh entry.
            Discount_txt.Text = "0";
            FinalDis_txt.Text = "0";//starting discount amount
          
            #region//form open and change the color
            // The three colour blocks are separate ifs, not else-ifs, so the last matching one
            // wins. With one SalesForm open the controls turn purple (128,53,136). With two open
            // the red block (231,77,89) repaints over it. With three or more the green block
            // (0,210,128) repaints over both. With none open, no block runs and the designer
            // colours stay.
            if (Application.OpenForms.OfType<SalesForm>().Count() > 0)
            {
                BillSerial_btn.FillColor = Color.FromArgb(128, 53, 136);
                button1.FillColor = Color.FromArgb(128, 53, 136);
                Add1_btn.FillColor = Color.FromArgb(128, 53, 136);
                Delete_btn.FillColor = Color.FromArgb(128, 53, 136);
                PrintDetails_btn.FillColor = Color.FromArgb(128, 53, 136);
                PrintAdjustment_btn.FillColor = Color.FromArgb(128, 53, 136);
                Print_txt.FillColor = Color.FromArgb(128, 53, 136);
                Save_btn.FillColor = Color.FromArgb(128, 53, 136);
                Clear_btn.FillColor = Color.FromArgb(128, 53, 136);
                Refresh_btn.FillColor = Color.FromArgb(128, 53, 136);

                BillSerial_btn.FillColor2 = Color.FromArgb(128, 53, 136);
                button1.FillColor2 = Color.FromArgb(128, 53, 136);
                Add1_btn.FillColor2 = Color.FromArgb(128, 53, 136);
                Delete_btn.FillColor2 = Color.FromArgb(128, 53, 136);
                PrintDetails_btn.FillColor2 = Color.FromArgb(128, 53, 136);
                PrintAdjustment_btn.FillColor2 = Color.FromArgb(128, 53, 136);
                Print_txt.FillColor2 = Color.FromArgb(128, 53, 136);
                Save_btn.FillColor2 = Color.FromArgb(128, 53, 136);
                Clear_btn.FillColor2 = Color.FromArgb(128, 53, 136);
                Refresh_btn.FillColor2 = Color.FromArgb(128, 53, 136);

               


                dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(128, 53, 136);
                dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
                // Header visual styles have to be off, or the Windows theme paints over the header
                // BackColor set above.
                dataGridView1.EnableHeadersVisualStyles = false;//cgackground colorchange

                dataGridView2.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(128, 53, 136);
                dataGridView2.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
                dataGridView2.EnableHeadersVisualStyles = false;//cgackground colorchange
            }
         
            // A second open SalesForm overrides the purple just applied with red.
            if (Application.OpenForms.OfType<SalesForm>().Count() > 1)
            {
                BillSerial_btn.FillColor = Color.FromArgb(231, 77, 89);
                button1.FillColor = Color.FromArgb(231, 77, 89);
                Add1_btn.FillColor = Color.FromArgb(231, 77, 89);
                Delete_btn.FillColor = Color.FromArgb(231, 77, 89);
                PrintDetails_btn.FillColor = Color.FromArgb(231, 77, 89);
                PrintAdjustment_btn.FillColor = Color.FromArgb(231, 77, 89);
                Print_txt.FillColor = Color.FromArgb(231, 77, 89);
                Save_btn.FillColor = Color.FromArgb(231, 77, 89);
                Clear_btn.FillColor = Color.FromArgb(231, 77, 89);
                Refresh_btn.FillColor = Color.FromArgb(231, 77, 89);

                BillSerial_btn.FillColor2 = Color.FromArgb(231, 77, 89);
                button1.FillColor2 = Color.FromArgb(231, 77, 89);
                Add1_btn.FillColor2 = Color.FromArgb(231, 77, 89);
                Delete_btn.FillColor2 = Color.FromArgb(231, 77, 89);
                PrintDetails_btn.FillColor2 = Color.FromArgb(231, 77, 89);
                PrintAdjustment_btn.FillColor2 = Color.FromArgb(231, 77, 89);
                Print_txt.FillColor2 = Color.FromArgb(231, 77, 89);
                Save_btn.FillColor2 = Color.FromArgb(231, 77, 89);
                Clear_btn.FillColor2 = Color.FromArgb(231, 77, 89);
                Refresh_btn.FillColor2 = Color.FromArgb(231, 77, 89);



                dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(231, 77, 89);
                dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
                dataGridView1.EnableHeadersVisualStyles = false;//cgackground colorchange

                dataGridView2.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(231, 77, 89);
                dataGridView2.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
                dataGridView2.EnableHeadersVisualStyles = false;//cgackground colorchange
            }
         
            // A third open SalesForm overrides the earlier colours with green. The empty else
            // changes nothing, so red or purple set above stays in place.
            if (Application.OpenForms.OfType<SalesForm>().Count() > 2)
            {
                BillSerial_btn.FillColor = Color.FromArgb(0, 210, 128);
                button1.FillColor = Color.FromArgb(0, 210, 128);
                Add1_btn.FillColor = Color.FromArgb(0, 210, 128);
                Delete_btn.FillColor = Color.FromArgb(0, 210, 128);
                PrintDetails_btn.FillColor = Color.FromArgb(0, 210, 128);
                PrintAdjustment_btn.FillColor = Color.FromArgb(0, 210, 128);
                Print_txt.FillColor = Color.FromArgb(0, 210, 128);
                Save_btn.FillColor = Color.FromArgb(0, 210, 128);
                Clear_btn.FillColor = Color.FromArgb(0, 210, 128);
                Refresh_btn.FillColor = Color.FromArgb(0, 210, 128);

                BillSerial_btn.FillColor2 = Color.FromArgb(0, 210, 128);
                button1.FillColor2 = Color.FromArgb(0, 210, 128);
                Add1_btn.FillColor2 = Color.FromArgb(0, 210, 128);
                Delete_btn.FillColor2 = Color.FromArgb(0, 210, 128);
                PrintDetails_btn.FillColor2 = Color.FromArgb(0, 210, 128);
                PrintAdjustment_btn.FillColor2 = Color.FromArgb(0, 210, 128);
                Print_txt.FillColor2 = Color.FromArgb(0, 210, 128);
                Save_btn.FillColor2 = Color.FromArgb(0, 210, 128);
                Clear_btn.FillColor2 = Color.FromArgb(0, 210, 128);
                Refresh_btn.FillColor2 = Color.FromArgb(0, 210, 128);



                dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 210, 128);
                dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
                dataGridView1.EnableHeadersVisualStyles = false;//cgackground colorchange

                dataGridView2.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 210, 128);
                dataGridView2.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
                dataGridView2.EnableHeadersVisualStyles = false;//cgackground colorchange
            }
            else
            {
               
            }
            #endregion
            // Started only after every loader call and colour step has finished.
            timer1.Start();
        }
        /// <summary>
        /// Looks up the row for this computer in PcSetting_tbl by Environment.MachineName and shows
        /// its pcname in System_txt. If there is no matching row the text box keeps whatever it
        /// already held, and any exception is reported in a message box.
        /// </summary>
        private void system()
        {
            try
            {
                string machine = System.Environment.MachineName;
                string str01 = "select * from PcSetting_tbl where machine=@machine";

                SqlCommand cmd01 = new SqlCommand(str01, DataBase.con);
                // The machine name is bound as a parameter rather than concatenated into the SQL
                // text.
                cmd01.Parameters.AddWithValue("@machine", machine);

                SqlDataReader dr01 = cmd01.ExecuteReader();
                if (dr01.Read())
                {
                    string pc = dr01["pcname"].ToString();
                    System_txt.Text = pc;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Works out the customer's previous balance as (opening balance + credit round amounts +
        /// Manbalance) − (paid on credit rounds + separate customer payments) − the size of
        /// negative cash amounts. Every query leaves out the round row in roundid. The result lands
        /// in Prevbalanceamount as "0.00" text. With an empty customer name the result is simply
        /// "0.00".
        /// </summary>
        private void balanceamnt()
        {
            try
            {
                // Clearing first means a lookup that fails or finds nothing cannot leave the
                // previous customer's figures behind.
                Prevbalanceamount = "";
                CurrentBalance = "";
                TotalBalance = "";
                olbalance = "";
                if (CustomerName_txt.Text != "")
                {
                  
                    // Reads the stored opening balance for the customer whose name is typed in
                    // CustomerName_txt.
                    string str = "Select oldbalance from CustomerDetails_tbl where customername=@customername";
                    SqlCommand cmd = new SqlCommand(str, DataBase.con);
                    cmd.Parameters.AddWithValue("@customername", CustomerName_txt.Text);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        olbalance = dr[0].ToString();
                    }
                    // A customer with no row, or with a NULL oldbalance, is treated as owing 0.00.
                    // olbalance is cleared above, so a value from an earlier customer lookup is
                    // not reused when the new name has no row.
                    if (olbalance == "")
                    {
                        olbalance = "0.00";
                    }
                    // Finds today's credit round for this customer and current serialno, ignoring
                    // cancelled rows. A null serialno is sent as an empty string, and the date is
                    // passed as yyyy-MM-dd text.
                    string str2 = "select id from SalesRound_tbl where cusname=@cusname and paytype='Credit' and status!='Cancel' and serialno=@serialno and  dt=@dt";
                    SqlCommand cmd2 = new SqlCommand(str2, DataBase.con);
                    cmd2.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                    cmd2.Parameters.AddWithValue("@serialno", serialno ?? "");
                    cmd2.Parameters.AddWithValue("@dt", Convert.ToDateTime(System.DateTime.Now).ToString("yyyy-MM-dd"));
                    SqlDataReader dr2 = cmd2.ExecuteReader();
                    if (dr2.Read())
                    {
                        roundid = dr2[0].ToString();
                    }
                    if (roundid == "")
                    {
                        roundid = "0";
                    }
                    // Sums all other non-cancelled credit rounds for the customer. When roundid is
                    // "0", the filter only drops a row whose id is 0.
                    string str4 = "select sum(amount) from SalesRound_tbl where cusname=@cusname and paytype='Credit' and status!='Cancel' and id !=" + roundid + " ";
                    SqlCommand cmd4 = new SqlCommand(str4, DataBase.con);
                    cmd4.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                    SqlDataReader dr4 = cmd4.ExecuteReader();
                    if (dr4.Read())
                    {
                        Roundbalance = dr4[0].ToString();
                    }
                    // SUM over no rows returns NULL, and DBNull.ToString() gives an empty string,
                    // so the empty case is replaced by "0.00" before conversion. The same pattern
                    // follows each of the later sums.
                    if (Roundbalance == "")
                    {
                        Roundbalance = "0.00";
                    }
                    string str5 = "";
                    // Sums cash rounds with a negative amount for the customer, again excluding
                    // the matched round. The result is negative or NULL.
                    string str9 = "select sum(amount) from SalesRound_tbl where cusname=@cusname and amount < 0 and paytype ='Cash' and status!='Cancel' and id != " + roundid;
                    SqlCommand cmd9 = new SqlCommand(str9, DataBase.con);
                    cmd9.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                    SqlDataReader dr9 = cmd9.ExecuteReader();
                    if (dr9.Read())
                    {
                        str5 = dr9[0].ToString();
                    }
                    if (str5 == "")
                    {
                        str5 = "0.00";
                    }
                    string str6 = "";
                    // Total already paid against the customer's other non-cancelled credit rounds.
                    string str7= "select sum(Paid) from SalesRound_tbl where cusname=@cusname and paytype='Credit' and status!='Cancel' and id!=  " + roundid;
                    SqlCommand cmd7 = new SqlCommand(str7, DataBase.con);
                    cmd7.Parameters.AddWithValue("@cusname", CustomerName_txt.Text);
                    SqlDataReader dr7 = cmd7.ExecuteReader();
                    if (dr7.Read())
                    {
                        str6 = dr7[0].ToString();
                    }
                    if (str6 == "")
                    {
                        str6 = "0.00";
                    }
                    string str3 = "";
                    // Payments recorded for the customer in CustomerPayment_tbl, excluding rows
                    // whose reference is SalesForm or DummySalesForm.
                    string str8 = "Select sum(amount) from CustomerPayment_tbl where agentname=@agentname and reference!='DummySalesForm' and reference!='SalesForm' ";
                    SqlCommand cmd8 = new SqlCommand(str8, DataBase.con);
                    cmd8.Parameters.AddWithValue("@agentname", CustomerName_txt.Text);
                    SqlDataReader dr8 = cmd8.ExecuteReader();
                    if (dr8.Read())
                    {
                        str3 = dr8[0].ToString();
                    }
                    if (str3 == "")
                    {
                        str3 = "0.00";
                    }
                    // a is everything owed, b is everything paid, and c is the negative cash
                    // total.
                    decimal a = Convert.ToDecimal(olbalance) + Convert.ToDecimal(Roundbalance) + Convert.ToDecimal(Manbalance);
                    decimal b = Convert.ToDecimal(str6) + Convert.ToDecimal(str3);
                    decimal c = Convert.ToDecimal(str5);
                    // Stripping up to the last '-' turns the sum into its absolute value as text.
                    // For example, -30 formats to "-30.00", LastIndexOf gives 0, and the substring
                    // is "30.00". For 0, "0.00" has no '-', so LastIndexOf returns -1, the start
                    // index is 0, and the whole string is kept.
                    string str10 = c.ToString("0.00");
                    string outputString1 = str10.Substring(str10.LastIndexOf('-') + 1);
                    // Worked example: opening 100, credit rounds 500 and Manbalance 0 give a =
                    // 600. Paid 200 plus payments 50 give b = 250. Negative cash −30 becomes 30.
                    // So d = 600 − 250 − 30 = 320, stored as "320.00".
                    decimal d = a - b - Convert.ToDecimal(outputString1);
                    Prevbalanceamount = d.ToString("0.00");
                }
                else
                {

                    // Prevbalanceamount was emptied at the top, so with no customer name this
                    // branch always sets it to "0.00".
                    if (Prevbalanceamount == "")
                    {
                        Prevbalanceamount = "0.00";
                    }
                }
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Reads the print settings row with id 1 from CodePrint_tbl into print, Barname and
        /// salesprinter. If that row is missing, the three fields keep their earlier values. Errors
        /// are shown in a message box rather than thrown.
        /// </summary>
        private void Print()
        {
            try
            {
                string str = "select codeprint,name,salesprinter from CodePrint_tbl where id=1";
                SqlCommand cmd = new SqlCommand(str, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    print = dr[0].ToString();
                    Barname = dr[1].ToString();
                    salesprinter = dr[2].ToString();
                }
                else
                { }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message);}
            
        }
    }
    
}
