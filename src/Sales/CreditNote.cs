/*
 * A WinForms credit-note screen that works against the shared DataBase.con connection. The
 * constructor stores the login and bill keys, then runs a fixed series of setup calls, adds three
 * offer and MRP columns to the item grid, sets which grid cells can be edited, and starts timer1.
 * tempsales reloads a parked sale: it reads the header row from StoreTempSalesRound_tbl into the
 * total and payment boxes and the matching line items from TempSalesDetails_tbl into the grid,
 * using the recno and cusname fields as keys. It then sums the quantity column. system shows this
 * machine's configured name by looking up PcSetting_tbl with the host name.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Security.Policy;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Data.SqlClient;
using Guna.UI2.WinForms;
using FontAwesome.Sharp;


namespace SalesShop.Sales
{
    public partial class CreditNote : Form
    {
        private string login;
        /// <summary>
        /// Bill number handed to the constructor; tempsales uses it as the billno key for both the
        /// header query and the line-item query.
        /// </summary>
        private string recno;
        /// <summary>
        /// Customer name handed to the constructor; tempsales matches it only against the header
        /// table, not against the line items.
        /// </summary>
        private string cusname;
        private string salesstatus;
        private string BankName;
        private string AccHolderName;
        private string AccNo;
        private string IFSCCode;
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
        private Guna2HtmlLabel label45;
        private Guna2DataGridView dataGridView4;
        private Guna2DataGridView guna2DataGridView1;
        private Guna2GradientButton guna2GradientButton4;
        private Guna2CustomGradientPanel Panel9;
        /// <summary>
        /// Filled by tempsales from the dt column of the parked header row; stays empty if no
        /// header row matches.
        /// </summary>
        private string date = "";
        /// <summary>
        /// Filled by tempsales from the serialno column of the parked header row; stays empty if no
        /// header row matches.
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
        private string mrpval = "0";
        private string saveval = "0";
        private string gridsignal = "no";
        private string DisAmnt1 = "";
        private string getid0 = "";
        private string serialnum = "";
        private string @get = "";
        private string purdt = "";
        private string serialno = "";
        private int i = 0;
        /// <summary>
        /// Fixed layout values: a 200 by 30 rectangle at offset 10,10, paired with a right-to-left
        /// string format.
        /// </summary>
        private RectangleF rect = new RectangleF(10f, 10f, 200f, 30f);
        private StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
        private string strid = "";
        private string purid = "";
        private string prodid = "";
        private string cat = "";
        private string mrp = "";
        private decimal gettot = 0;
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
        private IContainer components = null;


        /// <summary>
        /// The salesstatus argument is accepted, but the constructor shown here does not assign it
        /// to the field of the same name.
        /// </summary>
        public CreditNote(string login, string recno, string cusname, string salesstatus)
        {

            // The designer setup has to run first, because every later step reads or writes
            // controls that it creates.
            InitializeComponent();
            // The three fields are set before system() and the calls after it, so any of those
            // calls that read login, recno or cusname see the constructor's values.
            this.login = login;
            this.recno = recno;
            this.cusname = cusname;
            system();
            oldbill();
            Number();
            label17.Text = login;
            Employeeid_txt.Focus();
            payment();
            shopinfo();
            // These columns are appended after the designer-defined columns and are looked up by
            // name later. tempsales fills the three cells at indexes 19 to 21 with offer discount,
            // offer discount percent and MRP amount, in that order.
            dataGridView1.Columns.Add("offerdisc", "OfferDis");
            dataGridView1.Columns.Add("offerdiscperc", "OfferDis%");
            dataGridView1.Columns.Add("mrpamount", "MRPamount");
            // The MRP amount travels with each row but is hidden from the user.
            dataGridView1.Columns["mrpamount"].Visible = false;


            // Sales type is set to Retail before gststatus() and the later setup calls run, so
            // they see Retail rather than an empty box.
            Salestype_txt.Text = "Retail";

            gststatus();
            BillYear();

            BankDetails();
            gststatus1();

            // Read-only flags follow the column order that tempsales loads. Cells 3, 4, 6 and 7
            // stay editable, which by that order are unit price, quantity, discount and discount
            // percent. Every other cell from 0 to 15 is locked.
            dataGridView1.Columns[4].ReadOnly = false;
            dataGridView1.Columns[6].ReadOnly = false;
            dataGridView1.Columns[7].ReadOnly = false;

            dataGridView1.Columns[0].ReadOnly = true;
            dataGridView1.Columns[1].ReadOnly = true;
            dataGridView1.Columns[2].ReadOnly = true;
            // Column 3 is cleared to editable here, so unit price can be typed over even though
            // its neighbours 0 to 2 are locked.
            dataGridView1.Columns[3].ReadOnly = false;
            dataGridView1.Columns[5].ReadOnly = true;
            dataGridView1.Columns[8].ReadOnly = true;

            // Columns 9 to 15 hold values that come from the tax and item data: GST percent, CGST,
            // SGST, taxable, final amount, HSN and brand. Locking them means users can change only
            // the price, quantity and discount inputs.
            dataGridView1.Columns[9].ReadOnly = true;
            dataGridView1.Columns[10].ReadOnly = true;
            dataGridView1.Columns[11].ReadOnly = true;
            dataGridView1.Columns[12].ReadOnly = true;
            dataGridView1.Columns[13].ReadOnly = true;
            dataGridView1.Columns[14].ReadOnly = true;
            dataGridView1.Columns[15].ReadOnly = true;

            // The offer discount columns are addressed by name because they were added at runtime
            // above. They stay locked like the other loaded values.
            dataGridView1.Columns["offerdisc"].ReadOnly = true;
            dataGridView1.Columns["offerdiscperc"].ReadOnly = true;

            productname();
            // The comparison is exact and case-sensitive. Only the literal login SUPERADMIN keeps
            // label40 visible; any other login hides it.
            if (login == "SUPERADMIN")
            {
            }
            else
            {
                label40.Visible = false;
            }
            // The timer is started only after all setup has finished, so its first tick sees a
            // fully initialised form.
            timer1.Start();
            // Cash is set last, so it overrides any pay type that the earlier setup calls may have
            // written.
            PayType_combo.Text = "Cash";
        }

        /// <summary>
        /// Restores a sale that was parked with status Process. The header row fills the summary
        /// boxes, the detail rows rebuild the grid, and the quantity total is recomputed from the
        /// grid rather than read back from the table.
        /// </summary>
        private void tempsales()
        {
            // A header row must match the bill number, the customer name and the Process status
            // together.
            string saa = "select * from StoreTempSalesRound_tbl where billno=@billno  and cusname=@cusname  and status= 'Process'";
            SqlCommand p = new SqlCommand(saa, DataBase.con);
            // A null recno or cusname becomes an empty string, so the parameter is never given a
            // null value; such a lookup matches only rows stored with an empty key.
            p.Parameters.AddWithValue("@billno", recno ?? "");
            p.Parameters.AddWithValue("@cusname", cusname ?? "");
            SqlDataReader t = p.ExecuteReader();
            // Only the first matching header row is used. If none matches, every summary box keeps
            // its current text, but the grid below is still cleared and reloaded.
            if (t.Read())
            {
                date = t["dt"].ToString();
                tempbillno = t["serialno"].ToString();
                PayType_combo.Text = t["paytype"].ToString();
                CustomerCard_txt.Text = t["cuscard"].ToString();
                CustomerName_txt.Text = t["cusname"].ToString();
                Contact_txt.Text = t["contact"].ToString();

                // The stored amount goes into four places at once: the total label, the total box
                // and the net box. The stored final value fills both the final amount and the
                // total final boxes.
                Total_lbl.Text = t["amount"].ToString();
                FinalAmount_txt.Text = t["final"].ToString();
                TotalAmount_txt.Text = t["amount"].ToString();
                NoOfItems_txt.Text = t["itemcount"].ToString();
                NetAmount_txt.Text = t["amount"].ToString();
                Tottaxable_txt.Text = t["taxable"].ToString();
                TotFinal_txt.Text = t["final"].ToString();
                Totsgst_txt.Text = t["totsgst"].ToString();
                Totcgst_txt.Text = t["totcgst"].ToString();
                PaidAmount_txt.Text = t["paid"].ToString();
                BalanceAmoount_txt.Text = t["remaining"].ToString();
                Discount_txt.Text = t["discount"].ToString();
                RountOf_txt.Text = t["roundoff"].ToString();
                RedeemAmt_txt.Text = t["redeem"].ToString();
                FinalTaxableAmt_txt.Text = t["finaltaxable"].ToString();
                FinalDis_txt.Text = t["disperc"].ToString();
            }
            // Clearing the grid before loading stops repeated calls from adding the same items
            // twice.
            dataGridView1.Rows.Clear();
            // The select list order sets the reader indexes used below: 0 employee id, 3 unit
            // price, 4 quantity, 16 id, 19 offerdisperc, 20 offerdis, 21 mrpamount. Adding,
            // removing or reordering a column here shifts every cell assignment. Detail rows are
            // filtered by bill number and status only, and ordering by id keeps the lines in the
            // order they were saved.
            string catcount = "select employeeid as EmpId,prodno,prodname,unitprc,qty,amount,dis as Discount,disperc as DisPerc,prevamount as PrevAmount," +
                "vat as GstPerc,cgst,sgst,taxable as Taxable,final,hsn as Hsn,brand as brand,id,size as Size,gender as Gender,offerdisperc,offerdis,mrpamount from TempSalesDetails_tbl " +
                "where billno=@billno and status= 'Process' order by id asc";
            SqlCommand ka = new SqlCommand(catcount, DataBase.con);
            ka.Parameters.AddWithValue("@billno", recno ?? "");
            SqlDataReader km = ka.ExecuteReader();
            while (km.Read())
            {
                // Rows.Add() returns the new row's index, and each cell is then filled by
                // position. Every value is stored as text, including numbers.
                int row = dataGridView1.Rows.Add();
                dataGridView1.Rows[row].Cells[0].Value = km[0].ToString();
                dataGridView1.Rows[row].Cells[1].Value = km[1].ToString();
                dataGridView1.Rows[row].Cells[2].Value = km[2].ToString();
                dataGridView1.Rows[row].Cells[3].Value = km[3].ToString();
                dataGridView1.Rows[row].Cells[4].Value = km[4].ToString();
                dataGridView1.Rows[row].Cells[5].Value = km[5].ToString();
                dataGridView1.Rows[row].Cells[6].Value = km[6].ToString();
                dataGridView1.Rows[row].Cells[7].Value = km[7].ToString();
                dataGridView1.Rows[row].Cells[8].Value = km[8].ToString();
                dataGridView1.Rows[row].Cells[9].Value = km[9].ToString();
                dataGridView1.Rows[row].Cells[10].Value = km[10].ToString();
                dataGridView1.Rows[row].Cells[11].Value = km[11].ToString();
                dataGridView1.Rows[row].Cells[12].Value = km[12].ToString();
                dataGridView1.Rows[row].Cells[13].Value = km[13].ToString();
                dataGridView1.Rows[row].Cells[14].Value = km[14].ToString();
                dataGridView1.Rows[row].Cells[15].Value = km[15].ToString();
                // The id cell is read by name; in the select list this is the same field as index
                // 16.
                dataGridView1.Rows[row].Cells[16].Value = km["id"].ToString();
                dataGridView1.Rows[row].Cells[17].Value = km[17].ToString();
                dataGridView1.Rows[row].Cells[18].Value = km[18].ToString();
                // Reader fields 19 and 20 are swapped here. The query lists offerdisperc before
                // offerdis, but the cells take the discount amount first and the percentage
                // second, which matches the order in which the constructor appended offerdisc and
                // offerdiscperc.
                dataGridView1.Rows[row].Cells[19].Value = km[20].ToString();
                dataGridView1.Rows[row].Cells[20].Value = km[19].ToString();
                dataGridView1.Rows[row].Cells[21].Value = km[21].ToString();
                // Focus moves to the product box once per loaded row, so after a non-empty load
                // the cursor ends in that box. With no rows, focus does not move.
                Product_txt.Focus();
            }
            // Adds up the quantity cell of every grid row. Convert.ToDecimal turns a null cell
            // into 0, but a cell holding an empty string throws a FormatException. For example,
            // quantities 2 and 1.5 give 3.5.
            decimal tsum = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                tsum = tsum + Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
            }
            // The total goes to a string and back to a decimal under the same culture, so the
            // value does not change. Formatting with 0.00 then always shows two decimals: 3.5
            // becomes 3.50 and 0 becomes 0.00.
            string tsu = tsum.ToString();
            decimal dtsu = Convert.ToDecimal(tsu);
            TotQty_txt.Text = dtsu.ToString("0.00");
            // The panel is hidden once the parked sale has been loaded into the grid.
            guna2CustomGradientPanel2.Visible = false;
        }

        /// <summary>
        /// Looks up this computer's host name in PcSetting_tbl and shows the configured pcname in
        /// System_txt.
        /// </summary>
        private void system()
        {
            try
            {
                string hn = System.Environment.MachineName;
                string push = "select * from PcSetting_tbl where machine=@machine";
                SqlCommand saveko = new SqlCommand(push, DataBase.con);
                saveko.Parameters.AddWithValue("@machine", hn);
                SqlDataReader sap = saveko.ExecuteReader();
                // Only the first matching row is read. If the machine has no row, System_txt keeps
                // whatever text it already had.
                if (sap.Read())
                {
                    string name = sap["pcname"].ToString();
                    System_txt.Text = name;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }
    }
}
