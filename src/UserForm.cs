/*
 * Builds the main window opened for a given login, role and username, and fills it by running a
 * fixed sequence of setup calls during construction. The constructor stores the three identity
 * strings, adds a thin border panel to the side menu, maximizes the window, then calls the loaders
 * one after another. softwareversion reads a version string into the shared version field.
 * CloseDate later writes that value and the current time into a registration table, chosen by the
 * status in Amc_tbl, when a network is available. dashboard reads the Dashboard default and sets
 * the Dashboard check box from it. In this code, reads go through DataBase.con and the
 * registration update goes through DataBase.con1.
 */
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Forms;

namespace SalesShop
{
    public partial class UserForm : Form
    {
        IconButton currentBtn;
        IconButton currentSubBtn;
        IconButton currentSubSubBtn;
        /// <summary>
        /// Created by the constructor at 7 by 60 pixels and placed inside panelMenu. The designer
        /// does not create it, so it is null until the constructor's second statement runs.
        /// </summary>
        Panel leftBorderBtn;
        /// <summary>
        /// login, role and username are copied from the constructor arguments. version keeps its
        /// initial empty value when SoftwareVersion_tbl returns no row. dashboardview holds the raw
        /// text of the third column of the Dashboard default row.
        /// </summary>
        private string login, role, username, version = "",dashboardview = "";
        /// <summary>
        /// Every one of these strings is initialized, so none of them is null before other code
        /// assigns it.
        /// </summary>
        private string salesstatus = "", Seditstatus = "", spaystatus = "", stempstatus = "", manualbillc = "", printdetails = "", gstdetails = "", bank = "", payment = "", logindetails = "", systemsetup = "", whatsapp = "", addstock = "", Overallstk = "", backup = "", barcodegen = "", defaults = "", purchaseentry = "", purchasedit = "", pc = "", retpur = "", Addstockagent = "", purpay = "", estimateenty = "", empsal = "", creditpay = "", defaultset = "", Quotationn = "", QuotReport = "", addstockreport = "", stockrangere = "", purchasedate = "", pursup = "", purret = "", pay = "", invoice = "", supled = "", city = "", supoverall = "", stockrpt = "", salesre = "", prodstock = "", salgst = "", hsn = "", manual = "", supsale = "", barcode = "", item = "", prodwise = "", cancel = "", employee = "", overallrept = "", salesedit = "", tempsale = "", empreport = "", stockprofit = "", estimatere = "", incomer = "", expenser = "", supstock = "", reddem = "", barcview = "", overlre = "", incomeentry = "", expenseentry = "", daygraph = "", monthgraph = "", yeargraph = "", purchasegraph = "", brand = "", cat = "", type = "", measure = "", prod = "", purcus = "", salescus = "", incomecat = "", expensecat = "", salescustomer = "", billyear = "", point = "", billreset = "", days = "";

        /// <summary>
        /// Unlike the strings above, these have no initializer and stay null until something
        /// assigns them.
        /// </summary>
        private string shopname, gstno, dlno, address, area2, place, shopcontact, doorno, pincode, logo;
        private Form activeForm = null;
        SqlCommand cmd;
        SqlDataAdapter adapter;
        DataSet ds;
        MemoryStream ms;
        byte[] photo_aray;
        /// <summary>
        /// Because a field here is named File, an unqualified File inside this class means this int
        /// rather than System.IO.File. File-system calls in this class must therefore write
        /// System.IO.File in full.
        /// </summary>
        int File = 0, purchase = 0, Sales = 0, Order = 0, Vendore = 0, Stock = 0, Wastage = 0,
            Kitchen = 0, Setting = 0, Report = 0, DaySheet = 0, Graphs = 0, SMS = 0, AddStock = 0,
            PurchaseConfig = 0, SalesConfig = 0, VendorConfig = 0, ReportSalesConfig = 0, ReportStockConfig = 0,
            DaysheetConfig = 0, GraphSalesConfig = 0, GraphOthersConfig = 0, ReportPurchaseConfig = 0, StockShiftConfig = 0;
        int rno = 0;
        /// <summary>
        /// ADO.NET resolves |DataDirectory| from the application domain's DataDirectory setting,
        /// and AttachDbFilename attaches TextileShop.mdf to the LocalDB instance.
        /// MultipleActiveResultSets lets several readers stay open at once on one connection.
        /// </summary>
        string connect = "Data Source=(LocalDB)\\MSSQLLocalDB;AttachDbFilename=|DataDirectory|\\TextileShop.mdf;Integrated Security=True;MultipleActiveResultSets=True;";
        /// <summary>
        /// Daysheetconfig and the DaysheetConfig field above differ only in letter case, and C#
        /// treats them as two separate fields.
        /// </summary>
        string agentt =""; int ReportEmployeeConfig = 0, Daysheetconfig = 0,ReportStockshift=0;

