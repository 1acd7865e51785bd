using System;
using System.Windows.Forms;

namespace SalesShop
{
    public partial class AdminFrm : Form
    {
        /// <summary>
        /// Every control is created first, so any panel can add any child.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(AdminFrm));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series();
            guna2CustomGradientPanel6 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            SalesAmnt_lbl = new Label();
            label12 = new Label();
            label13 = new Label();
            guna2CustomGradientPanel5 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            PurchaseAmnt_txt = new Label();
            label9 = new Label();
            label8 = new Label();
            label7 = new Label();
            Setting_pnl = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            Minimize_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            LogOut_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            Theme = new Guna.UI2.WinForms.Guna2GradientButton();
            Notifications_pnl = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            Update_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            pictureBox1 = new PictureBox();
            label10 = new Label();
            SoftwareVersion_lbl = new Label();
            label6 = new Label();
            Expiry_lbl = new Label();
            EndDate_lbl = new Label();
            Upgrade_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            label1 = new Label();
            label5 = new Label();
            StartDate_lbl = new Label();
            label3 = new Label();
            TrailID_lbl = new Label();
            label4 = new Label();
            guna2GradientButton1 = new Guna.UI2.WinForms.Guna2GradientButton();
            Search_txt = new Guna.UI2.WinForms.Guna2TextBox();
            Income_chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            Closing_pnl = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            Noclose_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            Yesclose_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            label2 = new Label();
            guna2CustomGradientPanel13 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            iconPictureBox10 = new FontAwesome.Sharp.IconPictureBox();
            iconPictureBox9 = new FontAwesome.Sharp.IconPictureBox();
            Time_lbl = new Label();
            Date_lbl = new Label();
            label14 = new Label();
            Expense_chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            guna2CustomGradientPanel11 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            Top4_btn = new FontAwesome.Sharp.IconButton();
            Top6_btn = new FontAwesome.Sharp.IconButton();
            Top5_btn = new FontAwesome.Sharp.IconButton();
            Top3_btn = new FontAwesome.Sharp.IconButton();
            Top2_btn = new FontAwesome.Sharp.IconButton();
            Top1_btn = new FontAwesome.Sharp.IconButton();
            guna2CustomGradientPanel12 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            label20 = new Label();
            guna2CustomGradientPanel10 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            guna2HtmlLabel11 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            guna2CustomGradientPanel8 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            OrderAmnt_lbl = new Label();
            label18 = new Label();
            label19 = new Label();
            guna2CustomGradientPanel7 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            VendorAmnt_lbl = new Label();
            label15 = new Label();
            label16 = new Label();
            guna2CustomGradientPanel9 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            guna2Panel1 = new Guna.UI2.WinForms.Guna2Panel();
            dataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            label22 = new Label();
            guna2HtmlLabel12 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            timer1 = new System.Windows.Forms.Timer(components);
            Help_pnl = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            iconPictureBox8 = new FontAwesome.Sharp.IconPictureBox();
            iconPictureBox3 = new FontAwesome.Sharp.IconPictureBox();
            iconPictureBox7 = new FontAwesome.Sharp.IconPictureBox();
            iconPictureBox6 = new FontAwesome.Sharp.IconPictureBox();
            iconPictureBox5 = new FontAwesome.Sharp.IconPictureBox();
            iconPictureBox4 = new FontAwesome.Sharp.IconPictureBox();
            CompanyWebsite_txt = new Guna.UI2.WinForms.Guna2TextBox();
            guna2HtmlLabel8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            TechPartner_txt = new Guna.UI2.WinForms.Guna2TextBox();
            VelnomexLogo_pic = new FontAwesome.Sharp.IconPictureBox();
            CompanyAddress_txt = new Guna.UI2.WinForms.Guna2TextBox();
            CompanyMail_txt = new Guna.UI2.WinForms.Guna2TextBox();
            companyContact_txt = new Guna.UI2.WinForms.Guna2TextBox();
            guna2HtmlLabel9 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            guna2HtmlLabel10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            InfoPanel_pnl = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            GST_txt = new Guna.UI2.WinForms.Guna2TextBox();
            guna2HtmlLabel15 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            Contact_txt = new Guna.UI2.WinForms.Guna2TextBox();
            guna2HtmlLabel3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            Pincode_txt = new Guna.UI2.WinForms.Guna2TextBox();
            guna2HtmlLabel14 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            Area2_txt = new Guna.UI2.WinForms.Guna2TextBox();
            guna2HtmlLabel13 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            guna2HtmlLabel7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            DoorNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            iconPictureBox1 = new Guna.UI2.WinForms.Guna2CirclePictureBox();
            ShopInfoUpdate_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            guna2HtmlLabel6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            Place_txt = new Guna.UI2.WinForms.Guna2TextBox();
            ShopName_txt = new Guna.UI2.WinForms.Guna2TextBox();
            DlNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            Addres_txt = new Guna.UI2.WinForms.Guna2TextBox();
            guna2HtmlLabel4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            guna2HtmlLabel2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            Desktop = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            updatepic = new PictureBox();
            onedaymesage_pic = new PictureBox();
            label25 = new Label();
            label23 = new Label();
            guna2CustomGradientPanel17 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            panel1 = new Panel();
            label29 = new Label();
            label27 = new Label();
            InfoPic_pic = new Guna.UI2.WinForms.Guna2CirclePictureBox();
            iconCurrentChildForm = new FontAwesome.Sharp.IconPictureBox();
            Notification_pic = new FontAwesome.Sharp.IconPictureBox();
            Refresh_pic = new FontAwesome.Sharp.IconPictureBox();
            help_pic = new FontAwesome.Sharp.IconPictureBox();
            Setting_pic = new FontAwesome.Sharp.IconPictureBox();
            guna2CustomGradientPanel20 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            guna2CustomGradientPanel21 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            TotPro_lbl = new Label();
            label11 = new Label();
            guna2CustomGradientPanel14 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            TotalSales_lbl = new Label();
            label17 = new Label();
            guna2CustomGradientPanel19 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            TotEmployee_lbl = new Label();
            label26 = new Label();
            guna2CustomGradientPanel15 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            TotalPurCus_lbl = new Label();
            label21 = new Label();
            guna2CustomGradientPanel16 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            TotalSalesCus_lbl = new Label();
            label24 = new Label();
            Dashboard_check = new Guna.UI2.WinForms.Guna2CheckBox();
            guna2GradientPanel1 = new Guna.UI2.WinForms.Guna2GradientPanel();
            panelMenu = new Guna.UI2.WinForms.Guna2GradientPanel();
            SmsSunMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            guna2CustomGradientPanel18 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            iconButton30 = new FontAwesome.Sharp.IconButton();
            iconButton31 = new FontAwesome.Sharp.IconButton();
            iconButton28 = new FontAwesome.Sharp.IconButton();
            AddStockMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            StockShiftCong = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            iconButton59 = new FontAwesome.Sharp.IconButton();
            iconButton57 = new FontAwesome.Sharp.IconButton();
            iconButton58 = new FontAwesome.Sharp.IconButton();
            iconButton56 = new FontAwesome.Sharp.IconButton();
            GraphMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            Purchse_btn = new FontAwesome.Sharp.IconButton();
            SubGraphSalesMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            iconButton33 = new FontAwesome.Sharp.IconButton();
            iconButton34 = new FontAwesome.Sharp.IconButton();
            iconButton35 = new FontAwesome.Sharp.IconButton();
            iconButton36 = new FontAwesome.Sharp.IconButton();
            Graph_btn = new FontAwesome.Sharp.IconButton();
            DaysheetMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            SubDaysheetConfigMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            iconButton18 = new FontAwesome.Sharp.IconButton();
            ExpenseCategory_btn = new FontAwesome.Sharp.IconButton();
            DaysheetConfig_btn = new FontAwesome.Sharp.IconButton();
            ExpenseEntry_btn = new FontAwesome.Sharp.IconButton();
            IncomeEntry_btn = new FontAwesome.Sharp.IconButton();
            Daysheet_btn = new FontAwesome.Sharp.IconButton();
            ReportMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            SubStockShiftMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            iconButton61 = new FontAwesome.Sharp.IconButton();
            iconButton60 = new FontAwesome.Sharp.IconButton();
            iconButton32 = new FontAwesome.Sharp.IconButton();
            iconButton27 = new FontAwesome.Sharp.IconButton();
            iconButton23 = new FontAwesome.Sharp.IconButton();
            Daysheetsubmenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            iconButton69 = new FontAwesome.Sharp.IconButton();
            iconButton46 = new FontAwesome.Sharp.IconButton();
            iconButton47 = new FontAwesome.Sharp.IconButton();
            DaysheetReport_btn = new FontAwesome.Sharp.IconButton();
            SummaryDetails_btn = new FontAwesome.Sharp.IconButton();
            StockTransferReport_btn = new FontAwesome.Sharp.IconButton();
            StockReopSubMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            iconButton63 = new FontAwesome.Sharp.IconButton();
            iconButton62 = new FontAwesome.Sharp.IconButton();
            iconButton22 = new FontAwesome.Sharp.IconButton();
            iconButton21 = new FontAwesome.Sharp.IconButton();
            iconButton19 = new FontAwesome.Sharp.IconButton();
            iconButton20 = new FontAwesome.Sharp.IconButton();
            iconButton15 = new FontAwesome.Sharp.IconButton();
            SubStockReportMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            iconButton9 = new FontAwesome.Sharp.IconButton();
            ProductStockReport_btn = new FontAwesome.Sharp.IconButton();
            OverallStockReport_btn = new FontAwesome.Sharp.IconButton();
            MainStockReport_btn = new FontAwesome.Sharp.IconButton();
            VendorSalesReport_btn = new FontAwesome.Sharp.IconButton();
            OrderSalesReport_btn = new FontAwesome.Sharp.IconButton();
            SubSalesReportMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            iconButton71 = new FontAwesome.Sharp.IconButton();
            iconButton68 = new FontAwesome.Sharp.IconButton();
            iconButton66 = new FontAwesome.Sharp.IconButton();
            iconButton55 = new FontAwesome.Sharp.IconButton();
            iconButton5 = new FontAwesome.Sharp.IconButton();
            iconButton42 = new FontAwesome.Sharp.IconButton();
            iconButton41 = new FontAwesome.Sharp.IconButton();
            iconButton40 = new FontAwesome.Sharp.IconButton();
            PaymentTypeReport_btn = new FontAwesome.Sharp.IconButton();
            BillwiseSalesCountReport_btn = new FontAwesome.Sharp.IconButton();
            ProductSalesCountReport_btn = new FontAwesome.Sharp.IconButton();
            GstSalesDetailsReport_btn = new FontAwesome.Sharp.IconButton();
            DailySalesDetialsReport_btn = new FontAwesome.Sharp.IconButton();
            SalesReport_btn = new FontAwesome.Sharp.IconButton();
            MainSalesReport_btn = new FontAwesome.Sharp.IconButton();
            SubPurReportMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            iconButton39 = new FontAwesome.Sharp.IconButton();
            iconButton38 = new FontAwesome.Sharp.IconButton();
            iconButton37 = new FontAwesome.Sharp.IconButton();
            iconButton29 = new FontAwesome.Sharp.IconButton();
            iconButton25 = new FontAwesome.Sharp.IconButton();
            InvRe_btn = new FontAwesome.Sharp.IconButton();
            PurRe_btn = new FontAwesome.Sharp.IconButton();
            iconButton26 = new FontAwesome.Sharp.IconButton();
            PurchaseReport_btn = new FontAwesome.Sharp.IconButton();
            Report_btn = new FontAwesome.Sharp.IconButton();
            WastageMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            iconButton17 = new FontAwesome.Sharp.IconButton();
            AddWastage_btn = new FontAwesome.Sharp.IconButton();
            Wastage_btn = new FontAwesome.Sharp.IconButton();
            VendorMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            SubVendorConfigMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            VendorCustomer_btn = new FontAwesome.Sharp.IconButton();
            VendorSalesConfig_btn = new FontAwesome.Sharp.IconButton();
            EmpBarcode_btn = new FontAwesome.Sharp.IconButton();
            SalesPaymentVendor_btn = new FontAwesome.Sharp.IconButton();
            EmployeeSalary_btn = new FontAwesome.Sharp.IconButton();
            NewVendorSales_btn = new FontAwesome.Sharp.IconButton();
            Vendor_btn = new FontAwesome.Sharp.IconButton();
            StockMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            EditStock_btn = new FontAwesome.Sharp.IconButton();
            NewStock_btn = new FontAwesome.Sharp.IconButton();
            Stock_btn = new FontAwesome.Sharp.IconButton();
            SalesMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            SubSalesConfigMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            iconButton49 = new FontAwesome.Sharp.IconButton();
            BillNoReset_btn = new FontAwesome.Sharp.IconButton();
            TableCount_btn = new FontAwesome.Sharp.IconButton();
            SalesCustomer_btn = new FontAwesome.Sharp.IconButton();
            SalesConfig_btn = new FontAwesome.Sharp.IconButton();
            iconButton70 = new FontAwesome.Sharp.IconButton();
            iconButton54 = new FontAwesome.Sharp.IconButton();
            iconButton53 = new FontAwesome.Sharp.IconButton();
            iconButton14 = new FontAwesome.Sharp.IconButton();
            iconButton13 = new FontAwesome.Sharp.IconButton();
            iconButton12 = new FontAwesome.Sharp.IconButton();
            iconButton11 = new FontAwesome.Sharp.IconButton();
            iconButton10 = new FontAwesome.Sharp.IconButton();
            PaymentDetailsSales_btn = new FontAwesome.Sharp.IconButton();
            EditSales_btn = new FontAwesome.Sharp.IconButton();
            NewSales_btn = new FontAwesome.Sharp.IconButton();
            Sales_btn = new FontAwesome.Sharp.IconButton();
            PurchaseMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            SubPurchaseConfigMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            iconButton64 = new FontAwesome.Sharp.IconButton();
            iconButton44 = new FontAwesome.Sharp.IconButton();
            iconButton43 = new FontAwesome.Sharp.IconButton();
            iconButton24 = new FontAwesome.Sharp.IconButton();
            ProductCategory_btn = new FontAwesome.Sharp.IconButton();
            ProductDetails_btn = new FontAwesome.Sharp.IconButton();
            iconButton3 = new FontAwesome.Sharp.IconButton();
            PurchaseConfig_btn = new FontAwesome.Sharp.IconButton();
            iconButton8 = new FontAwesome.Sharp.IconButton();
            iconButton2 = new FontAwesome.Sharp.IconButton();
            iconButton1 = new FontAwesome.Sharp.IconButton();
            PaymentDetailsPurchase_btn = new FontAwesome.Sharp.IconButton();
            ReturnPurchase_btn = new FontAwesome.Sharp.IconButton();
            EditPurchase_btn = new FontAwesome.Sharp.IconButton();
            NewPurchase_btn = new FontAwesome.Sharp.IconButton();
            Purchase_btn = new FontAwesome.Sharp.IconButton();
            SettingMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            iconButton67 = new FontAwesome.Sharp.IconButton();
            iconButton65 = new FontAwesome.Sharp.IconButton();
            iconButton52 = new FontAwesome.Sharp.IconButton();
            iconButton51 = new FontAwesome.Sharp.IconButton();
            iconButton50 = new FontAwesome.Sharp.IconButton();
            iconButton48 = new FontAwesome.Sharp.IconButton();
            iconButton7 = new FontAwesome.Sharp.IconButton();
            iconButton6 = new FontAwesome.Sharp.IconButton();
            iconButton4 = new FontAwesome.Sharp.IconButton();
            iconButton45 = new FontAwesome.Sharp.IconButton();
            iconButton16 = new FontAwesome.Sharp.IconButton();
            LoginDetails_btn = new FontAwesome.Sharp.IconButton();
            ProductCodeFinder_btn = new FontAwesome.Sharp.IconButton();
            SalesPointDeduction_btn = new FontAwesome.Sharp.IconButton();
            AddSalesPoint_btn = new FontAwesome.Sharp.IconButton();
            PaymentMethod_btn = new FontAwesome.Sharp.IconButton();
            VatDiscount_btn = new FontAwesome.Sharp.IconButton();
            StaffDetails_btn = new FontAwesome.Sharp.IconButton();
            Setting_btn = new FontAwesome.Sharp.IconButton();
            FileMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            SuperAdmin_btn = new FontAwesome.Sharp.IconButton();
            Exit_btn = new FontAwesome.Sharp.IconButton();
            File_btn = new FontAwesome.Sharp.IconButton();
            guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            guna2CirclePictureBox1 = new Guna.UI2.WinForms.Guna2CirclePictureBox();
            guna2CustomGradientPanel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            guna2CustomGradientPanel4 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            guna2CustomGradientPanel3 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            notifyIcon1 = new System.Windows.Forms.NotifyIcon(components);
            guna2CustomGradientPanel6.SuspendLayout();
            guna2CustomGradientPanel5.SuspendLayout();
            Setting_pnl.SuspendLayout();
            Notifications_pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Income_chart).BeginInit();
            Closing_pnl.SuspendLayout();
            guna2CustomGradientPanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)iconPictureBox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)iconPictureBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Expense_chart).BeginInit();
            guna2CustomGradientPanel11.SuspendLayout();
            guna2CustomGradientPanel12.SuspendLayout();
            guna2CustomGradientPanel10.SuspendLayout();
            guna2CustomGradientPanel8.SuspendLayout();
            guna2CustomGradientPanel7.SuspendLayout();
            guna2CustomGradientPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            Help_pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)iconPictureBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)iconPictureBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)iconPictureBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)iconPictureBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)iconPictureBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)iconPictureBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)VelnomexLogo_pic).BeginInit();
            InfoPanel_pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)iconPictureBox1).BeginInit();
            Desktop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)updatepic).BeginInit();
            ((System.ComponentModel.ISupportInitialize)onedaymesage_pic).BeginInit();
            guna2CustomGradientPanel17.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)InfoPic_pic).BeginInit();
            ((System.ComponentModel.ISupportInitialize)iconCurrentChildForm).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Notification_pic).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Refresh_pic).BeginInit();
            ((System.ComponentModel.ISupportInitialize)help_pic).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Setting_pic).BeginInit();
            guna2CustomGradientPanel20.SuspendLayout();
            guna2CustomGradientPanel21.SuspendLayout();
            guna2CustomGradientPanel14.SuspendLayout();
            guna2CustomGradientPanel19.SuspendLayout();
            guna2CustomGradientPanel15.SuspendLayout();
            guna2CustomGradientPanel16.SuspendLayout();
            guna2GradientPanel1.SuspendLayout();
            panelMenu.SuspendLayout();
            SmsSunMenu.SuspendLayout();
            guna2CustomGradientPanel18.SuspendLayout();
            AddStockMenu.SuspendLayout();
            StockShiftCong.SuspendLayout();
            GraphMenu.SuspendLayout();
            SubGraphSalesMenu.SuspendLayout();
            DaysheetMenu.SuspendLayout();
            SubDaysheetConfigMenu.SuspendLayout();
            ReportMenu.SuspendLayout();
            SubStockShiftMenu.SuspendLayout();
            Daysheetsubmenu.SuspendLayout();
            StockReopSubMenu.SuspendLayout();
            SubStockReportMenu.SuspendLayout();
            SubSalesReportMenu.SuspendLayout();
            SubPurReportMenu.SuspendLayout();
            WastageMenu.SuspendLayout();
            VendorMenu.SuspendLayout();
            SubVendorConfigMenu.SuspendLayout();
            StockMenu.SuspendLayout();
            SalesMenu.SuspendLayout();
            SubSalesConfigMenu.SuspendLayout();
            PurchaseMenu.SuspendLayout();
            SubPurchaseConfigMenu.SuspendLayout();
            SettingMenu.SuspendLayout();
            FileMenu.SuspendLayout();
            guna2CustomGradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)guna2CirclePictureBox1).BeginInit();
            SuspendLayout();
            // 
            // guna2CustomGradientPanel6
            // 
            guna2CustomGradientPanel6.BackColor = System.Drawing.Color.Transparent;
            guna2CustomGradientPanel6.BorderRadius = 10;
            guna2CustomGradientPanel6.Controls.Add(SalesAmnt_lbl);
            guna2CustomGradientPanel6.Controls.Add(label12);
            guna2CustomGradientPanel6.Controls.Add(label13);
            guna2CustomGradientPanel6.ForeColor = System.Drawing.Color.White;
            guna2CustomGradientPanel6.Location = new System.Drawing.Point(295, 100);
            guna2CustomGradientPanel6.Name = "guna2CustomGradientPanel6";
            guna2CustomGradientPanel6.ShadowDecoration.BorderRadius = 10;
            guna2CustomGradientPanel6.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            guna2CustomGradientPanel6.ShadowDecoration.Enabled = true;
            guna2CustomGradientPanel6.ShadowDecoration.Shadow = new Padding(5, 2, 2, 5);
            guna2CustomGradientPanel6.Size = new System.Drawing.Size(202, 95);
            guna2CustomGradientPanel6.TabIndex = 71;
            // 
            // SalesAmnt_lbl
            // 
            SalesAmnt_lbl.AutoSize = true;
            SalesAmnt_lbl.Font = new System.Drawing.Font("Cambria", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            SalesAmnt_lbl.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            SalesAmnt_lbl.Location = new System.Drawing.Point(37, 42);
            SalesAmnt_lbl.Name = "SalesAmnt_lbl";
            SalesAmnt_lbl.Size = new System.Drawing.Size(60, 28);
            SalesAmnt_lbl.TabIndex = 71;
            SalesAmnt_lbl.Text = "0.00";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Cambria", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label12.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label12.Location = new System.Drawing.Point(18, 42);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(25, 28);
            label12.TabIndex = 70;
            label12.Text = "₹";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label13.ForeColor = System.Drawing.Color.Gray;
            label13.Location = new System.Drawing.Point(18, 16);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(83, 17);
            label13.TabIndex = 1;
            label13.Text = "Total Sales";
            // 
            // guna2CustomGradientPanel5
            // 
            guna2CustomGradientPanel5.BackColor = System.Drawing.Color.Transparent;
            guna2CustomGradientPanel5.BorderRadius = 10;
            guna2CustomGradientPanel5.Controls.Add(PurchaseAmnt_txt);
            guna2CustomGradientPanel5.Controls.Add(label9);
            guna2CustomGradientPanel5.Controls.Add(label8);
            guna2CustomGradientPanel5.ForeColor = System.Drawing.Color.White;
            guna2CustomGradientPanel5.Location = new System.Drawing.Point(41, 100);
            guna2CustomGradientPanel5.Name = "guna2CustomGradientPanel5";
            guna2CustomGradientPanel5.ShadowDecoration.BorderRadius = 10;
            guna2CustomGradientPanel5.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            guna2CustomGradientPanel5.ShadowDecoration.Enabled = true;
            guna2CustomGradientPanel5.ShadowDecoration.Shadow = new Padding(5, 2, 2, 5);
            guna2CustomGradientPanel5.Size = new System.Drawing.Size(202, 95);
            guna2CustomGradientPanel5.TabIndex = 70;
            // 
            // PurchaseAmnt_txt
            // 
            PurchaseAmnt_txt.AutoSize = true;
            PurchaseAmnt_txt.Font = new System.Drawing.Font("Cambria", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            PurchaseAmnt_txt.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            PurchaseAmnt_txt.Location = new System.Drawing.Point(37, 42);
            PurchaseAmnt_txt.Name = "PurchaseAmnt_txt";
            PurchaseAmnt_txt.Size = new System.Drawing.Size(60, 28);
            PurchaseAmnt_txt.TabIndex = 71;
            PurchaseAmnt_txt.Text = "0.00";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Cambria", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label9.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label9.Location = new System.Drawing.Point(18, 42);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(25, 28);
            label9.TabIndex = 70;
            label9.Text = "₹";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label8.ForeColor = System.Drawing.Color.Gray;
            label8.Location = new System.Drawing.Point(18, 16);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(111, 17);
            label8.TabIndex = 1;
            label8.Text = "Total Purchase";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label7.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label7.Location = new System.Drawing.Point(36, 62);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(165, 22);
            label7.TabIndex = 69;
            label7.Text = "Today's  Overview";
            // 
            // Setting_pnl
            // 
            Setting_pnl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Setting_pnl.BackColor = System.Drawing.Color.Transparent;
            Setting_pnl.BorderRadius = 20;
            Setting_pnl.Controls.Add(Minimize_btn);
            Setting_pnl.Controls.Add(LogOut_btn);
            Setting_pnl.Controls.Add(Theme);
            Setting_pnl.Location = new System.Drawing.Point(858, 47);
            Setting_pnl.Name = "Setting_pnl";
            Setting_pnl.ShadowDecoration.BorderRadius = 20;
            Setting_pnl.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            Setting_pnl.ShadowDecoration.Enabled = true;
            Setting_pnl.ShadowDecoration.Shadow = new Padding(10, 0, 0, 10);
            Setting_pnl.Size = new System.Drawing.Size(174, 73);
            Setting_pnl.TabIndex = 61;
            Setting_pnl.Visible = false;
            // 
            // Minimize_btn
            // 
            Minimize_btn.AutoRoundedCorners = true;
            Minimize_btn.BorderRadius = 17;
            Minimize_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            Minimize_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            Minimize_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            Minimize_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            Minimize_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            Minimize_btn.Dock = System.Windows.Forms.DockStyle.Top;
            Minimize_btn.FillColor = System.Drawing.Color.Transparent;
            Minimize_btn.FillColor2 = System.Drawing.Color.Transparent;
            Minimize_btn.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Minimize_btn.ForeColor = System.Drawing.Color.DimGray;
            Minimize_btn.Location = new System.Drawing.Point(0, 72);
            Minimize_btn.Name = "Minimize_btn";
            Minimize_btn.Size = new System.Drawing.Size(174, 36);
            Minimize_btn.TabIndex = 89;
            Minimize_btn.Text = "Minimize";
            // 
            // LogOut_btn
            // 
            LogOut_btn.AutoRoundedCorners = true;
            LogOut_btn.BorderRadius = 17;
            LogOut_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            LogOut_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            LogOut_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            LogOut_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            LogOut_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            LogOut_btn.Dock = System.Windows.Forms.DockStyle.Top;
            LogOut_btn.FillColor = System.Drawing.Color.Transparent;
            LogOut_btn.FillColor2 = System.Drawing.Color.Transparent;
            LogOut_btn.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LogOut_btn.ForeColor = System.Drawing.Color.DimGray;
            LogOut_btn.Location = new System.Drawing.Point(0, 36);
            LogOut_btn.Name = "LogOut_btn";
            LogOut_btn.Size = new System.Drawing.Size(174, 36);
            LogOut_btn.TabIndex = 88;
            LogOut_btn.Text = "LogOut";
            LogOut_btn.Click += LogOut_btn_Click_1;
            // 
            // Theme
            // 
            Theme.AutoRoundedCorners = true;
            Theme.BorderRadius = 17;
            Theme.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            Theme.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            Theme.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            Theme.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            Theme.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            Theme.Dock = System.Windows.Forms.DockStyle.Top;
            Theme.FillColor = System.Drawing.Color.Transparent;
            Theme.FillColor2 = System.Drawing.Color.Transparent;
            Theme.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Theme.ForeColor = System.Drawing.Color.DimGray;
            Theme.Location = new System.Drawing.Point(0, 0);
            Theme.Name = "Theme";
            Theme.Size = new System.Drawing.Size(174, 36);
            Theme.TabIndex = 87;
            Theme.Text = "Minimize";
            Theme.Click += Theme_Click_1;
            // 
            // Notifications_pnl
            // 
            Notifications_pnl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Notifications_pnl.AutoScroll = true;
            Notifications_pnl.BackColor = System.Drawing.Color.Transparent;
            Notifications_pnl.BorderRadius = 20;
            Notifications_pnl.Controls.Add(Update_btn);
            Notifications_pnl.Controls.Add(pictureBox1);
            Notifications_pnl.Controls.Add(label10);
            Notifications_pnl.Controls.Add(SoftwareVersion_lbl);
            Notifications_pnl.Controls.Add(label6);
            Notifications_pnl.Controls.Add(Expiry_lbl);
            Notifications_pnl.Controls.Add(EndDate_lbl);
            Notifications_pnl.Controls.Add(Upgrade_btn);
            Notifications_pnl.Controls.Add(label1);
            Notifications_pnl.Controls.Add(label5);
            Notifications_pnl.Controls.Add(StartDate_lbl);
            Notifications_pnl.Controls.Add(label3);
            Notifications_pnl.Controls.Add(TrailID_lbl);
            Notifications_pnl.Controls.Add(label4);
            Notifications_pnl.Location = new System.Drawing.Point(725, 47);
            Notifications_pnl.Name = "Notifications_pnl";
            Notifications_pnl.ShadowDecoration.BorderRadius = 20;
            Notifications_pnl.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            Notifications_pnl.ShadowDecoration.Enabled = true;
            Notifications_pnl.ShadowDecoration.Shadow = new Padding(10, 0, 0, 10);
            Notifications_pnl.Size = new System.Drawing.Size(312, 303);
            Notifications_pnl.TabIndex = 62;
            Notifications_pnl.Visible = false;
            // 
            // Update_btn
            // 
            Update_btn.AutoRoundedCorners = true;
            Update_btn.BorderColor = System.Drawing.Color.DimGray;
            Update_btn.BorderRadius = 14;
            Update_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            Update_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            Update_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            Update_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            Update_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            Update_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            Update_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            Update_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            Update_btn.ForeColor = System.Drawing.Color.White;
            Update_btn.Location = new System.Drawing.Point(19, 171);
            Update_btn.Name = "Update_btn";
            Update_btn.Size = new System.Drawing.Size(145, 30);
            Update_btn.TabIndex = 73;
            Update_btn.Text = "Update Now";
            Update_btn.Visible = false;
            Update_btn.Click += Update_btn_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox1.Image");
            pictureBox1.Location = new System.Drawing.Point(77, 216);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(200, 85);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 67;
            pictureBox1.TabStop = false;
            pictureBox1.Click += pictureBox1_Click;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label10.ForeColor = System.Drawing.Color.DimGray;
            label10.Location = new System.Drawing.Point(19, 70);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(133, 19);
            label10.TabIndex = 65;
            label10.Text = "Software Version";
            // 
            // SoftwareVersion_lbl
            // 
            SoftwareVersion_lbl.AutoSize = true;
            SoftwareVersion_lbl.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            SoftwareVersion_lbl.ForeColor = System.Drawing.Color.FromArgb(0, 151, 220);
            SoftwareVersion_lbl.Location = new System.Drawing.Point(167, 70);
            SoftwareVersion_lbl.Name = "SoftwareVersion_lbl";
            SoftwareVersion_lbl.Size = new System.Drawing.Size(108, 19);
            SoftwareVersion_lbl.TabIndex = 66;
            SoftwareVersion_lbl.Text = "Your Trail ID ";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label6.ForeColor = System.Drawing.Color.FromArgb(0, 151, 220);
            label6.Location = new System.Drawing.Point(19, 104);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(238, 19);
            label6.TabIndex = 62;
            label6.Text = "Your software will be expiry in ";
            // 
            // Expiry_lbl
            // 
            Expiry_lbl.AutoSize = true;
            Expiry_lbl.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Expiry_lbl.ForeColor = System.Drawing.Color.FromArgb(0, 151, 220);
            Expiry_lbl.Location = new System.Drawing.Point(19, 135);
            Expiry_lbl.Name = "Expiry_lbl";
            Expiry_lbl.Size = new System.Drawing.Size(115, 19);
            Expiry_lbl.TabIndex = 61;
            Expiry_lbl.Text = "Trail End Date";
            // 
            // EndDate_lbl
            // 
            EndDate_lbl.AutoSize = true;
            EndDate_lbl.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            EndDate_lbl.ForeColor = System.Drawing.Color.FromArgb(0, 151, 220);
            EndDate_lbl.Location = new System.Drawing.Point(159, 265);
            EndDate_lbl.Name = "EndDate_lbl";
            EndDate_lbl.Size = new System.Drawing.Size(115, 19);
            EndDate_lbl.TabIndex = 60;
            EndDate_lbl.Text = "Trail End Date";
            EndDate_lbl.Visible = false;
            // 
            // Upgrade_btn
            // 
            Upgrade_btn.AutoRoundedCorners = true;
            Upgrade_btn.BorderColor = System.Drawing.Color.DimGray;
            Upgrade_btn.BorderRadius = 14;
            Upgrade_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            Upgrade_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            Upgrade_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            Upgrade_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            Upgrade_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            Upgrade_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            Upgrade_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            Upgrade_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            Upgrade_btn.ForeColor = System.Drawing.Color.White;
            Upgrade_btn.Location = new System.Drawing.Point(186, 168);
            Upgrade_btn.Name = "Upgrade_btn";
            Upgrade_btn.Size = new System.Drawing.Size(95, 30);
            Upgrade_btn.TabIndex = 57;
            Upgrade_btn.Text = "Upgrade";
            Upgrade_btn.Click += Upgrade_btn_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.DimGray;
            label1.Location = new System.Drawing.Point(17, 30);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(89, 19);
            label1.TabIndex = 0;
            label1.Text = "Welcome !!";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label5.ForeColor = System.Drawing.Color.DimGray;
            label5.Location = new System.Drawing.Point(17, 266);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(115, 19);
            label5.TabIndex = 60;
            label5.Text = "Trail End Date";
            label5.Visible = false;
            // 
            // StartDate_lbl
            // 
            StartDate_lbl.AutoSize = true;
            StartDate_lbl.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            StartDate_lbl.ForeColor = System.Drawing.Color.FromArgb(0, 151, 220);
            StartDate_lbl.Location = new System.Drawing.Point(159, 236);
            StartDate_lbl.Name = "StartDate_lbl";
            StartDate_lbl.Size = new System.Drawing.Size(122, 19);
            StartDate_lbl.TabIndex = 59;
            StartDate_lbl.Text = "Trail Start Date";
            StartDate_lbl.Visible = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label3.ForeColor = System.Drawing.Color.DimGray;
            label3.Location = new System.Drawing.Point(17, 212);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(108, 19);
            label3.TabIndex = 58;
            label3.Text = "Your Trail ID ";
            label3.Visible = false;
            // 
            // TrailID_lbl
            // 
            TrailID_lbl.AutoSize = true;
            TrailID_lbl.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TrailID_lbl.ForeColor = System.Drawing.Color.FromArgb(0, 151, 220);
            TrailID_lbl.Location = new System.Drawing.Point(159, 211);
            TrailID_lbl.Name = "TrailID_lbl";
            TrailID_lbl.Size = new System.Drawing.Size(108, 19);
            TrailID_lbl.TabIndex = 58;
            TrailID_lbl.Text = "Your Trail ID ";
            TrailID_lbl.Visible = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label4.ForeColor = System.Drawing.Color.DimGray;
            label4.Location = new System.Drawing.Point(17, 237);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(122, 19);
            label4.TabIndex = 59;
            label4.Text = "Trail Start Date";
            label4.Visible = false;
            // 
            // guna2GradientButton1
            // 
            guna2GradientButton1.AutoRoundedCorners = true;
            guna2GradientButton1.BorderColor = System.Drawing.Color.DimGray;
            guna2GradientButton1.BorderRadius = 14;
            guna2GradientButton1.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            guna2GradientButton1.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            guna2GradientButton1.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            guna2GradientButton1.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            guna2GradientButton1.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            guna2GradientButton1.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            guna2GradientButton1.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            guna2GradientButton1.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            guna2GradientButton1.ForeColor = System.Drawing.Color.White;
            guna2GradientButton1.Location = new System.Drawing.Point(444, 55);
            guna2GradientButton1.Name = "guna2GradientButton1";
            guna2GradientButton1.Size = new System.Drawing.Size(160, 30);
            guna2GradientButton1.TabIndex = 87;
            guna2GradientButton1.Text = "One Day Report";
            guna2GradientButton1.Visible = false;
            guna2GradientButton1.Click += guna2GradientButton1_Click;
            // 
            // Search_txt
            // 
            Search_txt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Search_txt.AutoRoundedCorners = true;
            Search_txt.BackColor = System.Drawing.Color.White;
            Search_txt.BorderColor = System.Drawing.Color.DimGray;
            Search_txt.BorderRadius = 14;
            Search_txt.Cursor = Cursors.IBeam;
            Search_txt.DefaultText = "Home";
            Search_txt.DisabledState.BorderColor = System.Drawing.Color.DimGray;
            Search_txt.DisabledState.FillColor = System.Drawing.Color.White;
            Search_txt.DisabledState.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            Search_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Search_txt.Enabled = false;
            Search_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Search_txt.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            Search_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            Search_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Search_txt.Location = new System.Drawing.Point(8, 5);
            Search_txt.Margin = new Padding(5, 4, 5, 4);
            Search_txt.Name = "Search_txt";
            Search_txt.PasswordChar = '\0';
            Search_txt.PlaceholderText = "";
            Search_txt.ReadOnly = true;
            Search_txt.SelectedText = "";
            Search_txt.Size = new System.Drawing.Size(846, 30);
            Search_txt.TabIndex = 68;
            Search_txt.TextOffset = new System.Drawing.Point(25, 0);
            // 
            // Income_chart
            // 
            chartArea.AxisX.TitleFont = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chartArea.AxisX.TitleForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chartArea.AxisX2.TitleFont = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chartArea.AxisX2.TitleForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chartArea.AxisY.TitleFont = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chartArea.AxisY.TitleForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chartArea.AxisY2.TitleFont = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chartArea.AxisY2.TitleForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chartArea.Name = "ChartArea1";
            Income_chart.ChartAreas.Add(chartArea);
            legend.MaximumAutoSize = 0F;
            legend.Name = "Legend1";
            Income_chart.Legends.Add(legend);
            Income_chart.Location = new System.Drawing.Point(44, 555);
            Income_chart.Name = "Income_chart";
            series.ChartArea = "ChartArea1";
            series.Legend = "Legend1";
            series.Name = "Income";
            Income_chart.Series.Add(series);
            Income_chart.Size = new System.Drawing.Size(284, 150);
            Income_chart.TabIndex = 79;
            Income_chart.Text = "chart2";
            // 
            // Closing_pnl
            // 
            Closing_pnl.Anchor = System.Windows.Forms.AnchorStyles.None;
            Closing_pnl.BackColor = System.Drawing.Color.Transparent;
            Closing_pnl.BorderRadius = 20;
            Closing_pnl.Controls.Add(Noclose_btn);
            Closing_pnl.Controls.Add(Yesclose_btn);
            Closing_pnl.Controls.Add(label2);
            Closing_pnl.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            Closing_pnl.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            Closing_pnl.FillColor3 = System.Drawing.Color.FromArgb(0, 151, 220);
            Closing_pnl.FillColor4 = System.Drawing.Color.FromArgb(0, 151, 220);
            Closing_pnl.ForeColor = System.Drawing.Color.White;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
            InitializeComponentPart8();
            InitializeComponentPart9();
            InitializeComponentPart10();
        }
    }
}
