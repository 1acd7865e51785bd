namespace SalesShop
{
    public partial class UserForm
    {
        private void InitializeComponentPart6()
        {
            this.iconButton42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton42.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton42.ForeColor = System.Drawing.Color.White;
            this.iconButton42.IconChar = FontAwesome.Sharp.IconChar.MoneyBills;
            this.iconButton42.IconColor = System.Drawing.Color.White;
            this.iconButton42.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton42.IconSize = 20;
            this.iconButton42.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton42.Location = new System.Drawing.Point(0, 288);
            this.iconButton42.Name = "iconButton42";
            this.iconButton42.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton42.Size = new System.Drawing.Size(233, 36);
            this.iconButton42.TabIndex = 153;
            this.iconButton42.Text = "Old Bill Report";
            this.iconButton42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton42.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton42.UseVisualStyleBackColor = false;
            this.iconButton42.Visible = false;
            // 
            // iconButton51
            // 
            this.iconButton51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton51.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton51.FlatAppearance.BorderSize = 0;
            this.iconButton51.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton51.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton51.ForeColor = System.Drawing.Color.White;
            this.iconButton51.IconChar = FontAwesome.Sharp.IconChar.MoneyBill1Wave;
            this.iconButton51.IconColor = System.Drawing.Color.White;
            this.iconButton51.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton51.IconSize = 20;
            this.iconButton51.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton51.Location = new System.Drawing.Point(0, 252);
            this.iconButton51.Name = "iconButton51";
            this.iconButton51.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton51.Size = new System.Drawing.Size(233, 36);
            this.iconButton51.TabIndex = 150;
            this.iconButton51.Text = "ProductwiseProfit";
            this.iconButton51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton51.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton51.UseVisualStyleBackColor = false;
            this.iconButton51.Click += new System.EventHandler(this.iconButton51_Click);
            // 
            // iconButton40
            // 
            this.iconButton40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton40.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton40.FlatAppearance.BorderSize = 0;
            this.iconButton40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton40.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton40.ForeColor = System.Drawing.Color.White;
            this.iconButton40.IconChar = FontAwesome.Sharp.IconChar.SackDollar;
            this.iconButton40.IconColor = System.Drawing.Color.White;
            this.iconButton40.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton40.IconSize = 20;
            this.iconButton40.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton40.Location = new System.Drawing.Point(0, 216);
            this.iconButton40.Name = "iconButton40";
            this.iconButton40.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton40.Size = new System.Drawing.Size(233, 36);
            this.iconButton40.TabIndex = 148;
            this.iconButton40.Text = "Item Count";
            this.iconButton40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton40.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton40.UseVisualStyleBackColor = false;
            this.iconButton40.Click += new System.EventHandler(this.iconButton40_Click_1);
            // 
            // PaymentTypeReport_btn
            // 
            this.PaymentTypeReport_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.PaymentTypeReport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.PaymentTypeReport_btn.FlatAppearance.BorderSize = 0;
            this.PaymentTypeReport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PaymentTypeReport_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.PaymentTypeReport_btn.ForeColor = System.Drawing.Color.White;
            this.PaymentTypeReport_btn.IconChar = FontAwesome.Sharp.IconChar.Qrcode;
            this.PaymentTypeReport_btn.IconColor = System.Drawing.Color.White;
            this.PaymentTypeReport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.PaymentTypeReport_btn.IconSize = 20;
            this.PaymentTypeReport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PaymentTypeReport_btn.Location = new System.Drawing.Point(0, 180);
            this.PaymentTypeReport_btn.Name = "PaymentTypeReport_btn";
            this.PaymentTypeReport_btn.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.PaymentTypeReport_btn.Size = new System.Drawing.Size(233, 36);
            this.PaymentTypeReport_btn.TabIndex = 147;
            this.PaymentTypeReport_btn.Text = "Barcode Sales";
            this.PaymentTypeReport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PaymentTypeReport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PaymentTypeReport_btn.UseVisualStyleBackColor = false;
            this.PaymentTypeReport_btn.Click += new System.EventHandler(this.PaymentTypeReport_btn_Click_1);
            // 
            // BillwiseSalesCountReport_btn
            // 
            this.BillwiseSalesCountReport_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.BillwiseSalesCountReport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.BillwiseSalesCountReport_btn.FlatAppearance.BorderSize = 0;
            this.BillwiseSalesCountReport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BillwiseSalesCountReport_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.BillwiseSalesCountReport_btn.ForeColor = System.Drawing.Color.White;
            this.BillwiseSalesCountReport_btn.IconChar = FontAwesome.Sharp.IconChar.UserGroup;
            this.BillwiseSalesCountReport_btn.IconColor = System.Drawing.Color.White;
            this.BillwiseSalesCountReport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.BillwiseSalesCountReport_btn.IconSize = 20;
            this.BillwiseSalesCountReport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BillwiseSalesCountReport_btn.Location = new System.Drawing.Point(0, 144);
            this.BillwiseSalesCountReport_btn.Name = "BillwiseSalesCountReport_btn";
            this.BillwiseSalesCountReport_btn.Padding = new System.Windows.Forms.Padding(50, 5, 0, 0);
            this.BillwiseSalesCountReport_btn.Size = new System.Drawing.Size(233, 36);
            this.BillwiseSalesCountReport_btn.TabIndex = 146;
            this.BillwiseSalesCountReport_btn.Text = "Supplier Sales";
            this.BillwiseSalesCountReport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BillwiseSalesCountReport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BillwiseSalesCountReport_btn.UseVisualStyleBackColor = false;
            this.BillwiseSalesCountReport_btn.Click += new System.EventHandler(this.BillwiseSalesCountReport_btn_Click_1);
            // 
            // ProductSalesCountReport_btn
            // 
            this.ProductSalesCountReport_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.ProductSalesCountReport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProductSalesCountReport_btn.FlatAppearance.BorderSize = 0;
            this.ProductSalesCountReport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ProductSalesCountReport_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.ProductSalesCountReport_btn.ForeColor = System.Drawing.Color.White;
            this.ProductSalesCountReport_btn.IconChar = FontAwesome.Sharp.IconChar.BagShopping;
            this.ProductSalesCountReport_btn.IconColor = System.Drawing.Color.White;
            this.ProductSalesCountReport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.ProductSalesCountReport_btn.IconSize = 20;
            this.ProductSalesCountReport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ProductSalesCountReport_btn.Location = new System.Drawing.Point(0, 108);
            this.ProductSalesCountReport_btn.Name = "ProductSalesCountReport_btn";
            this.ProductSalesCountReport_btn.Padding = new System.Windows.Forms.Padding(50, 5, 0, 0);
            this.ProductSalesCountReport_btn.Size = new System.Drawing.Size(233, 36);
            this.ProductSalesCountReport_btn.TabIndex = 145;
            this.ProductSalesCountReport_btn.Text = "Manual Sales";
            this.ProductSalesCountReport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ProductSalesCountReport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ProductSalesCountReport_btn.UseVisualStyleBackColor = false;
            this.ProductSalesCountReport_btn.Click += new System.EventHandler(this.ProductSalesCountReport_btn_Click_1);
            // 
            // GstSalesDetailsReport_btn
            // 
            this.GstSalesDetailsReport_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.GstSalesDetailsReport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.GstSalesDetailsReport_btn.FlatAppearance.BorderSize = 0;
            this.GstSalesDetailsReport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GstSalesDetailsReport_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.GstSalesDetailsReport_btn.ForeColor = System.Drawing.Color.White;
            this.GstSalesDetailsReport_btn.IconChar = FontAwesome.Sharp.IconChar.TrashCan;
            this.GstSalesDetailsReport_btn.IconColor = System.Drawing.Color.White;
            this.GstSalesDetailsReport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.GstSalesDetailsReport_btn.IconSize = 20;
            this.GstSalesDetailsReport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.GstSalesDetailsReport_btn.Location = new System.Drawing.Point(0, 72);
            this.GstSalesDetailsReport_btn.Name = "GstSalesDetailsReport_btn";
            this.GstSalesDetailsReport_btn.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.GstSalesDetailsReport_btn.Size = new System.Drawing.Size(233, 36);
            this.GstSalesDetailsReport_btn.TabIndex = 144;
            this.GstSalesDetailsReport_btn.Text = "HSN wise GST Sales \r\n";
            this.GstSalesDetailsReport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.GstSalesDetailsReport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.GstSalesDetailsReport_btn.UseVisualStyleBackColor = false;
            this.GstSalesDetailsReport_btn.Click += new System.EventHandler(this.GstSalesDetailsReport_btn_Click_1);
            // 
            // DailySalesDetialsReport_btn
            // 
            this.DailySalesDetialsReport_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.DailySalesDetialsReport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.DailySalesDetialsReport_btn.FlatAppearance.BorderSize = 0;
            this.DailySalesDetialsReport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DailySalesDetialsReport_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.DailySalesDetialsReport_btn.ForeColor = System.Drawing.Color.White;
            this.DailySalesDetialsReport_btn.IconChar = FontAwesome.Sharp.IconChar.FileWaveform;
            this.DailySalesDetialsReport_btn.IconColor = System.Drawing.Color.White;
            this.DailySalesDetialsReport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.DailySalesDetialsReport_btn.IconSize = 20;
            this.DailySalesDetialsReport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DailySalesDetialsReport_btn.Location = new System.Drawing.Point(0, 36);
            this.DailySalesDetialsReport_btn.Name = "DailySalesDetialsReport_btn";
            this.DailySalesDetialsReport_btn.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.DailySalesDetialsReport_btn.Size = new System.Drawing.Size(233, 36);
            this.DailySalesDetialsReport_btn.TabIndex = 143;
            this.DailySalesDetialsReport_btn.Text = "Sales GST";
            this.DailySalesDetialsReport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DailySalesDetialsReport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DailySalesDetialsReport_btn.UseVisualStyleBackColor = false;
            this.DailySalesDetialsReport_btn.Click += new System.EventHandler(this.DailySalesDetialsReport_btn_Click_1);
            // 
            // SalesReport_btn
            // 
            this.SalesReport_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.SalesReport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.SalesReport_btn.FlatAppearance.BorderSize = 0;
            this.SalesReport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SalesReport_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.SalesReport_btn.ForeColor = System.Drawing.Color.White;
            this.SalesReport_btn.IconChar = FontAwesome.Sharp.IconChar.BagShopping;
            this.SalesReport_btn.IconColor = System.Drawing.Color.White;
            this.SalesReport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.SalesReport_btn.IconSize = 20;
            this.SalesReport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SalesReport_btn.Location = new System.Drawing.Point(0, 0);
            this.SalesReport_btn.Name = "SalesReport_btn";
            this.SalesReport_btn.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.SalesReport_btn.Size = new System.Drawing.Size(233, 36);
            this.SalesReport_btn.TabIndex = 142;
            this.SalesReport_btn.Text = "Sales Report";
            this.SalesReport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SalesReport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SalesReport_btn.UseVisualStyleBackColor = false;
            this.SalesReport_btn.Click += new System.EventHandler(this.SalesReport_btn_Click_1);
            // 
            // MainSalesReport_btn
            // 
            this.MainSalesReport_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.MainSalesReport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.MainSalesReport_btn.FlatAppearance.BorderSize = 0;
            this.MainSalesReport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MainSalesReport_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.MainSalesReport_btn.ForeColor = System.Drawing.Color.White;
            this.MainSalesReport_btn.IconChar = FontAwesome.Sharp.IconChar.BagShopping;
            this.MainSalesReport_btn.IconColor = System.Drawing.Color.White;
            this.MainSalesReport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.MainSalesReport_btn.IconSize = 20;
            this.MainSalesReport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MainSalesReport_btn.Location = new System.Drawing.Point(0, 341);
            this.MainSalesReport_btn.Name = "MainSalesReport_btn";
            this.MainSalesReport_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.MainSalesReport_btn.Size = new System.Drawing.Size(233, 36);
            this.MainSalesReport_btn.TabIndex = 179;
            this.MainSalesReport_btn.Text = "Sales Report";
            this.MainSalesReport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MainSalesReport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.MainSalesReport_btn.UseVisualStyleBackColor = false;
            this.MainSalesReport_btn.Click += new System.EventHandler(this.MainSalesReport_btn_Click_1);
            // 
            // SubPurReportMenu
            // 
            this.SubPurReportMenu.BackColor = System.Drawing.Color.Transparent;
            this.SubPurReportMenu.Controls.Add(this.iconButton39);
            this.SubPurReportMenu.Controls.Add(this.iconButton38);
            this.SubPurReportMenu.Controls.Add(this.iconButton37);
            this.SubPurReportMenu.Controls.Add(this.iconButton29);
            this.SubPurReportMenu.Controls.Add(this.iconButton25);
            this.SubPurReportMenu.Controls.Add(this.InvRe_btn);
            this.SubPurReportMenu.Controls.Add(this.PurRe_btn);
            this.SubPurReportMenu.Controls.Add(this.iconButton26);
            this.SubPurReportMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.SubPurReportMenu.FillColor = System.Drawing.Color.Transparent;
            this.SubPurReportMenu.FillColor2 = System.Drawing.Color.Transparent;
            this.SubPurReportMenu.FillColor3 = System.Drawing.Color.Transparent;
            this.SubPurReportMenu.FillColor4 = System.Drawing.Color.Transparent;
            this.SubPurReportMenu.Location = new System.Drawing.Point(0, 36);
            this.SubPurReportMenu.Name = "SubPurReportMenu";
            this.SubPurReportMenu.Size = new System.Drawing.Size(233, 305);
            this.SubPurReportMenu.TabIndex = 169;
            this.SubPurReportMenu.Visible = false;
            this.SubPurReportMenu.Paint += new System.Windows.Forms.PaintEventHandler(this.SubPurReportMenu_Paint);
            // 
            // iconButton39
            // 
            this.iconButton39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton39.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton39.FlatAppearance.BorderSize = 0;
            this.iconButton39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton39.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton39.ForeColor = System.Drawing.Color.White;
            this.iconButton39.IconChar = FontAwesome.Sharp.IconChar.UserGroup;
            this.iconButton39.IconColor = System.Drawing.Color.White;
            this.iconButton39.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton39.IconSize = 20;
            this.iconButton39.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton39.Location = new System.Drawing.Point(0, 252);
            this.iconButton39.Name = "iconButton39";
            this.iconButton39.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton39.Size = new System.Drawing.Size(233, 36);
            this.iconButton39.TabIndex = 149;
            this.iconButton39.Text = "Supplier Overall";
            this.iconButton39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton39.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton39.UseVisualStyleBackColor = false;
            this.iconButton39.Click += new System.EventHandler(this.iconButton39_Click_1);
            // 
            // iconButton38
            // 
            this.iconButton38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton38.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton38.FlatAppearance.BorderSize = 0;
            this.iconButton38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton38.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton38.ForeColor = System.Drawing.Color.White;
            this.iconButton38.IconChar = FontAwesome.Sharp.IconChar.Building;
            this.iconButton38.IconColor = System.Drawing.Color.White;
            this.iconButton38.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton38.IconSize = 20;
            this.iconButton38.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton38.Location = new System.Drawing.Point(0, 216);
            this.iconButton38.Name = "iconButton38";
            this.iconButton38.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton38.Size = new System.Drawing.Size(233, 36);
            this.iconButton38.TabIndex = 148;
            this.iconButton38.Text = "City Purchase";
            this.iconButton38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton38.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton38.UseVisualStyleBackColor = false;
            this.iconButton38.Click += new System.EventHandler(this.iconButton38_Click_1);
            // 
            // iconButton37
            // 
            this.iconButton37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton37.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton37.FlatAppearance.BorderSize = 0;
            this.iconButton37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton37.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton37.ForeColor = System.Drawing.Color.White;
            this.iconButton37.IconChar = FontAwesome.Sharp.IconChar.FileWaveform;
            this.iconButton37.IconColor = System.Drawing.Color.White;
            this.iconButton37.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton37.IconSize = 20;
            this.iconButton37.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton37.Location = new System.Drawing.Point(0, 180);
            this.iconButton37.Name = "iconButton37";
            this.iconButton37.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton37.Size = new System.Drawing.Size(233, 36);
            this.iconButton37.TabIndex = 147;
            this.iconButton37.Text = "Supplier Ledger";
            this.iconButton37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton37.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton37.UseVisualStyleBackColor = false;
            this.iconButton37.Click += new System.EventHandler(this.iconButton37_Click_1);
            // 
            // iconButton29
            // 
            this.iconButton29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton29.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton29.FlatAppearance.BorderSize = 0;
            this.iconButton29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton29.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton29.ForeColor = System.Drawing.Color.White;
            this.iconButton29.IconChar = FontAwesome.Sharp.IconChar.FileSignature;
            this.iconButton29.IconColor = System.Drawing.Color.White;
            this.iconButton29.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton29.IconSize = 20;
            this.iconButton29.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton29.Location = new System.Drawing.Point(0, 144);
            this.iconButton29.Name = "iconButton29";
            this.iconButton29.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton29.Size = new System.Drawing.Size(233, 36);
            this.iconButton29.TabIndex = 146;
            this.iconButton29.Text = "Invoice Report";
            this.iconButton29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton29.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton29.UseVisualStyleBackColor = false;
            this.iconButton29.Click += new System.EventHandler(this.iconButton29_Click_2);
            // 
            // iconButton25
            // 
            this.iconButton25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton25.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton25.FlatAppearance.BorderSize = 0;
            this.iconButton25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton25.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton25.ForeColor = System.Drawing.Color.White;
            this.iconButton25.IconChar = FontAwesome.Sharp.IconChar.CircleDollarToSlot;
            this.iconButton25.IconColor = System.Drawing.Color.White;
            this.iconButton25.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton25.IconSize = 20;
            this.iconButton25.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton25.Location = new System.Drawing.Point(0, 108);
            this.iconButton25.Name = "iconButton25";
            this.iconButton25.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton25.Size = new System.Drawing.Size(233, 36);
            this.iconButton25.TabIndex = 145;
            this.iconButton25.Text = "Purchase Payment";
            this.iconButton25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton25.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton25.UseVisualStyleBackColor = false;
            this.iconButton25.Click += new System.EventHandler(this.iconButton25_Click_1);
            // 
            // InvRe_btn
            // 
            this.InvRe_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.InvRe_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.InvRe_btn.FlatAppearance.BorderSize = 0;
            this.InvRe_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InvRe_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.InvRe_btn.ForeColor = System.Drawing.Color.White;
            this.InvRe_btn.IconChar = FontAwesome.Sharp.IconChar.LeftRight;
            this.InvRe_btn.IconColor = System.Drawing.Color.White;
            this.InvRe_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.InvRe_btn.IconSize = 20;
            this.InvRe_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.InvRe_btn.Location = new System.Drawing.Point(0, 72);
            this.InvRe_btn.Name = "InvRe_btn";
            this.InvRe_btn.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.InvRe_btn.Size = new System.Drawing.Size(233, 36);
            this.InvRe_btn.TabIndex = 144;
            this.InvRe_btn.Text = "Purchase Return";
            this.InvRe_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.InvRe_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.InvRe_btn.UseVisualStyleBackColor = false;
            this.InvRe_btn.Click += new System.EventHandler(this.InvRe_btn_Click_1);
            // 
            // PurRe_btn
            // 
            this.PurRe_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.PurRe_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.PurRe_btn.FlatAppearance.BorderSize = 0;
            this.PurRe_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PurRe_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.PurRe_btn.ForeColor = System.Drawing.Color.White;
            this.PurRe_btn.IconChar = FontAwesome.Sharp.IconChar.CartShopping;
            this.PurRe_btn.IconColor = System.Drawing.Color.White;
            this.PurRe_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.PurRe_btn.IconSize = 20;
            this.PurRe_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PurRe_btn.Location = new System.Drawing.Point(0, 36);
            this.PurRe_btn.Name = "PurRe_btn";
            this.PurRe_btn.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.PurRe_btn.Size = new System.Drawing.Size(233, 36);
            this.PurRe_btn.TabIndex = 143;
            this.PurRe_btn.Text = "Supplier Purchase";
            this.PurRe_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PurRe_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PurRe_btn.UseVisualStyleBackColor = false;
            this.PurRe_btn.Click += new System.EventHandler(this.PurRe_btn_Click_1);
            // 
            // iconButton26
            // 
            this.iconButton26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton26.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton26.FlatAppearance.BorderSize = 0;
            this.iconButton26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton26.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton26.ForeColor = System.Drawing.Color.White;
            this.iconButton26.IconChar = FontAwesome.Sharp.IconChar.FileWaveform;
            this.iconButton26.IconColor = System.Drawing.Color.White;
            this.iconButton26.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton26.IconSize = 20;
            this.iconButton26.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton26.Location = new System.Drawing.Point(0, 0);
            this.iconButton26.Name = "iconButton26";
            this.iconButton26.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton26.Size = new System.Drawing.Size(233, 36);
            this.iconButton26.TabIndex = 142;
            this.iconButton26.Text = "Datewise Purchase";
            this.iconButton26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton26.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton26.UseVisualStyleBackColor = false;
            this.iconButton26.Click += new System.EventHandler(this.iconButton26_Click_1);
            // 
            // PurchaseReport_btn
            // 
            this.PurchaseReport_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.PurchaseReport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.PurchaseReport_btn.FlatAppearance.BorderSize = 0;
            this.PurchaseReport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PurchaseReport_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.PurchaseReport_btn.ForeColor = System.Drawing.Color.White;
            this.PurchaseReport_btn.IconChar = FontAwesome.Sharp.IconChar.CartShopping;
            this.PurchaseReport_btn.IconColor = System.Drawing.Color.White;
            this.PurchaseReport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.PurchaseReport_btn.IconSize = 20;
            this.PurchaseReport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PurchaseReport_btn.Location = new System.Drawing.Point(0, 0);
            this.PurchaseReport_btn.Name = "PurchaseReport_btn";
            this.PurchaseReport_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.PurchaseReport_btn.Size = new System.Drawing.Size(233, 36);
            this.PurchaseReport_btn.TabIndex = 135;
            this.PurchaseReport_btn.Text = "Purchase Report";
            this.PurchaseReport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PurchaseReport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PurchaseReport_btn.UseVisualStyleBackColor = false;
            this.PurchaseReport_btn.Click += new System.EventHandler(this.PurchaseReport_btn_Click_1);
            // 
            // Report_btn
            // 
            this.Report_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.Report_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Report_btn.FlatAppearance.BorderSize = 0;
            this.Report_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Report_btn.Font = new System.Drawing.Font("Cambria", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Report_btn.ForeColor = System.Drawing.Color.White;
            this.Report_btn.IconChar = FontAwesome.Sharp.IconChar.FileContract;
            this.Report_btn.IconColor = System.Drawing.Color.White;
            this.Report_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Report_btn.IconSize = 30;
            this.Report_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Report_btn.Location = new System.Drawing.Point(0, 2713);
            this.Report_btn.Name = "Report_btn";
            this.Report_btn.Padding = new System.Windows.Forms.Padding(10, 5, 10, 0);
            this.Report_btn.Size = new System.Drawing.Size(233, 60);
            this.Report_btn.TabIndex = 162;
            this.Report_btn.Text = "Report";
            this.Report_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Report_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Report_btn.UseVisualStyleBackColor = false;
            this.Report_btn.Click += new System.EventHandler(this.Report_btn_Click_1);
            // 
            // WastageMenu
            // 
            this.WastageMenu.BackColor = System.Drawing.Color.Transparent;
            this.WastageMenu.Controls.Add(this.iconButton17);
            this.WastageMenu.Controls.Add(this.AddWastage_btn);
            this.WastageMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.WastageMenu.FillColor = System.Drawing.Color.Transparent;
            this.WastageMenu.FillColor2 = System.Drawing.Color.Transparent;
            this.WastageMenu.FillColor3 = System.Drawing.Color.Transparent;
            this.WastageMenu.FillColor4 = System.Drawing.Color.Transparent;
            this.WastageMenu.Location = new System.Drawing.Point(0, 2580);
            this.WastageMenu.Name = "WastageMenu";
            this.WastageMenu.Size = new System.Drawing.Size(233, 133);
            this.WastageMenu.TabIndex = 161;
            this.WastageMenu.Visible = false;
            // 
            // iconButton17
            // 
            this.iconButton17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton17.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton17.FlatAppearance.BorderSize = 0;
            this.iconButton17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton17.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton17.ForeColor = System.Drawing.Color.White;
            this.iconButton17.IconChar = FontAwesome.Sharp.IconChar.FilePen;
            this.iconButton17.IconColor = System.Drawing.Color.White;
            this.iconButton17.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton17.IconSize = 20;
            this.iconButton17.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton17.Location = new System.Drawing.Point(0, 36);
            this.iconButton17.Name = "iconButton17";
            this.iconButton17.Padding = new System.Windows.Forms.Padding(32, 5, 10, 0);
            this.iconButton17.Size = new System.Drawing.Size(233, 36);
            this.iconButton17.TabIndex = 150;
            this.iconButton17.Text = "BackUp Setting";
            this.iconButton17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton17.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton17.UseVisualStyleBackColor = false;
            // 
            // AddWastage_btn
            // 
            this.AddWastage_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.AddWastage_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.AddWastage_btn.FlatAppearance.BorderSize = 0;
            this.AddWastage_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddWastage_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.AddWastage_btn.ForeColor = System.Drawing.Color.White;
            this.AddWastage_btn.IconChar = FontAwesome.Sharp.IconChar.Trash;
            this.AddWastage_btn.IconColor = System.Drawing.Color.White;
            this.AddWastage_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.AddWastage_btn.IconSize = 20;
            this.AddWastage_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AddWastage_btn.Location = new System.Drawing.Point(0, 0);
            this.AddWastage_btn.Name = "AddWastage_btn";
            this.AddWastage_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.AddWastage_btn.Size = new System.Drawing.Size(233, 36);
            this.AddWastage_btn.TabIndex = 145;
            this.AddWastage_btn.Text = "BackUp";
            this.AddWastage_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AddWastage_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.AddWastage_btn.UseVisualStyleBackColor = false;
            // 
            // Wastage_btn
            // 
            this.Wastage_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.Wastage_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Wastage_btn.FlatAppearance.BorderSize = 0;
            this.Wastage_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Wastage_btn.Font = new System.Drawing.Font("Cambria", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Wastage_btn.ForeColor = System.Drawing.Color.White;
            this.Wastage_btn.IconChar = FontAwesome.Sharp.IconChar.Trash;
            this.Wastage_btn.IconColor = System.Drawing.Color.White;
            this.Wastage_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Wastage_btn.IconSize = 25;
            this.Wastage_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Wastage_btn.Location = new System.Drawing.Point(0, 2520);
            this.Wastage_btn.Name = "Wastage_btn";
            this.Wastage_btn.Padding = new System.Windows.Forms.Padding(10, 5, 10, 0);
            this.Wastage_btn.Size = new System.Drawing.Size(233, 60);
            this.Wastage_btn.TabIndex = 160;
            this.Wastage_btn.Text = "BackUp";
            this.Wastage_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Wastage_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Wastage_btn.UseVisualStyleBackColor = false;
            this.Wastage_btn.Visible = false;
            // 
            // VendorMenu
            // 
            this.VendorMenu.BackColor = System.Drawing.Color.Transparent;
            this.VendorMenu.Controls.Add(this.SubVendorConfigMenu);
            this.VendorMenu.Controls.Add(this.VendorSalesConfig_btn);
            this.VendorMenu.Controls.Add(this.EmpBarcode_btn);
            this.VendorMenu.Controls.Add(this.SalesPaymentVendor_btn);
            this.VendorMenu.Controls.Add(this.EmployeeSalary_btn);
            this.VendorMenu.Controls.Add(this.NewVendorSales_btn);
            this.VendorMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.VendorMenu.FillColor = System.Drawing.Color.Transparent;
            this.VendorMenu.FillColor2 = System.Drawing.Color.Transparent;
            this.VendorMenu.FillColor3 = System.Drawing.Color.Transparent;
            this.VendorMenu.FillColor4 = System.Drawing.Color.Transparent;
            this.VendorMenu.Location = new System.Drawing.Point(0, 2238);
            this.VendorMenu.Name = "VendorMenu";
            this.VendorMenu.Size = new System.Drawing.Size(233, 282);
            this.VendorMenu.TabIndex = 159;
            this.VendorMenu.Visible = false;
            // 
            // SubVendorConfigMenu
            // 
            this.SubVendorConfigMenu.BackColor = System.Drawing.Color.Transparent;
            this.SubVendorConfigMenu.Controls.Add(this.VendorCustomer_btn);
            this.SubVendorConfigMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.SubVendorConfigMenu.FillColor = System.Drawing.Color.Transparent;
            this.SubVendorConfigMenu.FillColor2 = System.Drawing.Color.Transparent;
            this.SubVendorConfigMenu.FillColor3 = System.Drawing.Color.Transparent;
            this.SubVendorConfigMenu.FillColor4 = System.Drawing.Color.Transparent;
            this.SubVendorConfigMenu.Location = new System.Drawing.Point(0, 180);
            this.SubVendorConfigMenu.Name = "SubVendorConfigMenu";
            this.SubVendorConfigMenu.Size = new System.Drawing.Size(233, 51);
            this.SubVendorConfigMenu.TabIndex = 161;
            this.SubVendorConfigMenu.Visible = false;
            // 
            // VendorCustomer_btn
            // 
            this.VendorCustomer_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.VendorCustomer_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.VendorCustomer_btn.FlatAppearance.BorderSize = 0;
            this.VendorCustomer_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.VendorCustomer_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.VendorCustomer_btn.ForeColor = System.Drawing.Color.White;
            this.VendorCustomer_btn.IconChar = FontAwesome.Sharp.IconChar.UserGroup;
            this.VendorCustomer_btn.IconColor = System.Drawing.Color.White;
            this.VendorCustomer_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.VendorCustomer_btn.IconSize = 20;
            this.VendorCustomer_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.VendorCustomer_btn.Location = new System.Drawing.Point(0, 0);
            this.VendorCustomer_btn.Name = "VendorCustomer_btn";
            this.VendorCustomer_btn.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.VendorCustomer_btn.Size = new System.Drawing.Size(233, 36);
        }
    }
}
