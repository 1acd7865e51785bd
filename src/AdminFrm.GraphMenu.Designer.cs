using FontAwesome.Sharp;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SalesShop
{
    public partial class AdminFrm : Form
    {

        /// <summary>
        /// Dock-Top children stack in reverse order of adding, so the last-added sits topmost.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.TotPro_lbl.Font = new Font("Cambria", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TotPro_lbl.ForeColor = Color.FromArgb(64, 64, 64);
            this.TotPro_lbl.Location = new Point(27, 61);
            this.TotPro_lbl.Name = "TotPro_lbl";
            this.TotPro_lbl.Size = new Size(26, 28);
            this.TotPro_lbl.TabIndex = 71;
            this.TotPro_lbl.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Cambria", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.Gray;
            this.label11.Location = new Point(18, 26);
            this.label11.Name = "label11";
            this.label11.Size = new Size(109, 17);
            this.label11.TabIndex = 1;
            this.label11.Text = "Total Products";
            // 
            // guna2CustomGradientPanel14
            // 
            this.guna2CustomGradientPanel14.BackColor = Color.Transparent;
            this.guna2CustomGradientPanel14.BorderRadius = 10;
            this.guna2CustomGradientPanel14.Controls.Add(this.TotalSales_lbl);
            this.guna2CustomGradientPanel14.Controls.Add(this.label17);
            this.guna2CustomGradientPanel14.FillColor = Color.WhiteSmoke;
            this.guna2CustomGradientPanel14.FillColor2 = Color.WhiteSmoke;
            this.guna2CustomGradientPanel14.FillColor3 = Color.WhiteSmoke;
            this.guna2CustomGradientPanel14.FillColor4 = Color.WhiteSmoke;
            this.guna2CustomGradientPanel14.ForeColor = Color.White;
            this.guna2CustomGradientPanel14.Location = new Point(49, 49);
            this.guna2CustomGradientPanel14.Name = "guna2CustomGradientPanel14";
            this.guna2CustomGradientPanel14.ShadowDecoration.BorderRadius = 10;
            this.guna2CustomGradientPanel14.ShadowDecoration.Color = Color.Gainsboro;
            this.guna2CustomGradientPanel14.ShadowDecoration.Enabled = true;
            this.guna2CustomGradientPanel14.ShadowDecoration.Shadow = new Padding(5, 2, 2, 5);
            this.guna2CustomGradientPanel14.Size = new Size(252, 115);
            this.guna2CustomGradientPanel14.TabIndex = 80;
            // 
            // TotalSales_lbl
            // 
            this.TotalSales_lbl.AutoSize = true;
            this.TotalSales_lbl.Font = new Font("Cambria", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TotalSales_lbl.ForeColor = Color.FromArgb(64, 64, 64);
            this.TotalSales_lbl.Location = new Point(23, 61);
            this.TotalSales_lbl.Name = "TotalSales_lbl";
            this.TotalSales_lbl.Size = new Size(26, 28);
            this.TotalSales_lbl.TabIndex = 71;
            this.TotalSales_lbl.Text = "0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Cambria", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = Color.Gray;
            this.label17.Location = new Point(18, 26);
            this.label17.Name = "label17";
            this.label17.Size = new Size(84, 17);
            this.label17.TabIndex = 1;
            this.label17.Text = "No.Of.Sales";
            // 
            // guna2CustomGradientPanel19
            // 
            this.guna2CustomGradientPanel19.BackColor = Color.Transparent;
            this.guna2CustomGradientPanel19.BorderRadius = 10;
            this.guna2CustomGradientPanel19.Controls.Add(this.TotEmployee_lbl);
            this.guna2CustomGradientPanel19.Controls.Add(this.label26);
            this.guna2CustomGradientPanel19.FillColor = Color.WhiteSmoke;
            this.guna2CustomGradientPanel19.FillColor2 = Color.WhiteSmoke;
            this.guna2CustomGradientPanel19.FillColor3 = Color.WhiteSmoke;
            this.guna2CustomGradientPanel19.FillColor4 = Color.WhiteSmoke;
            this.guna2CustomGradientPanel19.ForeColor = Color.White;
            this.guna2CustomGradientPanel19.Location = new Point(49, 500);
            this.guna2CustomGradientPanel19.Name = "guna2CustomGradientPanel19";
            this.guna2CustomGradientPanel19.ShadowDecoration.BorderRadius = 10;
            this.guna2CustomGradientPanel19.ShadowDecoration.Color = Color.Gainsboro;
            this.guna2CustomGradientPanel19.ShadowDecoration.Enabled = true;
            this.guna2CustomGradientPanel19.ShadowDecoration.Shadow = new Padding(5, 2, 2, 5);
            this.guna2CustomGradientPanel19.Size = new Size(252, 115);
            this.guna2CustomGradientPanel19.TabIndex = 83;
            // 
            // TotEmployee_lbl
            // 
            this.TotEmployee_lbl.AutoSize = true;
            this.TotEmployee_lbl.Font = new Font("Cambria", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TotEmployee_lbl.ForeColor = Color.FromArgb(64, 64, 64);
            this.TotEmployee_lbl.Location = new Point(28, 61);
            this.TotEmployee_lbl.Name = "TotEmployee_lbl";
            this.TotEmployee_lbl.Size = new Size(26, 28);
            this.TotEmployee_lbl.TabIndex = 71;
            this.TotEmployee_lbl.Text = "0";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new Font("Cambria", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = Color.Gray;
            this.label26.Location = new Point(18, 26);
            this.label26.Name = "label26";
            this.label26.Size = new Size(116, 17);
            this.label26.TabIndex = 1;
            this.label26.Text = "Total Employee";
            // 
            // guna2CustomGradientPanel15
            // 
            this.guna2CustomGradientPanel15.BackColor = Color.Transparent;
            this.guna2CustomGradientPanel15.BorderRadius = 10;
            this.guna2CustomGradientPanel15.Controls.Add(this.TotalPurCus_lbl);
            this.guna2CustomGradientPanel15.Controls.Add(this.label21);
            this.guna2CustomGradientPanel15.FillColor = Color.WhiteSmoke;
            this.guna2CustomGradientPanel15.FillColor2 = Color.WhiteSmoke;
            this.guna2CustomGradientPanel15.FillColor3 = Color.WhiteSmoke;
            this.guna2CustomGradientPanel15.FillColor4 = Color.WhiteSmoke;
            this.guna2CustomGradientPanel15.ForeColor = Color.White;
            this.guna2CustomGradientPanel15.Location = new Point(49, 200);
            this.guna2CustomGradientPanel15.Name = "guna2CustomGradientPanel15";
            this.guna2CustomGradientPanel15.ShadowDecoration.BorderRadius = 10;
            this.guna2CustomGradientPanel15.ShadowDecoration.Color = Color.Gainsboro;
            this.guna2CustomGradientPanel15.ShadowDecoration.Enabled = true;
            this.guna2CustomGradientPanel15.ShadowDecoration.Shadow = new Padding(5, 2, 2, 5);
            this.guna2CustomGradientPanel15.Size = new Size(252, 115);
            this.guna2CustomGradientPanel15.TabIndex = 81;
            // 
            // TotalPurCus_lbl
            // 
            this.TotalPurCus_lbl.AutoSize = true;
            this.TotalPurCus_lbl.Font = new Font("Cambria", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TotalPurCus_lbl.ForeColor = Color.FromArgb(64, 64, 64);
            this.TotalPurCus_lbl.Location = new Point(26, 61);
            this.TotalPurCus_lbl.Name = "TotalPurCus_lbl";
            this.TotalPurCus_lbl.Size = new Size(26, 28);
            this.TotalPurCus_lbl.TabIndex = 71;
            this.TotalPurCus_lbl.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Cambria", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = Color.Gray;
            this.label21.Location = new Point(18, 26);
            this.label21.Name = "label21";
            this.label21.Size = new Size(181, 17);
            this.label21.TabIndex = 1;
            this.label21.Text = "Total Purchase Customer";
            // 
            // guna2CustomGradientPanel16
            // 
            this.guna2CustomGradientPanel16.BackColor = Color.Transparent;
            this.guna2CustomGradientPanel16.BorderRadius = 10;
            this.guna2CustomGradientPanel16.Controls.Add(this.TotalSalesCus_lbl);
            this.guna2CustomGradientPanel16.Controls.Add(this.label24);
            this.guna2CustomGradientPanel16.FillColor = Color.WhiteSmoke;
            this.guna2CustomGradientPanel16.FillColor2 = Color.WhiteSmoke;
            this.guna2CustomGradientPanel16.FillColor3 = Color.WhiteSmoke;
            this.guna2CustomGradientPanel16.FillColor4 = Color.WhiteSmoke;
            this.guna2CustomGradientPanel16.ForeColor = Color.White;
            this.guna2CustomGradientPanel16.Location = new Point(49, 350);
            this.guna2CustomGradientPanel16.Name = "guna2CustomGradientPanel16";
            this.guna2CustomGradientPanel16.ShadowDecoration.BorderRadius = 10;
            this.guna2CustomGradientPanel16.ShadowDecoration.Color = Color.Gainsboro;
            this.guna2CustomGradientPanel16.ShadowDecoration.Enabled = true;
            this.guna2CustomGradientPanel16.ShadowDecoration.Shadow = new Padding(5, 2, 2, 5);
            this.guna2CustomGradientPanel16.Size = new Size(252, 115);
            this.guna2CustomGradientPanel16.TabIndex = 82;
            // 
            // TotalSalesCus_lbl
            // 
            this.TotalSalesCus_lbl.AutoSize = true;
            this.TotalSalesCus_lbl.Font = new Font("Cambria", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TotalSalesCus_lbl.ForeColor = Color.FromArgb(64, 64, 64);
            this.TotalSalesCus_lbl.Location = new Point(27, 61);
            this.TotalSalesCus_lbl.Name = "TotalSalesCus_lbl";
            this.TotalSalesCus_lbl.Size = new Size(26, 28);
            this.TotalSalesCus_lbl.TabIndex = 71;
            this.TotalSalesCus_lbl.Text = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new Font("Cambria", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = Color.Gray;
            this.label24.Location = new Point(18, 26);
            this.label24.Name = "label24";
            this.label24.Size = new Size(153, 17);
            this.label24.TabIndex = 1;
            this.label24.Text = "Total Sales Customer";
            // 
            // Dashboard_check
            // 
            this.Dashboard_check.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.Dashboard_check.AutoSize = true;
            this.Dashboard_check.CheckedState.BorderColor = Color.FromArgb(0, 151, 220);
            this.Dashboard_check.CheckedState.BorderRadius = 0;
            this.Dashboard_check.CheckedState.BorderThickness = 0;
            this.Dashboard_check.CheckedState.FillColor = Color.FromArgb(0, 151, 220);
            this.Dashboard_check.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            this.Dashboard_check.ForeColor = Color.Black;
            this.Dashboard_check.Location = new Point(925, 100);
            this.Dashboard_check.Name = "Dashboard_check";
            this.Dashboard_check.Size = new Size(106, 28);
            this.Dashboard_check.TabIndex = 426;
            this.Dashboard_check.TabStop = false;
            this.Dashboard_check.Text = "Dashboard";
            this.Dashboard_check.UncheckedState.BorderColor = Color.DimGray;
            this.Dashboard_check.UncheckedState.BorderRadius = 0;
            this.Dashboard_check.UncheckedState.BorderThickness = 1;
            this.Dashboard_check.UncheckedState.FillColor = Color.White;
            this.Dashboard_check.Visible = false;
            this.Dashboard_check.CheckedChanged += new EventHandler(this.Dashboard_check_CheckedChanged);
            // 
            // guna2GradientPanel1
            // 
            this.guna2GradientPanel1.AutoScroll = true;
            this.guna2GradientPanel1.Controls.Add(this.panelMenu);
            this.guna2GradientPanel1.Controls.Add(this.guna2CustomGradientPanel1);
            this.guna2GradientPanel1.Dock = DockStyle.Left;
            this.guna2GradientPanel1.FillColor = Color.FromArgb(0, 151, 220);
            this.guna2GradientPanel1.FillColor2 = Color.FromArgb(0, 151, 220);
            this.guna2GradientPanel1.Location = new Point(8, 8);
            this.guna2GradientPanel1.Name = "guna2GradientPanel1";
            this.guna2GradientPanel1.Size = new Size(250, 734);
            this.guna2GradientPanel1.TabIndex = 70;
            // 
            // panelMenu
            // 
            this.panelMenu.BackColor = Color.FromArgb(0, 151, 220);
            this.panelMenu.Controls.Add(this.SmsSunMenu);
            this.panelMenu.Controls.Add(this.iconButton28);
            this.panelMenu.Controls.Add(this.AddStockMenu);
            this.panelMenu.Controls.Add(this.iconButton56);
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
            this.panelMenu.Dock = DockStyle.Top;
            this.panelMenu.FillColor = Color.FromArgb(0, 151, 220);
            this.panelMenu.FillColor2 = Color.FromArgb(0, 151, 220);
            this.panelMenu.Location = new Point(0, 111);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new Size(233, 5500);
            this.panelMenu.TabIndex = 53;
            // 
            // SmsSunMenu
            // 
            this.SmsSunMenu.BackColor = Color.Transparent;
            this.SmsSunMenu.Controls.Add(this.guna2CustomGradientPanel18);
            this.SmsSunMenu.Dock = DockStyle.Top;
            this.SmsSunMenu.FillColor = Color.Transparent;
            this.SmsSunMenu.FillColor2 = Color.Transparent;
            this.SmsSunMenu.FillColor3 = Color.Transparent;
            this.SmsSunMenu.FillColor4 = Color.Transparent;
            this.SmsSunMenu.Location = new Point(0, 5366);
            this.SmsSunMenu.Name = "SmsSunMenu";
            this.SmsSunMenu.Size = new Size(233, 124);
            this.SmsSunMenu.TabIndex = 172;
            this.SmsSunMenu.Visible = false;
            // 
            // guna2CustomGradientPanel18
            // 
            this.guna2CustomGradientPanel18.BackColor = Color.Transparent;
            this.guna2CustomGradientPanel18.Controls.Add(this.iconButton30);
            this.guna2CustomGradientPanel18.Controls.Add(this.iconButton31);
            this.guna2CustomGradientPanel18.Dock = DockStyle.Top;
            this.guna2CustomGradientPanel18.FillColor = Color.Transparent;
            this.guna2CustomGradientPanel18.FillColor2 = Color.Transparent;
            this.guna2CustomGradientPanel18.FillColor3 = Color.Transparent;
            this.guna2CustomGradientPanel18.FillColor4 = Color.Transparent;
            this.guna2CustomGradientPanel18.Location = new Point(0, 0);
            this.guna2CustomGradientPanel18.Name = "guna2CustomGradientPanel18";
            this.guna2CustomGradientPanel18.Size = new Size(233, 70);
            this.guna2CustomGradientPanel18.TabIndex = 150;
            this.guna2CustomGradientPanel18.Visible = false;
            // 
            // iconButton30
            // 
            this.iconButton30.BackColor = Color.FromArgb(0, 151, 220);
            this.iconButton30.Dock = DockStyle.Top;
            this.iconButton30.FlatAppearance.BorderSize = 0;
            this.iconButton30.FlatStyle = FlatStyle.Flat;
            this.iconButton30.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            this.iconButton30.ForeColor = Color.White;
            this.iconButton30.IconChar = IconChar.FilePen;
            this.iconButton30.IconColor = Color.White;
            this.iconButton30.IconFont = IconFont.Auto;
            this.iconButton30.IconSize = 20;
            this.iconButton30.ImageAlign = ContentAlignment.MiddleLeft;
            this.iconButton30.Location = new Point(0, 36);
            this.iconButton30.Name = "iconButton30";
            this.iconButton30.Padding = new Padding(32, 5, 10, 0);
            this.iconButton30.Size = new Size(233, 36);
            this.iconButton30.TabIndex = 151;
            this.iconButton30.Text = "Template";
            this.iconButton30.TextAlign = ContentAlignment.MiddleLeft;
            this.iconButton30.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.iconButton30.UseVisualStyleBackColor = false;
            // 
            // iconButton31
            // 
            this.iconButton31.BackColor = Color.FromArgb(0, 151, 220);
            this.iconButton31.Dock = DockStyle.Top;
            this.iconButton31.FlatAppearance.BorderSize = 0;
            this.iconButton31.FlatStyle = FlatStyle.Flat;
            this.iconButton31.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            this.iconButton31.ForeColor = Color.White;
            this.iconButton31.IconChar = IconChar.Trash;
            this.iconButton31.IconColor = Color.White;
            this.iconButton31.IconFont = IconFont.Auto;
            this.iconButton31.IconSize = 20;
            this.iconButton31.ImageAlign = ContentAlignment.MiddleLeft;
            this.iconButton31.Location = new Point(0, 0);
            this.iconButton31.Name = "iconButton31";
            this.iconButton31.Padding = new Padding(30, 5, 10, 0);
            this.iconButton31.Size = new Size(233, 36);
            this.iconButton31.TabIndex = 150;
            this.iconButton31.Text = "SMS";
            this.iconButton31.TextAlign = ContentAlignment.MiddleLeft;
            this.iconButton31.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.iconButton31.UseVisualStyleBackColor = false;
            // 
            // iconButton28
            // 
            this.iconButton28.BackColor = Color.FromArgb(0, 151, 220);
            this.iconButton28.Dock = DockStyle.Top;
            this.iconButton28.FlatAppearance.BorderSize = 0;
            this.iconButton28.FlatStyle = FlatStyle.Flat;
            this.iconButton28.Font = new Font("Cambria", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.iconButton28.ForeColor = Color.White;
            this.iconButton28.IconChar = IconChar.ChartColumn;
            this.iconButton28.IconColor = Color.White;
            this.iconButton28.IconFont = IconFont.Auto;
            this.iconButton28.IconSize = 30;
            this.iconButton28.ImageAlign = ContentAlignment.MiddleLeft;
            this.iconButton28.Location = new Point(0, 5306);
            this.iconButton28.Name = "iconButton28";
            this.iconButton28.Padding = new Padding(10, 5, 10, 0);
            this.iconButton28.Size = new Size(233, 60);
            this.iconButton28.TabIndex = 171;
            this.iconButton28.Text = "SMS";
            this.iconButton28.TextAlign = ContentAlignment.MiddleLeft;
            this.iconButton28.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.iconButton28.UseVisualStyleBackColor = false;
            this.iconButton28.Visible = false;
            // 
            // AddStockMenu
            // 
            this.AddStockMenu.BackColor = Color.Transparent;
            this.AddStockMenu.Controls.Add(this.StockShiftCong);
            this.AddStockMenu.Controls.Add(this.iconButton57);
            this.AddStockMenu.Controls.Add(this.iconButton58);
            this.AddStockMenu.Dock = DockStyle.Top;
            this.AddStockMenu.FillColor = Color.Transparent;
            this.AddStockMenu.FillColor2 = Color.Transparent;
            this.AddStockMenu.FillColor3 = Color.Transparent;
            this.AddStockMenu.FillColor4 = Color.Transparent;
            this.AddStockMenu.Location = new Point(0, 5158);
            this.AddStockMenu.Name = "AddStockMenu";
            this.AddStockMenu.Size = new Size(233, 148);
            this.AddStockMenu.TabIndex = 170;
            this.AddStockMenu.Visible = false;
            // 
            // StockShiftCong
            // 
            this.StockShiftCong.BackColor = Color.Transparent;
            this.StockShiftCong.Controls.Add(this.iconButton59);
            this.StockShiftCong.Dock = DockStyle.Top;
            this.StockShiftCong.FillColor = Color.Transparent;
            this.StockShiftCong.FillColor2 = Color.Transparent;
            this.StockShiftCong.FillColor3 = Color.Transparent;
            this.StockShiftCong.FillColor4 = Color.Transparent;
            this.StockShiftCong.Location = new Point(0, 72);
            this.StockShiftCong.Name = "StockShiftCong";
            this.StockShiftCong.Size = new Size(233, 55);
            this.StockShiftCong.TabIndex = 154;
            this.StockShiftCong.Visible = false;
            // 
            // iconButton59
            // 
            this.iconButton59.BackColor = Color.FromArgb(0, 151, 220);
            this.iconButton59.Dock = DockStyle.Top;
            this.iconButton59.FlatAppearance.BorderSize = 0;
            this.iconButton59.FlatStyle = FlatStyle.Flat;
            this.iconButton59.Font = new Font("Cambria", 9.75F, FontStyle.Bold);
            this.iconButton59.ForeColor = Color.White;
            this.iconButton59.IconChar = IconChar.UserPlus;
            this.iconButton59.IconColor = Color.White;
            this.iconButton59.IconFont = IconFont.Auto;
            this.iconButton59.IconSize = 20;
            this.iconButton59.ImageAlign = ContentAlignment.MiddleLeft;
            this.iconButton59.ImeMode = ImeMode.NoControl;
            this.iconButton59.Location = new Point(0, 0);
            this.iconButton59.Name = "iconButton59";
            this.iconButton59.Padding = new Padding(30, 5, 10, 0);
            this.iconButton59.Size = new Size(233, 36);
            this.iconButton59.TabIndex = 141;
            this.iconButton59.Text = "Agent Setting";
            this.iconButton59.TextAlign = ContentAlignment.MiddleLeft;
            this.iconButton59.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.iconButton59.UseVisualStyleBackColor = false;
            this.iconButton59.Click += new EventHandler(this.iconButton59_Click);
            // 
            // iconButton57
            // 
            this.iconButton57.BackColor = Color.FromArgb(0, 151, 220);
            this.iconButton57.Dock = DockStyle.Top;
            this.iconButton57.FlatAppearance.BorderSize = 0;
            this.iconButton57.FlatStyle = FlatStyle.Flat;
            this.iconButton57.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            this.iconButton57.ForeColor = Color.White;
            this.iconButton57.IconChar = IconChar.Sliders;
            this.iconButton57.IconColor = Color.White;
            this.iconButton57.IconFont = IconFont.Auto;
            this.iconButton57.IconSize = 20;
            this.iconButton57.ImageAlign = ContentAlignment.MiddleLeft;
            this.iconButton57.Location = new Point(0, 36);
            this.iconButton57.Name = "iconButton57";
            this.iconButton57.Padding = new Padding(30, 5, 10, 0);
            this.iconButton57.Size = new Size(233, 36);
            this.iconButton57.TabIndex = 149;
            this.iconButton57.Text = "Config";
            this.iconButton57.TextAlign = ContentAlignment.MiddleLeft;
            this.iconButton57.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.iconButton57.UseVisualStyleBackColor = false;
            this.iconButton57.Click += new EventHandler(this.iconButton57_Click);
            // 
            // iconButton58
            // 
            this.iconButton58.BackColor = Color.FromArgb(0, 151, 220);
            this.iconButton58.Dock = DockStyle.Top;
            this.iconButton58.FlatAppearance.BorderSize = 0;
            this.iconButton58.FlatStyle = FlatStyle.Flat;
            this.iconButton58.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            this.iconButton58.ForeColor = Color.White;
            this.iconButton58.IconChar = IconChar.BoxesStacked;
            this.iconButton58.IconColor = Color.White;
            this.iconButton58.IconFont = IconFont.Auto;
            this.iconButton58.IconSize = 20;
            this.iconButton58.ImageAlign = ContentAlignment.MiddleLeft;
            this.iconButton58.Location = new Point(0, 0);
            this.iconButton58.Name = "iconButton58";
            this.iconButton58.Padding = new Padding(30, 5, 10, 0);
            this.iconButton58.Size = new Size(233, 36);
            this.iconButton58.TabIndex = 144;
            this.iconButton58.Text = "Add Stock";
            this.iconButton58.TextAlign = ContentAlignment.MiddleLeft;
            this.iconButton58.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.iconButton58.UseVisualStyleBackColor = false;
            this.iconButton58.Click += new EventHandler(this.iconButton58_Click);
            // 
            // iconButton56
            // 
            this.iconButton56.BackColor = Color.FromArgb(0, 151, 220);
            this.iconButton56.Dock = DockStyle.Top;
            this.iconButton56.FlatAppearance.BorderSize = 0;
            this.iconButton56.FlatStyle = FlatStyle.Flat;
            this.iconButton56.Font = new Font("Cambria", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.iconButton56.ForeColor = Color.White;
            this.iconButton56.IconChar = IconChar.BoxesStacked;
            this.iconButton56.IconColor = Color.White;
            this.iconButton56.IconFont = IconFont.Auto;
            this.iconButton56.IconSize = 30;
            this.iconButton56.ImageAlign = ContentAlignment.MiddleLeft;
            this.iconButton56.Location = new Point(0, 5098);
            this.iconButton56.Name = "iconButton56";
            this.iconButton56.Padding = new Padding(10, 5, 10, 0);
            this.iconButton56.Size = new Size(233, 60);
            this.iconButton56.TabIndex = 169;
            this.iconButton56.Text = "Add Stock";
            this.iconButton56.TextAlign = ContentAlignment.MiddleLeft;
            this.iconButton56.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.iconButton56.UseVisualStyleBackColor = false;
            this.iconButton56.Click += new EventHandler(this.iconButton56_Click);
            // 
            // GraphMenu
            // 
            this.GraphMenu.BackColor = Color.Transparent;
            this.GraphMenu.Controls.Add(this.Purchse_btn);
            this.GraphMenu.Controls.Add(this.SubGraphSalesMenu);
            this.GraphMenu.Controls.Add(this.iconButton36);
            this.GraphMenu.Dock = DockStyle.Top;
            this.GraphMenu.FillColor = Color.Transparent;
            this.GraphMenu.FillColor2 = Color.Transparent;
            this.GraphMenu.FillColor3 = Color.Transparent;
            this.GraphMenu.FillColor4 = Color.Transparent;
            this.GraphMenu.Location = new Point(0, 4890);
            this.GraphMenu.Name = "GraphMenu";
            this.GraphMenu.Size = new Size(233, 208);
            this.GraphMenu.TabIndex = 168;
            this.GraphMenu.Visible = false;
            // 
            // Purchse_btn
            // 
            this.Purchse_btn.BackColor = Color.FromArgb(0, 151, 220);
            this.Purchse_btn.Dock = DockStyle.Top;
            this.Purchse_btn.FlatAppearance.BorderSize = 0;
            this.Purchse_btn.FlatStyle = FlatStyle.Flat;
            this.Purchse_btn.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            this.Purchse_btn.ForeColor = Color.White;
            this.Purchse_btn.IconChar = IconChar.CartShopping;
            this.Purchse_btn.IconColor = Color.White;
            this.Purchse_btn.IconFont = IconFont.Auto;
            this.Purchse_btn.IconSize = 20;
            this.Purchse_btn.ImageAlign = ContentAlignment.MiddleLeft;
            this.Purchse_btn.Location = new Point(0, 167);
            this.Purchse_btn.Name = "Purchse_btn";
            this.Purchse_btn.Padding = new Padding(30, 5, 10, 0);
            this.Purchse_btn.Size = new Size(233, 36);
            this.Purchse_btn.TabIndex = 161;
            this.Purchse_btn.Text = "Purchase";
            this.Purchse_btn.TextAlign = ContentAlignment.MiddleLeft;
            this.Purchse_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Purchse_btn.UseVisualStyleBackColor = false;
            this.Purchse_btn.Click += new EventHandler(this.Purchse_btn_Click_2);
            // 
            // SubGraphSalesMenu
            // 
            this.SubGraphSalesMenu.BackColor = Color.Transparent;
            this.SubGraphSalesMenu.Controls.Add(this.iconButton33);
            this.SubGraphSalesMenu.Controls.Add(this.iconButton34);
            this.SubGraphSalesMenu.Controls.Add(this.iconButton35);
            this.SubGraphSalesMenu.Dock = DockStyle.Top;
            this.SubGraphSalesMenu.FillColor = Color.Transparent;
            this.SubGraphSalesMenu.FillColor2 = Color.Transparent;
            this.SubGraphSalesMenu.FillColor3 = Color.Transparent;
            this.SubGraphSalesMenu.FillColor4 = Color.Transparent;
            this.SubGraphSalesMenu.Location = new Point(0, 36);
            this.SubGraphSalesMenu.Name = "SubGraphSalesMenu";
            this.SubGraphSalesMenu.Size = new Size(233, 131);
            this.SubGraphSalesMenu.TabIndex = 151;
            this.SubGraphSalesMenu.Visible = false;
            // 
            // iconButton33
            // 
            this.iconButton33.BackColor = Color.FromArgb(0, 151, 220);
            this.iconButton33.Dock = DockStyle.Top;
            this.iconButton33.FlatAppearance.BorderSize = 0;
            this.iconButton33.FlatStyle = FlatStyle.Flat;
            this.iconButton33.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            this.iconButton33.ForeColor = Color.White;
            this.iconButton33.IconChar = IconChar.CalendarCheck;
            this.iconButton33.IconColor = Color.White;
            this.iconButton33.IconFont = IconFont.Auto;
            this.iconButton33.IconSize = 20;
            this.iconButton33.ImageAlign = ContentAlignment.MiddleLeft;
            this.iconButton33.Location = new Point(0, 72);
            this.iconButton33.Name = "iconButton33";
            this.iconButton33.Padding = new Padding(50, 5, 10, 0);
            this.iconButton33.Size = new Size(233, 36);
            this.iconButton33.TabIndex = 146;
            this.iconButton33.Text = "Last 1 Year";
            this.iconButton33.TextAlign = ContentAlignment.MiddleLeft;
            this.iconButton33.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.iconButton33.UseVisualStyleBackColor = false;
            this.iconButton33.Click += new EventHandler(this.iconButton33_Click_1);
            // 
            // iconButton34
            // 
            this.iconButton34.BackColor = Color.FromArgb(0, 151, 220);
            this.iconButton34.Dock = DockStyle.Top;
            this.iconButton34.FlatAppearance.BorderSize = 0;
            this.iconButton34.FlatStyle = FlatStyle.Flat;
            this.iconButton34.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            this.iconButton34.ForeColor = Color.White;
            this.iconButton34.IconChar = IconChar.CalendarDay;
            this.iconButton34.IconColor = Color.White;
            this.iconButton34.IconFont = IconFont.Auto;
            this.iconButton34.IconSize = 20;
            this.iconButton34.ImageAlign = ContentAlignment.MiddleLeft;
            this.iconButton34.Location = new Point(0, 36);
            this.iconButton34.Name = "iconButton34";
            this.iconButton34.Padding = new Padding(50, 5, 10, 0);
            this.iconButton34.Size = new Size(233, 36);
            this.iconButton34.TabIndex = 145;
            this.iconButton34.Text = "Last 1 Month";
            this.iconButton34.TextAlign = ContentAlignment.MiddleLeft;
            this.iconButton34.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.iconButton34.UseVisualStyleBackColor = false;
            this.iconButton34.Click += new EventHandler(this.iconButton34_Click_1);
            // 
            // iconButton35
            // 
            this.iconButton35.BackColor = Color.FromArgb(0, 151, 220);
            this.iconButton35.Dock = DockStyle.Top;
            this.iconButton35.FlatAppearance.BorderSize = 0;
            this.iconButton35.FlatStyle = FlatStyle.Flat;
            this.iconButton35.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            this.iconButton35.ForeColor = Color.White;
            this.iconButton35.IconChar = IconChar.CalendarWeek;
            this.iconButton35.IconColor = Color.White;
            this.iconButton35.IconFont = IconFont.Auto;
            this.iconButton35.IconSize = 20;
            this.iconButton35.ImageAlign = ContentAlignment.MiddleLeft;
            this.iconButton35.Location = new Point(0, 0);
            this.iconButton35.Name = "iconButton35";
            this.iconButton35.Padding = new Padding(50, 5, 10, 0);
            this.iconButton35.Size = new Size(233, 36);
            this.iconButton35.TabIndex = 143;
            this.iconButton35.Text = "Last 7 Days";
            this.iconButton35.TextAlign = ContentAlignment.MiddleLeft;
            this.iconButton35.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.iconButton35.UseVisualStyleBackColor = false;
            this.iconButton35.Click += new EventHandler(this.iconButton35_Click_1);
            // 
            // iconButton36
            // 
            this.iconButton36.BackColor = Color.FromArgb(0, 151, 220);
            this.iconButton36.Dock = DockStyle.Top;
            this.iconButton36.FlatAppearance.BorderSize = 0;
            this.iconButton36.FlatStyle = FlatStyle.Flat;
            this.iconButton36.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            this.iconButton36.ForeColor = Color.White;
            this.iconButton36.IconChar = IconChar.BagShopping;
            this.iconButton36.IconColor = Color.White;
            this.iconButton36.IconFont = IconFont.Auto;
            this.iconButton36.IconSize = 20;
            this.iconButton36.ImageAlign = ContentAlignment.MiddleLeft;
            this.iconButton36.Location = new Point(0, 0);
            this.iconButton36.Name = "iconButton36";
            this.iconButton36.Padding = new Padding(30, 5, 10, 0);
            this.iconButton36.Size = new Size(233, 36);
            this.iconButton36.TabIndex = 141;
            this.iconButton36.Text = "Sales ";
            this.iconButton36.TextAlign = ContentAlignment.MiddleLeft;
            this.iconButton36.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.iconButton36.UseVisualStyleBackColor = false;
            this.iconButton36.Click += new EventHandler(this.iconButton36_Click_1);
            // 
            // Graph_btn
            // 
            this.Graph_btn.BackColor = Color.FromArgb(0, 151, 220);
            this.Graph_btn.Dock = DockStyle.Top;
            this.Graph_btn.FlatAppearance.BorderSize = 0;
            this.Graph_btn.FlatStyle = FlatStyle.Flat;
            this.Graph_btn.Font = new Font("Cambria", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Graph_btn.ForeColor = Color.White;
            this.Graph_btn.IconChar = IconChar.ChartColumn;
            this.Graph_btn.IconColor = Color.White;
            this.Graph_btn.IconFont = IconFont.Auto;
            this.Graph_btn.IconSize = 30;
            this.Graph_btn.ImageAlign = ContentAlignment.MiddleLeft;
            this.Graph_btn.Location = new Point(0, 4830);
            this.Graph_btn.Name = "Graph_btn";
            this.Graph_btn.Padding = new Padding(10, 5, 10, 0);
            this.Graph_btn.Size = new Size(233, 60);
            this.Graph_btn.TabIndex = 167;
            this.Graph_btn.Text = "Graph";
            this.Graph_btn.TextAlign = ContentAlignment.MiddleLeft;
            this.Graph_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Graph_btn.UseVisualStyleBackColor = false;
            this.Graph_btn.Click += new EventHandler(this.Graph_btn_Click_1);
            // 
            // DaysheetMenu
            // 
            this.DaysheetMenu.BackColor = Color.Transparent;
            this.DaysheetMenu.Controls.Add(this.SubDaysheetConfigMenu);
            this.DaysheetMenu.Controls.Add(this.DaysheetConfig_btn);
            this.DaysheetMenu.Controls.Add(this.ExpenseEntry_btn);
            this.DaysheetMenu.Controls.Add(this.IncomeEntry_btn);
            this.DaysheetMenu.Dock = DockStyle.Top;
            this.DaysheetMenu.FillColor = Color.Transparent;
            this.DaysheetMenu.FillColor2 = Color.Transparent;
            this.DaysheetMenu.FillColor3 = Color.Transparent;
            this.DaysheetMenu.FillColor4 = Color.Transparent;
            this.DaysheetMenu.Location = new Point(0, 4629);
            this.DaysheetMenu.Name = "DaysheetMenu";
            this.DaysheetMenu.Size = new Size(233, 201);
            this.DaysheetMenu.TabIndex = 166;
            this.DaysheetMenu.Visible = false;
            // 
            // SubDaysheetConfigMenu
            // 
            this.SubDaysheetConfigMenu.BackColor = Color.Transparent;
            this.SubDaysheetConfigMenu.Controls.Add(this.iconButton18);
            this.SubDaysheetConfigMenu.Controls.Add(this.ExpenseCategory_btn);
            this.SubDaysheetConfigMenu.Dock = DockStyle.Top;
            this.SubDaysheetConfigMenu.FillColor = Color.Transparent;
            this.SubDaysheetConfigMenu.FillColor2 = Color.Transparent;
            this.SubDaysheetConfigMenu.FillColor3 = Color.Transparent;
            this.SubDaysheetConfigMenu.FillColor4 = Color.Transparent;
            this.SubDaysheetConfigMenu.Location = new Point(0, 108);
            this.SubDaysheetConfigMenu.Name = "SubDaysheetConfigMenu";
            this.SubDaysheetConfigMenu.Size = new Size(233, 70);
            this.SubDaysheetConfigMenu.TabIndex = 150;
            this.SubDaysheetConfigMenu.Visible = false;
            // 
            // iconButton18
            // 
            this.iconButton18.BackColor = Color.FromArgb(0, 151, 220);
            this.iconButton18.Dock = DockStyle.Top;
            this.iconButton18.FlatAppearance.BorderSize = 0;
            this.iconButton18.FlatStyle = FlatStyle.Flat;
            this.iconButton18.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            this.iconButton18.ForeColor = Color.White;
            this.iconButton18.IconChar = IconChar.FileWaveform;
            this.iconButton18.IconColor = Color.White;
            this.iconButton18.IconFont = IconFont.Auto;
            this.iconButton18.IconSize = 20;
            this.iconButton18.ImageAlign = ContentAlignment.MiddleLeft;
            this.iconButton18.Location = new Point(0, 36);
            this.iconButton18.Name = "iconButton18";
            this.iconButton18.Padding = new Padding(50, 5, 10, 0);
            this.iconButton18.Size = new Size(233, 36);
            this.iconButton18.TabIndex = 143;
            this.iconButton18.Text = "Income Category";
            this.iconButton18.TextAlign = ContentAlignment.MiddleLeft;
            this.iconButton18.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.iconButton18.UseVisualStyleBackColor = false;
            this.iconButton18.Click += new EventHandler(this.iconButton18_Click_1);
            // 
            // ExpenseCategory_btn
            // 
            this.ExpenseCategory_btn.BackColor = Color.FromArgb(0, 151, 220);
            this.ExpenseCategory_btn.Dock = DockStyle.Top;
            this.ExpenseCategory_btn.FlatAppearance.BorderSize = 0;
            this.ExpenseCategory_btn.FlatStyle = FlatStyle.Flat;
            this.ExpenseCategory_btn.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            this.ExpenseCategory_btn.ForeColor = Color.White;
            this.ExpenseCategory_btn.IconChar = IconChar.FileWaveform;
            this.ExpenseCategory_btn.IconColor = Color.White;
        }
    }
}
