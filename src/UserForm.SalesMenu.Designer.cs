using System;
using System.Drawing;
using System.Windows.Forms;

namespace SalesShop
{
    public partial class UserForm : Form
    {
        // InitializeComponentPart 7
        private void InitializeComponentPart7()
        {
            VendorCustomer_btn.TabIndex = 135;
            VendorCustomer_btn.Text = "Add Employee";
            VendorCustomer_btn.TextAlign = ContentAlignment.MiddleLeft;
            VendorCustomer_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            VendorCustomer_btn.UseVisualStyleBackColor = false;
            VendorCustomer_btn.Click += new EventHandler(VendorCustomer_btn_Click_1);
            // 
            // VendorSalesConfig_btn
            // 
            VendorSalesConfig_btn.BackColor = Color.FromArgb(0, 151, 220);
            VendorSalesConfig_btn.Dock = DockStyle.Top;
            VendorSalesConfig_btn.FlatAppearance.BorderSize = 0;
            VendorSalesConfig_btn.FlatStyle = FlatStyle.Flat;
            VendorSalesConfig_btn.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            VendorSalesConfig_btn.ForeColor = Color.White;
            VendorSalesConfig_btn.IconChar = FontAwesome.Sharp.IconChar.Sliders;
            VendorSalesConfig_btn.IconColor = Color.White;
            VendorSalesConfig_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            VendorSalesConfig_btn.IconSize = 20;
            VendorSalesConfig_btn.ImageAlign = ContentAlignment.MiddleLeft;
            VendorSalesConfig_btn.Location = new Point(0, 144);
            VendorSalesConfig_btn.Name = "VendorSalesConfig_btn";
            VendorSalesConfig_btn.Padding = new Padding(30, 5, 10, 0);
            VendorSalesConfig_btn.Size = new Size(233, 36);
            VendorSalesConfig_btn.TabIndex = 160;
            VendorSalesConfig_btn.Text = "Config";
            VendorSalesConfig_btn.TextAlign = ContentAlignment.MiddleLeft;
            VendorSalesConfig_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            VendorSalesConfig_btn.UseVisualStyleBackColor = false;
            VendorSalesConfig_btn.Click += new EventHandler(VendorSalesConfig_btn_Click_1);
            // 
            // EmpBarcode_btn
            // 
            EmpBarcode_btn.BackColor = Color.FromArgb(0, 151, 220);
            EmpBarcode_btn.Dock = DockStyle.Top;
            EmpBarcode_btn.FlatAppearance.BorderSize = 0;
            EmpBarcode_btn.FlatStyle = FlatStyle.Flat;
            EmpBarcode_btn.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            EmpBarcode_btn.ForeColor = Color.White;
            EmpBarcode_btn.IconChar = FontAwesome.Sharp.IconChar.Barcode;
            EmpBarcode_btn.IconColor = Color.White;
            EmpBarcode_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            EmpBarcode_btn.IconSize = 20;
            EmpBarcode_btn.ImageAlign = ContentAlignment.MiddleLeft;
            EmpBarcode_btn.Location = new Point(0, 108);
            EmpBarcode_btn.Name = "EmpBarcode_btn";
            EmpBarcode_btn.Padding = new Padding(30, 5, 10, 0);
            EmpBarcode_btn.Size = new Size(233, 36);
            EmpBarcode_btn.TabIndex = 159;
            EmpBarcode_btn.Text = "Employee Barcode";
            EmpBarcode_btn.TextAlign = ContentAlignment.MiddleLeft;
            EmpBarcode_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            EmpBarcode_btn.UseVisualStyleBackColor = false;
            EmpBarcode_btn.Visible = false;
            EmpBarcode_btn.Click += new EventHandler(EmpBarcode_btn_Click_1);
            // 
            // SalesPaymentVendor_btn
            // 
            SalesPaymentVendor_btn.BackColor = Color.FromArgb(0, 151, 220);
            SalesPaymentVendor_btn.Dock = DockStyle.Top;
            SalesPaymentVendor_btn.FlatAppearance.BorderSize = 0;
            SalesPaymentVendor_btn.FlatStyle = FlatStyle.Flat;
            SalesPaymentVendor_btn.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            SalesPaymentVendor_btn.ForeColor = Color.White;
            SalesPaymentVendor_btn.IconChar = FontAwesome.Sharp.IconChar.CreditCard;
            SalesPaymentVendor_btn.IconColor = Color.White;
            SalesPaymentVendor_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            SalesPaymentVendor_btn.IconSize = 20;
            SalesPaymentVendor_btn.ImageAlign = ContentAlignment.MiddleLeft;
            SalesPaymentVendor_btn.Location = new Point(0, 72);
            SalesPaymentVendor_btn.Name = "SalesPaymentVendor_btn";
            SalesPaymentVendor_btn.Padding = new Padding(30, 5, 10, 0);
            SalesPaymentVendor_btn.Size = new Size(233, 36);
            SalesPaymentVendor_btn.TabIndex = 158;
            SalesPaymentVendor_btn.Text = "Credit Payment";
            SalesPaymentVendor_btn.TextAlign = ContentAlignment.MiddleLeft;
            SalesPaymentVendor_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            SalesPaymentVendor_btn.UseVisualStyleBackColor = false;
            SalesPaymentVendor_btn.Click += new EventHandler(SalesPaymentVendor_btn_Click_1);
            // 
            // EmployeeSalary_btn
            // 
            EmployeeSalary_btn.BackColor = Color.FromArgb(0, 151, 220);
            EmployeeSalary_btn.Dock = DockStyle.Top;
            EmployeeSalary_btn.FlatAppearance.BorderSize = 0;
            EmployeeSalary_btn.FlatStyle = FlatStyle.Flat;
            EmployeeSalary_btn.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            EmployeeSalary_btn.ForeColor = Color.White;
            EmployeeSalary_btn.IconChar = FontAwesome.Sharp.IconChar.MoneyCheckDollar;
            EmployeeSalary_btn.IconColor = Color.White;
            EmployeeSalary_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            EmployeeSalary_btn.IconSize = 20;
            EmployeeSalary_btn.ImageAlign = ContentAlignment.MiddleLeft;
            EmployeeSalary_btn.Location = new Point(0, 36);
            EmployeeSalary_btn.Name = "EmployeeSalary_btn";
            EmployeeSalary_btn.Padding = new Padding(30, 5, 10, 0);
            EmployeeSalary_btn.Size = new Size(233, 36);
            EmployeeSalary_btn.TabIndex = 157;
            EmployeeSalary_btn.Text = "Employee Salary";
            EmployeeSalary_btn.TextAlign = ContentAlignment.MiddleLeft;
            EmployeeSalary_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            EmployeeSalary_btn.UseVisualStyleBackColor = false;
            EmployeeSalary_btn.Click += new EventHandler(EmployeeSalary_btn_Click_1);
            // 
            // NewVendorSales_btn
            // 
            NewVendorSales_btn.BackColor = Color.FromArgb(0, 151, 220);
            NewVendorSales_btn.Dock = DockStyle.Top;
            NewVendorSales_btn.FlatAppearance.BorderSize = 0;
            NewVendorSales_btn.FlatStyle = FlatStyle.Flat;
            NewVendorSales_btn.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            NewVendorSales_btn.ForeColor = Color.White;
            NewVendorSales_btn.IconChar = FontAwesome.Sharp.IconChar.Globe;
            NewVendorSales_btn.IconColor = Color.White;
            NewVendorSales_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            NewVendorSales_btn.IconSize = 20;
            NewVendorSales_btn.ImageAlign = ContentAlignment.MiddleLeft;
            NewVendorSales_btn.Location = new Point(0, 0);
            NewVendorSales_btn.Name = "NewVendorSales_btn";
            NewVendorSales_btn.Padding = new Padding(30, 5, 10, 0);
            NewVendorSales_btn.Size = new Size(233, 36);
            NewVendorSales_btn.TabIndex = 156;
            NewVendorSales_btn.Text = "Add Employee";
            NewVendorSales_btn.TextAlign = ContentAlignment.MiddleLeft;
            NewVendorSales_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            NewVendorSales_btn.UseVisualStyleBackColor = false;
            NewVendorSales_btn.Visible = false;
            NewVendorSales_btn.Click += new EventHandler(NewVendorSales_btn_Click_1);
            // 
            // Vendor_btn
            // 
            Vendor_btn.BackColor = Color.FromArgb(0, 151, 220);
            Vendor_btn.Dock = DockStyle.Top;
            Vendor_btn.FlatAppearance.BorderSize = 0;
            Vendor_btn.FlatStyle = FlatStyle.Flat;
            Vendor_btn.Font = new Font("Cambria", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Vendor_btn.ForeColor = Color.White;
            Vendor_btn.IconChar = FontAwesome.Sharp.IconChar.UserLarge;
            Vendor_btn.IconColor = Color.White;
            Vendor_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            Vendor_btn.IconSize = 30;
            Vendor_btn.ImageAlign = ContentAlignment.MiddleLeft;
            Vendor_btn.Location = new Point(0, 2178);
            Vendor_btn.Name = "Vendor_btn";
            Vendor_btn.Padding = new Padding(10, 5, 10, 0);
            Vendor_btn.Size = new Size(233, 60);
            Vendor_btn.TabIndex = 158;
            Vendor_btn.Text = "Employee";
            Vendor_btn.TextAlign = ContentAlignment.MiddleLeft;
            Vendor_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            Vendor_btn.UseVisualStyleBackColor = false;
            Vendor_btn.Click += new EventHandler(Vendor_btn_Click_1);
            // 
            // StockMenu
            // 
            StockMenu.BackColor = Color.Transparent;
            StockMenu.Controls.Add(EditStock_btn);
            StockMenu.Controls.Add(NewStock_btn);
            StockMenu.Dock = DockStyle.Top;
            StockMenu.FillColor = Color.Transparent;
            StockMenu.FillColor2 = Color.Transparent;
            StockMenu.FillColor3 = Color.Transparent;
            StockMenu.FillColor4 = Color.Transparent;
            StockMenu.Location = new Point(0, 2071);
            StockMenu.Name = "StockMenu";
            StockMenu.Size = new Size(233, 107);
            StockMenu.TabIndex = 126;
            StockMenu.Visible = false;
            // 
            // EditStock_btn
            // 
            EditStock_btn.BackColor = Color.FromArgb(0, 151, 220);
            EditStock_btn.Dock = DockStyle.Top;
            EditStock_btn.FlatAppearance.BorderSize = 0;
            EditStock_btn.FlatStyle = FlatStyle.Flat;
            EditStock_btn.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            EditStock_btn.ForeColor = Color.White;
            EditStock_btn.IconChar = FontAwesome.Sharp.IconChar.FilePen;
            EditStock_btn.IconColor = Color.White;
            EditStock_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            EditStock_btn.IconSize = 20;
            EditStock_btn.ImageAlign = ContentAlignment.MiddleLeft;
            EditStock_btn.Location = new Point(0, 36);
            EditStock_btn.Name = "EditStock_btn";
            EditStock_btn.Padding = new Padding(30, 5, 10, 0);
            EditStock_btn.Size = new Size(233, 36);
            EditStock_btn.TabIndex = 149;
            EditStock_btn.Text = "Edit DebitNote";
            EditStock_btn.TextAlign = ContentAlignment.MiddleLeft;
            EditStock_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            EditStock_btn.UseVisualStyleBackColor = false;
            EditStock_btn.Visible = false;
            EditStock_btn.Click += new EventHandler(EditStock_btn_Click_1);
            // 
            // NewStock_btn
            // 
            NewStock_btn.BackColor = Color.FromArgb(0, 151, 220);
            NewStock_btn.Dock = DockStyle.Top;
            NewStock_btn.FlatAppearance.BorderSize = 0;
            NewStock_btn.FlatStyle = FlatStyle.Flat;
            NewStock_btn.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            NewStock_btn.ForeColor = Color.White;
            NewStock_btn.IconChar = FontAwesome.Sharp.IconChar.FileLines;
            NewStock_btn.IconColor = Color.White;
            NewStock_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            NewStock_btn.IconSize = 20;
            NewStock_btn.ImageAlign = ContentAlignment.MiddleLeft;
            NewStock_btn.Location = new Point(0, 0);
            NewStock_btn.Name = "NewStock_btn";
            NewStock_btn.Padding = new Padding(30, 5, 10, 0);
            NewStock_btn.Size = new Size(233, 36);
            NewStock_btn.TabIndex = 144;
            NewStock_btn.Text = "New DebitNote";
            NewStock_btn.TextAlign = ContentAlignment.MiddleLeft;
            NewStock_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            NewStock_btn.UseVisualStyleBackColor = false;
            NewStock_btn.Click += new EventHandler(NewStock_btn_Click_1);
            // 
            // Stock_btn
            // 
            Stock_btn.BackColor = Color.FromArgb(0, 151, 220);
            Stock_btn.Dock = DockStyle.Top;
            Stock_btn.FlatAppearance.BorderSize = 0;
            Stock_btn.FlatStyle = FlatStyle.Flat;
            Stock_btn.Font = new Font("Cambria", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Stock_btn.ForeColor = Color.White;
            Stock_btn.IconChar = FontAwesome.Sharp.IconChar.FilePen;
            Stock_btn.IconColor = Color.White;
            Stock_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            Stock_btn.IconSize = 30;
            Stock_btn.ImageAlign = ContentAlignment.MiddleLeft;
            Stock_btn.Location = new Point(0, 2011);
            Stock_btn.Name = "Stock_btn";
            Stock_btn.Padding = new Padding(10, 5, 10, 0);
            Stock_btn.Size = new Size(233, 60);
            Stock_btn.TabIndex = 125;
            Stock_btn.Text = "DebitNote(Return Before Purchase)";
            Stock_btn.TextAlign = ContentAlignment.MiddleLeft;
            Stock_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            Stock_btn.UseVisualStyleBackColor = false;
            Stock_btn.Click += new EventHandler(Stock_btn_Click_1);
            // 
            // SalesMenu
            // 
            SalesMenu.BackColor = Color.Transparent;
            SalesMenu.Controls.Add(SubSalesConfigMenu);
            SalesMenu.Controls.Add(SalesConfig_btn);
            SalesMenu.Controls.Add(iconButton54);
            SalesMenu.Controls.Add(iconButton53);
            SalesMenu.Controls.Add(iconButton14);
            SalesMenu.Controls.Add(iconButton13);
            SalesMenu.Controls.Add(iconButton3);
            SalesMenu.Controls.Add(iconButton11);
            SalesMenu.Controls.Add(iconButton10);
            SalesMenu.Controls.Add(iconButton12);
            SalesMenu.Controls.Add(EditSales_btn);
            SalesMenu.Controls.Add(NewSales_btn);
            SalesMenu.Dock = DockStyle.Top;
            SalesMenu.FillColor = Color.Transparent;
            SalesMenu.FillColor2 = Color.Transparent;
            SalesMenu.FillColor3 = Color.Transparent;
            SalesMenu.FillColor4 = Color.Transparent;
            SalesMenu.Location = new Point(0, 1444);
            SalesMenu.Name = "SalesMenu";
            SalesMenu.Size = new Size(233, 567);
            SalesMenu.TabIndex = 124;
            SalesMenu.Visible = false;
            // 
            // SubSalesConfigMenu
            // 
            SubSalesConfigMenu.BackColor = Color.Transparent;
            SubSalesConfigMenu.Controls.Add(iconButton49);
            SubSalesConfigMenu.Controls.Add(BillNoReset_btn);
            SubSalesConfigMenu.Controls.Add(TableCount_btn);
            SubSalesConfigMenu.Controls.Add(SalesCustomer_btn);
            SubSalesConfigMenu.Dock = DockStyle.Top;
            SubSalesConfigMenu.FillColor = Color.Transparent;
            SubSalesConfigMenu.FillColor2 = Color.Transparent;
            SubSalesConfigMenu.FillColor3 = Color.Transparent;
            SubSalesConfigMenu.FillColor4 = Color.Transparent;
            SubSalesConfigMenu.Location = new Point(0, 396);
            SubSalesConfigMenu.Name = "SubSalesConfigMenu";
            SubSalesConfigMenu.Size = new Size(233, 150);
            SubSalesConfigMenu.TabIndex = 173;
            SubSalesConfigMenu.Visible = false;
            // 
            // iconButton49
            // 
            iconButton49.BackColor = Color.FromArgb(0, 151, 220);
            iconButton49.Dock = DockStyle.Top;
            iconButton49.FlatAppearance.BorderSize = 0;
            iconButton49.FlatStyle = FlatStyle.Flat;
            iconButton49.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            iconButton49.ForeColor = Color.White;
            iconButton49.IconChar = FontAwesome.Sharp.IconChar.CircleArrowDown;
            iconButton49.IconColor = Color.White;
            iconButton49.IconFont = FontAwesome.Sharp.IconFont.Auto;
            iconButton49.IconSize = 20;
            iconButton49.ImageAlign = ContentAlignment.MiddleLeft;
            iconButton49.Location = new Point(0, 108);
            iconButton49.Name = "iconButton49";
            iconButton49.Padding = new Padding(50, 5, 10, 0);
            iconButton49.Size = new Size(233, 36);
            iconButton49.TabIndex = 147;
            iconButton49.Text = "point Setting";
            iconButton49.TextAlign = ContentAlignment.MiddleLeft;
            iconButton49.TextImageRelation = TextImageRelation.ImageBeforeText;
            iconButton49.UseVisualStyleBackColor = false;
            iconButton49.Click += new EventHandler(iconButton49_Click_2);
            // 
            // BillNoReset_btn
            // 
            BillNoReset_btn.BackColor = Color.FromArgb(0, 151, 220);
            BillNoReset_btn.Dock = DockStyle.Top;
            BillNoReset_btn.FlatAppearance.BorderSize = 0;
            BillNoReset_btn.FlatStyle = FlatStyle.Flat;
            BillNoReset_btn.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            BillNoReset_btn.ForeColor = Color.White;
            BillNoReset_btn.IconChar = FontAwesome.Sharp.IconChar.ArrowRotateLeft;
            BillNoReset_btn.IconColor = Color.White;
            BillNoReset_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            BillNoReset_btn.IconSize = 20;
            BillNoReset_btn.ImageAlign = ContentAlignment.MiddleLeft;
            BillNoReset_btn.Location = new Point(0, 72);
            BillNoReset_btn.Name = "BillNoReset_btn";
            BillNoReset_btn.Padding = new Padding(50, 5, 10, 0);
            BillNoReset_btn.Size = new Size(233, 36);
            BillNoReset_btn.TabIndex = 145;
            BillNoReset_btn.Text = "BillNo Reset";
            BillNoReset_btn.TextAlign = ContentAlignment.MiddleLeft;
            BillNoReset_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            BillNoReset_btn.UseVisualStyleBackColor = false;
            BillNoReset_btn.Click += new EventHandler(BillNoReset_btn_Click_4);
            // 
            // TableCount_btn
            // 
            TableCount_btn.BackColor = Color.FromArgb(0, 151, 220);
            TableCount_btn.Dock = DockStyle.Top;
            TableCount_btn.FlatAppearance.BorderSize = 0;
            TableCount_btn.FlatStyle = FlatStyle.Flat;
            TableCount_btn.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            TableCount_btn.ForeColor = Color.White;
            TableCount_btn.IconChar = FontAwesome.Sharp.IconChar.TableList;
            TableCount_btn.IconColor = Color.White;
            TableCount_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            TableCount_btn.IconSize = 20;
            TableCount_btn.ImageAlign = ContentAlignment.MiddleLeft;
            TableCount_btn.Location = new Point(0, 36);
            TableCount_btn.Name = "TableCount_btn";
            TableCount_btn.Padding = new Padding(50, 5, 10, 0);
            TableCount_btn.Size = new Size(233, 36);
            TableCount_btn.TabIndex = 144;
            TableCount_btn.Text = "Bill Year";
            TableCount_btn.TextAlign = ContentAlignment.MiddleLeft;
            TableCount_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            TableCount_btn.UseVisualStyleBackColor = false;
            TableCount_btn.Click += new EventHandler(TableCount_btn_Click_4);
            // 
            // SalesCustomer_btn
            // 
            SalesCustomer_btn.BackColor = Color.FromArgb(0, 151, 220);
            SalesCustomer_btn.Dock = DockStyle.Top;
            SalesCustomer_btn.FlatAppearance.BorderSize = 0;
            SalesCustomer_btn.FlatStyle = FlatStyle.Flat;
            SalesCustomer_btn.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            SalesCustomer_btn.ForeColor = Color.White;
            SalesCustomer_btn.IconChar = FontAwesome.Sharp.IconChar.UserGroup;
            SalesCustomer_btn.IconColor = Color.White;
            SalesCustomer_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            SalesCustomer_btn.IconSize = 20;
            SalesCustomer_btn.ImageAlign = ContentAlignment.MiddleLeft;
            SalesCustomer_btn.Location = new Point(0, 0);
            SalesCustomer_btn.Name = "SalesCustomer_btn";
            SalesCustomer_btn.Padding = new Padding(50, 5, 10, 0);
            SalesCustomer_btn.Size = new Size(233, 36);
            SalesCustomer_btn.TabIndex = 134;
            SalesCustomer_btn.Text = " Customer";
            SalesCustomer_btn.TextAlign = ContentAlignment.MiddleLeft;
            SalesCustomer_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            SalesCustomer_btn.UseVisualStyleBackColor = false;
            SalesCustomer_btn.Click += new EventHandler(SalesCustomer_btn_Click_4);
            // 
            // SalesConfig_btn
            // 
            SalesConfig_btn.BackColor = Color.FromArgb(0, 151, 220);
            SalesConfig_btn.Dock = DockStyle.Top;
            SalesConfig_btn.FlatAppearance.BorderSize = 0;
            SalesConfig_btn.FlatStyle = FlatStyle.Flat;
            SalesConfig_btn.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            SalesConfig_btn.ForeColor = Color.White;
            SalesConfig_btn.IconChar = FontAwesome.Sharp.IconChar.Sliders;
            SalesConfig_btn.IconColor = Color.White;
            SalesConfig_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            SalesConfig_btn.IconSize = 20;
            SalesConfig_btn.ImageAlign = ContentAlignment.MiddleLeft;
            SalesConfig_btn.Location = new Point(0, 360);
            SalesConfig_btn.Name = "SalesConfig_btn";
            SalesConfig_btn.Padding = new Padding(30, 5, 10, 0);
            SalesConfig_btn.Size = new Size(233, 36);
            SalesConfig_btn.TabIndex = 172;
            SalesConfig_btn.Text = "Config";
            SalesConfig_btn.TextAlign = ContentAlignment.MiddleLeft;
            SalesConfig_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            SalesConfig_btn.UseVisualStyleBackColor = false;
            SalesConfig_btn.Click += new EventHandler(SalesConfig_btn_Click_4);
            // 
            // iconButton54
            // 
            iconButton54.BackColor = Color.FromArgb(0, 151, 220);
            iconButton54.Dock = DockStyle.Top;
            iconButton54.FlatAppearance.BorderSize = 0;
            iconButton54.FlatStyle = FlatStyle.Flat;
            iconButton54.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            iconButton54.ForeColor = Color.White;
            iconButton54.IconChar = FontAwesome.Sharp.IconChar.FileCode;
            iconButton54.IconColor = Color.White;
            iconButton54.IconFont = FontAwesome.Sharp.IconFont.Auto;
            iconButton54.IconSize = 20;
            iconButton54.ImageAlign = ContentAlignment.MiddleLeft;
            iconButton54.Location = new Point(0, 324);
            iconButton54.Name = "iconButton54";
            iconButton54.Padding = new Padding(30, 5, 10, 0);
            iconButton54.Size = new Size(233, 36);
            iconButton54.TabIndex = 169;
            iconButton54.Text = "Quotation";
            iconButton54.TextAlign = ContentAlignment.MiddleLeft;
            iconButton54.TextImageRelation = TextImageRelation.ImageBeforeText;
            iconButton54.UseVisualStyleBackColor = false;
            iconButton54.Click += new EventHandler(iconButton54_Click);
            // 
            // iconButton53
            // 
            iconButton53.BackColor = Color.FromArgb(0, 151, 220);
            iconButton53.Dock = DockStyle.Top;
            iconButton53.FlatAppearance.BorderSize = 0;
            iconButton53.FlatStyle = FlatStyle.Flat;
            iconButton53.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            iconButton53.ForeColor = Color.White;
            iconButton53.IconChar = FontAwesome.Sharp.IconChar.Wpforms;
            iconButton53.IconColor = Color.White;
            iconButton53.IconFont = FontAwesome.Sharp.IconFont.Auto;
            iconButton53.IconSize = 20;
            iconButton53.ImageAlign = ContentAlignment.MiddleLeft;
            iconButton53.Location = new Point(0, 288);
            iconButton53.Name = "iconButton53";
            iconButton53.Padding = new Padding(30, 5, 10, 0);
            iconButton53.Size = new Size(233, 36);
            iconButton53.TabIndex = 168;
            iconButton53.Text = "TempSales";
            iconButton53.TextAlign = ContentAlignment.MiddleLeft;
            iconButton53.TextImageRelation = TextImageRelation.ImageBeforeText;
            iconButton53.UseVisualStyleBackColor = false;
            iconButton53.Click += new EventHandler(iconButton53_Click);
            // 
            // iconButton14
            // 
            iconButton14.BackColor = Color.FromArgb(0, 151, 220);
            iconButton14.Dock = DockStyle.Top;
            iconButton14.FlatAppearance.BorderSize = 0;
            iconButton14.FlatStyle = FlatStyle.Flat;
            iconButton14.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            iconButton14.ForeColor = Color.White;
            iconButton14.IconChar = FontAwesome.Sharp.IconChar.Trash;
            iconButton14.IconColor = Color.White;
            iconButton14.IconFont = FontAwesome.Sharp.IconFont.Auto;
            iconButton14.IconSize = 20;
            iconButton14.ImageAlign = ContentAlignment.MiddleLeft;
            iconButton14.Location = new Point(0, 252);
            iconButton14.Name = "iconButton14";
            iconButton14.Padding = new Padding(30, 5, 10, 0);
            iconButton14.Size = new Size(233, 36);
            iconButton14.TabIndex = 167;
            iconButton14.Text = "Manual Bill Cancel";
            iconButton14.TextAlign = ContentAlignment.MiddleLeft;
            iconButton14.TextImageRelation = TextImageRelation.ImageBeforeText;
            iconButton14.UseVisualStyleBackColor = false;
            iconButton14.Click += new EventHandler(iconButton14_Click_2);
            // 
            // iconButton13
            // 
            iconButton13.BackColor = Color.FromArgb(0, 151, 220);
            iconButton13.Dock = DockStyle.Top;
            iconButton13.FlatAppearance.BorderSize = 0;
            iconButton13.FlatStyle = FlatStyle.Flat;
            iconButton13.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            iconButton13.ForeColor = Color.White;
            iconButton13.IconChar = FontAwesome.Sharp.IconChar.MoneyBill1;
            iconButton13.IconColor = Color.White;
            iconButton13.IconFont = FontAwesome.Sharp.IconFont.Auto;
            iconButton13.IconSize = 20;
            iconButton13.ImageAlign = ContentAlignment.MiddleLeft;
            iconButton13.Location = new Point(0, 216);
            iconButton13.Name = "iconButton13";
            iconButton13.Padding = new Padding(30, 5, 10, 0);
            iconButton13.Size = new Size(233, 36);
            iconButton13.TabIndex = 166;
            iconButton13.Text = "Old Bill";
            iconButton13.TextAlign = ContentAlignment.MiddleLeft;
            iconButton13.TextImageRelation = TextImageRelation.ImageBeforeText;
            iconButton13.UseVisualStyleBackColor = false;
            iconButton13.Visible = false;
            iconButton13.Click += new EventHandler(iconButton13_Click_2);
            // 
            // iconButton3
            // 
            iconButton3.BackColor = Color.FromArgb(0, 151, 220);
            iconButton3.Dock = DockStyle.Top;
            iconButton3.FlatAppearance.BorderSize = 0;
            iconButton3.FlatStyle = FlatStyle.Flat;
            iconButton3.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            iconButton3.ForeColor = Color.White;
            iconButton3.IconChar = FontAwesome.Sharp.IconChar.Trash;
            iconButton3.IconColor = Color.White;
            iconButton3.IconFont = FontAwesome.Sharp.IconFont.Auto;
            iconButton3.IconSize = 20;
            iconButton3.ImageAlign = ContentAlignment.MiddleLeft;
            iconButton3.Location = new Point(0, 180);
            iconButton3.Name = "iconButton3";
            iconButton3.Padding = new Padding(30, 5, 10, 0);
            iconButton3.Size = new Size(233, 36);
            iconButton3.TabIndex = 165;
            iconButton3.Text = "Customer Payment";
            iconButton3.TextAlign = ContentAlignment.MiddleLeft;
            iconButton3.TextImageRelation = TextImageRelation.ImageBeforeText;
            iconButton3.UseVisualStyleBackColor = false;
            iconButton3.Visible = false;
            iconButton3.Click += new EventHandler(iconButton3_Click_1);
            // 
            // iconButton11
            // 
            iconButton11.BackColor = Color.FromArgb(0, 151, 220);
            iconButton11.Dock = DockStyle.Top;
            iconButton11.FlatAppearance.BorderSize = 0;
            iconButton11.FlatStyle = FlatStyle.Flat;
            iconButton11.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            iconButton11.ForeColor = Color.White;
            iconButton11.IconChar = FontAwesome.Sharp.IconChar.BagShopping;
            iconButton11.IconColor = Color.White;
            iconButton11.IconFont = FontAwesome.Sharp.IconFont.Auto;
            iconButton11.IconSize = 20;
            iconButton11.ImageAlign = ContentAlignment.MiddleLeft;
            iconButton11.Location = new Point(0, 144);
            iconButton11.Name = "iconButton11";
            iconButton11.Padding = new Padding(30, 5, 10, 0);
            iconButton11.Size = new Size(233, 36);
            iconButton11.TabIndex = 164;
            iconButton11.Text = "Manual Sales";
            iconButton11.TextAlign = ContentAlignment.MiddleLeft;
            iconButton11.TextImageRelation = TextImageRelation.ImageBeforeText;
            iconButton11.UseVisualStyleBackColor = false;
            iconButton11.Click += new EventHandler(iconButton11_Click_2);
            // 
            // iconButton10
            // 
            iconButton10.BackColor = Color.FromArgb(0, 151, 220);
            iconButton10.Dock = DockStyle.Top;
            iconButton10.FlatAppearance.BorderSize = 0;
            iconButton10.FlatStyle = FlatStyle.Flat;
            iconButton10.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            iconButton10.ForeColor = Color.White;
            iconButton10.IconChar = FontAwesome.Sharp.IconChar.Barcode;
            iconButton10.IconColor = Color.White;
            iconButton10.IconFont = FontAwesome.Sharp.IconFont.Auto;
            iconButton10.IconSize = 20;
            iconButton10.ImageAlign = ContentAlignment.MiddleLeft;
            iconButton10.Location = new Point(0, 108);
            iconButton10.Name = "iconButton10";
            iconButton10.Padding = new Padding(30, 5, 10, 0);
            iconButton10.Size = new Size(233, 36);
            iconButton10.TabIndex = 157;
            iconButton10.Text = "Profit Report";
            iconButton10.TextAlign = ContentAlignment.MiddleLeft;
            iconButton10.TextImageRelation = TextImageRelation.ImageBeforeText;
            iconButton10.UseVisualStyleBackColor = false;
            iconButton10.Click += new EventHandler(iconButton10_Click_2);
            // 
            // iconButton12
            // 
            iconButton12.BackColor = Color.FromArgb(0, 151, 220);
            iconButton12.Dock = DockStyle.Top;
            iconButton12.FlatAppearance.BorderSize = 0;
            iconButton12.FlatStyle = FlatStyle.Flat;
            iconButton12.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            iconButton12.ForeColor = Color.White;
            iconButton12.IconChar = FontAwesome.Sharp.IconChar.Trash;
            iconButton12.IconColor = Color.White;
            iconButton12.IconFont = FontAwesome.Sharp.IconFont.Auto;
            iconButton12.IconSize = 20;
            iconButton12.ImageAlign = ContentAlignment.MiddleLeft;
            iconButton12.Location = new Point(0, 72);
            iconButton12.Name = "iconButton12";
            iconButton12.Padding = new Padding(30, 5, 10, 0);
            iconButton12.Size = new Size(233, 36);
            iconButton12.TabIndex = 156;
            iconButton12.Text = "BillCancel";
            iconButton12.TextAlign = ContentAlignment.MiddleLeft;
            iconButton12.TextImageRelation = TextImageRelation.ImageBeforeText;
            iconButton12.UseVisualStyleBackColor = false;
            iconButton12.Click += new EventHandler(iconButton12_Click_1);
            // 
            // EditSales_btn
            // 
            EditSales_btn.BackColor = Color.FromArgb(0, 151, 220);
            EditSales_btn.Dock = DockStyle.Top;
            EditSales_btn.FlatAppearance.BorderSize = 0;
            EditSales_btn.FlatStyle = FlatStyle.Flat;
            EditSales_btn.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            EditSales_btn.ForeColor = Color.White;
            EditSales_btn.IconChar = FontAwesome.Sharp.IconChar.FilePen;
            EditSales_btn.IconColor = Color.White;
            EditSales_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            EditSales_btn.IconSize = 20;
            EditSales_btn.ImageAlign = ContentAlignment.MiddleLeft;
            EditSales_btn.Location = new Point(0, 36);
            EditSales_btn.Name = "EditSales_btn";
            EditSales_btn.Padding = new Padding(30, 5, 10, 0);
            EditSales_btn.Size = new Size(233, 36);
            EditSales_btn.TabIndex = 140;
            EditSales_btn.Text = "Edit Sales";
            EditSales_btn.TextAlign = ContentAlignment.MiddleLeft;
            EditSales_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            EditSales_btn.UseVisualStyleBackColor = false;
            EditSales_btn.Click += new EventHandler(EditSales_btn_Click_1);
            // 
            // NewSales_btn
            // 
            NewSales_btn.BackColor = Color.FromArgb(0, 151, 220);
            NewSales_btn.Dock = DockStyle.Top;
            NewSales_btn.FlatAppearance.BorderSize = 0;
            NewSales_btn.FlatStyle = FlatStyle.Flat;
            NewSales_btn.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            NewSales_btn.ForeColor = Color.White;
            NewSales_btn.IconChar = FontAwesome.Sharp.IconChar.BagShopping;
            NewSales_btn.IconColor = Color.White;
            NewSales_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            NewSales_btn.IconSize = 20;
            NewSales_btn.ImageAlign = ContentAlignment.MiddleLeft;
            NewSales_btn.Location = new Point(0, 0);
            NewSales_btn.Name = "NewSales_btn";
            NewSales_btn.Padding = new Padding(30, 5, 10, 0);
            NewSales_btn.Size = new Size(233, 36);
            NewSales_btn.TabIndex = 139;
            NewSales_btn.Text = "New Sales";
            NewSales_btn.TextAlign = ContentAlignment.MiddleLeft;
        }
    }
}
