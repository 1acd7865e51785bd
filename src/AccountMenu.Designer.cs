namespace SalesShop
{
    partial class AccountMenu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.billToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oldBillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barcodeSalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.orderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.orderSalesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.orderReturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseReportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchasePaymentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseReturnToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.reportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stockReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supplierSalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stockProfitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employeeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseReturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barcodeViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.orderSalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.manualSalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.customerBalanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redeemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelBillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addProductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.agentInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.categorySettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.typeSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.incomeSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barCodeGenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shopInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.backUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backUpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.resetBillNoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.returnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.returnEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.daySheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inComeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outGoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.daySheetReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendSMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sMSReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label6 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Cambria", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(33)))), ((int)(((byte)(52)))));
            this.label2.Location = new System.Drawing.Point(861, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 25);
            this.label2.TabIndex = 19;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Cambria", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(50, 12);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(74, 34);
            this.label17.TabIndex = 8;
            this.label17.Text = "Role";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(26)))), ((int)(((byte)(47)))));
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Location = new System.Drawing.Point(-8, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1138, 61);
            this.panel1.TabIndex = 16;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = global::SalesShop.Properties.Resources.mini;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel2.Location = new System.Drawing.Point(1065, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(28, 28);
            this.panel2.TabIndex = 10;
            this.panel2.Click += new System.EventHandler(this.panel2_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackgroundImage = global::SalesShop.Properties.Resources._16001;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel3.Location = new System.Drawing.Point(1099, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(28, 28);
            this.panel3.TabIndex = 10;
            this.panel3.TabStop = true;
            this.panel3.Click += new System.EventHandler(this.panel3_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Cambria", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(33)))), ((int)(((byte)(52)))));
            this.label1.Location = new System.Drawing.Point(1010, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 28);
            this.label1.TabIndex = 18;
            this.label1.Text = "SR-109";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.helpToolStripMenuItem,
            this.toolStripMenuItem5,
            this.returnToolStripMenuItem,
            this.daySheetToolStripMenuItem,
            this.sMSToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(183, 702);
            this.menuStrip1.TabIndex = 15;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::SalesShop.Properties.Resources.icons8_Help_55;
            this.toolStripMenuItem1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(170, 59);
            this.toolStripMenuItem1.Text = "toolStrip";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.Image = global::SalesShop.Properties.Resources.file;
            this.fileToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fileToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(170, 54);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // salesToolStripMenuItem
            // 
            this.salesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.billToolStripMenuItem,
            this.oldBillToolStripMenuItem,
            this.barcodeSalesToolStripMenuItem,
            this.orderToolStripMenuItem,
            this.manualToolStripMenuItem});
            this.salesToolStripMenuItem.Image = global::SalesShop.Properties.Resources.icons8_Land_Sales_50;
            this.salesToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.salesToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.salesToolStripMenuItem.Name = "salesToolStripMenuItem";
            this.salesToolStripMenuItem.Size = new System.Drawing.Size(170, 54);
            this.salesToolStripMenuItem.Text = "Sales";
            // 
            // billToolStripMenuItem
            // 
            this.billToolStripMenuItem.Name = "billToolStripMenuItem";
            this.billToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.billToolStripMenuItem.Size = new System.Drawing.Size(249, 32);
            this.billToolStripMenuItem.Text = "Bill";
            this.billToolStripMenuItem.Click += new System.EventHandler(this.billToolStripMenuItem_Click);
            // 
            // oldBillToolStripMenuItem
            // 
            this.oldBillToolStripMenuItem.Name = "oldBillToolStripMenuItem";
            this.oldBillToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.oldBillToolStripMenuItem.Size = new System.Drawing.Size(249, 32);
            this.oldBillToolStripMenuItem.Text = "OldBill";
            this.oldBillToolStripMenuItem.Click += new System.EventHandler(this.oldBillToolStripMenuItem_Click);
            // 
            // barcodeSalesToolStripMenuItem
            // 
            this.barcodeSalesToolStripMenuItem.Name = "barcodeSalesToolStripMenuItem";
            this.barcodeSalesToolStripMenuItem.Size = new System.Drawing.Size(249, 32);
            this.barcodeSalesToolStripMenuItem.Text = "Barcode Sales";
            this.barcodeSalesToolStripMenuItem.Visible = false;
            this.barcodeSalesToolStripMenuItem.Click += new System.EventHandler(this.barcodeSalesToolStripMenuItem_Click);
            // 
            // orderToolStripMenuItem
            // 
            this.orderToolStripMenuItem.Name = "orderToolStripMenuItem";
            this.orderToolStripMenuItem.Size = new System.Drawing.Size(249, 32);
            this.orderToolStripMenuItem.Text = "Order";
            this.orderToolStripMenuItem.Visible = false;
            this.orderToolStripMenuItem.Click += new System.EventHandler(this.orderToolStripMenuItem_Click);
            // 
            // manualToolStripMenuItem
            // 
            this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
            this.manualToolStripMenuItem.Size = new System.Drawing.Size(249, 32);
            this.manualToolStripMenuItem.Text = "Manual";
            this.manualToolStripMenuItem.Click += new System.EventHandler(this.manualToolStripMenuItem_Click);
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
            this.toolStripMenuItem6.Size = new System.Drawing.Size(170, 56);
            this.toolStripMenuItem6.Text = " Order";
            this.toolStripMenuItem6.Visible = false;
            // 
            // orderSalesToolStripMenuItem1
            // 
            this.orderSalesToolStripMenuItem1.Name = "orderSalesToolStripMenuItem1";
            this.orderSalesToolStripMenuItem1.Size = new System.Drawing.Size(232, 32);
            this.orderSalesToolStripMenuItem1.Text = "OrderSales";
            this.orderSalesToolStripMenuItem1.Click += new System.EventHandler(this.orderSalesToolStripMenuItem1_Click);
            // 
            // orderReturnToolStripMenuItem
            // 
            this.orderReturnToolStripMenuItem.Name = "orderReturnToolStripMenuItem";
            this.orderReturnToolStripMenuItem.Size = new System.Drawing.Size(232, 32);
            this.orderReturnToolStripMenuItem.Text = "OrderReturn";
            this.orderReturnToolStripMenuItem.Click += new System.EventHandler(this.orderReturnToolStripMenuItem_Click);
            // 
            // purchaseToolStripMenuItem
            // 
            this.purchaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.purchaseEntryToolStripMenuItem,
            this.purchaseReportToolStripMenuItem1,
            this.purchaseEditToolStripMenuItem,
            this.purchasePaymentToolStripMenuItem,
            this.purchaseReturnToolStripMenuItem1});
            this.purchaseToolStripMenuItem.Image = global::SalesShop.Properties.Resources.icons8_Return_Purchase_50__1_;
            this.purchaseToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.purchaseToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.purchaseToolStripMenuItem.Name = "purchaseToolStripMenuItem";
            this.purchaseToolStripMenuItem.Size = new System.Drawing.Size(170, 54);
            this.purchaseToolStripMenuItem.Text = "Purchase";
            // 
            // purchaseEntryToolStripMenuItem
            // 
            this.purchaseEntryToolStripMenuItem.Name = "purchaseEntryToolStripMenuItem";
            this.purchaseEntryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.purchaseEntryToolStripMenuItem.Size = new System.Drawing.Size(334, 32);
            this.purchaseEntryToolStripMenuItem.Text = "PurchaseEntry";
            this.purchaseEntryToolStripMenuItem.Click += new System.EventHandler(this.purchaseEntryToolStripMenuItem_Click);
            // 
            // purchaseReportToolStripMenuItem1
            // 
            this.purchaseReportToolStripMenuItem1.Name = "purchaseReportToolStripMenuItem1";
            this.purchaseReportToolStripMenuItem1.Size = new System.Drawing.Size(334, 32);
            this.purchaseReportToolStripMenuItem1.Text = "PurchaseReport";
            this.purchaseReportToolStripMenuItem1.Click += new System.EventHandler(this.purchaseReportToolStripMenuItem1_Click);
            // 
            // purchaseEditToolStripMenuItem
            // 
            this.purchaseEditToolStripMenuItem.Name = "purchaseEditToolStripMenuItem";
            this.purchaseEditToolStripMenuItem.Size = new System.Drawing.Size(334, 32);
            this.purchaseEditToolStripMenuItem.Text = "PurchaseEdit";
            this.purchaseEditToolStripMenuItem.Click += new System.EventHandler(this.purchaseEditToolStripMenuItem_Click);
            // 
            // purchasePaymentToolStripMenuItem
            // 
            this.purchasePaymentToolStripMenuItem.Name = "purchasePaymentToolStripMenuItem";
            this.purchasePaymentToolStripMenuItem.Size = new System.Drawing.Size(334, 32);
            this.purchasePaymentToolStripMenuItem.Text = "PurchasePayment";
            this.purchasePaymentToolStripMenuItem.Visible = false;
            this.purchasePaymentToolStripMenuItem.Click += new System.EventHandler(this.purchasePaymentToolStripMenuItem_Click);
            // 
            // purchaseReturnToolStripMenuItem1
            // 
            this.purchaseReturnToolStripMenuItem1.Name = "purchaseReturnToolStripMenuItem1";
            this.purchaseReturnToolStripMenuItem1.Size = new System.Drawing.Size(334, 32);
            this.purchaseReturnToolStripMenuItem1.Text = "PurchaseReturn";
            this.purchaseReturnToolStripMenuItem1.Visible = false;
            this.purchaseReturnToolStripMenuItem1.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem1_Click);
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
            this.systemReportToolStripMenuItem});
            this.reportToolStripMenuItem.Image = global::SalesShop.Properties.Resources.icons8_Report_Card_Filled_50__1_;
            this.reportToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reportToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            this.reportToolStripMenuItem.Size = new System.Drawing.Size(170, 54);
            this.reportToolStripMenuItem.Text = "Report";
            this.reportToolStripMenuItem.Visible = false;
            // 
            // stockReportToolStripMenuItem
            // 
            this.stockReportToolStripMenuItem.Name = "stockReportToolStripMenuItem";
            this.stockReportToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.stockReportToolStripMenuItem.Text = "StockReport";
            this.stockReportToolStripMenuItem.Visible = false;
            this.stockReportToolStripMenuItem.Click += new System.EventHandler(this.stockReportToolStripMenuItem_Click);
            // 
            // salesReportToolStripMenuItem
            // 
            this.salesReportToolStripMenuItem.Name = "salesReportToolStripMenuItem";
            this.salesReportToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.salesReportToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.salesReportToolStripMenuItem.Text = "SalesReport";
            this.salesReportToolStripMenuItem.Click += new System.EventHandler(this.salesReportToolStripMenuItem_Click);
            // 
            // purchaseReportToolStripMenuItem
            // 
            this.purchaseReportToolStripMenuItem.Name = "purchaseReportToolStripMenuItem";
            this.purchaseReportToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.purchaseReportToolStripMenuItem.Text = "PurchaseReport";
            this.purchaseReportToolStripMenuItem.Click += new System.EventHandler(this.purchaseReportToolStripMenuItem_Click);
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
            this.stockProfitToolStripMenuItem.Click += new System.EventHandler(this.stockProfitToolStripMenuItem_Click);
            // 
            // employeeToolStripMenuItem
            // 
            this.employeeToolStripMenuItem.Name = "employeeToolStripMenuItem";
            this.employeeToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.employeeToolStripMenuItem.Text = "Employee";
            this.employeeToolStripMenuItem.Click += new System.EventHandler(this.employeeToolStripMenuItem_Click);
            // 
            // purchaseReturnToolStripMenuItem
            // 
            this.purchaseReturnToolStripMenuItem.Name = "purchaseReturnToolStripMenuItem";
            this.purchaseReturnToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.purchaseReturnToolStripMenuItem.Text = "PurchaseReturn";
            this.purchaseReturnToolStripMenuItem.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem_Click);
            // 
            // barcodeViewToolStripMenuItem
            // 
            this.barcodeViewToolStripMenuItem.Name = "barcodeViewToolStripMenuItem";
            this.barcodeViewToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.barcodeViewToolStripMenuItem.Text = "BarcodeView";
            this.barcodeViewToolStripMenuItem.Click += new System.EventHandler(this.barcodeViewToolStripMenuItem_Click);
            // 
            // orderSalesToolStripMenuItem
            // 
            this.orderSalesToolStripMenuItem.Name = "orderSalesToolStripMenuItem";
            this.orderSalesToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.orderSalesToolStripMenuItem.Text = "OrderSales";
            this.orderSalesToolStripMenuItem.Click += new System.EventHandler(this.orderSalesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(283, 32);
            this.toolStripMenuItem7.Text = "OrderReturn";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // manualSalesToolStripMenuItem
            // 
            this.manualSalesToolStripMenuItem.Name = "manualSalesToolStripMenuItem";
            this.manualSalesToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.manualSalesToolStripMenuItem.Text = "ManualSales";
            this.manualSalesToolStripMenuItem.Click += new System.EventHandler(this.manualSalesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(283, 32);
            this.toolStripMenuItem8.Text = "ItemCount";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // customerBalanceToolStripMenuItem
            // 
            this.customerBalanceToolStripMenuItem.Name = "customerBalanceToolStripMenuItem";
            this.customerBalanceToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.customerBalanceToolStripMenuItem.Text = "CustomerBalance";
            this.customerBalanceToolStripMenuItem.Click += new System.EventHandler(this.customerBalanceToolStripMenuItem_Click);
            // 
            // redeemToolStripMenuItem
            // 
            this.redeemToolStripMenuItem.Name = "redeemToolStripMenuItem";
            this.redeemToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.redeemToolStripMenuItem.Text = "Redeem";
            this.redeemToolStripMenuItem.Click += new System.EventHandler(this.redeemToolStripMenuItem_Click);
            // 
            // cancelBillToolStripMenuItem
            // 
            this.cancelBillToolStripMenuItem.Name = "cancelBillToolStripMenuItem";
            this.cancelBillToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.cancelBillToolStripMenuItem.Text = "CancelBill";
            this.cancelBillToolStripMenuItem.Click += new System.EventHandler(this.cancelBillToolStripMenuItem_Click);
            // 
            // systemReportToolStripMenuItem
            // 
            this.systemReportToolStripMenuItem.Name = "systemReportToolStripMenuItem";
            this.systemReportToolStripMenuItem.Size = new System.Drawing.Size(283, 32);
            this.systemReportToolStripMenuItem.Text = "SystemReport";
            this.systemReportToolStripMenuItem.Click += new System.EventHandler(this.systemReportToolStripMenuItem_Click);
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
            this.toolStripMenuItem4});
            this.settingToolStripMenuItem.Image = global::SalesShop.Properties.Resources.icons8_Settings_50;
            this.settingToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.settingToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(170, 54);
            this.settingToolStripMenuItem.Text = "Setting";
            // 
            // addProductToolStripMenuItem
            // 
            this.addProductToolStripMenuItem.Name = "addProductToolStripMenuItem";
            this.addProductToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.addProductToolStripMenuItem.Size = new System.Drawing.Size(302, 32);
            this.addProductToolStripMenuItem.Text = "AddProduct";
            this.addProductToolStripMenuItem.Visible = false;
            // 
            // agentInfoToolStripMenuItem
            // 
            this.agentInfoToolStripMenuItem.Name = "agentInfoToolStripMenuItem";
            this.agentInfoToolStripMenuItem.Size = new System.Drawing.Size(302, 32);
            this.agentInfoToolStripMenuItem.Text = "SupplierInfo";
            this.agentInfoToolStripMenuItem.Click += new System.EventHandler(this.agentInfoToolStripMenuItem_Click);
            // 
            // productSettingToolStripMenuItem
            // 
            this.productSettingToolStripMenuItem.Name = "productSettingToolStripMenuItem";
            this.productSettingToolStripMenuItem.Size = new System.Drawing.Size(302, 32);
            this.productSettingToolStripMenuItem.Text = "Product Setting";
            this.productSettingToolStripMenuItem.Click += new System.EventHandler(this.productSettingToolStripMenuItem_Click);
            // 
            // categorySettingToolStripMenuItem
            // 
            this.categorySettingToolStripMenuItem.Name = "categorySettingToolStripMenuItem";
            this.categorySettingToolStripMenuItem.Size = new System.Drawing.Size(302, 32);
            this.categorySettingToolStripMenuItem.Text = "Category Setting";
            this.categorySettingToolStripMenuItem.Click += new System.EventHandler(this.categorySettingToolStripMenuItem_Click);
            // 
            // typeSettingToolStripMenuItem
            // 
            this.typeSettingToolStripMenuItem.Name = "typeSettingToolStripMenuItem";
            this.typeSettingToolStripMenuItem.Size = new System.Drawing.Size(302, 32);
            this.typeSettingToolStripMenuItem.Text = "Type Setting";
            this.typeSettingToolStripMenuItem.Click += new System.EventHandler(this.typeSettingToolStripMenuItem_Click);
            // 
            // incomeSettingToolStripMenuItem
            // 
            this.incomeSettingToolStripMenuItem.Name = "incomeSettingToolStripMenuItem";
            this.incomeSettingToolStripMenuItem.Size = new System.Drawing.Size(302, 32);
            this.incomeSettingToolStripMenuItem.Text = "IncomeSetting";
            this.incomeSettingToolStripMenuItem.Visible = false;
            this.incomeSettingToolStripMenuItem.Click += new System.EventHandler(this.incomeSettingToolStripMenuItem_Click);
            // 
            // expenceToolStripMenuItem
            // 
            this.expenceToolStripMenuItem.Name = "expenceToolStripMenuItem";
            this.expenceToolStripMenuItem.Size = new System.Drawing.Size(302, 32);
            this.expenceToolStripMenuItem.Text = "ExpenseSetting";
            this.expenceToolStripMenuItem.Visible = false;
            this.expenceToolStripMenuItem.Click += new System.EventHandler(this.expenceToolStripMenuItem_Click);
            // 
            // barCodeGenToolStripMenuItem
            // 
            this.barCodeGenToolStripMenuItem.Name = "barCodeGenToolStripMenuItem";
            this.barCodeGenToolStripMenuItem.Size = new System.Drawing.Size(302, 32);
            this.barCodeGenToolStripMenuItem.Text = "BarCodeGen";
            this.barCodeGenToolStripMenuItem.Click += new System.EventHandler(this.barCodeGenToolStripMenuItem_Click);
            // 
            // shopInfoToolStripMenuItem
            // 
            this.shopInfoToolStripMenuItem.Name = "shopInfoToolStripMenuItem";
            this.shopInfoToolStripMenuItem.Size = new System.Drawing.Size(302, 32);
            this.shopInfoToolStripMenuItem.Text = "Shop Info";
            this.shopInfoToolStripMenuItem.Click += new System.EventHandler(this.shopInfoToolStripMenuItem_Click);
            // 
            // customerSettingToolStripMenuItem
            // 
            this.customerSettingToolStripMenuItem.Name = "customerSettingToolStripMenuItem";
            this.customerSettingToolStripMenuItem.Size = new System.Drawing.Size(302, 32);
            this.customerSettingToolStripMenuItem.Text = "Customer Setting";
            this.customerSettingToolStripMenuItem.Click += new System.EventHandler(this.customerSettingToolStripMenuItem_Click);
            // 
            // resetToolStripMenuItem
            // 
            this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            this.resetToolStripMenuItem.Size = new System.Drawing.Size(302, 32);
            this.resetToolStripMenuItem.Text = "Reset";
            this.resetToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(302, 32);
            this.toolStripMenuItem2.Text = "CodeSetting";
            this.toolStripMenuItem2.Visible = false;
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(302, 32);
            this.toolStripMenuItem3.Text = "ReligionSetting";
            this.toolStripMenuItem3.Visible = false;
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(302, 32);
            this.toolStripMenuItem4.Text = "CommissionSetting";
            this.toolStripMenuItem4.Visible = false;
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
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
            this.backUpToolStripMenuItem.Size = new System.Drawing.Size(170, 59);
            this.backUpToolStripMenuItem.Text = "BackUp";
            // 
            // backupSettingToolStripMenuItem
            // 
            this.backupSettingToolStripMenuItem.Name = "backupSettingToolStripMenuItem";
            this.backupSettingToolStripMenuItem.Size = new System.Drawing.Size(247, 32);
            this.backupSettingToolStripMenuItem.Text = "BackupSetting";
            // 
            // backUpToolStripMenuItem1
            // 
            this.backUpToolStripMenuItem1.Name = "backUpToolStripMenuItem1";
            this.backUpToolStripMenuItem1.Size = new System.Drawing.Size(247, 32);
            this.backUpToolStripMenuItem1.Text = "BackUp";
            // 
            // resetBillNoToolStripMenuItem
            // 
            this.resetBillNoToolStripMenuItem.Name = "resetBillNoToolStripMenuItem";
            this.resetBillNoToolStripMenuItem.Size = new System.Drawing.Size(247, 32);
            this.resetBillNoToolStripMenuItem.Text = "ResetBillNo";
            this.resetBillNoToolStripMenuItem.Click += new System.EventHandler(this.resetBillNoToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Image = global::SalesShop.Properties.Resources.icons8_Help_55;
            this.helpToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.helpToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(170, 59);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(170, 32);
            this.toolStripMenuItem5.Text = "Partner";
            this.toolStripMenuItem5.Visible = false;
            // 
            // returnToolStripMenuItem
            // 
            this.returnToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.returnEntryToolStripMenuItem});
            this.returnToolStripMenuItem.Image = global::SalesShop.Properties.Resources.icons8_Return_50;
            this.returnToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.returnToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.returnToolStripMenuItem.Name = "returnToolStripMenuItem";
            this.returnToolStripMenuItem.Size = new System.Drawing.Size(170, 54);
            this.returnToolStripMenuItem.Text = "Return";
            this.returnToolStripMenuItem.Visible = false;
            // 
            // returnEntryToolStripMenuItem
            // 
            this.returnEntryToolStripMenuItem.Name = "returnEntryToolStripMenuItem";
            this.returnEntryToolStripMenuItem.Size = new System.Drawing.Size(227, 32);
            this.returnEntryToolStripMenuItem.Text = "ReturnEntry";
            this.returnEntryToolStripMenuItem.Click += new System.EventHandler(this.returnEntryToolStripMenuItem_Click);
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
            this.daySheetToolStripMenuItem.Size = new System.Drawing.Size(170, 54);
            this.daySheetToolStripMenuItem.Text = "DaySheet";
            this.daySheetToolStripMenuItem.Visible = false;
            // 
            // inComeToolStripMenuItem
            // 
            this.inComeToolStripMenuItem.Name = "inComeToolStripMenuItem";
            this.inComeToolStripMenuItem.Size = new System.Drawing.Size(269, 32);
            this.inComeToolStripMenuItem.Text = "InCome";
            this.inComeToolStripMenuItem.Click += new System.EventHandler(this.inComeToolStripMenuItem_Click);
            // 
            // outGoToolStripMenuItem
            // 
            this.outGoToolStripMenuItem.Name = "outGoToolStripMenuItem";
            this.outGoToolStripMenuItem.Size = new System.Drawing.Size(269, 32);
            this.outGoToolStripMenuItem.Text = "OutGo";
            this.outGoToolStripMenuItem.Click += new System.EventHandler(this.outGoToolStripMenuItem_Click);
            // 
            // daySheetReportToolStripMenuItem
            // 
            this.daySheetReportToolStripMenuItem.Name = "daySheetReportToolStripMenuItem";
            this.daySheetReportToolStripMenuItem.Size = new System.Drawing.Size(269, 32);
            this.daySheetReportToolStripMenuItem.Text = "DaySheetReport";
            this.daySheetReportToolStripMenuItem.Click += new System.EventHandler(this.daySheetReportToolStripMenuItem_Click);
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
            this.sMSToolStripMenuItem.Size = new System.Drawing.Size(170, 54);
            this.sMSToolStripMenuItem.Text = "SMS";
            this.sMSToolStripMenuItem.Visible = false;
            // 
            // sendSMSToolStripMenuItem
            // 
            this.sendSMSToolStripMenuItem.Name = "sendSMSToolStripMenuItem";
            this.sendSMSToolStripMenuItem.Size = new System.Drawing.Size(210, 32);
            this.sendSMSToolStripMenuItem.Text = "SendSMS";
            this.sendSMSToolStripMenuItem.Click += new System.EventHandler(this.sendSMSToolStripMenuItem_Click);
            // 
            // sMSReportToolStripMenuItem
            // 
            this.sMSReportToolStripMenuItem.Name = "sMSReportToolStripMenuItem";
            this.sMSReportToolStripMenuItem.Size = new System.Drawing.Size(210, 32);
            this.sMSReportToolStripMenuItem.Text = "SMSReport";
            this.sMSReportToolStripMenuItem.Click += new System.EventHandler(this.sMSReportToolStripMenuItem_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Century Gothic", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Crimson;
            this.label6.Location = new System.Drawing.Point(760, 606);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 30);
            this.label6.TabIndex = 20;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Century Gothic", 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(517, 251);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(0, 39);
            this.label22.TabIndex = 21;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Century Gothic", 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(813, 515);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 39);
            this.label4.TabIndex = 22;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox7.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.pictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox7.Image = global::SalesShop.Properties.Resources.miriro_1;
            this.pictureBox7.Location = new System.Drawing.Point(367, 98);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(470, 566);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 17;
            this.pictureBox7.TabStop = false;
            // 
            // AccountMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.ClientSize = new System.Drawing.Size(1122, 702);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AccountMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AccountMenu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AccountMenu_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem shopInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customerSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backUpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem daySheetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inComeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outGoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem daySheetReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem returnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem returnEntryToolStripMenuItem;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem typeSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem categorySettingToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem billToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oldBillToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseEntryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stockReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addProductToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem agentInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem barCodeGenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem incomeSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem productSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem barcodeSalesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseReportToolStripMenuItem1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem purchaseEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchasePaymentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem orderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem supplierSalesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stockProfitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem employeeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseReturnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem barcodeViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem orderSalesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manualSalesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseReturnToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem resetBillNoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem customerBalanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redeemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sMSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendSMSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sMSReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem cancelBillToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem orderSalesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem orderReturnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
    }
}
