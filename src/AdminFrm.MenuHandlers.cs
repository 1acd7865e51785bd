/*
 * Handles the admin window's navigation clicks, header icons, shop-details save and exit flow.
 * Most top-level menu buttons keep their own click counter in a form field. When a click brings
 * that counter to 2, Reset and Open run; any other count shows the button's submenu through
 * allbutton, showsubmenu and ActivateButton. Nested config buttons use the same counter test but
 * call SubOpen and showsubsubmenu instead. Leaf buttons set the wait cursor, highlight themselves
 * through ActivateSubButton and hand a new child form to openChildForm, several passing the form's
 * login. The exit path backs up the database through BackRes before FormClose closes every other
 * open form.
 */
#region "Namespace"
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using RFusionBackRes;
using System.Data.SqlClient;
using System.Management;
using static RFusionBackRes.BackRes;
using System.Transactions;
using System.Net.Http.Headers;
#endregion
namespace SalesShop
{
    public partial class AdminFrm : Form
    {
        #region Button

        /// <summary>
        /// Leaf handler pattern shared by the menu items below. Cursor.Current only lasts until the
        /// application processes messages again, so it marks the time spent building the child form
        /// and handing it to openChildForm. ActivateSubButton highlights the clicked button in
        /// RGBColors.color1 before the new form is opened.
        /// </summary>
        private void ProductDetails_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.ProductSetting());
        }

        private void ProductCategory_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // The form's login field is passed to the child form's constructor. The other handlers
            // that build their form with login follow the same rule; forms built with no arguments
            // receive nothing from this window.
            openChildForm(new Setting.ProductCategorySetting(login));
        }

        private void PurchaseCustomer_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.TypeSetting());
        }

        private void iconButton24_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.AgentInfo(login));
        }


        private void AI_FormClosed(object sender, FormClosedEventArgs e)
        {
            AI = null;
        }

        private void BillNoReset_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // Opens ResetBillNo with the same login value, using the shared leaf steps of cursor,
            // highlight and openChildForm.
            openChildForm(new Setting.ResetBillNo(login));
        }

        private void SalesCustomer_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.CustomerInfo(login));
        }

        private void TableCount_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.BillNoYearSetting(login));
        }

        private void VendorCustomer_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.SalesPerson(login));
        }

        private void StaffDetails_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.InCatSetting());
        }

        private void VatDiscount_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.OutGoCatSetting());
        }

        private void PaymentMethod_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Barcode.BarcodeGenerator());
        }

        private void AddSalesPoint_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.gstsetting());
        }

        private void SalesPointDeduction_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.commissionSetting());
        }

        private void PrinterDetails_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.PrinterSetting());
        }

        private void ProductCodeFinder_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.PasswordForm());
        }

        private void LoginDetails_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.PcSetting());
        }

        private void iconButton16_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.PaymentType());
        }

        /// <summary>
        /// Unlike the leaf handlers, this one neither highlights a button nor docks its form
        /// through openChildForm.
        /// </summary>
        private void iconButton25_Click(object sender, EventArgs e)
        {
            // This local variable named login hides the form's login field for the rest of the
            // method, so Load1 runs on a freshly built LoginFrm and not on the form's own login.
            LoginFrm login = new LoginFrm();
            login.Load1();
            Setting.ShopInfo s1 = new Setting.ShopInfo();
            // Show opens ShopInfo as its own non-modal window, so it stays outside the admin
            // form's child-form area and this method returns at once.
            s1.Show();
        }

        #endregion

        private void iconButton29_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.ReligionSetting());
        }

        #region Control Functions

        /// <summary>
        /// Top-level toggle. File is the counter field; inside this class the field name takes
        /// precedence over System.IO.File, which is why directory calls elsewhere in this file are
        /// fully qualified.
        /// </summary>
        private void File_btn_Click(object sender, EventArgs e)
        {
            File = File + 1;
            // Worked case: if File holds 1 before a click, it becomes 2 and Reset and Open run; if
            // it holds 0, it becomes 1 and FileMenu is shown. Only the value 2 takes the Reset
            // path.
            if (File == 2)
            {
                Reset();
                Open();
            }
            else
            {
                // allbutton runs before the submenu is shown. AutoSize lets the menu panel resize
                // around its child buttons before showsubmenu displays it.
                allbutton();
                FileMenu.AutoSize = true;
                showsubmenu(FileMenu);
                ActivateButton(sender, RGBColors.color1);
            }
        }

        #region PictureBox Functions
        private void Exit_btn_Click(object sender, EventArgs e)
        {
            Closing_pnl.Visible = true;
        }
        #endregion


        /// <summary>
        /// Same counter pattern as File_btn_Click, using the purchase field. On the opening branch,
        /// Search_txt also receives the section's label.
        /// </summary>
        private void Purchase_btn_Click(object sender, EventArgs e)
        {
            purchase = purchase + 1;
            if (purchase == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                PurchaseMenu.AutoSize = true;
                showsubmenu(PurchaseMenu);
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "Purchase";
            }
        }

        /// <summary>
        /// Nested toggle. At a count of 2 only SubOpen runs, not Reset and Open. Otherwise
        /// PurchaseMenu.AutoSize is set again, so the parent panel can resize around the
        /// sub-submenu that showsubsubmenu opens.
        /// </summary>
        private void PurchaseConfig_btn_Click(object sender, EventArgs e)
        {
            PurchaseConfig = PurchaseConfig + 1;
            if (PurchaseConfig == 2)
            {
                SubOpen();
            }
            else
            {
                PurchaseMenu.AutoSize = true;
                SubPurchaseConfigMenu.AutoSize = true;
                showsubsubmenu(SubPurchaseConfigMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Same top-level counter pattern, using the Sales field and SalesMenu.
        /// </summary>
        private void Sales_btn_Click(object sender, EventArgs e)
        {
            Sales = Sales + 1;
            if (Sales == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                SalesMenu.AutoSize = true;
                showsubmenu(SalesMenu);
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "Sales";
            }
        }

        /// <summary>
        /// Nested toggle for SubSalesConfigMenu, driven by the SalesConfig counter. The parent
        /// SalesMenu is re-sized as well.
        /// </summary>
        private void SalesConfig_btn_Click(object sender, EventArgs e)
        {
            SalesConfig = SalesConfig + 1;
            if (SalesConfig == 2)
            {
                SubOpen();
            }
            else
            {
                SalesMenu.AutoSize = true;
                SubSalesConfigMenu.AutoSize = true;
                showsubsubmenu(SubSalesConfigMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }
        
        private void Order_btn_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Same top-level pattern, with the Vendore counter and VendorMenu. Search_txt receives the
        /// label "Employee" here.
        /// </summary>
        private void Vendor_btn_Click(object sender, EventArgs e)
        {
            Vendore = Vendore + 1;
            if (Vendore == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                VendorMenu.AutoSize = true;
                showsubmenu(VendorMenu);
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "Employee";
            }
        }

        /// <summary>
        /// Nested toggle for SubVendorConfigMenu, counted in VendorConfig.
        /// </summary>
        private void VendorSalesConfig_btn_Click(object sender, EventArgs e)
        {
            VendorConfig = VendorConfig + 1;
            if (VendorConfig == 2)
            {
                SubOpen();
            }
            else
            {
                VendorMenu.AutoSize = true;
                SubVendorConfigMenu.AutoSize = true;
                showsubsubmenu(SubVendorConfigMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Top-level toggle with the Stock counter. Search_txt receives "DebitNote" on the opening
        /// branch.
        /// </summary>
        private void Stock_btn_Click(object sender, EventArgs e)
        {
            Stock = Stock + 1;
            if (Stock == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                StockMenu.AutoSize = true;
                showsubmenu(StockMenu);
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "DebitNote";
            }
        }

        /// <summary>
        /// Top-level toggle with the Wastage counter. Search_txt receives "BackUp" on the opening
        /// branch.
        /// </summary>
        private void Wastage_btn_Click(object sender, EventArgs e)
        {
            Wastage = Wastage + 1;
            if (Wastage == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                WastageMenu.AutoSize = true;
                showsubmenu(WastageMenu);
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "BackUp";
            }
        }

        /// <summary>
        /// Top-level toggle for SettingMenu. Among the handlers in this file, only this one calls
        /// notification() after opening its menu.
        /// </summary>
        private void Setting_btn_Click(object sender, EventArgs e)
        {
            Setting = Setting + 1;
            if (Setting == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                SettingMenu.AutoSize = true;
                showsubmenu(SettingMenu);
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "Settings";
                notification();

            }
        }

        /// <summary>
        /// Top-level toggle for ReportMenu, counted in the Report field.
        /// </summary>
        private void Report_btn_Click(object sender, EventArgs e)
        {
            Report = Report + 1;
            if (Report == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                ReportMenu.AutoSize = true;
                showsubmenu(ReportMenu);
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "Reports";
            }
        }

        /// <summary>
        /// Nested toggle under ReportMenu, counted in ReportSalesConfig.
        /// </summary>
        private void MainSalesReport_btn_Click(object sender, EventArgs e)
        {
            ReportSalesConfig = ReportSalesConfig + 1;
            if (ReportSalesConfig == 2)
            {
                SubOpen();
            }
            else
            {
                ReportMenu.AutoSize = true;
                SubSalesReportMenu.AutoSize = true;
                showsubsubmenu(SubSalesReportMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Nested toggle under ReportMenu, counted in ReportPurchaseConfig.
        /// </summary>
        private void PurchaseReport_btn_Click(object sender, EventArgs e)
        {
            ReportPurchaseConfig = ReportPurchaseConfig + 1;
            if (ReportPurchaseConfig == 2)
            {
                SubOpen();
            }
            else
            {
                ReportMenu.AutoSize = true;
                SubPurReportMenu.AutoSize = true;
                showsubsubmenu(SubPurReportMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Counts in ReportEmployeeConfig, the same field that iconButton15_Click increments.
        /// Clicks on either button therefore add to one total, and whichever click brings it to 2
        /// calls SubOpen.
        /// </summary>
        private void MainStockReport_btn_Click(object sender, EventArgs e)
        {
            ReportEmployeeConfig = ReportEmployeeConfig + 1;
            if (ReportEmployeeConfig == 2)
            {
                SubOpen();
            }
            else
            {
                ReportMenu.AutoSize = true;
                SubStockReportMenu.AutoSize = true;
                showsubsubmenu(SubStockReportMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Shares the ReportEmployeeConfig counter with MainStockReport_btn_Click but opens
        /// StockReopSubMenu instead of SubStockReportMenu.
        /// </summary>
        private void iconButton15_Click(object sender, EventArgs e)
        {
            ReportEmployeeConfig = ReportEmployeeConfig + 1;
            if (ReportEmployeeConfig == 2)
            {
                SubOpen();
            }
            else
            {
                ReportMenu.AutoSize = true;
                StockReopSubMenu.AutoSize = true;
                showsubsubmenu(StockReopSubMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Top-level toggle for DaysheetMenu, counted in DaySheet.
        /// </summary>
        private void Daysheet_btn_Click(object sender, EventArgs e)
        {
            DaySheet = DaySheet + 1;
            if (DaySheet == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                DaysheetMenu.AutoSize = true;
                showsubmenu(DaysheetMenu);
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "Daysheet";
            }
        }

        /// <summary>
        /// Nested toggle for SubDaysheetConfigMenu, counted in DaysheetConfig.
        /// </summary>
        private void DaysheetConfig_btn_Click(object sender, EventArgs e)
        {
            DaysheetConfig = DaysheetConfig + 1;
            if (DaysheetConfig == 2)
            {
                SubOpen();
            }
            else
            {
                DaysheetMenu.AutoSize = true;
                SubDaysheetConfigMenu.AutoSize = true;
                showsubsubmenu(SubDaysheetConfigMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Top-level toggle for GraphMenu, counted in Graphs.
        /// </summary>
        private void Graph_btn_Click(object sender, EventArgs e)
        {
            Graphs = Graphs + 1;
            if (Graphs == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                GraphMenu.AutoSize = true;
                showsubmenu(GraphMenu);
                ActivateButton(sender, RGBColors.color1);           
                Search_txt.Text = "Graph";
            }
        }

        private void SalesGraph_btn_Click(object sender, EventArgs e)
        {
           
        }

        private void iconButton28_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Nested toggle for SubGraphSalesMenu under GraphMenu, counted in GraphSalesConfig.
        /// </summary>
        private void iconButton36_Click(object sender, EventArgs e)
        {
            GraphSalesConfig = GraphSalesConfig + 1;
            if (GraphSalesConfig == 2)
            {
                SubOpen();
            }
            else
            {
                GraphMenu.AutoSize = true;
                SubGraphSalesMenu.AutoSize = true;
                showsubsubmenu(SubGraphSalesMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Top-level toggle for SmsSunMenu, counted in the SMS field.
        /// </summary>
        private void iconButton28_Click_1(object sender, EventArgs e)
        {
            SMS = SMS + 1;
            if (SMS == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                SmsSunMenu.AutoSize = true;
                showsubmenu(SmsSunMenu);
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "SMS";
            }
        }

        /// <summary>
        /// The graph leaf buttons here all build their Graph form without arguments and reuse the
        /// shared cursor, highlight and openChildForm steps.
        /// </summary>
        private void iconButton35_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Graph.DaySalesGraph());
        }

        private void iconButton34_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Graph.MonthSalesGraph());
                
        }

        private void iconButton33_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Graph.YearSalesGraph());
        }

        private void Purchse_btn_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Graph.PurchaseGraph());
        }

        /// <summary>
        /// The SMS sending form receives the form's login value; the template form below does not.
        /// </summary>
        private void iconButton31_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Sms.SmsFrm(login));
        }

        private void iconButton30_Click(object sender, EventArgs e)
        {

            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Sms.SmsTemplate());
        }

        /// <summary>
        /// Header panel toggle. Each of the four icon handlers first hides the other three panels
        /// and then flips its own, so these handlers leave at most one of Setting_pnl,
        /// InfoPanel_pnl, Help_pnl and Notifications_pnl visible.
        /// </summary>
        private void Setting_pic_Click(object sender, EventArgs e)
        {
            InfoPanel_pnl.Visible = false;
            Notifications_pnl.Visible = false;
            Help_pnl.Visible = false;
            // A second click on the same icon finds the panel visible and hides it again.
            if (Setting_pnl.Visible == false)
            {
                Setting_pnl.Visible = true;
            }
            else
            {
                Setting_pnl.Visible = false;
            }
        }

        /// <summary>
        /// Same exclusive toggle as Setting_pic_Click, applied to InfoPanel_pnl.
        /// </summary>
        private void InfoPic_pic_Click(object sender, EventArgs e)
        {
            Setting_pnl.Visible = false;
            Notifications_pnl.Visible = false;
            Help_pnl.Visible = false;
            if (InfoPanel_pnl.Visible == false)
            {
                InfoPanel_pnl.Visible = true;
            }
            else
            {
                InfoPanel_pnl.Visible = false;
            }
        }

        /// <summary>
        /// Same exclusive toggle, applied to Help_pnl.
        /// </summary>
        private void help_pic_Click(object sender, EventArgs e)
        {
            InfoPanel_pnl.Visible = false;
            Setting_pnl.Visible = false;
            Notifications_pnl.Visible = false;
            if (Help_pnl.Visible == false)
            {
                Help_pnl.Visible = true;
            }
            else
            {
                Help_pnl.Visible = false;
            }
        }

        /// <summary>
        /// Same exclusive toggle, applied to Notifications_pnl.
        /// </summary>
        private void Notification_pic_Click(object sender, EventArgs e)
        {
            InfoPanel_pnl.Visible = false;
            Setting_pnl.Visible = false;
            Help_pnl.Visible = false;
            if (Notifications_pnl.Visible == false)
            {
                Notifications_pnl.Visible = true;
            }
            else
            {
                Notifications_pnl.Visible = false;

            }
        }

        /// <summary>
        /// Full refresh. ExpiryUpdate, Trail and ChequeDetails run first. Reset and Open then run
        /// as on a top-level menu's second click. Next, dashboard and shopinfo are called, and
        /// finally all four header panels are hidden.
        /// </summary>
        private void Refresh_pic_Click(object sender, EventArgs e)
        {
            ExpiryUpdate();
            Trail();
            ChequeDetails();

            // This runs after the three update calls, so Reset, Open, dashboard and shopinfo all
            // follow whatever those calls changed.
            Reset();
            Open();
            dashboard();
            shopinfo();

            InfoPanel_pnl.Visible = false;
            Help_pnl.Visible = false;
            Notifications_pnl.Visible = false;
            Setting_pnl.Visible = false;
        }

        private void Theme_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Minimizes the whole application, not just this window. Any exception is shown in a
        /// message box rather than thrown.
        /// </summary>
        private void Minimize_btn_Click(object sender, EventArgs e)
        {
            try
            {
                Setting_pnl.Visible = false;
                // The state was just set to Minimized, so the check below takes its first branch
                // and minimizes every form in Application.OpenForms.
                this.WindowState = FormWindowState.Minimized;
                if (this.WindowState == FormWindowState.Minimized)
                {
                    // Application.OpenForms includes this form as well as any separately shown
                    // windows, such as ShopInfo. Changing WindowState does not change the
                    // collection, so iterating it with foreach is allowed.
                    foreach (Form frm in Application.OpenForms)
                        frm.WindowState = FormWindowState.Minimized;
                }
                else if (WindowState == FormWindowState.Normal)
                {
                    foreach (Form frm in Application.OpenForms)
                        frm.WindowState = FormWindowState.Normal;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Logging out goes through the same confirmation panel as Exit_btn_Click; the actual
        /// shutdown happens only in Yesclose_btn_Click.
        /// </summary>
        private void LogOut_btn_Click(object sender, EventArgs e)
        {
            Setting_pnl.Visible = false;
            Closing_pnl.Visible = true;
            // Focusing the Yes button means Enter or Space confirms the close straight away,
            // because a focused WinForms button responds to those keys.
            Yesclose_btn.Focus();
        }

        /// <summary>
        /// Opens the upgrade form only when a network interface is available. Otherwise it shows a
        /// warning and leaves the current view unchanged.
        /// </summary>
        private void Upgrade_btn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // GetIsNetworkAvailable reports whether any network interface other than loopback
                // or tunnel is up. It does not prove that an outside server can be reached.
                bool NIC = NetworkInterface.GetIsNetworkAvailable();
                if (NIC)
                {
                    // UpgradeSetting is given an empty form name here. Notifications_pnl is hidden
                    // only after the child form has been opened.
                    string FormName = "";
                    openChildForm(new Setting.UpgradeSetting(FormName));
                    Notifications_pnl.Visible = false;
                }
                else
                {
                    MessageBox.Show("Kindly check your internet connection if you want to upgrade your software, Thank you.. ", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves the shop details typed into the header's info fields. An existing row is updated;
        /// otherwise a new one is inserted. Afterwards shopinfo() is called so the shown details
        /// are reloaded.
        /// </summary>
        private void ShopInfoUpdate_btn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Shop name, address, place and contact are required; GST and DL numbers may be
                // blank and are stored as empty strings.
                if (ShopName_txt.Text == "" || Addres_txt.Text == ""|| Place_txt.Text == "" || Contact_txt.Text == "")
                {
                    MessageBox.Show("Please Follow Proper Method...");
                }
                else
                {
                    // The SELECT only tests whether ShopInfo_tbl has any row; none of its values
                    // are read.
                    string s1 = "select * from ShopInfo_tbl";
                    SqlCommand cmd = new SqlCommand(s1, DataBase.con);
                    SqlDataReader dt = cmd.ExecuteReader();
                    if (dt.Read() )
                    {
                        // This UPDATE has no WHERE clause, so it sets these six columns on every
                        // row of shopinfo_tbl.
                        string qry = "update shopinfo_tbl set shopname=@shopname,gstno=@gstno,dlno=@dlno,address=@address,place=@place,contact=@contact";
                        SqlCommand cmd1 = new SqlCommand(qry, DataBase.con);
                        cmd1.Parameters.AddWithValue("@shopname", ShopName_txt.Text);
                        cmd1.Parameters.AddWithValue("@gstno", GST_txt.Text);
                        cmd1.Parameters.AddWithValue("@dlno", DlNo_txt.Text);
                        cmd1.Parameters.AddWithValue("@address", Addres_txt.Text);
                        cmd1.Parameters.AddWithValue("@place", Place_txt.Text);
                        cmd1.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        cmd1.ExecuteNonQuery();
                    }
                    else
                    {
                        // This INSERT has no column list, so the six values are matched to the
                        // table's columns by position. The table's column order must therefore be
                        // shopname, gstno, dlno, address, place, contact.
                        string qry = "Insert into shopinfo_tbl values (@shopname,@gstno,@dlno,@address,@place,@contact)";
                        SqlCommand cmd1 = new SqlCommand(qry, DataBase.con);
                        cmd1.Parameters.AddWithValue("@shopname", ShopName_txt.Text);
                        cmd1.Parameters.AddWithValue("@gstno", GST_txt.Text);
                        cmd1.Parameters.AddWithValue("@dlno", DlNo_txt.Text);
                        cmd1.Parameters.AddWithValue("@address", Addres_txt.Text);
                        cmd1.Parameters.AddWithValue("@place", Place_txt.Text);
                        cmd1.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        cmd1.ExecuteNonQuery();
                    }
                   
                    MessageBox.Show("Successfully updated your shop details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // shopinfo() runs only after a successful save; if the save fails, the catch
                    // block shows the error and the displayed details stay as they were.
                    shopinfo();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens a fixed web page with the system's default handler, but only when a network
        /// interface is up. Any failure from Process.Start is shown in a message box.
        /// </summary>
        private void iconPictureBox6_Click(object sender, EventArgs e)
        {
            try
            {
                bool NIC = NetworkInterface.GetIsNetworkAvailable();
                if (NIC)
                {
                    System.Diagnostics.Process.Start("https://social.example/shop-vendor/");
                }
                else
                {
                    MessageBox.Show("Kindly Check your internet connection..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Closes every open form except the one named "AdminFrm".
        /// </summary>
        private void FormClose()
        {
            try
            {
                // The loop runs from the last index down because Close removes a form from
                // Application.OpenForms. Counting upward would shift the later entries onto
                // indexes already visited and skip some of them.
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    // The comparison uses each form's Name property, so a form is kept only if its
                    // Name is exactly "AdminFrm".
                    if (Application.OpenForms[i].Name != "AdminFrm") Application.OpenForms[i].Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Exit path: backs up the database before closing every other open form. The backup is
        /// awaited, so FormClose only runs once it finishes. A database or IO failure, the backup's
        /// included, is shown as a message and leaves the forms open.
        /// </summary>
        private async void Yesclose_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // pathdir ends up as the backup folder with a trailing slash. It comes from
                // DatabasePath_tbl when that table has a row, and otherwise from the drive
                // fallback below.
                string pathdir = "";
                string pathD = "D:/";
                // Only the first row of DatabasePath_tbl is read. Its storepath column, plus a
                // trailing slash, is used as the backup directory as it stands, without checking
                // that it exists.
                string qry = "select * from DatabasePath_tbl ";
                SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    string path = rdr["storepath"].ToString();
                    pathdir = path + "/";
                }
                else
                {

                    // Fallback order when no stored path exists: the D: drive if its root exists,
                    // otherwise E:, otherwise C:. The C: branch is taken without checking that the
                    // drive exists.
                    if (System.IO.Directory.Exists(pathD))
                    {
                        pathdir = "D:/Velnomex/Software/TextileShop/Backup/";
                        if (System.IO.Directory.Exists(pathdir))
                        {
                        }
                        else
                        {
                            // CreateDirectory also creates any missing parent folders in the path,
                            // so a single call builds the whole backup folder tree under the
                            // chosen drive.
                            System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(pathdir);
                        }

                    }
                    else
                    {
                        string pathE = "E:/";
                        if (System.IO.Directory.Exists(pathE))
                        {
                            pathdir = "E:/Velnomex/Software/TextileShop/Backup/";
                            if (System.IO.Directory.Exists(pathdir))
                            {
                            }
                            else
                            {
                                System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(pathdir);
                            }
                        }
                        else
                        {
                            pathdir = "C:/Velnomex/Software/TextileShop/Backup/";
                            if (System.IO.Directory.Exists(pathdir))
                            {
                            }
                            else
                            {
                                System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(pathdir);
                            }

                        }
                    }
                }


                // BackRes is built from the form's connect value, not from DataBase.con, which the
                // query above used.
                BackRes bak = new BackRes(connect);
                // The name follows "dd-MM-yyyy HH-mm" followed by " TextileShop.bak". It uses a
                // 24-hour clock and has no seconds, so two backups started within the same minute
                // get the same file name.
                string Backuppath = pathdir + DateTime.Now.ToString("dd-MM-yyyy HH-mm") + " TextileShop.bak";

                // The await frees the UI thread while the backup runs. If the backup throws,
                // FormClose is skipped and the catch below shows the message.
                await bak.BackupDatabaseAsync(Backuppath);

                FormClose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Cancelling only hides the confirmation panel; no counters, menus or forms are touched.
        /// </summary>
        private void Noclose_btn_Click(object sender, EventArgs e)
        {
            Closing_pnl.Visible = false;
        }

        /// <summary>
        /// Refreshes the header clock on each tick of timer1. For example, "dd MMMM yyyy" gives a
        /// two-digit day, the full month name and a four-digit year. "hh:mm:ss tt" gives a 12-hour
        /// time such as 02:05:09 followed by the current culture's AM or PM designator.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Date_lbl.Text = DateTime.Now.ToString("dd MMMM yyyy");
            Time_lbl.Text = DateTime.Now.ToString("hh:mm:ss tt");
        }
        #endregion

        private void iconButton9_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens EmployeeSalary with the form's login, using the shared leaf steps.
        /// </summary>
        private void EmployeeSalary_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Employee.EmployeeSalary(login));
        }

        

        #region Order Buuton

        /// <summary>
        /// Opens OrderSalesReport with no login, using the shared cursor, highlight and
        /// openChildForm steps.
        /// </summary>
        private void OrderSalesReport_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Order.OrderSalesReport());
        }
        #endregion

        /// <summary>
        /// Opens SalesPersonReport through the same leaf steps.
        /// </summary>
        private void iconButton9_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Report.SalesPersonReport());
        }

        /// <summary>
        /// Opens the newer purchase entry form, passing the form's login value.
        /// </summary>
        private void guna2ImageButton1_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.PurchaseEntryNew(login));
        }

        private void iconPictureBox2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Typed as object with a private setter, so code outside this class can read the value but
        /// not assign it.
        /// </summary>
        public object HttpUtility { get; private set; }

        private void conv_photo()
        {
            try
            {
                if (iconPictureBox1.Image != null)
                {
                    MemoryStream ms = new MemoryStream();
                    // Save writes the image as PNG into the stream and leaves the position at the
                    // end. That is why the code rewinds the stream before reading.
                    iconPictureBox1.Image.Save(ms, ImageFormat.Png);
                    byte[] chartarray = new byte[ms.Length];
                    // Without this rewind, Read would start at the end, copy 0 bytes and leave
                    // chartarray all zeros. The array length comes from ms.Length, so one Read on
                    // a MemoryStream fills it.
                    ms.Position = 0;
                    ms.Read(chartarray, 0, chartarray.Length);
                    // The byte array is bound as the parameter value, so the PNG bytes are sent
                    // with the command when it executes.
                    cmd.Parameters.AddWithValue("@photo", chartarray);
                }
                else
                {
                    iconPictureBox1.Image = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }

        private void iconPictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void guna2GradientButton4_Click(object sender, EventArgs e)
        {

        }

        private void SuperAdmin_btn_Click(object sender, EventArgs e)
        {

        }

        private void PaymentDetailsOrder_btn_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens PrintInformation with no arguments, using the shared leaf steps.
        /// </summary>
        private void iconButton25_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Setting.PrintInformation());
        }
    }
}