        /// <summary>
        /// Container for designer-created components; components added to it are disposed along
        /// with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// None of the control fields from here down has an initializer, so each is null until
        /// assigned. The constructor touches timer1, panelMenu and Dashboard_check only after
        /// InitializeComponent has run.
        /// </summary>
        private IconPictureBox iconPictureBox9;
        private Guna2CustomGradientPanel Desktop;
        private Guna2CustomGradientPanel InfoPanel_pnl;
        private Guna2GradientButton ShopInfoUpdate_btn;
        private Guna2HtmlLabel guna2HtmlLabel6;
        private Guna2TextBox Place_txt;
        private Guna2HtmlLabel guna2HtmlLabel5;
        private Guna2TextBox ShopName_txt;
        private Guna2TextBox DlNo_txt;
        private Guna2TextBox Addres_txt;
        private Guna2TextBox GST_txt;
        private Guna2TextBox Contact_txt;
        private Guna2HtmlLabel guna2HtmlLabel4;
        private Guna2HtmlLabel guna2HtmlLabel1;
        private Guna2HtmlLabel guna2HtmlLabel2;
        private Guna2HtmlLabel guna2HtmlLabel3;
        private System.Windows.Forms.DataVisualization.Charting.Chart Income_chart;
        private Guna2CustomGradientPanel Closing_pnl;
        private Guna2GradientButton Noclose_btn;
        private Guna2GradientButton Yesclose_btn;
        private System.Windows.Forms.Label label2;
        private Guna2CustomGradientPanel guna2CustomGradientPanel17;
        private IconPictureBox iconCurrentChildForm;
        private IconPictureBox Notification_pic;
        private IconPictureBox Refresh_pic;
        private IconPictureBox help_pic;
        private Guna2TextBox Search_txt;
        private IconPictureBox Setting_pic;
        private Guna2CustomGradientPanel guna2CustomGradientPanel13;
        private IconPictureBox iconPictureBox10;
        private System.Windows.Forms.Label Time_lbl;
        private System.Windows.Forms.Label Date_lbl;
        private System.Windows.Forms.Label label14;
        private Guna2CustomGradientPanel guna2CustomGradientPanel10;
        private Guna2CustomGradientPanel guna2CustomGradientPanel11;
        private Guna2GradientButton Top6_btn;
        private Guna2GradientButton Top5_btn;
        private Guna2GradientButton Top4_btn;
        private Guna2GradientButton Top3_btn;
        private Guna2GradientButton Top2_btn;
        private Guna2GradientButton Top1_btn;
        private Guna2CustomGradientPanel guna2CustomGradientPanel12;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DataVisualization.Charting.Chart Expense_chart;
        private Guna2CustomGradientPanel guna2CustomGradientPanel6;
        private System.Windows.Forms.Label SalesAmnt_lbl;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private Guna2CustomGradientPanel guna2CustomGradientPanel5;
        private System.Windows.Forms.Label PurchaseAmnt_txt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private Guna2CustomGradientPanel Setting_pnl;
        private Guna2GradientButton LogOut_btn;
        private Guna2GradientButton Minimize_btn;
        private Guna2CustomGradientPanel Notifications_pnl;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label Expiry_lbl;
        private System.Windows.Forms.Label EndDate_lbl;
        private Guna2GradientButton Upgrade_btn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label StartDate_lbl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label TrailID_lbl;
        private System.Windows.Forms.Label label4;
        private Guna2CustomGradientPanel Help_pnl;
        private IconPictureBox iconPictureBox8;
        private IconPictureBox Youtube;
        private IconPictureBox Linkedin;
        private IconPictureBox iconPictureBox6;
        private IconPictureBox Twitter;
        private IconPictureBox facebook;
        private Guna2TextBox CompanyWebsite_txt;
        private Guna2HtmlLabel guna2HtmlLabel8;
        private Guna2TextBox TechPartner_txt;
        private IconPictureBox VelnomexLogo_pic;
        private Guna2TextBox CompanyAddress_txt;
        private Guna2TextBox CompanyMail_txt;
        private Guna2TextBox companyContact_txt;
        private Guna2HtmlLabel guna2HtmlLabel9;
        private Guna2HtmlLabel guna2HtmlLabel10;
        private Guna2HtmlLabel guna2HtmlLabel11;
        private Guna2HtmlLabel guna2HtmlLabel12;
        private Guna2CustomGradientPanel guna2CustomGradientPanel8;
        private System.Windows.Forms.Label OrderAmnt_lbl;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private Guna2CustomGradientPanel guna2CustomGradientPanel7;
        private System.Windows.Forms.Label VendorAmnt_lbl;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private Guna2CustomGradientPanel guna2CustomGradientPanel9;
        private Guna2DataGridView dataGridView1;
        private System.Windows.Forms.Label label22;
        private Guna2CustomGradientPanel guna2CustomGradientPanel20;
        private Guna2CustomGradientPanel guna2CustomGradientPanel21;
        private System.Windows.Forms.Label TotPro_lbl;
        private System.Windows.Forms.Label label11;
        private Guna2CustomGradientPanel guna2CustomGradientPanel14;
        private System.Windows.Forms.Label TotalSales_lbl;
        private System.Windows.Forms.Label label17;
        private Guna2CustomGradientPanel guna2CustomGradientPanel19;
        private System.Windows.Forms.Label TotEmployee_lbl;
        private System.Windows.Forms.Label label26;
        private Guna2CustomGradientPanel guna2CustomGradientPanel15;
        private System.Windows.Forms.Label TotalPurCus_lbl;
        private System.Windows.Forms.Label label21;
        private Guna2CustomGradientPanel guna2CustomGradientPanel16;
        private System.Windows.Forms.Label TotalSalesCus_lbl;
        private System.Windows.Forms.Label label24;
        private Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna2GradientPanel guna2GradientPanel1;
        private Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private System.Windows.Forms.Timer timer1;
        private Panel panel1;
        private Guna2GradientButton Theme;
        private Guna2CirclePictureBox iconPictureBox1;
        private Guna2CirclePictureBox InfoPic_pic;
        private Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna2CirclePictureBox guna2CirclePictureBox1;
        private Guna2GradientPanel panelMenu;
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
        private Guna2CustomGradientPanel ReportMenu;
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
        private Guna2CustomGradientPanel WastageMenu;
        private IconButton iconButton17;
        private IconButton AddWastage_btn;
        private IconButton Wastage_btn;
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
        private Guna2CustomGradientPanel SalesMenu;
        private IconButton iconButton12;
        private IconButton EditSales_btn;
        private IconButton NewSales_btn;
        private IconButton Sales_btn;
        private Guna2CustomGradientPanel PurchaseMenu;
        private IconButton PurchaseConfig_btn;
        private IconButton iconButton8;
        private IconButton iconButton2;
        private IconButton iconButton1;
        private IconButton PaymentDetailsPurchase_btn;
        private IconButton ReturnPurchase_btn;
        private IconButton EditPurchase_btn;
        private IconButton NewPurchase_btn;
        private IconButton Purchase_btn;
        private Guna2CustomGradientPanel SettingMenu;
        private IconButton iconButton45;
        private IconButton iconButton16;
        private IconButton LoginDetails_btn;
        private IconButton ProductCodeFinder_btn;
        private IconButton SalesPointDeduction_btn;
        private IconButton AddSalesPoint_btn;
        private IconButton VatDiscount_btn;
        private IconButton StaffDetails_btn;
        private IconButton Setting_btn;
        private Guna2CustomGradientPanel FileMenu;
        private IconButton SuperAdmin_btn;
        private IconButton Exit_btn;
        private IconButton File_btn;
        private Guna2TextBox Area2_txt;
        private Guna2HtmlLabel guna2HtmlLabel13;
        private System.Windows.Forms.Label SoftwareVersion_lbl;
        private System.Windows.Forms.Label label10;
        private IconButton iconButton4;
        private IconButton iconButton6;
        private IconButton iconButton7;
        private IconButton iconButton48;
        private IconButton iconButton50;
        private Guna2GradientPanel guna2GradientPanel2;
        private IconButton iconButton10;
        private IconButton iconButton11;
        private IconButton iconButton3;
        private IconButton iconButton13;
        private IconButton iconButton14;
        private Guna2CustomGradientPanel SubPurchaseConfigMenu;
        private IconButton iconButton44;
        private IconButton iconButton43;
        private IconButton iconButton24;
        private IconButton ProductCategory_btn;
        private IconButton ProductDetails_btn;
        private IconButton iconButton5;
        private IconButton Stock_btn;
        private IconButton iconButton51;
        private IconButton iconButton41;
        private IconButton iconButton42;
        private IconButton PaymentMethod_btn;
        private IconButton iconButton52;
        private IconPictureBox iconPictureBox2;
        private IconButton iconButton53;
        private IconButton iconButton54;
        private Guna2CustomGradientPanel SubSalesConfigMenu;
        private IconButton iconButton49;
        private IconButton BillNoReset_btn;
        private IconButton TableCount_btn;
        private IconButton SalesCustomer_btn;
        private IconButton SalesConfig_btn;
        private IconButton iconButton55;
        private IconButton AddStock_btn;
        private Guna2CustomGradientPanel AddStockMenu;
        private Guna2CustomGradientPanel StockShiftCong;
        private IconButton iconButton59;
        private IconButton iconButton60;
        private IconButton iconButton61;
        private IconButton iconButton58;
        private Guna2CustomGradientPanel SmsSunMenu;
        private Guna2CustomGradientPanel guna2CustomGradientPanel18;
        private IconButton iconButton30;
        private IconButton iconButton31;
        private IconButton iconButton32;
        private IconButton iconButton28;
        private Guna2CustomGradientPanel SubStockShiftMenu;
        private IconButton iconButton56;
        /// <summary>
        /// Only dashboard() changes this check box in this code, and it only ever sets Visible to
        /// true, never to false.
        /// </summary>
        private Guna2CheckBox Dashboard_check;

