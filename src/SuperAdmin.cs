/*
 * Serves as the borderless, maximized main window for the login it is given. A menu docked on the
 * left opens the program's other windows, and most of them receive the same login string. Most
 * menu clicks build a new window on every click. A few windows are kept in fields so a second
 * click only brings the open one forward, and each of those fields is set back to null by that
 * window's FormClosed handler. Other windows are fetched through static getInstance calls. On one
 * named machine, closing the form first writes a SQL Server backup into a fixed folder and then
 * deletes .bak files there that are older than ten days.
 */
using System;
using System.IO;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using SalesShop.Setting;
using SalesShop.Sales;
using SalesShop.Report;
using SalesShop.Barcode;
using SalesShop.Order;
using SalesShop.BackUp;
using SalesShop.Purchase;
using SalesShop.DaySheet;
using SalesShop.Graph;
using SalesShop.DebitNote;

namespace SalesShop
{
    /// <summary>
    /// The form has no border or caption bar, as set in InitializeComponent. So panel2 (minimize)
    /// and panel3 (exit) in the dark top bar are the only window controls the form itself provides.
    /// </summary>
    public class SuperAdmin : Form
    {

        /// <summary>
        /// InitializeComponent must run first because it creates label17. Setting label17.Text
        /// before it would throw a NullReferenceException. The login is kept in a field as well as
        /// shown, because the menu handlers below read it long after construction.
        /// </summary>
        public SuperAdmin(string login)
        {
            InitializeComponent();
            this.login = login;
            label17.Text = login;
        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        private void Close_btn_Click(object sender, EventArgs e)
        {

        }

        private void partnerExpenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void redeemPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void addPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void religionSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void orderReturnToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }
        private void dummySalesToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void purchaseReturnToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }
        private void purchaseReportToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
      
        private void salesReportToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void orderSalesToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void stockReportToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void agentSalesReportToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void stockProfitToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void productStockReportToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void incomReportToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void outGoReportToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void balanceReportToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void balanceCustomerReportToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {

        }

