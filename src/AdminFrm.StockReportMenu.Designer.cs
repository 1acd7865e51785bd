using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using SalesShop.Purchase;
using System.Net.Http;
using System.Net.Mail;

namespace SalesShop
{
    public partial class AdminFrm : Form
    {
        /// <summary>
        /// Top-docked children stack in reverse of their Controls.Add order: the last one added
        /// sits at the top. Reordering the Add calls reorders the menu on screen.
        /// </summary>
        void InitializeComponentPart5()
        {

            ExpenseCategory_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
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
            this.DaysheetConfig_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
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
            this.ExpenseEntry_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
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
            this.IncomeEntry_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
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
            this.IncomeEntry_btn.Text = "Income Entry F4";
            this.IncomeEntry_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.IncomeEntry_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.IncomeEntry_btn.UseVisualStyleBackColor = false;
            this.IncomeEntry_btn.Click += new System.EventHandler(this.IncomeEntry_btn_Click_1);
            // 
            // Daysheet_btn
            // 
            this.Daysheet_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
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
            this.Daysheet_btn.Location = new System.Drawing.Point(0, 4569);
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
            this.ReportMenu.Controls.Add(this.iconButton60);
            this.ReportMenu.Controls.Add(this.iconButton32);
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
            this.ReportMenu.Location = new System.Drawing.Point(0, 2931);
            this.ReportMenu.Name = "ReportMenu";
            this.ReportMenu.Size = new System.Drawing.Size(233, 1638);
            this.ReportMenu.TabIndex = 163;
            this.ReportMenu.Visible = false;
            // 
            // SubStockShiftMenu
            // 
            this.SubStockShiftMenu.BackColor = System.Drawing.Color.Transparent;
            this.SubStockShiftMenu.Controls.Add(this.iconButton61);
            this.SubStockShiftMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.SubStockShiftMenu.FillColor = System.Drawing.Color.Transparent;
            this.SubStockShiftMenu.FillColor2 = System.Drawing.Color.Transparent;
            this.SubStockShiftMenu.FillColor3 = System.Drawing.Color.Transparent;
            this.SubStockShiftMenu.FillColor4 = System.Drawing.Color.Transparent;
            this.SubStockShiftMenu.Location = new System.Drawing.Point(0, 1782);
            this.SubStockShiftMenu.Name = "SubStockShiftMenu";
            this.SubStockShiftMenu.Size = new System.Drawing.Size(233, 63);
            this.SubStockShiftMenu.TabIndex = 209;
            this.SubStockShiftMenu.Visible = false;
            // 
            // iconButton61
            // 
            this.iconButton61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton61.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton61.FlatAppearance.BorderSize = 0;
            this.iconButton61.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton61.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.iconButton61.ForeColor = System.Drawing.Color.White;
            this.iconButton61.IconChar = FontAwesome.Sharp.IconChar.FileLines;
            this.iconButton61.IconColor = System.Drawing.Color.White;
            this.iconButton61.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton61.IconSize = 20;
            this.iconButton61.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton61.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.iconButton61.Location = new System.Drawing.Point(0, 0);
            this.iconButton61.Name = "iconButton61";
            this.iconButton61.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton61.Size = new System.Drawing.Size(233, 36);
            this.iconButton61.TabIndex = 143;
            this.iconButton61.Text = "Add Stock";
            this.iconButton61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton61.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton61.UseVisualStyleBackColor = false;
            this.iconButton61.Click += new System.EventHandler(this.iconButton61_Click);
            // 
            // iconButton60
            // 
            this.iconButton60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton60.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton60.FlatAppearance.BorderSize = 0;
            this.iconButton60.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton60.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton60.ForeColor = System.Drawing.Color.White;
            this.iconButton60.IconChar = FontAwesome.Sharp.IconChar.BasketShopping;
            this.iconButton60.IconColor = System.Drawing.Color.White;
            this.iconButton60.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton60.IconSize = 20;
            this.iconButton60.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton60.Location = new System.Drawing.Point(0, 1746);
            this.iconButton60.Name = "iconButton60";
            this.iconButton60.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton60.Size = new System.Drawing.Size(233, 36);
            this.iconButton60.TabIndex = 208;
            this.iconButton60.Text = "Add Stock Report";
            this.iconButton60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton60.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton60.UseVisualStyleBackColor = false;
            this.iconButton60.Click += new System.EventHandler(this.iconButton60_Click);
            // 
            // iconButton32
            // 
            this.iconButton32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton32.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton32.FlatAppearance.BorderSize = 0;
            this.iconButton32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton32.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton32.ForeColor = System.Drawing.Color.White;
            this.iconButton32.IconChar = FontAwesome.Sharp.IconChar.CalendarDays;
            this.iconButton32.IconColor = System.Drawing.Color.White;
            this.iconButton32.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton32.IconSize = 20;
            this.iconButton32.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton32.Location = new System.Drawing.Point(0, 1710);
            this.iconButton32.Name = "iconButton32";
            this.iconButton32.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton32.Size = new System.Drawing.Size(233, 36);
            this.iconButton32.TabIndex = 207;
            this.iconButton32.Text = "SMS Report";
            this.iconButton32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton32.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton32.UseVisualStyleBackColor = false;
            this.iconButton32.Visible = false;
            // 
            // iconButton27
            // 
            this.iconButton27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton27.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton27.FlatAppearance.BorderSize = 0;
            this.iconButton27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton27.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton27.ForeColor = System.Drawing.Color.White;
            this.iconButton27.IconChar = FontAwesome.Sharp.IconChar.Coins;
            this.iconButton27.IconColor = System.Drawing.Color.White;
            this.iconButton27.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton27.IconSize = 20;
            this.iconButton27.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton27.Location = new System.Drawing.Point(0, 1674);
            this.iconButton27.Name = "iconButton27";
            this.iconButton27.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton27.Size = new System.Drawing.Size(233, 36);
            this.iconButton27.TabIndex = 206;
            this.iconButton27.Text = "Customer  Balance \r\n";
            this.iconButton27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton27.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton27.UseVisualStyleBackColor = false;
            this.iconButton27.Visible = false;
            // 
            // iconButton23
            // 
            this.iconButton23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton23.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton23.FlatAppearance.BorderSize = 0;
            this.iconButton23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton23.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton23.ForeColor = System.Drawing.Color.White;
            this.iconButton23.IconChar = FontAwesome.Sharp.IconChar.Desktop;
            this.iconButton23.IconColor = System.Drawing.Color.White;
            this.iconButton23.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton23.IconSize = 20;
            this.iconButton23.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton23.Location = new System.Drawing.Point(0, 1638);
            this.iconButton23.Name = "iconButton23";
            this.iconButton23.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton23.Size = new System.Drawing.Size(233, 36);
            this.iconButton23.TabIndex = 205;
            this.iconButton23.Text = "System Report";
            this.iconButton23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton23.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton23.UseVisualStyleBackColor = false;
            this.iconButton23.Visible = false;
            // 
            // Daysheetsubmenu
            // 
            this.Daysheetsubmenu.BackColor = System.Drawing.Color.Transparent;
            this.Daysheetsubmenu.Controls.Add(this.iconButton69);
            this.Daysheetsubmenu.Controls.Add(this.iconButton46);
            this.Daysheetsubmenu.Controls.Add(this.iconButton47);
            this.Daysheetsubmenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.Daysheetsubmenu.FillColor = System.Drawing.Color.Transparent;
            this.Daysheetsubmenu.FillColor2 = System.Drawing.Color.Transparent;
            this.Daysheetsubmenu.FillColor3 = System.Drawing.Color.Transparent;
            this.Daysheetsubmenu.FillColor4 = System.Drawing.Color.Transparent;
            this.Daysheetsubmenu.Location = new System.Drawing.Point(0, 1507);
            this.Daysheetsubmenu.Name = "Daysheetsubmenu";
            this.Daysheetsubmenu.Size = new System.Drawing.Size(233, 131);
            this.Daysheetsubmenu.TabIndex = 204;
            this.Daysheetsubmenu.Visible = false;
            // 
            // iconButton69
            // 
            this.iconButton69.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton69.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton69.FlatAppearance.BorderSize = 0;
            this.iconButton69.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton69.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton69.ForeColor = System.Drawing.Color.White;
            this.iconButton69.IconChar = FontAwesome.Sharp.IconChar.FileWaveform;
            this.iconButton69.IconColor = System.Drawing.Color.White;
            this.iconButton69.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton69.IconSize = 20;
            this.iconButton69.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton69.Location = new System.Drawing.Point(0, 72);
            this.iconButton69.Name = "iconButton69";
            this.iconButton69.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton69.Size = new System.Drawing.Size(233, 36);
            this.iconButton69.TabIndex = 146;
            this.iconButton69.Text = "OverAll Report";
            this.iconButton69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton69.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton69.UseVisualStyleBackColor = false;
            this.iconButton69.Click += new System.EventHandler(this.iconButton69_Click);
            // 
            // iconButton46
            // 
            this.iconButton46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton46.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton46.FlatAppearance.BorderSize = 0;
            this.iconButton46.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton46.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton46.ForeColor = System.Drawing.Color.White;
            this.iconButton46.IconChar = FontAwesome.Sharp.IconChar.FileWaveform;
            this.iconButton46.IconColor = System.Drawing.Color.White;
            this.iconButton46.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton46.IconSize = 20;
            this.iconButton46.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton46.Location = new System.Drawing.Point(0, 36);
            this.iconButton46.Name = "iconButton46";
            this.iconButton46.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton46.Size = new System.Drawing.Size(233, 36);
            this.iconButton46.TabIndex = 145;
            this.iconButton46.Text = "Expense Report";
            this.iconButton46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton46.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton46.UseVisualStyleBackColor = false;
            this.iconButton46.Click += new System.EventHandler(this.iconButton46_Click_1);
            // 
            // iconButton47
            // 
            this.iconButton47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton47.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton47.FlatAppearance.BorderSize = 0;
            this.iconButton47.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton47.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton47.ForeColor = System.Drawing.Color.White;
            this.iconButton47.IconChar = FontAwesome.Sharp.IconChar.FileWaveform;
            this.iconButton47.IconColor = System.Drawing.Color.White;
            this.iconButton47.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton47.IconSize = 20;
            this.iconButton47.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton47.Location = new System.Drawing.Point(0, 0);
            this.iconButton47.Name = "iconButton47";
            this.iconButton47.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton47.Size = new System.Drawing.Size(233, 36);
            this.iconButton47.TabIndex = 144;
            this.iconButton47.Text = "Income Report";
            this.iconButton47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton47.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton47.UseVisualStyleBackColor = false;
            this.iconButton47.Click += new System.EventHandler(this.iconButton47_Click_1);
            // 
            // DaysheetReport_btn
            // 
            this.DaysheetReport_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.DaysheetReport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.DaysheetReport_btn.FlatAppearance.BorderSize = 0;
            this.DaysheetReport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DaysheetReport_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.DaysheetReport_btn.ForeColor = System.Drawing.Color.White;
            this.DaysheetReport_btn.IconChar = FontAwesome.Sharp.IconChar.CalendarDays;
            this.DaysheetReport_btn.IconColor = System.Drawing.Color.White;
            this.DaysheetReport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.DaysheetReport_btn.IconSize = 20;
            this.DaysheetReport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DaysheetReport_btn.Location = new System.Drawing.Point(0, 1471);
            this.DaysheetReport_btn.Name = "DaysheetReport_btn";
            this.DaysheetReport_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.DaysheetReport_btn.Size = new System.Drawing.Size(233, 36);
            this.DaysheetReport_btn.TabIndex = 203;
            this.DaysheetReport_btn.Text = "Daysheet Report";
            this.DaysheetReport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DaysheetReport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DaysheetReport_btn.UseVisualStyleBackColor = false;
            this.DaysheetReport_btn.Click += new System.EventHandler(this.DaysheetReport_btn_Click_2);
            // 
            // SummaryDetails_btn
            // 
            this.SummaryDetails_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.SummaryDetails_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.SummaryDetails_btn.FlatAppearance.BorderSize = 0;
            this.SummaryDetails_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SummaryDetails_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.SummaryDetails_btn.ForeColor = System.Drawing.Color.White;
            this.SummaryDetails_btn.IconChar = FontAwesome.Sharp.IconChar.Qrcode;
            this.SummaryDetails_btn.IconColor = System.Drawing.Color.White;
            this.SummaryDetails_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.SummaryDetails_btn.IconSize = 20;
            this.SummaryDetails_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SummaryDetails_btn.Location = new System.Drawing.Point(0, 1435);
            this.SummaryDetails_btn.Name = "SummaryDetails_btn";
            this.SummaryDetails_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.SummaryDetails_btn.Size = new System.Drawing.Size(233, 36);
            this.SummaryDetails_btn.TabIndex = 202;
            this.SummaryDetails_btn.Text = "Barcode View";
            this.SummaryDetails_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SummaryDetails_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SummaryDetails_btn.UseVisualStyleBackColor = false;
            this.SummaryDetails_btn.Click += new System.EventHandler(this.SummaryDetails_btn_Click_2);
            // 
            // StockTransferReport_btn
            // 
            this.StockTransferReport_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.StockTransferReport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.StockTransferReport_btn.FlatAppearance.BorderSize = 0;
            this.StockTransferReport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StockTransferReport_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.StockTransferReport_btn.ForeColor = System.Drawing.Color.White;
            this.StockTransferReport_btn.IconChar = FontAwesome.Sharp.IconChar.Percent;
            this.StockTransferReport_btn.IconColor = System.Drawing.Color.White;
            this.StockTransferReport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.StockTransferReport_btn.IconSize = 20;
            this.StockTransferReport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StockTransferReport_btn.Location = new System.Drawing.Point(0, 1399);
            this.StockTransferReport_btn.Name = "StockTransferReport_btn";
            this.StockTransferReport_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.StockTransferReport_btn.Size = new System.Drawing.Size(233, 36);
            this.StockTransferReport_btn.TabIndex = 201;
            this.StockTransferReport_btn.Text = "Redeem Report";
            this.StockTransferReport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StockTransferReport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.StockTransferReport_btn.UseVisualStyleBackColor = false;
            this.StockTransferReport_btn.Click += new System.EventHandler(this.StockTransferReport_btn_Click_2);
            // 
            // StockReopSubMenu
            // 
            this.StockReopSubMenu.BackColor = System.Drawing.Color.Transparent;
            this.StockReopSubMenu.Controls.Add(this.iconButton63);
            this.StockReopSubMenu.Controls.Add(this.iconButton62);
            this.StockReopSubMenu.Controls.Add(this.iconButton22);
            this.StockReopSubMenu.Controls.Add(this.iconButton21);
            this.StockReopSubMenu.Controls.Add(this.iconButton19);
            this.StockReopSubMenu.Controls.Add(this.iconButton20);
            this.StockReopSubMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.StockReopSubMenu.FillColor = System.Drawing.Color.Transparent;
            this.StockReopSubMenu.FillColor2 = System.Drawing.Color.Transparent;
            this.StockReopSubMenu.FillColor3 = System.Drawing.Color.Transparent;
            this.StockReopSubMenu.FillColor4 = System.Drawing.Color.Transparent;
            this.StockReopSubMenu.Location = new System.Drawing.Point(0, 1172);
            this.StockReopSubMenu.Name = "StockReopSubMenu";
            this.StockReopSubMenu.Size = new System.Drawing.Size(233, 227);
            this.StockReopSubMenu.TabIndex = 191;
            this.StockReopSubMenu.Visible = false;
            // 
            // iconButton63
            // 
            this.iconButton63.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton63.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton63.FlatAppearance.BorderSize = 0;
            this.iconButton63.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton63.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton63.ForeColor = System.Drawing.Color.White;
            this.iconButton63.IconChar = FontAwesome.Sharp.IconChar.MoneyBill;
            this.iconButton63.IconColor = System.Drawing.Color.White;
            this.iconButton63.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton63.IconSize = 20;
            this.iconButton63.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton63.Location = new System.Drawing.Point(0, 180);
            this.iconButton63.Name = "iconButton63";
            this.iconButton63.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton63.Size = new System.Drawing.Size(233, 36);
            this.iconButton63.TabIndex = 160;
            this.iconButton63.Text = "Non-Sales Product";
            this.iconButton63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton63.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton63.UseVisualStyleBackColor = false;
            this.iconButton63.Visible = false;
            this.iconButton63.Click += new System.EventHandler(this.iconButton63_Click);
            // 
            // iconButton62
            // 
            this.iconButton62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton62.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton62.FlatAppearance.BorderSize = 0;
            this.iconButton62.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton62.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton62.ForeColor = System.Drawing.Color.White;
            this.iconButton62.IconChar = FontAwesome.Sharp.IconChar.FileContract;
            this.iconButton62.IconColor = System.Drawing.Color.White;
            this.iconButton62.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton62.IconSize = 20;
            this.iconButton62.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton62.Location = new System.Drawing.Point(0, 144);
            this.iconButton62.Name = "iconButton62";
            this.iconButton62.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton62.Size = new System.Drawing.Size(233, 36);
            this.iconButton62.TabIndex = 159;
            this.iconButton62.Text = "OverAllStock";
            this.iconButton62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton62.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton62.UseVisualStyleBackColor = false;
            this.iconButton62.Click += new System.EventHandler(this.iconButton62_Click);
            // 
            // iconButton22
            // 
            this.iconButton22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton22.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton22.FlatAppearance.BorderSize = 0;
            this.iconButton22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton22.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton22.ForeColor = System.Drawing.Color.White;
            this.iconButton22.IconChar = FontAwesome.Sharp.IconChar.Users;
            this.iconButton22.IconColor = System.Drawing.Color.White;
            this.iconButton22.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton22.IconSize = 20;
            this.iconButton22.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton22.Location = new System.Drawing.Point(0, 108);
            this.iconButton22.Name = "iconButton22";
            this.iconButton22.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton22.Size = new System.Drawing.Size(233, 36);
            this.iconButton22.TabIndex = 158;
            this.iconButton22.Text = "Supplier Stock";
            this.iconButton22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton22.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton22.UseVisualStyleBackColor = false;
            this.iconButton22.Click += new System.EventHandler(this.iconButton22_Click_1);
            // 
            // iconButton21
            // 
            this.iconButton21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton21.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton21.FlatAppearance.BorderSize = 0;
            this.iconButton21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton21.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton21.ForeColor = System.Drawing.Color.White;
            this.iconButton21.IconChar = FontAwesome.Sharp.IconChar.Shirtsinbulk;
            this.iconButton21.IconColor = System.Drawing.Color.White;
            this.iconButton21.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton21.IconSize = 20;
            this.iconButton21.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton21.Location = new System.Drawing.Point(0, 72);
            this.iconButton21.Name = "iconButton21";
            this.iconButton21.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton21.Size = new System.Drawing.Size(233, 36);
            this.iconButton21.TabIndex = 157;
            this.iconButton21.Text = "Product Stock";
            this.iconButton21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton21.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton21.UseVisualStyleBackColor = false;
            this.iconButton21.Click += new System.EventHandler(this.iconButton21_Click_1);
            // 
            // iconButton19
            // 
            this.iconButton19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton19.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton19.FlatAppearance.BorderSize = 0;
            this.iconButton19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton19.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton19.ForeColor = System.Drawing.Color.White;
            this.iconButton19.IconChar = FontAwesome.Sharp.IconChar.SackDollar;
            this.iconButton19.IconColor = System.Drawing.Color.White;
            this.iconButton19.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton19.IconSize = 20;
            this.iconButton19.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton19.Location = new System.Drawing.Point(0, 36);
            this.iconButton19.Name = "iconButton19";
            this.iconButton19.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton19.Size = new System.Drawing.Size(233, 36);
            this.iconButton19.TabIndex = 156;
            this.iconButton19.Text = "Stock Profit";
            this.iconButton19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton19.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton19.UseVisualStyleBackColor = false;
            this.iconButton19.Click += new System.EventHandler(this.iconButton19_Click_1);
            // 
            // iconButton20
            // 
            this.iconButton20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton20.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton20.FlatAppearance.BorderSize = 0;
            this.iconButton20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton20.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton20.ForeColor = System.Drawing.Color.White;
            this.iconButton20.IconChar = FontAwesome.Sharp.IconChar.FileWaveform;
            this.iconButton20.IconColor = System.Drawing.Color.White;
            this.iconButton20.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton20.IconSize = 20;
            this.iconButton20.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton20.Location = new System.Drawing.Point(0, 0);
            this.iconButton20.Name = "iconButton20";
            this.iconButton20.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton20.Size = new System.Drawing.Size(233, 36);
            this.iconButton20.TabIndex = 142;
            this.iconButton20.Text = "Stock Report";
            this.iconButton20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton20.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton20.UseVisualStyleBackColor = false;
            this.iconButton20.Click += new System.EventHandler(this.iconButton20_Click_1);
            // 
            // iconButton15
            // 
            this.iconButton15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton15.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton15.FlatAppearance.BorderSize = 0;
            this.iconButton15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton15.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton15.ForeColor = System.Drawing.Color.White;
            this.iconButton15.IconChar = FontAwesome.Sharp.IconChar.StackOverflow;
            this.iconButton15.IconColor = System.Drawing.Color.White;
            this.iconButton15.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton15.IconSize = 21;
            this.iconButton15.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton15.Location = new System.Drawing.Point(0, 1136);
            this.iconButton15.Name = "iconButton15";
            this.iconButton15.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton15.Size = new System.Drawing.Size(233, 36);
            this.iconButton15.TabIndex = 190;
            this.iconButton15.Text = "Stock Report";
            this.iconButton15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton15.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton15.UseVisualStyleBackColor = false;
            this.iconButton15.Click += new System.EventHandler(this.iconButton15_Click_1);
            // 
            // SubStockReportMenu
            // 
            this.SubStockReportMenu.BackColor = System.Drawing.Color.Transparent;
            this.SubStockReportMenu.Controls.Add(this.iconButton9);
            this.SubStockReportMenu.Controls.Add(this.ProductStockReport_btn);
            this.SubStockReportMenu.Controls.Add(this.OverallStockReport_btn);
            this.SubStockReportMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.SubStockReportMenu.FillColor = System.Drawing.Color.Transparent;
            this.SubStockReportMenu.FillColor2 = System.Drawing.Color.Transparent;
            this.SubStockReportMenu.FillColor3 = System.Drawing.Color.Transparent;
            this.SubStockReportMenu.FillColor4 = System.Drawing.Color.Transparent;
            this.SubStockReportMenu.Location = new System.Drawing.Point(0, 1014);
            this.SubStockReportMenu.Name = "SubStockReportMenu";
            this.SubStockReportMenu.Size = new System.Drawing.Size(233, 122);
            this.SubStockReportMenu.TabIndex = 184;
            this.SubStockReportMenu.Visible = false;
            // 
            // iconButton9
            // 
            this.iconButton9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
        }
    }
}