        /// <summary>
        /// The order of the calls below matters. softwareversion must run before CloseDate, because
        /// CloseDate writes the version field that softwareversion fills. Every loader runs
        /// synchronously on the UI thread before the form is shown, so a slow query delays the
        /// window's first appearance.
        /// </summary>
        public UserForm(string login,string role,string username)
        {
            // Must come first, since the statements that follow dereference designer controls such
            // as timer1 and panelMenu.
            InitializeComponent();
            leftBorderBtn = new Panel();
            leftBorderBtn.Size = new System.Drawing.Size(7, 60);
            this.login = login;
            this.role = role;
            this.username = username;
            // A Windows Forms timer raises Tick through the message loop, so no tick can be
            // handled until the form's message loop is running, even though the timer starts here.
            timer1.Start();
            // Adding the border panel to panelMenu's Controls makes it a child of the menu, so its
            // position is relative to the menu.
            panelMenu.Controls.Add(leftBorderBtn);
            panelMenu.AutoSize = true;
            this.WindowState = FormWindowState.Maximized;
            Trail();
            ChequeDetails();
            IncomeGraph();
            ExpenseGraph();
            Get();
            shopinfo();
            CompanyDetails();
            ResetBarcode();
            softwareversion();
            CloseDate();
            usermanagement();
            dashboard();
            // Screen.FromHandle needs a window handle, so reading Handle here creates the form's
            // handle if it does not exist yet. The working area excludes the taskbar, so the
            // maximized window leaves the taskbar visible.
            MaximizedBounds = Screen.FromHandle(this.Handle).WorkingArea;
        }
        /// <summary>
        /// Reads the version string from SoftwareVersion_tbl into the version field, for CloseDate
        /// to use later.
        /// </summary>
        private void softwareversion()
        {
            // No WHERE clause, so the value comes from whichever row the query returns first.
            string str1 = "select * from SoftwareVersion_tbl ";
            SqlCommand command = new SqlCommand(str1, DataBase.con);
            SqlDataReader reader = command.ExecuteReader();
            // Only the first row is read. With an empty table the if body is skipped and version
            // keeps its initial value.
            if (reader.Read())
            {               
                version = reader["version"].ToString();           
                
            }
        }
        /// <summary>
        /// Records the current time and the software version against this installation's
        /// registration row, but only when a network is available. Which table and key column are
        /// used depends on the status column of the first Amc_tbl row.
        /// </summary>
        private void CloseDate()
        {
            // Any exception from the network check, the Amc_tbl read or either update is caught
            // below. The method then returns normally, and the constructor goes on to
            // usermanagement and dashboard.
            try
            {
                // GetIsNetworkAvailable reports whether any network interface is up, apart from
                // loopback and tunnel interfaces. When it returns false, no query in this method
                // runs.
                bool networkup = NetworkInterface.GetIsNetworkAvailable();
                if (networkup == true)
                {
                    // Like the version query, this reads only the first returned row; the serialno
                    // column supplies the key value for the update.
                    string str1 = "select * from Amc_tbl ";
                    SqlCommand command = new SqlCommand(str1, DataBase.con);
                    SqlDataReader reader = command.ExecuteReader();
                    if (reader.Read())
                    {
                        string status = reader["status"].ToString();
                        string id = reader["serialno"].ToString();
                        // The comparison is exact and case-sensitive. Only the statuses "Trail"
                        // and "Payment" lead to an update, and any other value, including an empty
                        // column, leaves both tables untouched.
                        if (status == "Trail")
                        {
                            // The format "yyyy-MM-dd hh:mm:ss tt" uses a 12-hour clock followed by
                            // the current culture's AM/PM designator. A time of 15:05:09 therefore
                            // becomes "03:05:09 PM" in the time part, and tt is empty under
                            // cultures that define no designator.
                            string str11 = "update TrailUserRegistration_tbl set closedate= '" + Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd hh:mm:ss tt") + "',version=@version WHERE trailid =@id  ";
                            // The update runs on DataBase.con1 while the Amc_tbl reader is still
                            // open on DataBase.con.
                            SqlCommand command1 = new SqlCommand(str11, DataBase.con1);
                            command1.Parameters.AddWithValue("@version", version);
                            // In this branch the Amc_tbl serialno is matched against the trailid
                            // column. If no row matches, ExecuteNonQuery affects zero rows and
                            // raises no error.
                            command1.Parameters.AddWithValue("@id", id);
                            command1.ExecuteNonQuery();
                        }
                        else if (status == "Payment")
                        {
                            // Same statement shape as the branch above, but on
                            // PaymentUserRegistration_tbl, keyed by cusid instead of trailid.
                            string str11 = "update PaymentUserRegistration_tbl set closedate= '" + Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd hh:mm:ss tt") + "',version=@version WHERE cusid =@id ";
                            SqlCommand command1 = new SqlCommand(str11, DataBase.con1);
                            command1.Parameters.AddWithValue("@version", version);
                            command1.Parameters.AddWithValue("@id", id);
                            command1.ExecuteNonQuery();
                        }

                    }
                }
            }
            catch (Exception ex)
            {
              
            }
        }
        /// <summary>
        /// Loads the Dashboard default from Default_tbl and mirrors it onto Dashboard_check. With
        /// no matching row, neither dashboardview nor the check box changes.
        /// </summary>
        private void dashboard()
        {
            // Selects by the type column, and only the first matching row is used.
            string str1 = "select * from Default_tbl where type='Dashboard'";
            SqlCommand command = new SqlCommand(str1, DataBase.con);
            SqlDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                // Reads the third column by position, so reordering Default_tbl's columns changes
                // which value lands here.
                dashboardview = reader[2].ToString();
                // Exact, case-sensitive match: "True" checks the box and shows it, while values
                // such as "true" or "1" fall to the else branch.
                if (dashboardview == "True")
                {
                    Dashboard_check.Checked = true;
                    Dashboard_check.Visible = true;
                }
                else
                {
                    // Only Checked is cleared here. Visible is left as it was, so the box's
                    // visibility in this case comes from whatever set it earlier.
                    Dashboard_check.Checked = false;
                }
            }
        }
    }

}
