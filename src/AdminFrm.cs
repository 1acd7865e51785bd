/*
 * Main admin window of the shop application, which loads settings and status rows through two
 * shared connections, `DataBase.con` and `DataBase.con1`, and sets up the dashboard and a
 * scrolling notification banner. The constructor's calls depend on their order.
 * `notificationalert` updates the local `NotificationAlert_tbl` from the second connection before
 * `notifyalert` reads it into the banner, and `softwareversion` fills `version` before `CloseDate`
 * writes it back. `notifyalert` puts the banner label at the panel's right edge before
 * `SetupScrolling` starts moving it. Steps that need a network first check
 * `NetworkInterface.GetIsNetworkAvailable` and swallow any exception, so the form still opens when
 * those queries fail.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using Newtonsoft.Json;
using RFusionExport;
using SalesShop.Purchase;
using SalesShop.Report;
using SalesShop.Setting;
using SalesShop.Sms;
using Task = System.Threading.Tasks.Task;
namespace SalesShop
{
    public partial class AdminFrm : Form
    {
        private IconButton currentBtn;
        private IconButton currentSubBtn;
        private IconButton currentSubSubBtn;
        /// <summary>
        /// Created in the constructor as a 7 by 60 pixel panel and added to `panelMenu`.
        /// </summary>
        private Panel leftBorderBtn;
        /// <summary>
        /// Holds the constructor argument, which is also copied into `username`.
        /// </summary>
        string login;
        private string role = "Admin", username;

        /// <summary>
        /// Filled by `amcstatus()` from the first `Amc_tbl` row's status column; it stays empty if
        /// the table has no rows.
        /// </summary>
        private string Amcstatus = "";
        /// <summary>
        /// Filled by `softwareversion()` and later written to the registration tables by
        /// `CloseDate()`, so it must be loaded first or an empty string is stored.
        /// </summary>
        private string version = "";
        /// <summary>
        /// Raw text of the Dashboard row in `Default_tbl`; `dashboard()` compares it with "True".
        /// </summary>
        private string dashboardview = "";

        /// <summary>
        /// Created and started by `SetupScrolling()`; each tick moves the banner label.
        /// </summary>
        System.Windows.Forms.Timer scrollTimer;
        /// <summary>
        /// Set by `notifyalert()` to `panel1`'s width, the x-position where the banner text starts.
        /// </summary>
        int labelStartPosition;

        string shopname, gstno, dlno, address, area2, place, shopcontact, doorno, pincode, logo;
        private Form activeForm = null;
        int File = 0, purchase = 0, Sales = 0, Order = 0, Vendore = 0, Stock = 0, AddStock = 0, Wastage = 0, Kitchen = 0, Setting = 0, Report = 0, DaySheet = 0, Graphs = 0, SMS = 0, PurchaseConfig = 0, SalesConfig = 0, VendorConfig = 0, ReportSalesConfig = 0, ReportStockConfig = 0, DaysheetConfig = 0, GraphSalesConfig = 0, GraphOthersConfig = 0, ReportPurchaseConfig = 0, StockShiftConfig = 0, ReportEmployeeConfig = 0, smsconfig = 0;

        string pcname = "";
        string days = "";
        /// <summary>
        /// Points at the LocalDB instance, attaches `TextileShop.mdf` from the application's data
        /// directory with Windows authentication, and enables MARS so one connection can keep
        /// several readers open at once.
        /// </summary>
        string connect = "Data Source=(LocalDB)\\MSSQLLocalDB;AttachDbFilename=|DataDirectory|\\TextileShop.mdf;Integrated Security=True;MultipleActiveResultSets=True;";

        SqlCommand cmd;
        SqlDataAdapter adapter;
        DataSet ds;
        MemoryStream ms;
        byte[] photo_aray;
        int rno = 0;
        int Daysheetconfig = 0, ReportStockshift = 0;
        SalesShop.Purchase.AgentReportFrm ARF;
        string agentt;
        SalesShop.Purchase.PurchasePaymentFrm PP;
        SalesShop.Report.StockReport SRR;
        SalesShop.Report.StockProfitcs SP;
        SalesShop.Sms.SMSReport SR;
        SalesShop.Setting.AgentInfo AI;
        /// <summary>
        /// These FTP fields start empty and are filled only by `ftpDetails()`; if its table has no
        /// row they stay empty.
        /// </summary>
        string messages = "";
        string remoteDir = "";
        string localDestnDir = "";
        string ftpUserID = "";
        string ftpPassword = "";
        string ftpServerIP = "";

        private IContainer components = null;
        private Guna2CustomGradientPanel guna2CustomGradientPanel6;
        private Label SalesAmnt_lbl;
        private Label label12;
        private Label label13;
        private Guna2CustomGradientPanel guna2CustomGradientPanel5;
        private Label PurchaseAmnt_txt;
        private Label label9;
        private Label label8;
        private Label label7;
        private Guna2CustomGradientPanel Setting_pnl;
        private Guna2CustomGradientPanel Notifications_pnl;
        private Label label6;
        private Label Expiry_lbl;
        private Label EndDate_lbl;
        private Guna2GradientButton Upgrade_btn;
        private Label label1;
        private Label label5;
        private Label StartDate_lbl;
        private Label label3;
        private Label TrailID_lbl;
        private Label label4;
        private Guna2TextBox Search_txt;
        private IconPictureBox help_pic;
        private IconPictureBox Setting_pic;
        private Chart Income_chart;
        private Guna2CustomGradientPanel Closing_pnl;
        private Guna2GradientButton Noclose_btn;
        private Guna2GradientButton Yesclose_btn;
        private Label label2;
        private Guna2CustomGradientPanel guna2CustomGradientPanel13;
        private IconPictureBox iconPictureBox10;
        private IconPictureBox iconPictureBox9;
        private Label Time_lbl;
        private Label Date_lbl;
        private Label label14;
        private Chart Expense_chart;
        private Guna2CustomGradientPanel guna2CustomGradientPanel11;
        private Guna2CustomGradientPanel guna2CustomGradientPanel12;
        private Label label20;
        private Guna2CustomGradientPanel guna2CustomGradientPanel10;
        private Guna2HtmlLabel guna2HtmlLabel11;
        private Guna2CustomGradientPanel guna2CustomGradientPanel8;
        private Label OrderAmnt_lbl;
        private Label label18;
        private Label label19;
        private Guna2CustomGradientPanel guna2CustomGradientPanel7;
        private Label VendorAmnt_lbl;
        private Label label15;
        private Label label16;
        private Guna2CustomGradientPanel guna2CustomGradientPanel9;
        private Guna2DataGridView dataGridView1;
        private Label label22;
        private Guna2HtmlLabel guna2HtmlLabel12;
        private System.Windows.Forms.Timer timer1;
        private IconPictureBox iconPictureBox8;
        private IconPictureBox iconPictureBox3;
        private IconPictureBox iconPictureBox6;
        private Guna2CustomGradientPanel Help_pnl;
        private IconPictureBox iconPictureBox7;
        private IconPictureBox iconPictureBox5;
        private IconPictureBox iconPictureBox4;
        private Guna2TextBox CompanyWebsite_txt;
        private Guna2HtmlLabel guna2HtmlLabel8;
        private Guna2TextBox TechPartner_txt;
        private IconPictureBox VelnomexLogo_pic;
        private Guna2TextBox CompanyAddress_txt;
        private Guna2TextBox CompanyMail_txt;
        private Guna2TextBox companyContact_txt;
        private Guna2HtmlLabel guna2HtmlLabel9;
        private Guna2HtmlLabel guna2HtmlLabel10;
        private Guna2CustomGradientPanel Desktop;
        private Guna2CustomGradientPanel guna2CustomGradientPanel17;
        private IconPictureBox iconCurrentChildForm;
        private IconPictureBox Notification_pic;
        private IconPictureBox Refresh_pic;
        private Guna2GradientPanel guna2GradientPanel1;
        private Guna2GradientPanel panelMenu;
        private IconButton File_btn;
        private Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna2CirclePictureBox guna2CirclePictureBox1;
        private Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna2CustomGradientPanel guna2CustomGradientPanel14;
        private Label TotalSales_lbl;
        private Label label17;
        private Guna2CustomGradientPanel guna2CustomGradientPanel15;
        private Label TotalPurCus_lbl;
        private Label label21;
        private Guna2CustomGradientPanel guna2CustomGradientPanel19;
        private Label TotEmployee_lbl;
        private Label label26;
        private Guna2CustomGradientPanel guna2CustomGradientPanel16;
        private Label TotalSalesCus_lbl;
        private Label label24;
        private Guna2CustomGradientPanel guna2CustomGradientPanel20;
        private Guna2CustomGradientPanel guna2CustomGradientPanel21;
        private Label TotPro_lbl;
        private Label label11;
        private Guna2CustomGradientPanel FileMenu;
        private IconButton SuperAdmin_btn;
        private IconButton Exit_btn;
        private Guna2CirclePictureBox InfoPic_pic;
        private Guna2GradientButton Theme;
        private Guna2CustomGradientPanel SettingMenu;
        private IconButton iconButton16;
        private IconButton LoginDetails_btn;
        private IconButton ProductCodeFinder_btn;
        private IconButton SalesPointDeduction_btn;
        private IconButton AddSalesPoint_btn;
        private IconButton PaymentMethod_btn;
        private IconButton VatDiscount_btn;
        private IconButton StaffDetails_btn;
        private IconButton Setting_btn;
        private IconButton iconButton45;
        private Guna2CustomGradientPanel PurchaseMenu;
        private Guna2CustomGradientPanel SubPurchaseConfigMenu;
        private IconButton PurchaseConfig_btn;
        private IconButton iconButton8;
        private IconButton iconButton2;
        private IconButton iconButton1;
        private IconButton PaymentDetailsPurchase_btn;
        private IconButton ReturnPurchase_btn;
        private IconButton EditPurchase_btn;
        private IconButton NewPurchase_btn;
        private IconButton Purchase_btn;
        private Guna2CustomGradientPanel SalesMenu;
        private IconButton iconButton14;
        private IconButton iconButton13;
        private IconButton iconButton12;
        private IconButton iconButton11;
        private IconButton iconButton10;
        private IconButton PaymentDetailsSales_btn;
        private IconButton EditSales_btn;
        private IconButton NewSales_btn;
        private IconButton Sales_btn;
        private Guna2CustomGradientPanel VendorMenu;
        private Guna2CustomGradientPanel SubVendorConfigMenu;
        private IconButton VendorCustomer_btn;
        private IconButton VendorSalesConfig_btn;
        private IconButton EmpBarcode_btn;
        private IconButton SalesPaymentVendor_btn;
        private IconButton EmployeeSalary_btn;
        private IconButton NewVendorSales_btn;
        private IconButton Vendor_btn;
        private Guna2CustomGradientPanel StockMenu;
        private IconButton EditStock_btn;
        private IconButton NewStock_btn;
        private IconButton Stock_btn;
        private Guna2CustomGradientPanel WastageMenu;
        private IconButton iconButton17;
        private IconButton AddWastage_btn;
        private IconButton Wastage_btn;
        private Guna2CustomGradientPanel ReportMenu;
        private IconButton iconButton32;
        private IconButton iconButton27;
        private IconButton iconButton23;
        private Guna2CustomGradientPanel Daysheetsubmenu;
        private IconButton iconButton46;
        private IconButton iconButton47;
        private IconButton DaysheetReport_btn;
        private IconButton SummaryDetails_btn;
        private IconButton StockTransferReport_btn;
        private Guna2CustomGradientPanel StockReopSubMenu;
        private IconButton iconButton22;
        private IconButton iconButton21;
        private IconButton iconButton19;
        private IconButton iconButton20;
        private IconButton iconButton15;
        private Guna2CustomGradientPanel SubStockReportMenu;
        private IconButton iconButton9;
        private IconButton ProductStockReport_btn;
        private IconButton OverallStockReport_btn;
        private IconButton MainStockReport_btn;
        private IconButton VendorSalesReport_btn;
        private IconButton OrderSalesReport_btn;
        private Guna2CustomGradientPanel SubSalesReportMenu;
        private IconButton iconButton42;
        private IconButton iconButton41;
        private IconButton iconButton40;
        private IconButton PaymentTypeReport_btn;
        private IconButton BillwiseSalesCountReport_btn;
        private IconButton ProductSalesCountReport_btn;
        private IconButton GstSalesDetailsReport_btn;
        private IconButton DailySalesDetialsReport_btn;
        private IconButton SalesReport_btn;
        private IconButton MainSalesReport_btn;
        private Guna2CustomGradientPanel SubPurReportMenu;
        private IconButton iconButton39;
        private IconButton iconButton38;
        private IconButton iconButton37;
        private IconButton iconButton29;
        private IconButton iconButton25;
        private IconButton InvRe_btn;
        private IconButton PurRe_btn;
        private IconButton iconButton26;
        private IconButton PurchaseReport_btn;
        private IconButton Report_btn;
        private Guna2CustomGradientPanel GraphMenu;
        private IconButton Purchse_btn;
        private Guna2CustomGradientPanel SubGraphSalesMenu;
        private IconButton iconButton33;
        private IconButton iconButton34;
        private IconButton iconButton35;
        private IconButton iconButton36;
        private IconButton Graph_btn;
        private Guna2CustomGradientPanel DaysheetMenu;
        private Guna2CustomGradientPanel SubDaysheetConfigMenu;
        private IconButton iconButton18;
        private IconButton ExpenseCategory_btn;
        private IconButton DaysheetConfig_btn;
        private IconButton ExpenseEntry_btn;
        private IconButton IncomeEntry_btn;
        private IconButton Daysheet_btn;
        private Label label10;
        private Label SoftwareVersion_lbl;
        private Guna2CustomGradientPanel InfoPanel_pnl;
        private Guna2TextBox GST_txt;
        private Guna2HtmlLabel guna2HtmlLabel15;
        private Guna2TextBox Contact_txt;
        private Guna2HtmlLabel guna2HtmlLabel3;
        private Guna2TextBox Pincode_txt;
        private Guna2HtmlLabel guna2HtmlLabel14;
        private Guna2TextBox Area2_txt;
        private Guna2HtmlLabel guna2HtmlLabel13;
        private Guna2HtmlLabel guna2HtmlLabel7;
        private Guna2TextBox DoorNo_txt;
        private Guna2CirclePictureBox iconPictureBox1;
        private Guna2GradientButton ShopInfoUpdate_btn;
        private Guna2HtmlLabel guna2HtmlLabel6;
        private Guna2TextBox Place_txt;
        private Guna2TextBox ShopName_txt;
        private Guna2TextBox DlNo_txt;
        private Guna2TextBox Addres_txt;
        private Guna2HtmlLabel guna2HtmlLabel4;
        private Guna2HtmlLabel guna2HtmlLabel1;
        private Guna2HtmlLabel guna2HtmlLabel2;
        private IconButton iconButton44;
        private IconButton iconButton43;
        private IconButton iconButton24;
        private IconButton ProductCategory_btn;
        private IconButton ProductDetails_btn;
        private IconButton iconButton3;
        private Label label25;
        private Label label23;
        private IconButton iconButton4;
        private IconButton Top1_btn;
        private IconButton Top2_btn;
        private IconButton Top6_btn;
        private IconButton Top5_btn;
        private IconButton Top4_btn;
        private IconButton Top3_btn;
        private IconButton iconButton6;
        private IconButton iconButton7;
        private IconButton iconButton48;
        private IconButton iconButton50;
        private IconButton iconButton51;
        private IconButton iconButton52;
        private Guna2Panel guna2Panel1;
        private IconButton iconButton53;
        private IconButton iconButton54;
        private IconButton iconButton5;
        private IconButton iconButton55;
        private Guna2CustomGradientPanel AddStockMenu;
        private IconButton iconButton57;
        private IconButton iconButton58;
        private IconButton iconButton56;
        private Guna2CustomGradientPanel StockShiftCong;
        private IconButton iconButton59;
        private Guna2CustomGradientPanel SmsSunMenu;
        private Guna2CustomGradientPanel guna2CustomGradientPanel18;
        private IconButton iconButton30;
        private IconButton iconButton31;
        private IconButton iconButton28;
        private IconButton iconButton60;
        private Guna2CustomGradientPanel SubStockShiftMenu;
        private IconButton iconButton61;
        private IconButton iconButton62;
        private IconButton iconButton63;
        private IconButton iconButton64;
        private IconButton iconButton65;
        private Guna2GradientButton guna2GradientButton1;
        private PictureBox onedaymesage_pic;
        private PictureBox pictureBox1;
        private Guna2GradientButton LogOut_btn;
        private Guna2GradientButton Minimize_btn;
        private Panel panel1;
        private Label label29;
        private Label label27;
        private IconButton iconButton66;
        private Guna2GradientButton Update_btn;
        private PictureBox updatepic;
        private NotifyIcon notifyIcon1;
        private IconButton iconButton67;
        private Guna2CheckBox Dashboard_check;
        private IconButton iconButton68;
        private IconButton iconButton69;
        private IconButton SalesConfig_btn;
        private IconButton iconButton70;
        private Guna2CustomGradientPanel SubSalesConfigMenu;
        private IconButton iconButton49;
        private IconButton BillNoReset_btn;
        private IconButton TableCount_btn;
        private IconButton SalesCustomer_btn;
        private IconButton iconButton71;

        public AdminFrm(string login)
        {
            InitializeComponent();
            // Runs first in the constructor after the designer setup, so `Amcstatus` is loaded
            // before any later step.
            amcstatus();
            timer1.Start();
            leftBorderBtn = new Panel();
            // Seven pixels wide and 60 tall, the strip is added to `panelMenu` and then moved and
            // shown by other code; it is created once here and reused.
            leftBorderBtn.Size = new Size(7, 60);
            panelMenu.Controls.Add(leftBorderBtn);
            panelMenu.AutoSize = true;

            // Both fields receive the same login string.
            this.login = username = login;
            Trail();
            ChequeDetails();
            IncomeGraph();
            ExpenseGraph();
            Get();

            // Must run before `notifyalert()` so the banner shows the message just copied from the
            // second connection instead of a stale local one.
            notificationalert();
            notifyalert();
            // These calls use the connections in sequence; `softwareversion()` must precede
            // `CloseDate()` because `CloseDate()` writes the `version` field.
            shopinfo();
            CompanyDetails();
            ResetBarcode();
            softwareversion();
            CloseDate();
            ftpDetails();
            get();

            // Starts only after `notifyalert()` has set the label's starting position, so the
            // first tick moves text that already sits at the panel's right edge.
            SetupScrolling(); // Call the scrolling method
            // Applies the saved Dashboard setting to the checkbox after the other startup data has
            // loaded.
            dashboard();
            // Limits a maximized window to the working area of the screen showing the form, so
            // maximizing leaves the taskbar visible; reading `Handle` here creates the window
            // handle if it does not exist yet.
            MaximizedBounds = Screen.FromHandle(this.Handle).WorkingArea;
        }
        private void notificationalert()
        {
            // This only reports whether some network interface is up, not whether the central
            // server can be reached; if that connection fails, the exception is caught below so
            // the form still opens.
            try
            {
            var ab = NetworkInterface.GetIsNetworkAvailable();
            if (ab)
            {
                // Reads the local copy through `DataBase.con`; in this table column 1 is the date
                // and column 2 is the message text, on both connections.
                string qu = "select * from NotificationAlert_tbl ";
                SqlCommand cmds = new SqlCommand(qu, DataBase.con);
                SqlDataReader res = cmds.ExecuteReader();
                if (res.Read())
                {
                    string onlinemessage = res[2].ToString();

                    // Reads the same table over `DataBase.con1`, the source the local copy is
                    // updated from; only the first row of each side is compared.
                    string you = "SELECT * FROM NotificationAlert_tbl";
                    SqlCommand mdss = new SqlCommand(you, DataBase.con1);
                    SqlDataReader yr = mdss.ExecuteReader();
                    if (yr.Read())
                    {
                        string notify = yr[2].ToString();

                        string date = yr[1].ToString();

                        // The local row is rewritten only when the message text differs; if only
                        // the date changed and the text matches, nothing is updated.
                        if (onlinemessage != notify)
                        {

                            // The update has no WHERE clause, so every local row gets the new date
                            // and message.
                            string ass = "update  NotificationAlert_tbl set date=@date,notificationalert=@notify";
                            SqlCommand mpd = new SqlCommand(ass, DataBase.con);
                            // The central date is parsed with the current culture and stored as
                            // yyyy-MM-dd. A value that does not parse throws, and the catch at the
                            // end of this method swallows it.
                            mpd.Parameters.AddWithValue("@date", Convert.ToDateTime(date).ToString("yyyy-MM-dd"));
                            mpd.Parameters.AddWithValue("@notify", notify);
                            mpd.ExecuteNonQuery();
                        }
                    }
                }
                else
                {
                    // When the local table is empty, it is seeded with the first row from
                    // `DataBase.con1`; if that table is empty too, nothing is inserted and the
                    // banner stays unset.
                    string you = "SELECT * FROM NotificationAlert_tbl";
                    SqlCommand mdss = new SqlCommand(you, DataBase.con1);
                    SqlDataReader yr = mdss.ExecuteReader();
                    if (yr.Read())
                    {
                        string notify = yr[2].ToString();

                        string date = yr[1].ToString();

                        // The insert supplies only the date and message values, in that order,
                        // matching what is read from columns 1 and 2.
                        string edf = "insert into NotificationAlert_tbl values(@date,@notify) ";
                        SqlCommand blh = new SqlCommand(edf, DataBase.con);
                        blh.Parameters.AddWithValue("@date", Convert.ToDateTime(date).ToString("yyyy-MM-dd"));
                        blh.Parameters.AddWithValue("@notify", notify);
                        blh.ExecuteNonQuery();
                    }
                }
            }
            }
            catch (Exception)
            {

            }
        }
        private void amcstatus()
        {
            // Reads only the first row; further rows are ignored.
            string sql = "select * from Amc_tbl";
            SqlCommand cmd = new SqlCommand(sql, DataBase.con);
            SqlDataReader read = cmd.ExecuteReader();
            if (read.Read())
            {
                Amcstatus = read["status"].ToString();
            }
        }
        private void softwareversion()
        {
            // As with `Amc_tbl`, only the first row is used; with no row `version` stays empty and
            // `CloseDate()` writes an empty version.
            string sql = "select * from SoftwareVersion_tbl ";
            SqlCommand cmd = new SqlCommand(sql, DataBase.con);
            SqlDataReader read = cmd.ExecuteReader();
            if (read.Read())
            {
                version = read["version"].ToString();
            }
        }

        private void notifyalert()
        {
            // Reads the local table, which `notificationalert()` has already brought up to date,
            // and shows the message from column 2 in the banner.
            string uyt = "SELECT * FROM NotificationAlert_tbl";
            SqlCommand bdd = new SqlCommand(uyt, DataBase.con);
            SqlDataReader ghj = bdd.ExecuteReader();
            if (ghj.Read())
            {
                string notify = ghj[2].ToString();
                label29.Text = notify;

                // Starting the label at the panel's width puts its left edge just beyond the
                // visible area, so the text scrolls in from the right.
                labelStartPosition = panel1.Width;
                label29.Left = labelStartPosition;
            }
            // If the table has no row, `label29` keeps its designer text and position.
            ghj.Close();
        }
        private void dashboard()
        {
            // The setting is the third column of the row whose type is "Dashboard"; with no such
            // row the checkbox keeps its designer state.
            string rr = "select * from Default_tbl where type='Dashboard'";
            SqlCommand rum = new SqlCommand(rr, DataBase.con);
            SqlDataReader tyy = rum.ExecuteReader();
            if (tyy.Read())
            {
                dashboardview = tyy[2].ToString();
                // This is a case-sensitive string comparison, so a stored "true" counts as off.
                // Only the true branch also makes the checkbox visible; the false branch leaves
                // its visibility as it was.
                if (dashboardview == "True")
                {
                    Dashboard_check.Checked = true;
                    Dashboard_check.Visible = true;
                }
                else
                {
                    Dashboard_check.Checked = false;
                }
            }
        }
        private void SetupScrolling()
        {
            scrollTimer = new System.Windows.Forms.Timer();
            scrollTimer.Interval = 20; // Adjust the timer interval as needed for the desired scrolling speed
            // `ScrollText` runs on the UI thread at each tick, so it can move `label29` directly.
            scrollTimer.Tick += ScrollText;
            scrollTimer.Start();
        }

        private void ScrollText(object sender, EventArgs e)
        {
            label29.Left -= 2; // Adjust the scrolling speed by changing this value
            // Right is Left plus Width, so the reset happens only once the text has fully left the
            // panel. With the panel 800 wide and the label 300 wide, Left goes from 800 to -302 in
            // 551 ticks, about 11 seconds at 20 ms per tick, and then jumps back to 800.
            if (label29.Right < 0)
            {
                label29.Left = panel1.Width;
            }
        }

        private void CloseDate()
        {
            try
            {

                // As in `notificationalert()`, this checks only that a network interface is up;
                // connection or query failures on `DataBase.con1` end in the empty catch below.
                var ab = NetworkInterface.GetIsNetworkAvailable();

                if (ab)
                {

                    // The local AMC row gives both the licence status and the serial number that
                    // selects the remote registration row to stamp.
                    string qu = "select * from Amc_tbl ";
                    SqlCommand cmds = new SqlCommand(qu, DataBase.con);
                    SqlDataReader res = cmds.ExecuteReader();
                    if (res.Read())
                    {
                        string sta = res["status"].ToString();

                        string serialno = res["serialno"].ToString();

                        // Matching is exact: the status must be exactly "Trail" to update
                        // `TrailUserRegistration_tbl` by `trailid`.
                        if (sta == "Trail")
                        {
                            string query = "update TrailUserRegistration_tbl set closedate= @closedate,version=@version WHERE trailid =@serialno  ";

                            SqlCommand mcd = new SqlCommand(query, DataBase.con1);
                            // `Convert.ToDateTime` returns `DateTime.Now` unchanged. The format
                            // uses a 12-hour clock with the current culture's AM/PM designator, so
                            // 14:05:09 is written as 02:05:09 followed by the PM designator.
                            mcd.Parameters.AddWithValue("@closedate", Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd hh:mm:ss tt"));
                            mcd.Parameters.AddWithValue("@version", version);
                            mcd.Parameters.AddWithValue("@serialno", serialno);
                            mcd.ExecuteNonQuery();

                        }
                        else if (sta == "Payment" || sta == "Lifetime")
                        {
                            // Payment and Lifetime licences share `PaymentUserRegistration_tbl`,
                            // matched by `cusid`; any other status, or no `Amc_tbl` row, writes
                            // nothing.
                            string query = "update PaymentUserRegistration_tbl set closedate= @closedate,version=@version WHERE cusid =@serialno ";

                            SqlCommand mcd = new SqlCommand(query, DataBase.con1);
                            mcd.Parameters.AddWithValue("@closedate", Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd hh:mm:ss tt"));
                            mcd.Parameters.AddWithValue("@version", version);
                            mcd.Parameters.AddWithValue("@serialno", serialno);
                            mcd.ExecuteNonQuery();

                        }

                    }
                }
            }
            catch (Exception)
            {

            }
        }

        // Loads the FTP settings LoginFrm copies from the central server into WhatsAppFtpDetails_tbl.
        private void ftpDetails()
        {
            // Only the first row is read. The local destination directory comes from the "url"
            // column, not from a column of its own, and with no row all five fields keep their
            // empty defaults.
            SqlDataReader dr = new SqlCommand("select * from WhatsAppFtpDetails_tbl", DataBase.con).ExecuteReader();
            if (dr.Read())
            {
                ftpUserID = dr["userid"].ToString();
                ftpPassword = dr["password"].ToString();
                ftpServerIP = dr["host"].ToString();
                remoteDir = dr["folder"].ToString();
                localDestnDir = dr["url"].ToString();
            }
        }
    }
}