        private void redeemToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void employeeToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void barcodeViewToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void cancelBillToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void systemSalesToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void orderReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void orderSalesToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }
        private void billEditToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void cancelEditToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void dummyToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void orderToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void barcodeSalesToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void updateDeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void oldBillToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void billToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void paymentDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void purchaseEditToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void purchaseDeleteToolStripMenuItem_Click_2(object sender, EventArgs e)
        {

        }

        private void purchaseReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void purchasePaymentToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void purchaseEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void addProductToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void agentInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void shopInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void categorySettingToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void typeSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void salesPersonToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void customerSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void incomeSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void expenceSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void barCodeGenToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void movementReprotToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void permissionsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void profitReportToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void pointsSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void passwordSetUpToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void shopInfoToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Login string from the constructor. It is passed unchanged as the first argument to each
        /// child-window constructor that takes one, so those windows get the same text shown in
        /// label17.
        /// </summary>
        string login;
        string role = "SuperAdmin";

        private void purchaseDeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new window is created on every click and shown modeless, with no owner or MDI
            // parent. Clicking twice opens two separate copies. The tracked windows further down
            // behave differently.
            PurchaseDelete PD = new PurchaseDelete();
            PD.Show();
        }

        private void paymentDetailsToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            PurchasePaymentDetails PPD = new PurchasePaymentDetails();
            PPD.Show();
        }

        private void updateDeleteToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // The Update/Delete item and the BillEdit item both open SalesDelete with the login,
            // so the two menu entries lead to the same kind of window.
            SalesDelete SD = new SalesDelete(login);
            SD.Show();
        }

        private void orderSalesToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            // OrderSales is also opened by orderToolStripMenuItem_Click_1. That item is hidden in
            // InitializeComponent, so in practice this Order submenu entry is the visible route.
            OrderSales OS = new OrderSales(login);
            OS.Show();
        }

        private void billCancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CancelBill CB = new CancelBill(login);
            CB.Show();
        }

        private void billEditToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            SalesDelete SD = new SalesDelete(login);
            SD.Show();
        }

        private void purchaseEntryToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            PurchaseEntryNew PEN = new PurchaseEntryNew(login);
            PEN.Show();
        }

        /// <summary>
        /// Holds the one open AgentReportFrm, or null when none is open. The click handler below
        /// and ARF_FormClosed keep this field in step with the window's lifetime.
        /// </summary>
        SalesShop.Purchase.AgentReportFrm ARF = null;
        private void purchaseReportToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            // Runs on the first click, or on any click after the window has closed. It builds the
            // window, copies this form's MdiParent onto it (null leaves it top-level), hooks
            // FormClosed and shows it.
            if (this.ARF == null)
            {
                this.ARF = new SalesShop.Purchase.AgentReportFrm(login);
                ARF.MdiParent = this.MdiParent;
                // This subscription is what clears the field. Without it, the field would keep
                // pointing at the closed form, and every later click would take the Activate
                // branch instead of opening a new window.
                ARF.FormClosed += ARF_FormClosed;
                ARF.Show();
            }
            else
            {
                // A click while the window is still open brings it to the front instead of
                // stacking a duplicate.
                this.ARF.Activate();
            }
        }

        void ARF_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Setting the field back to null is what lets the next click build a fresh window.
            this.ARF = null;
        }

        private void purchaseEditToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            PurchaseEdit PE = new PurchaseEdit(login);
            PE.Show();
        }

        /// <summary>
        /// Uses the same single-instance pattern as ARF: a field, a null check in the click
        /// handler, and a FormClosed handler that resets the field.
        /// </summary>
        SalesShop.Purchase.PurchasePaymentFrm PP = null;
        private void purchasePaymentToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (this.PP == null)
            {
                this.PP = new SalesShop.Purchase.PurchasePaymentFrm(login);
                PP.MdiParent = this.MdiParent;
                PP.FormClosed += PP_FormClosed;
                PP.Show();
            }
            else
            {
                this.PP.Activate();
            }
        }

        void PP_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.PP = null;
        }

        private void purchaseReturnToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            // This local PR hides the ProfitReport field of the same name for the rest of the
            // method, so this handler never touches that field.
            PurchaseReturn PR = new PurchaseReturn(login);
            PR.Show();
        }

        private void billToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // All three values passed after the login are empty strings. SalesForm therefore
            // starts with no preset employee, user or customer from this window.
            string cmbEmployee = "";
            string cmbUser = "";
            string cmbCustomer = "";


            SalesForm SF = new SalesForm(login, cmbEmployee, cmbUser, cmbCustomer);
            SF.Show();
        }

        private void oldBillToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            OldBillReport OBR = new OldBillReport(login);
            OBR.Show();
        }

        private void barcodeSalesToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            BarcodeSalesReport BSR = new BarcodeSalesReport();
            BSR.Show();
        }

        private void orderToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            OrderSales OS = new OrderSales(login);
            OS.Show();
        }

        private void manualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DummySales DS = new DummySales(login);
            DS.Show();
        }

        private void orderReturnToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            OrderReturnForm ORF = new OrderReturnForm(login);
            ORF.Show();
        }


        /// <summary>
        /// Tracks the one open StockReport the same way ARF does. The menu item that calls the
        /// handler below is set invisible in InitializeComponent.
        /// </summary>
        SalesShop.Report.StockReport SRR = null;
        private void stockReportToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (this.SRR == null)
            {
                this.SRR = new SalesShop.Report.StockReport(login);
                SRR.MdiParent = this.MdiParent;
                SRR.FormClosed += SRR_FormClosed;
                SRR.Show();
            }
            else
            {
                this.SRR.Activate();
            }
        }

        void SRR_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.SRR = null;
        }

        private void salesReportToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            SalesReport SR = new SalesReport(login);
            SR.Show();
        }

        private void purchaseReportToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Another local PR that hides the ProfitReport field inside this method only.
            PurchaseReport PR = new PurchaseReport(login);
            PR.Show();
        }

        

        private void supplierSalesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AgentWiseSalesReport AWSR = new AgentWiseSalesReport(login);
            AWSR.Show();
        }

        /// <summary>
        /// Tracks the one open StockProfitcs window. The local SP in toolStripMenuItem25_Click is
        /// an unrelated SalesPerson window that hides this field only inside that method.
        /// </summary>
        SalesShop.Report.StockProfitcs SP = null;
        private void stockProfitToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
           
            if (this.SP == null)
            {
                this.SP = new SalesShop.Report.StockProfitcs(login);
                SP.MdiParent = this.MdiParent;
                SP.FormClosed += SP_FormClosed;
                SP.Show();
            }
            else
            {
                this.SP.Activate();
            }
        }

        void SP_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.SP = null;
        }

        private void employeeToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            SalesPersonReport SPR = new SalesPersonReport();
            SPR.Show();
        }


        private void purchaseReturnToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            PurchaseReturnReport PRR = new PurchaseReturnReport();
            PRR.Show();
        }

        private void barcodeViewToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            FindBarcode FB = new FindBarcode();
            FB.Show();
        }

        private void orderSalesToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            OrderSalesReport OSR = new OrderSalesReport();
            OSR.Show();
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            ReturnOrderReport ORR = new ReturnOrderReport();
            ORR.Show();
        }

        private void manualSalesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DummySalesReport DSR = new DummySalesReport();
            DSR.Show();
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            ItemCountReport ICR = new ItemCountReport();
            ICR.Show();
        }

        private void customerBalanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BalanceCustomerReport BCR = new BalanceCustomerReport(login);
            BCR.Show();
        }

        private void redeemToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            RedeemReport RR = new RedeemReport(login);
            RR.Show();
        }

        private void cancelBillToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            CancelReports CR = new CancelReports();
            CR.Show();
        }

        private void systemReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SystemSalesReport SSR = new SystemSalesReport();
            SSR.Show();
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            ProductWiseStockReport PSR = new ProductWiseStockReport(login);
            PSR.Show();
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            // These windows are obtained through a static getInstance call instead of new. Whether
            // a click yields a new or a reused window is decided inside those classes; this
            // handler only calls Show on what comes back.
            IncomeFilterReport IFR = IncomeFilterReport.getInstance();
            IFR.Show();
        }

        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            OutGoFilter OGF = OutGoFilter.getInstance();
            OGF.Show();
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
          
        }

        private void backupSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BackUpSetting BCS = new BackUpSetting();
            BCS.Show();
        }

        private void backUpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DataBackUpWindow DBW = new DataBackUpWindow();
            DBW.Show();
        }

        private void resetBillNoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResetBillNo RBN = new ResetBillNo(login);
            RBN.Show();
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help Help = new Help();
            Help.Show();
        }

        private void returnEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReturnForm RF = new ReturnForm(login);
            RF.Show();
        }

        private void returnDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReturnBillReport RBR = new ReturnBillReport();
            RBR.Show();
        }

        private void SuperAdmin_Load(object sender, EventArgs e)
        {

        }

        private void returnDeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReturnDelete RD = new ReturnDelete();
            RD.Show();
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {

        }

        private void incomeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The day-sheet income, expense and report windows use the same getInstance-then-Show
            // route as the income and expense filter reports.
            IncomeEntry IE = IncomeEntry.getInstance();
            IE.Show();
        }

        private void outgoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ExpenceEntry EE = ExpenceEntry.getInstance();
            EE.Show();
        }

        private void reportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DaySheetReport DR = DaySheetReport.getInstance();
            DR.Show();
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            DaySalesGraph DSG = new DaySalesGraph();
            DSG.Show();
        }

        private void toolStripMenuItem20_Click(object sender, EventArgs e)
        {
            MonthSalesGraph MSG = new MonthSalesGraph();
            MSG.Show();
        }

        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
            YearSalesGraph YSG = new YearSalesGraph();
            YSG.Show();
        }

        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            PurchaseGraph PG = new PurchaseGraph();
            PG.Show();
        }

        private void toolStripMenuItem23_Click(object sender, EventArgs e)
        {
            DebitNoteEntry  DN = new DebitNoteEntry();
            DN.Show();
        }

        private void toolStripMenuItem24_Click(object sender, EventArgs e)
        {
            DebitNoteReport DR = new DebitNoteReport();
            DR.Show();
        }

        private void addProductToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // AddProduct is reached through getInstance. Its menu item carries the F3 shortcut but
            // is set invisible in InitializeComponent.
            AddProduct AP = AddProduct.getInstance();
            AP.Show();
        }

        /// <summary>
        /// Tracks the one open AgentInfo window, with the same null-check, Activate and FormClosed
        /// reset as ARF.
        /// </summary>
        SalesShop.Setting.AgentInfo AI = null;
        private void agentInfoToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (this.AI == null)
            {
                this.AI = new SalesShop.Setting.AgentInfo(login);
                AI.MdiParent = this.MdiParent;
                AI.FormClosed += AI_FormClosed;
                AI.Show();
            }
            else
            {
                this.AI.Activate();
            }
        }

        void AI_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.AI = null;
        }

        private void productSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProductSetting PS = new ProductSetting();
            PS.Show();
        }

        private void categorySettingToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            ProductCategorySetting PCS = new ProductCategorySetting(login);
            PCS.Show();
        }

        private void typeSettingToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            ProductTypeSetting PTS = new ProductTypeSetting(login);
            PTS.Show();
        }

        private void incomeSettingToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            InCatSetting ICS = InCatSetting.getInstance();
            ICS.Show();
        }

        private void expenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OutGoCatSetting OCS = OutGoCatSetting.getInstance();
            OCS.Show();
        }

        private void barCodeGenToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            BarcodeGenerator BG = new BarcodeGenerator();
            BG.Show();
        }

        private void shopInfoToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            ShopInfo SI = new ShopInfo();
            SI.Show();
        }

        private void customerSettingToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            CustomerInfo CI = new CustomerInfo(login);
            CI.Show();
        }

        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CodePrintSetting CPS = new CodePrintSetting();
            CPS.Show();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            CodeSetting CS = new CodeSetting();
            CS.Show();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            ReligionSetting RS = new ReligionSetting();
            RS.Show();
        }

        private void toolStripMenuItem4_Click_1(object sender, EventArgs e)
        {
            commissionSetting CS = new commissionSetting();
            CS.Show();
        }

        private void toolStripMenuItem25_Click(object sender, EventArgs e)
        {
            SalesPerson SP = new SalesPerson(login);
            SP.Show();
        }

        private void toolStripMenuItem26_Click(object sender, EventArgs e)
        {
            ProductMovementReport PMR = ProductMovementReport.getInstance();
            PMR.Show();
        }

        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            PermissionsWindow PW = new PermissionsWindow();
            PW.Show();
        }

        /// <summary>
        /// Tracks the one open ProfitReport. Only toolStripMenuItem28_Click and PR_FormClosed read
        /// or write this field; the locals named PR in the purchase handlers hide it inside those
        /// methods.
        /// </summary>
        ProfitReport PR = null;
        private void toolStripMenuItem28_Click(object sender, EventArgs e)
        {
           
            if (this.PR == null)
            {
                this.PR = new ProfitReport(login);
                PR.MdiParent = this.MdiParent;
                PR.FormClosed += PR_FormClosed;
                PR.Show();
            }
            else
            {
                this.PR.Activate();
            }
        }

        void PR_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.PR = null;
        }

        private void toolStripMenuItem29_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem30_Click(object sender, EventArgs e)
        {
            PasswordForm PF = new PasswordForm();
            PF.Show();
        }

        private void toolStripMenuItem31_Click(object sender, EventArgs e)
        {
            PcSetting PCS = new PcSetting();
            PCS.Show();
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The exit button asks for confirmation first. Choosing No leaves everything open.
        /// </summary>
        private void panel3_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Do You Want To Close The Software..?", "Warning...!!!", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {

                // Application.Exit raises FormClosing for the open forms. SuperAdmin_FormClosing
                // therefore runs its backup step, and on the named machine that happens before the
                // application ends.
                Application.Exit();
                // The loop counts down because closing a form removes it from
                // Application.OpenForms. For example, with forms at indices 0, 1 and 2, closing 2,
                // then 1, then 0 keeps every index valid. Counting up would skip the form that
                // slides into a just-freed slot.
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    // Forms whose Name is exactly "Form1" are left out of this loop and are not
                    // closed here.
                    if (Application.OpenForms[i].Name != "Form1")
                        Application.OpenForms[i].Close();
                }
            }
        }

        private void panel2_Click(object sender, EventArgs e)
        {
            // The caption bar is hidden, so this panel click is the form's own way to minimize.
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// Closing this window by any route repeats the shutdown done by the exit button, so the
        /// rest of the program does not stay running once the main window is gone.
        /// </summary>
        private void SuperAdmin_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                if (Application.OpenForms[i].Name != "Form1")
                    Application.OpenForms[i].Close();
            }
        }
        
        /// <summary>
        /// Deletes .bak files in the backup folder whose last write time is before midnight ten
        /// days ago. It is called only after a backup command has returned, and only once the
        /// folder is known to exist. GetFiles throws DirectoryNotFoundException on a missing
        /// folder.
        /// </summary>
        private void delete()
        {

            // This path must stay identical to the one used by the backup command in
            // SuperAdmin_FormClosing, or backups would pile up where this cleanup never looks.
            DirectoryInfo di = new DirectoryInfo("D:/ValroTiaTech/Software/Dropbox/DataBack/");
            foreach (FileInfo file in di.GetFiles())
            {
                // The == comparison is case-sensitive, so a file ending in ".BAK" does not match
                // and is kept.
                if (file.Extension == ".bak")
                {
                    // DateTime.Today is midnight today, so Ten is midnight ten days back. A file
                    // last written at 23:00 eleven days ago is older than Ten and gets deleted.
                    // One written at 01:00 ten days ago is newer and stays.
                    DateTime Ten = DateTime.Today.AddDays(-10);
                    if (Ten > file.LastWriteTime)
                    {
                        // If a deletion fails, for example because the file is in use, the
                        // exception is discarded. That file stays in place and the loop goes on to
                        // the next one.
                        try
                        {
                            file.Delete();
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs only when the machine name matches the literal exactly. On any other machine the
        /// form closes with no backup and no cleanup.
        /// </summary>
        private void SuperAdmin_FormClosing(object sender, FormClosingEventArgs e)
        {
            string pcName = Environment.MachineName;
            if ("BACKUP-PC01" == pcName)
            {
                LoginFrm Login = new LoginFrm();
                // Load2 is called on a LoginFrm that this method builds and never shows. It runs
                // before the message box and the backup.
                Login.Load2();

                // MessageBox.Show is modal, so the backup only starts after the user dismisses
                // this box. The window then stays unresponsive until ExecuteNonQuery returns,
                // because the backup runs on the UI thread.
                MessageBox.Show("Please Wait Few Minutes..Software Will Be Automatically Close..Thank You...");
                string dir = "D:/ValroTiaTech/Software/Dropbox/DataBack/";
                if (Directory.Exists(dir))
                {
                    // The timestamp format gives two-digit day, a space and hyphen, month, year,
                    // then hour and minute joined by a hyphen. Hyphens stand in for colons, which
                    // Windows file names cannot contain. Two closes in the same minute target the
                    // same file name. By default SQL Server appends the second backup set to that
                    // existing file rather than failing.
                    string query2 = "Backup database MiriRo " + "  to disk='D:/ValroTiaTech/Software/Dropbox/DataBack/" + DateTime.Now.ToString("dd -MM-yyyy HH-mm") + " MiriRo.bak'";
                    // This uses the shared DataBase.con connection, which must already be open.
                    // ExecuteNonQuery throws InvalidOperationException on a closed connection, and
                    // the exception then leaves FormClosing.
                    SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                    // The timeout is 200 seconds instead of SqlCommand's default of 30, so a large
                    // database can finish its backup before the command gives up.
                    cmd2.CommandTimeout = 200;
                    cmd2.ExecuteNonQuery();
                    // Cleanup runs only after the backup command returns. If the backup throws,
                    // old files are left alone and nothing is pruned.
                    delete();
                }
                else
                {
                    // CreateDirectory also creates any missing parent folders. After it, this
                    // branch follows the same backup-then-prune path, so GetFiles in delete()
                    // finds the folder.
                    DirectoryInfo di = Directory.CreateDirectory(dir);
                    // This branch differs from the other only in the fixed suffix placed after the
                    // timestamp in the backup file name.
                    string query2 = "Backup database MiriRo " + "  to disk='D:/ValroTiaTech/Software/Dropbox/DataBack/" + DateTime.Now.ToString("dd -MM-yyyy HH-mm") + " VALROTIA.bak'";
                    SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                    cmd2.CommandTimeout = 200;
                    cmd2.ExecuteNonQuery();
                    delete();
                }
            }
        }

        /// <summary>
        /// The components container owns timer1, which was created with it in InitializeComponent,
        /// so disposing the container releases the timer. base.Dispose then disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Non-null only after InitializeComponent. Dispose checks for null so that disposing a
        /// form whose construction failed early does not throw.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ToolStripMenuItem orderSalesToolStripMenuItem;
        private ToolStripMenuItem expenceToolStripMenuItem;
        private ToolStripMenuItem incomeSettingToolStripMenuItem;
        private ToolStripMenuItem typeSettingToolStripMenuItem;
        private ToolStripMenuItem categorySettingToolStripMenuItem;
        private ToolStripMenuItem productSettingToolStripMenuItem;
        private ToolStripMenuItem agentInfoToolStripMenuItem;
        private ToolStripMenuItem addProductToolStripMenuItem;
        private ToolStripMenuItem settingToolStripMenuItem;
        private ToolStripMenuItem barCodeGenToolStripMenuItem;
        private ToolStripMenuItem shopInfoToolStripMenuItem;
        private ToolStripMenuItem customerSettingToolStripMenuItem;
        private ToolStripMenuItem resetToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem25;
        private ToolStripMenuItem toolStripMenuItem26;
        private ToolStripMenuItem toolStripMenuItem27;
        private ToolStripMenuItem toolStripMenuItem28;
        private ToolStripMenuItem toolStripMenuItem29;
        private ToolStripMenuItem toolStripMenuItem30;
        private ToolStripMenuItem toolStripMenuItem31;
        private ToolStripMenuItem systemReportToolStripMenuItem;
        private ToolStripMenuItem cancelBillToolStripMenuItem;
        private ToolStripMenuItem redeemToolStripMenuItem;
        private ToolStripMenuItem customerBalanceToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem manualSalesToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem barcodeViewToolStripMenuItem;
        private ToolStripMenuItem sMSReportToolStripMenuItem;
        private ToolStripMenuItem sMSToolStripMenuItem;
        private ToolStripMenuItem sendSMSToolStripMenuItem;
        private ToolStripMenuItem daySheetReportToolStripMenuItem;
        private ToolStripMenuItem outGoToolStripMenuItem;
        private ToolStripMenuItem inComeToolStripMenuItem;
        private ToolStripMenuItem daySheetToolStripMenuItem;
        private ToolStripMenuItem returnEntryToolStripMenuItem;
        private ToolStripMenuItem returnToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem resetBillNoToolStripMenuItem;
        private ToolStripMenuItem backUpToolStripMenuItem1;
        private ToolStripMenuItem backupSettingToolStripMenuItem;
        private ToolStripMenuItem backUpToolStripMenuItem;
        private ToolStripMenuItem purchaseReturnToolStripMenuItem;
        private ToolStripMenuItem oldBillToolStripMenuItem;
        private ToolStripMenuItem salesToolStripMenuItem;
        private ToolStripMenuItem billToolStripMenuItem;
        private ToolStripMenuItem barcodeSalesToolStripMenuItem;
        private ToolStripMenuItem orderToolStripMenuItem;
        private ToolStripMenuItem manualToolStripMenuItem;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private Panel panel2;
        private Panel panel3;
        private Timer timer1;
        private Label label4;
        private Label label6;
        private ToolStripMenuItem toolStripMenuItem5;
        private Panel panel1;
        /// <summary>
        /// The designer sets its text to "Role", and the constructor overwrites it with the login
        /// right after InitializeComponent.
        /// </summary>
        private Label label17;
        private Label label1;
        private PictureBox pictureBox7;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem orderSalesToolStripMenuItem1;
        private ToolStripMenuItem orderReturnToolStripMenuItem;
        private ToolStripMenuItem purchaseToolStripMenuItem;
        private ToolStripMenuItem purchaseEntryToolStripMenuItem;
        private ToolStripMenuItem purchaseReportToolStripMenuItem1;
        private ToolStripMenuItem purchaseEditToolStripMenuItem;
        private ToolStripMenuItem purchasePaymentToolStripMenuItem;
        private ToolStripMenuItem purchaseReturnToolStripMenuItem1;
        private ToolStripMenuItem reportToolStripMenuItem;
        private ToolStripMenuItem stockReportToolStripMenuItem;
        private ToolStripMenuItem salesReportToolStripMenuItem;
        private ToolStripMenuItem purchaseReportToolStripMenuItem;
        private ToolStripMenuItem supplierSalesToolStripMenuItem;
        private ToolStripMenuItem stockProfitToolStripMenuItem;
        private ToolStripMenuItem employeeToolStripMenuItem;
        private Label label22;
        private Label label2;
        private ToolStripMenuItem purchaseDeleteToolStripMenuItem;
        private ToolStripMenuItem paymentDetailsToolStripMenuItem;
        private ToolStripMenuItem updateDeleteToolStripMenuItem;
        private ToolStripMenuItem billCancelToolStripMenuItem;
        private ToolStripMenuItem billEditToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem returnDetailsToolStripMenuItem;
        private ToolStripMenuItem returnDeleteToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem incomeToolStripMenuItem1;
        private ToolStripMenuItem outgoToolStripMenuItem1;
        private ToolStripMenuItem reportToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripMenuItem toolStripMenuItem18;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem toolStripMenuItem20;
        private ToolStripMenuItem toolStripMenuItem21;
        private ToolStripMenuItem toolStripMenuItem22;
        private ToolStripMenuItem toolStripMenuItem23;
        private ToolStripMenuItem toolStripMenuItem24;
        /// <summary>
        /// Builds the layout: a white menu strip docked left, with top-level items in the order
        /// they are added, and a dark top panel holding label17 and the two caption-style panels.
        /// The form is borderless, maximized and centered. Shortcuts are Ctrl+B for Bill, Ctrl+O
        /// for OldBill, Ctrl+P for PurchaseEntry, F3 for AddProduct and F4 for SalesReport.
        /// AddProduct, Print Setting, Order, StockReport, Partner and the whole Return menu are set
        /// invisible. FormClosing, FormClosed and Load are wired at the end, after every control
        /// exists.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.orderSalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.incomeSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.typeSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.categorySettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.agentInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addProductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barCodeGenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shopInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripMenuItem();
            this.systemReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelBillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redeemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerBalanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.manualSalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.barcodeViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sMSReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendSMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.daySheetReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outGoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inComeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.daySheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.returnEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.returnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.returnDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.returnDeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetBillNoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backUpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.backupSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseReturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oldBillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.billToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barcodeSalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.orderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateDeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.billCancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.billEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.orderSalesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.orderReturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseReportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchasePaymentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseReturnToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseDeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stockReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supplierSalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stockProfitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employeeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.incomeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.outgoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.reportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.label22 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();

            //
            // orderSalesToolStripMenuItem
            //
            this.orderSalesToolStripMenuItem.Name = "orderSalesToolStripMenuItem";
            this.orderSalesToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.orderSalesToolStripMenuItem.Text = "OrderSales";
            this.orderSalesToolStripMenuItem.Click += new System.EventHandler(this.orderSalesToolStripMenuItem_Click_1);
            //
            // expenceToolStripMenuItem
            //
            this.expenceToolStripMenuItem.Name = "expenceToolStripMenuItem";
            this.expenceToolStripMenuItem.Size = new System.Drawing.Size(302, 32);
            this.expenceToolStripMenuItem.Text = "ExpenseSetting";
            this.expenceToolStripMenuItem.Click += new System.EventHandler(this.expenceToolStripMenuItem_Click);
            //
            // incomeSettingToolStripMenuItem
            //
            this.incomeSettingToolStripMenuItem.Name = "incomeSettingToolStripMenuItem";
            this.incomeSettingToolStripMenuItem.Size = new System.Drawing.Size(302, 32);
            this.incomeSettingToolStripMenuItem.Text = "IncomeSetting";
            this.incomeSettingToolStripMenuItem.Click += new System.EventHandler(this.incomeSettingToolStripMenuItem_Click_1);
            //
            // typeSettingToolStripMenuItem
            //
            this.typeSettingToolStripMenuItem.Name = "typeSettingToolStripMenuItem";
            this.typeSettingToolStripMenuItem.Size = new System.Drawing.Size(302, 32);
            this.typeSettingToolStripMenuItem.Text = "Type Setting";
            this.typeSettingToolStripMenuItem.Click += new System.EventHandler(this.typeSettingToolStripMenuItem_Click_1);
            //
            // categorySettingToolStripMenuItem
            //
            this.categorySettingToolStripMenuItem.Name = "categorySettingToolStripMenuItem";
            this.categorySettingToolStripMenuItem.Size = new System.Drawing.Size(302, 32);
            this.categorySettingToolStripMenuItem.Text = "Category Setting";
            this.categorySettingToolStripMenuItem.Click += new System.EventHandler(this.categorySettingToolStripMenuItem_Click_1);
            //
            // productSettingToolStripMenuItem
            //
            this.productSettingToolStripMenuItem.Name = "productSettingToolStripMenuItem";
            this.productSettingToolStripMenuItem.Size = new System.Drawing.Size(302, 32);
            this.productSettingToolStripMenuItem.Text = "Product Setting";
            this.productSettingToolStripMenuItem.Click += new System.EventHandler(this.productSettingToolStripMenuItem_Click);
            //
            // agentInfoToolStripMenuItem
            //
            this.agentInfoToolStripMenuItem.Name = "agentInfoToolStripMenuItem";
            this.agentInfoToolStripMenuItem.Size = new System.Drawing.Size(302, 32);
            this.agentInfoToolStripMenuItem.Text = "SupplierInfo";
            this.agentInfoToolStripMenuItem.Click += new System.EventHandler(this.agentInfoToolStripMenuItem_Click_1);
            //
            // addProductToolStripMenuItem
            //
            this.addProductToolStripMenuItem.Name = "addProductToolStripMenuItem";
            this.addProductToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F3));
            this.addProductToolStripMenuItem.Size = new System.Drawing.Size(302, 32);
            this.addProductToolStripMenuItem.Text = "AddProduct";
            this.addProductToolStripMenuItem.Visible = false;
            this.addProductToolStripMenuItem.Click += new System.EventHandler(this.addProductToolStripMenuItem_Click_1);
            //
            // settingToolStripMenuItem
            //
            this.settingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addProductToolStripMenuItem,
            this.agentInfoToolStripMenuItem,
            this.productSettingToolStripMenuItem,
            this.categorySettingToolStripMenuItem,
            this.typeSettingToolStripMenuItem,
            this.incomeSettingToolStripMenuItem,
            this.expenceToolStripMenuItem,
            this.barCodeGenToolStripMenuItem,
            this.shopInfoToolStripMenuItem,
            this.customerSettingToolStripMenuItem,
            this.resetToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem25,
            this.toolStripMenuItem26,
            this.toolStripMenuItem27,
            this.toolStripMenuItem28,
            this.toolStripMenuItem29,
            this.toolStripMenuItem30,
            this.toolStripMenuItem31});
            this.settingToolStripMenuItem.Image = global::SalesShop.Properties.Resources.icons8_Settings_50;
            this.settingToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.settingToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(180, 54);
            this.settingToolStripMenuItem.Text = "Setting";
            //
            // barCodeGenToolStripMenuItem
            //
            this.barCodeGenToolStripMenuItem.Name = "barCodeGenToolStripMenuItem";
            this.barCodeGenToolStripMenuItem.Size = new System.Drawing.Size(302, 32);
            this.barCodeGenToolStripMenuItem.Text = "BarCodeGen";
            this.barCodeGenToolStripMenuItem.Click += new System.EventHandler(this.barCodeGenToolStripMenuItem_Click_1);
            //
            // shopInfoToolStripMenuItem
            //
            this.shopInfoToolStripMenuItem.Name = "shopInfoToolStripMenuItem";
            this.shopInfoToolStripMenuItem.Size = new System.Drawing.Size(302, 32);
            this.shopInfoToolStripMenuItem.Text = "Shop Info";
            this.shopInfoToolStripMenuItem.Click += new System.EventHandler(this.shopInfoToolStripMenuItem_Click_1);
            //
            // customerSettingToolStripMenuItem
            //
            this.customerSettingToolStripMenuItem.Name = "customerSettingToolStripMenuItem";
            this.customerSettingToolStripMenuItem.Size = new System.Drawing.Size(302, 32);
            this.customerSettingToolStripMenuItem.Text = "Customer Setting";
            this.customerSettingToolStripMenuItem.Click += new System.EventHandler(this.customerSettingToolStripMenuItem_Click_1);
            //
            // resetToolStripMenuItem
            //
            this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            this.resetToolStripMenuItem.Size = new System.Drawing.Size(302, 32);
            this.resetToolStripMenuItem.Text = "Print Setting";
            this.resetToolStripMenuItem.Visible = false;
            this.resetToolStripMenuItem.Click += new System.EventHandler(this.resetToolStripMenuItem_Click);
            //
            // toolStripMenuItem2
            //
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(302, 32);
            this.toolStripMenuItem2.Text = "CodeSetting";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            //
            // toolStripMenuItem3
            //
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(302, 32);
            this.toolStripMenuItem3.Text = "ReligionSetting";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            //
            // toolStripMenuItem4
            //
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(302, 32);
            this.toolStripMenuItem4.Text = "CommissionSetting";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click_1);
            //
            // toolStripMenuItem25
            //
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new System.Drawing.Size(302, 32);
            this.toolStripMenuItem25.Text = "Employee Setting";
            this.toolStripMenuItem25.Click += new System.EventHandler(this.toolStripMenuItem25_Click);
            //
            // toolStripMenuItem26
            //
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new System.Drawing.Size(302, 32);
            this.toolStripMenuItem26.Text = "Movement Report";
            this.toolStripMenuItem26.Click += new System.EventHandler(this.toolStripMenuItem26_Click);
            //
            // toolStripMenuItem27
            //
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new System.Drawing.Size(302, 32);
            this.toolStripMenuItem27.Text = "Permissions";
            this.toolStripMenuItem27.Click += new System.EventHandler(this.toolStripMenuItem27_Click);
            //
            // toolStripMenuItem28
            //
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            this.toolStripMenuItem28.Size = new System.Drawing.Size(302, 32);
            this.toolStripMenuItem28.Text = "Profit Report";
            this.toolStripMenuItem28.Click += new System.EventHandler(this.toolStripMenuItem28_Click);
            //
            // toolStripMenuItem29
            //
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            this.toolStripMenuItem29.Size = new System.Drawing.Size(302, 32);
            this.toolStripMenuItem29.Text = "Point Setting";
            this.toolStripMenuItem29.Click += new System.EventHandler(this.toolStripMenuItem29_Click);
            //
            // toolStripMenuItem30
            //
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            this.toolStripMenuItem30.Size = new System.Drawing.Size(302, 32);
            this.toolStripMenuItem30.Text = "Password Setup";
            this.toolStripMenuItem30.Click += new System.EventHandler(this.toolStripMenuItem30_Click);
            //
            // toolStripMenuItem31
            //
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            this.toolStripMenuItem31.Size = new System.Drawing.Size(302, 32);
            this.toolStripMenuItem31.Text = "PC Setting";
            this.toolStripMenuItem31.Click += new System.EventHandler(this.toolStripMenuItem31_Click);
            //
            // systemReportToolStripMenuItem
            //
            this.systemReportToolStripMenuItem.Name = "systemReportToolStripMenuItem";
            this.systemReportToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.systemReportToolStripMenuItem.Text = "SystemReport";
            this.systemReportToolStripMenuItem.Click += new System.EventHandler(this.systemReportToolStripMenuItem_Click);
            //
            // cancelBillToolStripMenuItem
            //
            this.cancelBillToolStripMenuItem.Name = "cancelBillToolStripMenuItem";
            this.cancelBillToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.cancelBillToolStripMenuItem.Text = "CancelBill";
            this.cancelBillToolStripMenuItem.Click += new System.EventHandler(this.cancelBillToolStripMenuItem_Click_1);
            //
            // redeemToolStripMenuItem
            //
            this.redeemToolStripMenuItem.Name = "redeemToolStripMenuItem";
            this.redeemToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.redeemToolStripMenuItem.Text = "Redeem";
            this.redeemToolStripMenuItem.Click += new System.EventHandler(this.redeemToolStripMenuItem_Click_1);
            //
            // customerBalanceToolStripMenuItem
            //
            this.customerBalanceToolStripMenuItem.Name = "customerBalanceToolStripMenuItem";
            this.customerBalanceToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.customerBalanceToolStripMenuItem.Text = "CustomerBalance";
            this.customerBalanceToolStripMenuItem.Click += new System.EventHandler(this.customerBalanceToolStripMenuItem_Click);
            //
            // toolStripMenuItem8
            //
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(283, 32);
            this.toolStripMenuItem8.Text = "ItemCount";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            //
            // manualSalesToolStripMenuItem
            //
            this.manualSalesToolStripMenuItem.Name = "manualSalesToolStripMenuItem";
            this.manualSalesToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.manualSalesToolStripMenuItem.Text = "ManualSales";
            this.manualSalesToolStripMenuItem.Click += new System.EventHandler(this.manualSalesToolStripMenuItem_Click);
            //
            // toolStripMenuItem7
            //
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(283, 32);
            this.toolStripMenuItem7.Text = "OrderReturn";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            //
            // barcodeViewToolStripMenuItem
            //
            this.barcodeViewToolStripMenuItem.Name = "barcodeViewToolStripMenuItem";
            this.barcodeViewToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.barcodeViewToolStripMenuItem.Text = "BarcodeView";
            this.barcodeViewToolStripMenuItem.Click += new System.EventHandler(this.barcodeViewToolStripMenuItem_Click_1);
            //
            // sMSReportToolStripMenuItem
            //
            this.sMSReportToolStripMenuItem.Name = "sMSReportToolStripMenuItem";
            this.sMSReportToolStripMenuItem.Size = new System.Drawing.Size(210, 32);
            this.sMSReportToolStripMenuItem.Text = "SMSReport";
            //
            // sMSToolStripMenuItem
            //
            this.sMSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendSMSToolStripMenuItem,
            this.sMSReportToolStripMenuItem});
            this.sMSToolStripMenuItem.Image = global::SalesShop.Properties.Resources.w;
            this.sMSToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sMSToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sMSToolStripMenuItem.Name = "sMSToolStripMenuItem";
            this.sMSToolStripMenuItem.Size = new System.Drawing.Size(180, 54);
            this.sMSToolStripMenuItem.Text = "SMS";
            //
            // sendSMSToolStripMenuItem
            //
            this.sendSMSToolStripMenuItem.Name = "sendSMSToolStripMenuItem";
            this.sendSMSToolStripMenuItem.Size = new System.Drawing.Size(210, 32);
            this.sendSMSToolStripMenuItem.Text = "SendSMS";
            //
            // daySheetReportToolStripMenuItem
            //
            this.daySheetReportToolStripMenuItem.Name = "daySheetReportToolStripMenuItem";
            this.daySheetReportToolStripMenuItem.Size = new System.Drawing.Size(269, 32);
            this.daySheetReportToolStripMenuItem.Text = "DaySheetReport";
            //
            // outGoToolStripMenuItem
            //
            this.outGoToolStripMenuItem.Name = "outGoToolStripMenuItem";
            this.outGoToolStripMenuItem.Size = new System.Drawing.Size(269, 32);
            this.outGoToolStripMenuItem.Text = "OutGo";
            //
            // inComeToolStripMenuItem
            //
            this.inComeToolStripMenuItem.Name = "inComeToolStripMenuItem";
            this.inComeToolStripMenuItem.Size = new System.Drawing.Size(269, 32);
            this.inComeToolStripMenuItem.Text = "InCome";
            //
            // daySheetToolStripMenuItem
            //
            this.daySheetToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inComeToolStripMenuItem,
            this.outGoToolStripMenuItem,
            this.daySheetReportToolStripMenuItem});
            this.daySheetToolStripMenuItem.Image = global::SalesShop.Properties.Resources.icons8_Day_View_50;
            this.daySheetToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.daySheetToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.daySheetToolStripMenuItem.Name = "daySheetToolStripMenuItem";
            this.daySheetToolStripMenuItem.Size = new System.Drawing.Size(180, 54);
            this.daySheetToolStripMenuItem.Text = "DaySheet";
            //
            // returnEntryToolStripMenuItem
            //
            this.returnEntryToolStripMenuItem.Name = "returnEntryToolStripMenuItem";
            this.returnEntryToolStripMenuItem.Size = new System.Drawing.Size(249, 32);
            this.returnEntryToolStripMenuItem.Text = "ReturnEntry";
            this.returnEntryToolStripMenuItem.Click += new System.EventHandler(this.returnEntryToolStripMenuItem_Click);
            //
            // returnToolStripMenuItem
            //
            this.returnToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.returnEntryToolStripMenuItem,
            this.returnDetailsToolStripMenuItem,
            this.returnDeleteToolStripMenuItem});
            this.returnToolStripMenuItem.Image = global::SalesShop.Properties.Resources.icons8_Return_50;
            this.returnToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.returnToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.returnToolStripMenuItem.Name = "returnToolStripMenuItem";
            this.returnToolStripMenuItem.Size = new System.Drawing.Size(180, 54);
            this.returnToolStripMenuItem.Text = "Return";
            this.returnToolStripMenuItem.Visible = false;
            //
            // returnDetailsToolStripMenuItem
            //
            this.returnDetailsToolStripMenuItem.Name = "returnDetailsToolStripMenuItem";
            this.returnDetailsToolStripMenuItem.Size = new System.Drawing.Size(249, 32);
            this.returnDetailsToolStripMenuItem.Text = "Return Details";
            this.returnDetailsToolStripMenuItem.Click += new System.EventHandler(this.returnDetailsToolStripMenuItem_Click);
            //
            // returnDeleteToolStripMenuItem
            //
            this.returnDeleteToolStripMenuItem.Name = "returnDeleteToolStripMenuItem";
            this.returnDeleteToolStripMenuItem.Size = new System.Drawing.Size(249, 32);
            this.returnDeleteToolStripMenuItem.Text = "Return Delete";
            this.returnDeleteToolStripMenuItem.Click += new System.EventHandler(this.returnDeleteToolStripMenuItem_Click);
            //
            // helpToolStripMenuItem
            //
            this.helpToolStripMenuItem.Image = global::SalesShop.Properties.Resources.icons8_Help_55;
            this.helpToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.helpToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(180, 59);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            //
            // resetBillNoToolStripMenuItem
            //
            this.resetBillNoToolStripMenuItem.Name = "resetBillNoToolStripMenuItem";
            this.resetBillNoToolStripMenuItem.Size = new System.Drawing.Size(247, 32);
            this.resetBillNoToolStripMenuItem.Text = "ResetBillNo";
            this.resetBillNoToolStripMenuItem.Click += new System.EventHandler(this.resetBillNoToolStripMenuItem_Click);
            //
            // backUpToolStripMenuItem1
            //
            this.backUpToolStripMenuItem1.Name = "backUpToolStripMenuItem1";
            this.backUpToolStripMenuItem1.Size = new System.Drawing.Size(247, 32);
            this.backUpToolStripMenuItem1.Text = "BackUp";
            this.backUpToolStripMenuItem1.Click += new System.EventHandler(this.backUpToolStripMenuItem1_Click);
            //
            // backupSettingToolStripMenuItem
            //
            this.backupSettingToolStripMenuItem.Name = "backupSettingToolStripMenuItem";
            this.backupSettingToolStripMenuItem.Size = new System.Drawing.Size(247, 32);
            this.backupSettingToolStripMenuItem.Text = "BackupSetting";
            this.backupSettingToolStripMenuItem.Click += new System.EventHandler(this.backupSettingToolStripMenuItem_Click);
            //
            // backUpToolStripMenuItem
            //
            this.backUpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backupSettingToolStripMenuItem,
            this.backUpToolStripMenuItem1,
            this.resetBillNoToolStripMenuItem});
            this.backUpToolStripMenuItem.Image = global::SalesShop.Properties.Resources.icon__1_;
            this.backUpToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.backUpToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.backUpToolStripMenuItem.Name = "backUpToolStripMenuItem";
            this.backUpToolStripMenuItem.Size = new System.Drawing.Size(180, 59);
            this.backUpToolStripMenuItem.Text = "BackUp";
            //
            // purchaseReturnToolStripMenuItem
            //
            this.purchaseReturnToolStripMenuItem.Name = "purchaseReturnToolStripMenuItem";
            this.purchaseReturnToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.purchaseReturnToolStripMenuItem.Text = "PurchaseReturn";
            this.purchaseReturnToolStripMenuItem.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem_Click_1);
            //
            // oldBillToolStripMenuItem
            //
            this.oldBillToolStripMenuItem.Name = "oldBillToolStripMenuItem";
            this.oldBillToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.oldBillToolStripMenuItem.Size = new System.Drawing.Size(252, 32);
            this.oldBillToolStripMenuItem.Text = "OldBill";
            this.oldBillToolStripMenuItem.Click += new System.EventHandler(this.oldBillToolStripMenuItem_Click_1);
            //
            // salesToolStripMenuItem
            //
            this.salesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.billToolStripMenuItem,
            this.oldBillToolStripMenuItem,
            this.barcodeSalesToolStripMenuItem,
            this.orderToolStripMenuItem,
            this.manualToolStripMenuItem,
            this.updateDeleteToolStripMenuItem,
            this.billCancelToolStripMenuItem,
            this.billEditToolStripMenuItem});
            this.salesToolStripMenuItem.Image = global::SalesShop.Properties.Resources.icons8_Land_Sales_50;
            this.salesToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.salesToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.salesToolStripMenuItem.Name = "salesToolStripMenuItem";
            this.salesToolStripMenuItem.Size = new System.Drawing.Size(180, 54);
            this.salesToolStripMenuItem.Text = "Sales";
            //
            // billToolStripMenuItem
            //
            this.billToolStripMenuItem.Name = "billToolStripMenuItem";
            this.billToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control)));
            this.billToolStripMenuItem.Size = new System.Drawing.Size(252, 32);
            this.billToolStripMenuItem.Text = "Bill";
            this.billToolStripMenuItem.Click += new System.EventHandler(this.billToolStripMenuItem_Click_1);
            //
            // barcodeSalesToolStripMenuItem
            //
            this.barcodeSalesToolStripMenuItem.Name = "barcodeSalesToolStripMenuItem";
            this.barcodeSalesToolStripMenuItem.Size = new System.Drawing.Size(252, 32);
            this.barcodeSalesToolStripMenuItem.Text = "Barcode Sales";
            this.barcodeSalesToolStripMenuItem.Click += new System.EventHandler(this.barcodeSalesToolStripMenuItem_Click_1);
            //
            // orderToolStripMenuItem
            //
            this.orderToolStripMenuItem.Name = "orderToolStripMenuItem";
            this.orderToolStripMenuItem.Size = new System.Drawing.Size(252, 32);
            this.orderToolStripMenuItem.Text = "Order";
            this.orderToolStripMenuItem.Visible = false;
            this.orderToolStripMenuItem.Click += new System.EventHandler(this.orderToolStripMenuItem_Click_1);
            //
            // manualToolStripMenuItem
            //
            this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
            this.manualToolStripMenuItem.Size = new System.Drawing.Size(252, 32);
            this.manualToolStripMenuItem.Text = "Manual";
            this.manualToolStripMenuItem.Click += new System.EventHandler(this.manualToolStripMenuItem_Click);
            //
            // updateDeleteToolStripMenuItem
            //
            this.updateDeleteToolStripMenuItem.Name = "updateDeleteToolStripMenuItem";
            this.updateDeleteToolStripMenuItem.Size = new System.Drawing.Size(252, 32);
            this.updateDeleteToolStripMenuItem.Text = "Update/Delete";
            this.updateDeleteToolStripMenuItem.Click += new System.EventHandler(this.updateDeleteToolStripMenuItem_Click_1);
            //
            // billCancelToolStripMenuItem
            //
            this.billCancelToolStripMenuItem.Name = "billCancelToolStripMenuItem";
            this.billCancelToolStripMenuItem.Size = new System.Drawing.Size(252, 32);
            this.billCancelToolStripMenuItem.Text = "BillCancel";
            this.billCancelToolStripMenuItem.Click += new System.EventHandler(this.billCancelToolStripMenuItem_Click);
            //
            // billEditToolStripMenuItem
            //
            this.billEditToolStripMenuItem.Name = "billEditToolStripMenuItem";
            this.billEditToolStripMenuItem.Size = new System.Drawing.Size(252, 32);
            this.billEditToolStripMenuItem.Text = "BillEdit";
            this.billEditToolStripMenuItem.Click += new System.EventHandler(this.billEditToolStripMenuItem_Click_1);
            //
            // fileToolStripMenuItem
            //
            this.fileToolStripMenuItem.Image = global::SalesShop.Properties.Resources.file;
            this.fileToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fileToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(180, 54);
            this.fileToolStripMenuItem.Text = "File";
            //
            // toolStripMenuItem1
            //
            this.toolStripMenuItem1.Image = global::SalesShop.Properties.Resources.icons8_Help_55;
            this.toolStripMenuItem1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 59);
            this.toolStripMenuItem1.Text = "toolStrip";
            //
            // panel2
            //
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = global::SalesShop.Properties.Resources.mmmmmmm;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel2.Location = new System.Drawing.Point(1049, 9);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(28, 28);
            this.panel2.TabIndex = 10;
            this.panel2.Click += new System.EventHandler(this.panel2_Click);
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            //
            // panel3
            //
            this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panel3.BackgroundImage = global::SalesShop.Properties.Resources._16001;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel3.Location = new System.Drawing.Point(1079, 14);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(28, 28);
            this.panel3.TabIndex = 10;
            this.panel3.TabStop = true;
            this.panel3.Click += new System.EventHandler(this.panel3_Click);
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            //
            // label4
            //
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Century Gothic", 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(795, 461);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 39);
            this.label4.TabIndex = 30;
            //
            // label6
            //
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Century Gothic", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Crimson;
            this.label6.Location = new System.Drawing.Point(742, 552);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 30);
            this.label6.TabIndex = 28;
            //
            // toolStripMenuItem5
            //
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(180, 32);
            this.toolStripMenuItem5.Text = "Partner";
            this.toolStripMenuItem5.Visible = false;
            //
            // panel1
            //
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Location = new System.Drawing.Point(-16, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1128, 61);
            this.panel1.TabIndex = 24;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Cambria", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(28, 12);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(74, 34);
            this.label17.TabIndex = 8;
            this.label17.Text = "Role";
            //
            // label1
            //
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Cambria", 18F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(36, 33, 52);
            this.label1.Location = new System.Drawing.Point(992, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 28);
            this.label1.TabIndex = 26;
            this.label1.Text = "SR-75";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // pictureBox7
            //
            this.pictureBox7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox7.Location = new System.Drawing.Point(326, 50);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(460, 512);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 25;
            this.pictureBox7.TabStop = false;
            //
            // menuStrip1
            //
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.menuStrip1.Font = new System.Drawing.Font("Cambria", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.fileToolStripMenuItem,
            this.salesToolStripMenuItem,
            this.toolStripMenuItem6,
            this.purchaseToolStripMenuItem,
            this.reportToolStripMenuItem,
            this.settingToolStripMenuItem,
            this.backUpToolStripMenuItem,
            this.toolStripMenuItem22,
            this.toolStripMenuItem14,
            this.toolStripMenuItem13,
            this.toolStripMenuItem5,
            this.returnToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.daySheetToolStripMenuItem,
            this.sMSToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(193, 609);
            this.menuStrip1.TabIndex = 23;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            //
            // toolStripMenuItem6
            //
            this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.orderSalesToolStripMenuItem1,
            this.orderReturnToolStripMenuItem});
            this.toolStripMenuItem6.Image = global::SalesShop.Properties.Resources.ordersale;
            this.toolStripMenuItem6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripMenuItem6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(180, 56);
            this.toolStripMenuItem6.Text = " Order";
            //
            // orderSalesToolStripMenuItem1
            //
            this.orderSalesToolStripMenuItem1.Name = "orderSalesToolStripMenuItem1";
            this.orderSalesToolStripMenuItem1.Size = new System.Drawing.Size(232, 32);
            this.orderSalesToolStripMenuItem1.Text = "OrderSales";
            this.orderSalesToolStripMenuItem1.Click += new System.EventHandler(this.orderSalesToolStripMenuItem1_Click_1);
            //
            // orderReturnToolStripMenuItem
            //
            this.orderReturnToolStripMenuItem.Name = "orderReturnToolStripMenuItem";
            this.orderReturnToolStripMenuItem.Size = new System.Drawing.Size(232, 32);
            this.orderReturnToolStripMenuItem.Text = "OrderReturn";
            this.orderReturnToolStripMenuItem.Click += new System.EventHandler(this.orderReturnToolStripMenuItem_Click_1);
            //
            // purchaseToolStripMenuItem
            //
            this.purchaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.purchaseEntryToolStripMenuItem,
            this.purchaseReportToolStripMenuItem1,
            this.purchaseEditToolStripMenuItem,
            this.purchasePaymentToolStripMenuItem,
            this.purchaseReturnToolStripMenuItem1,
            this.purchaseDeleteToolStripMenuItem,
            this.paymentDetailsToolStripMenuItem});
            this.purchaseToolStripMenuItem.Image = global::SalesShop.Properties.Resources.icons8_Return_Purchase_50__1_;
            this.purchaseToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.purchaseToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.purchaseToolStripMenuItem.Name = "purchaseToolStripMenuItem";
            this.purchaseToolStripMenuItem.Size = new System.Drawing.Size(180, 54);
            this.purchaseToolStripMenuItem.Text = "Purchase";
            //
            // purchaseEntryToolStripMenuItem
            //
            this.purchaseEntryToolStripMenuItem.Name = "purchaseEntryToolStripMenuItem";
            this.purchaseEntryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.purchaseEntryToolStripMenuItem.Size = new System.Drawing.Size(334, 32);
            this.purchaseEntryToolStripMenuItem.Text = "PurchaseEntry";
            this.purchaseEntryToolStripMenuItem.Click += new System.EventHandler(this.purchaseEntryToolStripMenuItem_Click_1);
            //
            // purchaseReportToolStripMenuItem1
            //
            this.purchaseReportToolStripMenuItem1.Name = "purchaseReportToolStripMenuItem1";
            this.purchaseReportToolStripMenuItem1.Size = new System.Drawing.Size(334, 32);
            this.purchaseReportToolStripMenuItem1.Text = "PurchaseReport";
            this.purchaseReportToolStripMenuItem1.Click += new System.EventHandler(this.purchaseReportToolStripMenuItem1_Click_1);
            //
            // purchaseEditToolStripMenuItem
            //
            this.purchaseEditToolStripMenuItem.Name = "purchaseEditToolStripMenuItem";
            this.purchaseEditToolStripMenuItem.Size = new System.Drawing.Size(334, 32);
            this.purchaseEditToolStripMenuItem.Text = "PurchaseEdit";
            this.purchaseEditToolStripMenuItem.Click += new System.EventHandler(this.purchaseEditToolStripMenuItem_Click_1);
            //
            // purchasePaymentToolStripMenuItem
            //
            this.purchasePaymentToolStripMenuItem.Name = "purchasePaymentToolStripMenuItem";
            this.purchasePaymentToolStripMenuItem.Size = new System.Drawing.Size(334, 32);
            this.purchasePaymentToolStripMenuItem.Text = "PurchasePayment";
            this.purchasePaymentToolStripMenuItem.Click += new System.EventHandler(this.purchasePaymentToolStripMenuItem_Click_1);
            //
            // purchaseReturnToolStripMenuItem1
            //
            this.purchaseReturnToolStripMenuItem1.Name = "purchaseReturnToolStripMenuItem1";
            this.purchaseReturnToolStripMenuItem1.Size = new System.Drawing.Size(334, 32);
            this.purchaseReturnToolStripMenuItem1.Text = "PurchaseReturn";
            this.purchaseReturnToolStripMenuItem1.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem1_Click_1);
            //
            // purchaseDeleteToolStripMenuItem
            //
            this.purchaseDeleteToolStripMenuItem.Name = "purchaseDeleteToolStripMenuItem";
            this.purchaseDeleteToolStripMenuItem.Size = new System.Drawing.Size(334, 32);
            this.purchaseDeleteToolStripMenuItem.Text = "PurchaseDelete";
            this.purchaseDeleteToolStripMenuItem.Click += new System.EventHandler(this.purchaseDeleteToolStripMenuItem_Click);
            //
            // paymentDetailsToolStripMenuItem
            //
            this.paymentDetailsToolStripMenuItem.Name = "paymentDetailsToolStripMenuItem";
            this.paymentDetailsToolStripMenuItem.Size = new System.Drawing.Size(334, 32);
            this.paymentDetailsToolStripMenuItem.Text = "PaymentDetails";
            this.paymentDetailsToolStripMenuItem.Click += new System.EventHandler(this.paymentDetailsToolStripMenuItem_Click_1);
            //
            // reportToolStripMenuItem
            //
            this.reportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stockReportToolStripMenuItem,
            this.salesReportToolStripMenuItem,
            this.purchaseReportToolStripMenuItem,
            this.supplierSalesToolStripMenuItem,
            this.stockProfitToolStripMenuItem,
            this.employeeToolStripMenuItem,
            this.purchaseReturnToolStripMenuItem,
            this.barcodeViewToolStripMenuItem,
            this.orderSalesToolStripMenuItem,
            this.toolStripMenuItem7,
            this.manualSalesToolStripMenuItem,
            this.toolStripMenuItem8,
            this.customerBalanceToolStripMenuItem,
            this.redeemToolStripMenuItem,
            this.cancelBillToolStripMenuItem,
            this.systemReportToolStripMenuItem,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12});
            this.reportToolStripMenuItem.Image = global::SalesShop.Properties.Resources.icons8_Report_Card_Filled_50__1_;
            this.reportToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reportToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            this.reportToolStripMenuItem.Size = new System.Drawing.Size(180, 54);
            this.reportToolStripMenuItem.Text = "Report";
            //
            // stockReportToolStripMenuItem
            //
            this.stockReportToolStripMenuItem.Name = "stockReportToolStripMenuItem";
            this.stockReportToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.stockReportToolStripMenuItem.Text = "StockReport";
            this.stockReportToolStripMenuItem.Visible = false;
            this.stockReportToolStripMenuItem.Click += new System.EventHandler(this.stockReportToolStripMenuItem_Click_1);
            //
            // salesReportToolStripMenuItem
            //
            this.salesReportToolStripMenuItem.Name = "salesReportToolStripMenuItem";
            this.salesReportToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4)));
            this.salesReportToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.salesReportToolStripMenuItem.Text = "SalesReport";
            this.salesReportToolStripMenuItem.Click += new System.EventHandler(this.salesReportToolStripMenuItem_Click_1);
            //
            // purchaseReportToolStripMenuItem
            //
            this.purchaseReportToolStripMenuItem.Name = "purchaseReportToolStripMenuItem";
            this.purchaseReportToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.purchaseReportToolStripMenuItem.Text = "PurchaseReport";
            this.purchaseReportToolStripMenuItem.Click += new System.EventHandler(this.purchaseReportToolStripMenuItem_Click_1);
            //
            // supplierSalesToolStripMenuItem
            //
            this.supplierSalesToolStripMenuItem.Name = "supplierSalesToolStripMenuItem";
            this.supplierSalesToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.supplierSalesToolStripMenuItem.Text = "SupplierSales";
            this.supplierSalesToolStripMenuItem.Click += new System.EventHandler(this.supplierSalesToolStripMenuItem_Click);
            //
            // stockProfitToolStripMenuItem
            //
            this.stockProfitToolStripMenuItem.Name = "stockProfitToolStripMenuItem";
            this.stockProfitToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.stockProfitToolStripMenuItem.Text = "StockProfit";
            this.stockProfitToolStripMenuItem.Click += new System.EventHandler(this.stockProfitToolStripMenuItem_Click_1);
            //
            // employeeToolStripMenuItem
            //
            this.employeeToolStripMenuItem.Name = "employeeToolStripMenuItem";
            this.employeeToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.employeeToolStripMenuItem.Text = "Employee";
            this.employeeToolStripMenuItem.Click += new System.EventHandler(this.employeeToolStripMenuItem_Click_1);
            //
            // toolStripMenuItem9
            //
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(283, 32);
            this.toolStripMenuItem9.Text = "Product Stock";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            //
            // toolStripMenuItem10
            //
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(283, 32);
            this.toolStripMenuItem10.Text = "Income";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            //
            // toolStripMenuItem11
            //
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(283, 32);
            this.toolStripMenuItem11.Text = "Expense";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            //
            // toolStripMenuItem12
            //
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(283, 32);
            this.toolStripMenuItem12.Text = "Supplier Balance";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            //
            // toolStripMenuItem22
            //
            this.toolStripMenuItem22.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem23,
            this.toolStripMenuItem24});
            this.toolStripMenuItem22.Image = global::SalesShop.Properties.Resources.DebitPurchase;
            this.toolStripMenuItem22.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripMenuItem22.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(180, 54);
            this.toolStripMenuItem22.Text = "DebitNote";
            //
            // toolStripMenuItem23
            //
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(284, 32);
            this.toolStripMenuItem23.Text = "DebitNote Entry";
            this.toolStripMenuItem23.Click += new System.EventHandler(this.toolStripMenuItem23_Click);
            //
            // toolStripMenuItem24
            //
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(284, 32);
            this.toolStripMenuItem24.Text = "DebitNote Report";
            this.toolStripMenuItem24.Click += new System.EventHandler(this.toolStripMenuItem24_Click);
            //
            // toolStripMenuItem14
            //
            this.toolStripMenuItem14.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem17,
            this.toolStripMenuItem18});
            this.toolStripMenuItem14.Image = global::SalesShop.Properties.Resources.download;
            this.toolStripMenuItem14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripMenuItem14.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(180, 54);
            this.toolStripMenuItem14.Text = "Graph";
            //
            // toolStripMenuItem17
            //
            this.toolStripMenuItem17.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem19,
            this.toolStripMenuItem20,
            this.toolStripMenuItem21});
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(191, 32);
            this.toolStripMenuItem17.Text = "Sales";
            //
            // toolStripMenuItem19
            //
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(220, 32);
            this.toolStripMenuItem19.Text = "Last7Days";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            //
            // toolStripMenuItem20
            //
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(220, 32);
            this.toolStripMenuItem20.Text = "Last1Month";
            this.toolStripMenuItem20.Click += new System.EventHandler(this.toolStripMenuItem20_Click);
            //
            // toolStripMenuItem21
            //
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(220, 32);
            this.toolStripMenuItem21.Text = "Last1Year";
            this.toolStripMenuItem21.Click += new System.EventHandler(this.toolStripMenuItem21_Click);
            //
            // toolStripMenuItem18
            //
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(191, 32);
            this.toolStripMenuItem18.Text = "Purchase";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            //
            // toolStripMenuItem13
            //
            this.toolStripMenuItem13.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.incomeToolStripMenuItem1,
            this.outgoToolStripMenuItem1,
            this.reportToolStripMenuItem1});
            this.toolStripMenuItem13.Image = global::SalesShop.Properties.Resources.icons8_Day_View_50;
            this.toolStripMenuItem13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripMenuItem13.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(180, 54);
            this.toolStripMenuItem13.Text = "DaySheet";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            //
            // incomeToolStripMenuItem1
            //
            this.incomeToolStripMenuItem1.Name = "incomeToolStripMenuItem1";
            this.incomeToolStripMenuItem1.Size = new System.Drawing.Size(170, 32);
            this.incomeToolStripMenuItem1.Text = "Income";
            this.incomeToolStripMenuItem1.Click += new System.EventHandler(this.incomeToolStripMenuItem1_Click);
            //
            // outgoToolStripMenuItem1
            //
            this.outgoToolStripMenuItem1.Name = "outgoToolStripMenuItem1";
            this.outgoToolStripMenuItem1.Size = new System.Drawing.Size(170, 32);
            this.outgoToolStripMenuItem1.Text = "Outgo";
            this.outgoToolStripMenuItem1.Click += new System.EventHandler(this.outgoToolStripMenuItem1_Click);
            //
            // reportToolStripMenuItem1
            //
            this.reportToolStripMenuItem1.Name = "reportToolStripMenuItem1";
            this.reportToolStripMenuItem1.Size = new System.Drawing.Size(170, 32);
            this.reportToolStripMenuItem1.Text = "Report";
            this.reportToolStripMenuItem1.Click += new System.EventHandler(this.reportToolStripMenuItem1_Click);
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Century Gothic", 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(509, 251);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(0, 39);
            this.label22.TabIndex = 29;
            //
            // label2
            //
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Cambria", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(36, 33, 52);
            this.label2.Location = new System.Drawing.Point(843, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 25);
            this.label2.TabIndex = 27;
            //
            // toolStripMenuItem15
            //
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(122, 22);
            this.toolStripMenuItem15.Text = "Sales";
            //
            // toolStripMenuItem16
            //
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(122, 22);
            this.toolStripMenuItem16.Text = "Purchase";
            //
            // SuperAdmin
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(167, 209, 167);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1096, 609);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SuperAdmin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SuperAdmin";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SuperAdmin_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SuperAdmin_FormClosed);
            this.Load += new System.EventHandler(this.SuperAdmin_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }



        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripMenuItem toolStripMenuItem16;
    }
}
