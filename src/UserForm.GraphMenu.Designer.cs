using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SalesShop
{
    partial class UserForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.SoftwareVersion_lbl.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SoftwareVersion_lbl.ForeColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.SoftwareVersion_lbl.Location = new System.Drawing.Point(165, 64);
            this.SoftwareVersion_lbl.Name = "SoftwareVersion_lbl";
            this.SoftwareVersion_lbl.Size = new System.Drawing.Size(108, 19);
            this.SoftwareVersion_lbl.TabIndex = 67;
            this.SoftwareVersion_lbl.Text = "Your Trail ID ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.label6.Location = new System.Drawing.Point(17, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(238, 19);
            this.label6.TabIndex = 62;
            this.label6.Text = "Your software will be expiry in ";
            // 
            // Expiry_lbl
            // 
            this.Expiry_lbl.AutoSize = true;
            this.Expiry_lbl.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Expiry_lbl.ForeColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Expiry_lbl.Location = new System.Drawing.Point(17, 123);
            this.Expiry_lbl.Name = "Expiry_lbl";
            this.Expiry_lbl.Size = new System.Drawing.Size(115, 19);
            this.Expiry_lbl.TabIndex = 61;
            this.Expiry_lbl.Text = "Trail End Date";
            // 
            // EndDate_lbl
            // 
            this.EndDate_lbl.AutoSize = true;
            this.EndDate_lbl.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EndDate_lbl.ForeColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.EndDate_lbl.Location = new System.Drawing.Point(159, 283);
            this.EndDate_lbl.Name = "EndDate_lbl";
            this.EndDate_lbl.Size = new System.Drawing.Size(115, 19);
            this.EndDate_lbl.TabIndex = 60;
            this.EndDate_lbl.Text = "Trail End Date";
            this.EndDate_lbl.Visible = false;
            // 
            // Upgrade_btn
            // 
            this.Upgrade_btn.AutoRoundedCorners = true;
            this.Upgrade_btn.BorderColor = System.Drawing.Color.DimGray;
            this.Upgrade_btn.BorderRadius = 14;
            this.Upgrade_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Upgrade_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Upgrade_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Upgrade_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Upgrade_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.Upgrade_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Upgrade_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Upgrade_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            this.Upgrade_btn.ForeColor = System.Drawing.Color.White;
            this.Upgrade_btn.Location = new System.Drawing.Point(188, 150);
            this.Upgrade_btn.Name = "Upgrade_btn";
            this.Upgrade_btn.Size = new System.Drawing.Size(95, 30);
            this.Upgrade_btn.TabIndex = 57;
            this.Upgrade_btn.Text = "Upgrade";
            this.Upgrade_btn.Click += new System.EventHandler(this.Upgrade_btn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(17, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Welcome !!";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(17, 284);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(115, 19);
            this.label5.TabIndex = 60;
            this.label5.Text = "Trail End Date";
            this.label5.Visible = false;
            // 
            // StartDate_lbl
            // 
            this.StartDate_lbl.AutoSize = true;
            this.StartDate_lbl.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartDate_lbl.ForeColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.StartDate_lbl.Location = new System.Drawing.Point(159, 242);
            this.StartDate_lbl.Name = "StartDate_lbl";
            this.StartDate_lbl.Size = new System.Drawing.Size(122, 19);
            this.StartDate_lbl.TabIndex = 59;
            this.StartDate_lbl.Text = "Trail Start Date";
            this.StartDate_lbl.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(17, 199);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 19);
            this.label3.TabIndex = 0;
            this.label3.Text = "Your Trail ID ";
            this.label3.Visible = false;
            // 
            // TrailID_lbl
            // 
            this.TrailID_lbl.AutoSize = true;
            this.TrailID_lbl.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TrailID_lbl.ForeColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.TrailID_lbl.Location = new System.Drawing.Point(159, 198);
            this.TrailID_lbl.Name = "TrailID_lbl";
            this.TrailID_lbl.Size = new System.Drawing.Size(108, 19);
            this.TrailID_lbl.TabIndex = 58;
            this.TrailID_lbl.Text = "Your Trail ID ";
            this.TrailID_lbl.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(17, 243);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(122, 19);
            this.label4.TabIndex = 59;
            this.label4.Text = "Trail Start Date";
            this.label4.Visible = false;
            // 
            // guna2CustomGradientPanel2
            // 
            this.guna2CustomGradientPanel2.BackColor = System.Drawing.Color.Gainsboro;
            this.guna2CustomGradientPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.guna2CustomGradientPanel2.FillColor = System.Drawing.SystemColors.Control;
            this.guna2CustomGradientPanel2.FillColor2 = System.Drawing.SystemColors.Control;
            this.guna2CustomGradientPanel2.FillColor3 = System.Drawing.SystemColors.Control;
            this.guna2CustomGradientPanel2.FillColor4 = System.Drawing.SystemColors.Control;
            this.guna2CustomGradientPanel2.Location = new System.Drawing.Point(258, 742);
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Size = new System.Drawing.Size(1042, 8);
            this.guna2CustomGradientPanel2.TabIndex = 74;
            // 
            // guna2GradientPanel1
            // 
            this.guna2GradientPanel1.AutoScroll = true;
            this.guna2GradientPanel1.Controls.Add(this.panelMenu);
            this.guna2GradientPanel1.Controls.Add(this.guna2CustomGradientPanel1);
            this.guna2GradientPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.guna2GradientPanel1.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.guna2GradientPanel1.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.guna2GradientPanel1.Location = new System.Drawing.Point(8, 8);
            this.guna2GradientPanel1.Name = "guna2GradientPanel1";
            this.guna2GradientPanel1.Size = new System.Drawing.Size(250, 742);
            this.guna2GradientPanel1.TabIndex = 75;
            // 
            // panelMenu
            // 
            this.panelMenu.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.panelMenu.Controls.Add(this.AddStockMenu);
            this.panelMenu.Controls.Add(this.AddStock_btn);
            this.panelMenu.Controls.Add(this.GraphMenu);
            this.panelMenu.Controls.Add(this.Graph_btn);
            this.panelMenu.Controls.Add(this.DaysheetMenu);
            this.panelMenu.Controls.Add(this.Daysheet_btn);
            this.panelMenu.Controls.Add(this.ReportMenu);
            this.panelMenu.Controls.Add(this.Report_btn);
            this.panelMenu.Controls.Add(this.WastageMenu);
            this.panelMenu.Controls.Add(this.Wastage_btn);
            this.panelMenu.Controls.Add(this.VendorMenu);
            this.panelMenu.Controls.Add(this.Vendor_btn);
            this.panelMenu.Controls.Add(this.StockMenu);
            this.panelMenu.Controls.Add(this.Stock_btn);
            this.panelMenu.Controls.Add(this.SalesMenu);
            this.panelMenu.Controls.Add(this.Sales_btn);
            this.panelMenu.Controls.Add(this.PurchaseMenu);
            this.panelMenu.Controls.Add(this.Purchase_btn);
            this.panelMenu.Controls.Add(this.SettingMenu);
            this.panelMenu.Controls.Add(this.Setting_btn);
            this.panelMenu.Controls.Add(this.FileMenu);
            this.panelMenu.Controls.Add(this.File_btn);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMenu.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.panelMenu.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.panelMenu.Location = new System.Drawing.Point(0, 111);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(233, 5500);
            this.panelMenu.TabIndex = 54;
            // 
            // AddStockMenu
            // 
            this.AddStockMenu.BackColor = System.Drawing.Color.Transparent;
            this.AddStockMenu.Controls.Add(this.StockShiftCong);
            this.AddStockMenu.Controls.Add(this.iconButton60);
            this.AddStockMenu.Controls.Add(this.iconButton61);
            this.AddStockMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.AddStockMenu.FillColor = System.Drawing.Color.Transparent;
            this.AddStockMenu.FillColor2 = System.Drawing.Color.Transparent;
            this.AddStockMenu.FillColor3 = System.Drawing.Color.Transparent;
            this.AddStockMenu.FillColor4 = System.Drawing.Color.Transparent;
            this.AddStockMenu.Location = new System.Drawing.Point(0, 5015);
            this.AddStockMenu.Name = "AddStockMenu";
            this.AddStockMenu.Size = new System.Drawing.Size(233, 148);
            this.AddStockMenu.TabIndex = 171;
            this.AddStockMenu.Visible = false;
            // 
            // StockShiftCong
            // 
            this.StockShiftCong.BackColor = System.Drawing.Color.Transparent;
            this.StockShiftCong.Controls.Add(this.iconButton59);
            this.StockShiftCong.Dock = System.Windows.Forms.DockStyle.Top;
            this.StockShiftCong.FillColor = System.Drawing.Color.Transparent;
            this.StockShiftCong.FillColor2 = System.Drawing.Color.Transparent;
            this.StockShiftCong.FillColor3 = System.Drawing.Color.Transparent;
            this.StockShiftCong.FillColor4 = System.Drawing.Color.Transparent;
            this.StockShiftCong.Location = new System.Drawing.Point(0, 72);
            this.StockShiftCong.Name = "StockShiftCong";
            this.StockShiftCong.Size = new System.Drawing.Size(233, 55);
            this.StockShiftCong.TabIndex = 154;
            this.StockShiftCong.Visible = false;
            // 
            // iconButton59
            // 
            this.iconButton59.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.iconButton59.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton59.FlatAppearance.BorderSize = 0;
            this.iconButton59.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton59.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.iconButton59.ForeColor = System.Drawing.Color.White;
            this.iconButton59.IconChar = FontAwesome.Sharp.IconChar.UserPlus;
            this.iconButton59.IconColor = System.Drawing.Color.White;
            this.iconButton59.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton59.IconSize = 20;
            this.iconButton59.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton59.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.iconButton59.Location = new System.Drawing.Point(0, 0);
            this.iconButton59.Name = "iconButton59";
            this.iconButton59.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton59.Size = new System.Drawing.Size(233, 36);
            this.iconButton59.TabIndex = 141;
            this.iconButton59.Text = "Agent Setting";
            this.iconButton59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton59.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton59.UseVisualStyleBackColor = false;
            this.iconButton59.Click += new System.EventHandler(this.iconButton59_Click);
            // 
            // iconButton60
            // 
            this.iconButton60.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.iconButton60.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton60.FlatAppearance.BorderSize = 0;
            this.iconButton60.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton60.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton60.ForeColor = System.Drawing.Color.White;
            this.iconButton60.IconChar = FontAwesome.Sharp.IconChar.Sliders;
            this.iconButton60.IconColor = System.Drawing.Color.White;
            this.iconButton60.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton60.IconSize = 20;
            this.iconButton60.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton60.Location = new System.Drawing.Point(0, 36);
            this.iconButton60.Name = "iconButton60";
            this.iconButton60.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton60.Size = new System.Drawing.Size(233, 36);
            this.iconButton60.TabIndex = 149;
            this.iconButton60.Text = "Config";
            this.iconButton60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton60.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton60.UseVisualStyleBackColor = false;
            this.iconButton60.Click += new System.EventHandler(this.iconButton60_Click);
            // 
            // iconButton61
            // 
            this.iconButton61.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.iconButton61.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton61.FlatAppearance.BorderSize = 0;
            this.iconButton61.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton61.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton61.ForeColor = System.Drawing.Color.White;
            this.iconButton61.IconChar = FontAwesome.Sharp.IconChar.BoxesStacked;
            this.iconButton61.IconColor = System.Drawing.Color.White;
            this.iconButton61.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton61.IconSize = 20;
            this.iconButton61.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton61.Location = new System.Drawing.Point(0, 0);
            this.iconButton61.Name = "iconButton61";
            this.iconButton61.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton61.Size = new System.Drawing.Size(233, 36);
            this.iconButton61.TabIndex = 144;
            this.iconButton61.Text = "Add Stock";
            this.iconButton61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton61.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton61.UseVisualStyleBackColor = false;
            this.iconButton61.Click += new System.EventHandler(this.iconButton61_Click);
            // 
            // AddStock_btn
            // 
            this.AddStock_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.AddStock_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.AddStock_btn.FlatAppearance.BorderSize = 0;
            this.AddStock_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddStock_btn.Font = new System.Drawing.Font("Cambria", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddStock_btn.ForeColor = System.Drawing.Color.White;
            this.AddStock_btn.IconChar = FontAwesome.Sharp.IconChar.BoxesStacked;
            this.AddStock_btn.IconColor = System.Drawing.Color.White;
            this.AddStock_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.AddStock_btn.IconSize = 30;
            this.AddStock_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AddStock_btn.Location = new System.Drawing.Point(0, 4955);
            this.AddStock_btn.Name = "AddStock_btn";
            this.AddStock_btn.Padding = new System.Windows.Forms.Padding(10, 5, 10, 0);
            this.AddStock_btn.Size = new System.Drawing.Size(233, 60);
            this.AddStock_btn.TabIndex = 169;
            this.AddStock_btn.Text = "Add Stock";
            this.AddStock_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AddStock_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.AddStock_btn.UseVisualStyleBackColor = false;
            this.AddStock_btn.Click += new System.EventHandler(this.iconButton58_Click);
            // 
            // GraphMenu
            // 
            this.GraphMenu.BackColor = System.Drawing.Color.Transparent;
            this.GraphMenu.Controls.Add(this.Purchse_btn);
            this.GraphMenu.Controls.Add(this.SubGraphSalesMenu);
            this.GraphMenu.Controls.Add(this.iconButton36);
            this.GraphMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.GraphMenu.FillColor = System.Drawing.Color.Transparent;
            this.GraphMenu.FillColor2 = System.Drawing.Color.Transparent;
            this.GraphMenu.FillColor3 = System.Drawing.Color.Transparent;
            this.GraphMenu.FillColor4 = System.Drawing.Color.Transparent;
            this.GraphMenu.Location = new System.Drawing.Point(0, 4747);
            this.GraphMenu.Name = "GraphMenu";
            this.GraphMenu.Size = new System.Drawing.Size(233, 208);
            this.GraphMenu.TabIndex = 168;
            this.GraphMenu.Visible = false;
            // 
            // Purchse_btn
            // 
            this.Purchse_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Purchse_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Purchse_btn.FlatAppearance.BorderSize = 0;
            this.Purchse_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Purchse_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Purchse_btn.ForeColor = System.Drawing.Color.White;
            this.Purchse_btn.IconChar = FontAwesome.Sharp.IconChar.CartShopping;
            this.Purchse_btn.IconColor = System.Drawing.Color.White;
            this.Purchse_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Purchse_btn.IconSize = 20;
            this.Purchse_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Purchse_btn.Location = new System.Drawing.Point(0, 167);
            this.Purchse_btn.Name = "Purchse_btn";
            this.Purchse_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Purchse_btn.Size = new System.Drawing.Size(233, 36);
            this.Purchse_btn.TabIndex = 161;
            this.Purchse_btn.Text = "Purchase";
            this.Purchse_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Purchse_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Purchse_btn.UseVisualStyleBackColor = false;
            this.Purchse_btn.Click += new System.EventHandler(this.Purchse_btn_Click_1);
            // 
            // SubGraphSalesMenu
            // 
            this.SubGraphSalesMenu.BackColor = System.Drawing.Color.Transparent;
            this.SubGraphSalesMenu.Controls.Add(this.iconButton33);
            this.SubGraphSalesMenu.Controls.Add(this.iconButton34);
            this.SubGraphSalesMenu.Controls.Add(this.iconButton35);
            this.SubGraphSalesMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.SubGraphSalesMenu.FillColor = System.Drawing.Color.Transparent;
            this.SubGraphSalesMenu.FillColor2 = System.Drawing.Color.Transparent;
            this.SubGraphSalesMenu.FillColor3 = System.Drawing.Color.Transparent;
            this.SubGraphSalesMenu.FillColor4 = System.Drawing.Color.Transparent;
            this.SubGraphSalesMenu.Location = new System.Drawing.Point(0, 36);
            this.SubGraphSalesMenu.Name = "SubGraphSalesMenu";
            this.SubGraphSalesMenu.Size = new System.Drawing.Size(233, 131);
            this.SubGraphSalesMenu.TabIndex = 151;
            this.SubGraphSalesMenu.Visible = false;
            // 
            // iconButton33
            // 
            this.iconButton33.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.iconButton33.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton33.FlatAppearance.BorderSize = 0;
            this.iconButton33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton33.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton33.ForeColor = System.Drawing.Color.White;
            this.iconButton33.IconChar = FontAwesome.Sharp.IconChar.CalendarCheck;
            this.iconButton33.IconColor = System.Drawing.Color.White;
            this.iconButton33.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton33.IconSize = 20;
            this.iconButton33.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton33.Location = new System.Drawing.Point(0, 72);
            this.iconButton33.Name = "iconButton33";
            this.iconButton33.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton33.Size = new System.Drawing.Size(233, 36);
            this.iconButton33.TabIndex = 146;
            this.iconButton33.Text = "Last 1 Year";
            this.iconButton33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton33.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton33.UseVisualStyleBackColor = false;
            this.iconButton33.Click += new System.EventHandler(this.iconButton33_Click_1);
            // 
            // iconButton34
            // 
            this.iconButton34.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.iconButton34.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton34.FlatAppearance.BorderSize = 0;
            this.iconButton34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton34.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton34.ForeColor = System.Drawing.Color.White;
            this.iconButton34.IconChar = FontAwesome.Sharp.IconChar.CalendarDay;
            this.iconButton34.IconColor = System.Drawing.Color.White;
            this.iconButton34.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton34.IconSize = 20;
            this.iconButton34.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton34.Location = new System.Drawing.Point(0, 36);
            this.iconButton34.Name = "iconButton34";
            this.iconButton34.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton34.Size = new System.Drawing.Size(233, 36);
            this.iconButton34.TabIndex = 145;
            this.iconButton34.Text = "Last 1 Month";
            this.iconButton34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton34.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton34.UseVisualStyleBackColor = false;
            this.iconButton34.Click += new System.EventHandler(this.iconButton34_Click_1);
            // 
            // iconButton35
            // 
            this.iconButton35.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.iconButton35.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton35.FlatAppearance.BorderSize = 0;
            this.iconButton35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton35.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton35.ForeColor = System.Drawing.Color.White;
            this.iconButton35.IconChar = FontAwesome.Sharp.IconChar.CalendarWeek;
            this.iconButton35.IconColor = System.Drawing.Color.White;
            this.iconButton35.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton35.IconSize = 20;
            this.iconButton35.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton35.Location = new System.Drawing.Point(0, 0);
            this.iconButton35.Name = "iconButton35";
            this.iconButton35.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton35.Size = new System.Drawing.Size(233, 36);
            this.iconButton35.TabIndex = 143;
            this.iconButton35.Text = "Last 7 Days";
            this.iconButton35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton35.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton35.UseVisualStyleBackColor = false;
            this.iconButton35.Click += new System.EventHandler(this.iconButton35_Click_1);
            // 
            // iconButton36
            // 
            this.iconButton36.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.iconButton36.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton36.FlatAppearance.BorderSize = 0;
            this.iconButton36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton36.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton36.ForeColor = System.Drawing.Color.White;
            this.iconButton36.IconChar = FontAwesome.Sharp.IconChar.BagShopping;
            this.iconButton36.IconColor = System.Drawing.Color.White;
            this.iconButton36.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton36.IconSize = 20;
            this.iconButton36.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton36.Location = new System.Drawing.Point(0, 0);
            this.iconButton36.Name = "iconButton36";
            this.iconButton36.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton36.Size = new System.Drawing.Size(233, 36);
            this.iconButton36.TabIndex = 141;
            this.iconButton36.Text = "Sales ";
            this.iconButton36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton36.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton36.UseVisualStyleBackColor = false;
            this.iconButton36.Click += new System.EventHandler(this.iconButton36_Click_1);
            // 
            // Graph_btn
            // 
            this.Graph_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Graph_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Graph_btn.FlatAppearance.BorderSize = 0;
            this.Graph_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Graph_btn.Font = new System.Drawing.Font("Cambria", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Graph_btn.ForeColor = System.Drawing.Color.White;
            this.Graph_btn.IconChar = FontAwesome.Sharp.IconChar.ChartColumn;
            this.Graph_btn.IconColor = System.Drawing.Color.White;
            this.Graph_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Graph_btn.IconSize = 30;
            this.Graph_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Graph_btn.Location = new System.Drawing.Point(0, 4687);
            this.Graph_btn.Name = "Graph_btn";
            this.Graph_btn.Padding = new System.Windows.Forms.Padding(10, 5, 10, 0);
            this.Graph_btn.Size = new System.Drawing.Size(233, 60);
            this.Graph_btn.TabIndex = 167;
            this.Graph_btn.Text = "Graph";
            this.Graph_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Graph_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Graph_btn.UseVisualStyleBackColor = false;
            this.Graph_btn.Click += new System.EventHandler(this.Graph_btn_Click_1);
            // 
            // DaysheetMenu
            // 
            this.DaysheetMenu.BackColor = System.Drawing.Color.Transparent;
            this.DaysheetMenu.Controls.Add(this.SubDaysheetConfigMenu);
            this.DaysheetMenu.Controls.Add(this.DaysheetConfig_btn);
            this.DaysheetMenu.Controls.Add(this.ExpenseEntry_btn);
            this.DaysheetMenu.Controls.Add(this.IncomeEntry_btn);
            this.DaysheetMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.DaysheetMenu.FillColor = System.Drawing.Color.Transparent;
            this.DaysheetMenu.FillColor2 = System.Drawing.Color.Transparent;
            this.DaysheetMenu.FillColor3 = System.Drawing.Color.Transparent;
            this.DaysheetMenu.FillColor4 = System.Drawing.Color.Transparent;
            this.DaysheetMenu.Location = new System.Drawing.Point(0, 4486);
            this.DaysheetMenu.Name = "DaysheetMenu";
            this.DaysheetMenu.Size = new System.Drawing.Size(233, 201);
            this.DaysheetMenu.TabIndex = 166;
            this.DaysheetMenu.Visible = false;
            // 
            // SubDaysheetConfigMenu
            // 
            this.SubDaysheetConfigMenu.BackColor = System.Drawing.Color.Transparent;
            this.SubDaysheetConfigMenu.Controls.Add(this.iconButton18);
            this.SubDaysheetConfigMenu.Controls.Add(this.ExpenseCategory_btn);
            this.SubDaysheetConfigMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.SubDaysheetConfigMenu.FillColor = System.Drawing.Color.Transparent;
            this.SubDaysheetConfigMenu.FillColor2 = System.Drawing.Color.Transparent;
            this.SubDaysheetConfigMenu.FillColor3 = System.Drawing.Color.Transparent;
            this.SubDaysheetConfigMenu.FillColor4 = System.Drawing.Color.Transparent;
            this.SubDaysheetConfigMenu.Location = new System.Drawing.Point(0, 108);
            this.SubDaysheetConfigMenu.Name = "SubDaysheetConfigMenu";
            this.SubDaysheetConfigMenu.Size = new System.Drawing.Size(233, 70);
            this.SubDaysheetConfigMenu.TabIndex = 150;
            this.SubDaysheetConfigMenu.Visible = false;
            // 
            // iconButton18
            // 
            this.iconButton18.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.iconButton18.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton18.FlatAppearance.BorderSize = 0;
            this.iconButton18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton18.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton18.ForeColor = System.Drawing.Color.White;
            this.iconButton18.IconChar = FontAwesome.Sharp.IconChar.FileWaveform;
            this.iconButton18.IconColor = System.Drawing.Color.White;
            this.iconButton18.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton18.IconSize = 20;
            this.iconButton18.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton18.Location = new System.Drawing.Point(0, 36);
            this.iconButton18.Name = "iconButton18";
            this.iconButton18.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton18.Size = new System.Drawing.Size(233, 36);
            this.iconButton18.TabIndex = 143;
            this.iconButton18.Text = "Income Category";
            this.iconButton18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton18.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton18.UseVisualStyleBackColor = false;
            this.iconButton18.Click += new System.EventHandler(this.iconButton18_Click_1);
            // 
            // ExpenseCategory_btn
            // 
            this.ExpenseCategory_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.ExpenseCategory_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.ExpenseCategory_btn.FlatAppearance.BorderSize = 0;
            this.ExpenseCategory_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ExpenseCategory_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.ExpenseCategory_btn.ForeColor = System.Drawing.Color.White;
            this.ExpenseCategory_btn.IconChar = FontAwesome.Sharp.IconChar.FileWaveform;
            this.ExpenseCategory_btn.IconColor = System.Drawing.Color.White;
            this.ExpenseCategory_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.ExpenseCategory_btn.IconSize = 20;
            this.ExpenseCategory_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ExpenseCategory_btn.Location = new System.Drawing.Point(0, 0);
            this.ExpenseCategory_btn.Name = "ExpenseCategory_btn";
            this.ExpenseCategory_btn.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.ExpenseCategory_btn.Size = new System.Drawing.Size(233, 36);
            this.ExpenseCategory_btn.TabIndex = 142;
            this.ExpenseCategory_btn.Text = "Expense Category";
            this.ExpenseCategory_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ExpenseCategory_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExpenseCategory_btn.UseVisualStyleBackColor = false;
            this.ExpenseCategory_btn.Click += new System.EventHandler(this.ExpenseCategory_btn_Click_1);
            // 
            // DaysheetConfig_btn
            // 
            this.DaysheetConfig_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.DaysheetConfig_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.DaysheetConfig_btn.FlatAppearance.BorderSize = 0;
            this.DaysheetConfig_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DaysheetConfig_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.DaysheetConfig_btn.ForeColor = System.Drawing.Color.White;
            this.DaysheetConfig_btn.IconChar = FontAwesome.Sharp.IconChar.Sliders;
            this.DaysheetConfig_btn.IconColor = System.Drawing.Color.White;
            this.DaysheetConfig_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.DaysheetConfig_btn.IconSize = 20;
            this.DaysheetConfig_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DaysheetConfig_btn.Location = new System.Drawing.Point(0, 72);
            this.DaysheetConfig_btn.Name = "DaysheetConfig_btn";
            this.DaysheetConfig_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.DaysheetConfig_btn.Size = new System.Drawing.Size(233, 36);
            this.DaysheetConfig_btn.TabIndex = 149;
            this.DaysheetConfig_btn.Text = "Config";
            this.DaysheetConfig_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DaysheetConfig_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DaysheetConfig_btn.UseVisualStyleBackColor = false;
            this.DaysheetConfig_btn.Click += new System.EventHandler(this.DaysheetConfig_btn_Click_1);
            // 
            // ExpenseEntry_btn
            // 
            this.ExpenseEntry_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.ExpenseEntry_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.ExpenseEntry_btn.FlatAppearance.BorderSize = 0;
            this.ExpenseEntry_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ExpenseEntry_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.ExpenseEntry_btn.ForeColor = System.Drawing.Color.White;
            this.ExpenseEntry_btn.IconChar = FontAwesome.Sharp.IconChar.MoneyBill1Wave;
            this.ExpenseEntry_btn.IconColor = System.Drawing.Color.White;
            this.ExpenseEntry_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.ExpenseEntry_btn.IconSize = 20;
            this.ExpenseEntry_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ExpenseEntry_btn.Location = new System.Drawing.Point(0, 36);
            this.ExpenseEntry_btn.Name = "ExpenseEntry_btn";
            this.ExpenseEntry_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.ExpenseEntry_btn.Size = new System.Drawing.Size(233, 36);
            this.ExpenseEntry_btn.TabIndex = 148;
            this.ExpenseEntry_btn.Text = "Expense Entry";
            this.ExpenseEntry_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ExpenseEntry_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExpenseEntry_btn.UseVisualStyleBackColor = false;
            this.ExpenseEntry_btn.Click += new System.EventHandler(this.ExpenseEntry_btn_Click_1);
            // 
            // IncomeEntry_btn
            // 
            this.IncomeEntry_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.IncomeEntry_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.IncomeEntry_btn.FlatAppearance.BorderSize = 0;
            this.IncomeEntry_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.IncomeEntry_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.IncomeEntry_btn.ForeColor = System.Drawing.Color.White;
            this.IncomeEntry_btn.IconChar = FontAwesome.Sharp.IconChar.HandHoldingDollar;
            this.IncomeEntry_btn.IconColor = System.Drawing.Color.White;
            this.IncomeEntry_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.IncomeEntry_btn.IconSize = 20;
            this.IncomeEntry_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.IncomeEntry_btn.Location = new System.Drawing.Point(0, 0);
            this.IncomeEntry_btn.Name = "IncomeEntry_btn";
            this.IncomeEntry_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.IncomeEntry_btn.Size = new System.Drawing.Size(233, 36);
            this.IncomeEntry_btn.TabIndex = 147;
            this.IncomeEntry_btn.Text = "Income Entry";
            this.IncomeEntry_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.IncomeEntry_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.IncomeEntry_btn.UseVisualStyleBackColor = false;
            this.IncomeEntry_btn.Click += new System.EventHandler(this.IncomeEntry_btn_Click_1);
            // 
            // Daysheet_btn
            // 
            this.Daysheet_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Daysheet_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Daysheet_btn.FlatAppearance.BorderSize = 0;
            this.Daysheet_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Daysheet_btn.Font = new System.Drawing.Font("Cambria", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Daysheet_btn.ForeColor = System.Drawing.Color.White;
            this.Daysheet_btn.IconChar = FontAwesome.Sharp.IconChar.CalendarDays;
            this.Daysheet_btn.IconColor = System.Drawing.Color.White;
            this.Daysheet_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Daysheet_btn.IconSize = 30;
            this.Daysheet_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Daysheet_btn.Location = new System.Drawing.Point(0, 4426);
            this.Daysheet_btn.Name = "Daysheet_btn";
            this.Daysheet_btn.Padding = new System.Windows.Forms.Padding(10, 5, 10, 0);
            this.Daysheet_btn.Size = new System.Drawing.Size(233, 60);
            this.Daysheet_btn.TabIndex = 165;
            this.Daysheet_btn.Text = "Daysheet";
            this.Daysheet_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Daysheet_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Daysheet_btn.UseVisualStyleBackColor = false;
            this.Daysheet_btn.Click += new System.EventHandler(this.Daysheet_btn_Click_1);
            // 
            // ReportMenu
            // 
            this.ReportMenu.BackColor = System.Drawing.Color.Transparent;
            this.ReportMenu.Controls.Add(this.SubStockShiftMenu);
            this.ReportMenu.Controls.Add(this.iconButton28);
            this.ReportMenu.Controls.Add(this.iconButton27);
            this.ReportMenu.Controls.Add(this.iconButton23);
            this.ReportMenu.Controls.Add(this.Daysheetsubmenu);
            this.ReportMenu.Controls.Add(this.DaysheetReport_btn);
            this.ReportMenu.Controls.Add(this.SummaryDetails_btn);
            this.ReportMenu.Controls.Add(this.StockTransferReport_btn);
            this.ReportMenu.Controls.Add(this.StockReopSubMenu);
            this.ReportMenu.Controls.Add(this.iconButton15);
            this.ReportMenu.Controls.Add(this.SubStockReportMenu);
            this.ReportMenu.Controls.Add(this.MainStockReport_btn);
            this.ReportMenu.Controls.Add(this.VendorSalesReport_btn);
            this.ReportMenu.Controls.Add(this.OrderSalesReport_btn);
            this.ReportMenu.Controls.Add(this.SubSalesReportMenu);
            this.ReportMenu.Controls.Add(this.MainSalesReport_btn);
            this.ReportMenu.Controls.Add(this.SubPurReportMenu);
            this.ReportMenu.Controls.Add(this.PurchaseReport_btn);
            this.ReportMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.ReportMenu.FillColor = System.Drawing.Color.Transparent;
            this.ReportMenu.FillColor2 = System.Drawing.Color.Transparent;
            this.ReportMenu.FillColor3 = System.Drawing.Color.Transparent;
            this.ReportMenu.FillColor4 = System.Drawing.Color.Transparent;
            this.ReportMenu.Location = new System.Drawing.Point(0, 2773);
            this.ReportMenu.Name = "ReportMenu";
            this.ReportMenu.Size = new System.Drawing.Size(233, 1653);
            this.ReportMenu.TabIndex = 163;
            this.ReportMenu.Visible = false;
            // 
            // SubStockShiftMenu
            // 
            this.SubStockShiftMenu.BackColor = System.Drawing.Color.Transparent;
            this.SubStockShiftMenu.Controls.Add(this.iconButton56);
            this.SubStockShiftMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.SubStockShiftMenu.FillColor = System.Drawing.Color.Transparent;
            this.SubStockShiftMenu.FillColor2 = System.Drawing.Color.Transparent;
            this.SubStockShiftMenu.FillColor3 = System.Drawing.Color.Transparent;
            this.SubStockShiftMenu.FillColor4 = System.Drawing.Color.Transparent;
        }

        #endregion
    }
}
