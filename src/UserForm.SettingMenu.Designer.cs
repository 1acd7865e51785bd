using System.Windows.Forms.DataVisualization.Charting;
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using System.Windows.Forms;
using System.Drawing;

namespace SalesShop
{
    public partial class UserForm : Form
    {
        #region Components

        private void InitializeComponentPart9()
        {
            iconButton16.IconSize = 20;
            iconButton16.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton16.Location = new System.Drawing.Point(0, 252);
            iconButton16.Name = "iconButton16";
            iconButton16.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            iconButton16.Size = new System.Drawing.Size(233, 36);
            iconButton16.TabIndex = 146;
            iconButton16.Text = "Payment Method";
            iconButton16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton16.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            iconButton16.UseVisualStyleBackColor = false;
            iconButton16.Click += new System.EventHandler(iconButton16_Click_2);
            // 
            // LoginDetails_btn
            // 
            this.LoginDetails_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.LoginDetails_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.LoginDetails_btn.FlatAppearance.BorderSize = 0;
            this.LoginDetails_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LoginDetails_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.LoginDetails_btn.ForeColor = System.Drawing.Color.White;
            this.LoginDetails_btn.IconChar = FontAwesome.Sharp.IconChar.UserLock;
            this.LoginDetails_btn.IconColor = System.Drawing.Color.White;
            this.LoginDetails_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.LoginDetails_btn.IconSize = 20;
            this.LoginDetails_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LoginDetails_btn.Location = new System.Drawing.Point(0, 216);
            this.LoginDetails_btn.Name = "LoginDetails_btn";
            this.LoginDetails_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.LoginDetails_btn.Size = new System.Drawing.Size(233, 36);
            this.LoginDetails_btn.TabIndex = 145;
            this.LoginDetails_btn.Text = "Login Details";
            this.LoginDetails_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LoginDetails_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.LoginDetails_btn.UseVisualStyleBackColor = false;
            this.LoginDetails_btn.Click += new System.EventHandler(this.LoginDetails_btn_Click_2);
            // 
            // ProductCodeFinder_btn
            // 
            this.ProductCodeFinder_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.ProductCodeFinder_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProductCodeFinder_btn.FlatAppearance.BorderSize = 0;
            this.ProductCodeFinder_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ProductCodeFinder_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.ProductCodeFinder_btn.ForeColor = System.Drawing.Color.White;
            this.ProductCodeFinder_btn.IconChar = FontAwesome.Sharp.IconChar.Key;
            this.ProductCodeFinder_btn.IconColor = System.Drawing.Color.White;
            this.ProductCodeFinder_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.ProductCodeFinder_btn.IconSize = 20;
            this.ProductCodeFinder_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ProductCodeFinder_btn.Location = new System.Drawing.Point(0, 180);
            this.ProductCodeFinder_btn.Name = "ProductCodeFinder_btn";
            this.ProductCodeFinder_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.ProductCodeFinder_btn.Size = new System.Drawing.Size(233, 36);
            this.ProductCodeFinder_btn.TabIndex = 142;
            this.ProductCodeFinder_btn.Text = "Commission Setting";
            this.ProductCodeFinder_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ProductCodeFinder_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ProductCodeFinder_btn.UseVisualStyleBackColor = false;
            this.ProductCodeFinder_btn.Visible = false;
            this.ProductCodeFinder_btn.Click += new System.EventHandler(this.ProductCodeFinder_btn_Click_2);
            // 
            // SalesPointDeduction_btn
            // 
            this.SalesPointDeduction_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.SalesPointDeduction_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.SalesPointDeduction_btn.FlatAppearance.BorderSize = 0;
            this.SalesPointDeduction_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SalesPointDeduction_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.SalesPointDeduction_btn.ForeColor = System.Drawing.Color.White;
            this.SalesPointDeduction_btn.IconChar = FontAwesome.Sharp.IconChar.Qrcode;
            this.SalesPointDeduction_btn.IconColor = System.Drawing.Color.White;
            this.SalesPointDeduction_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.SalesPointDeduction_btn.IconSize = 20;
            this.SalesPointDeduction_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SalesPointDeduction_btn.Location = new System.Drawing.Point(0, 144);
            this.SalesPointDeduction_btn.Name = "SalesPointDeduction_btn";
            this.SalesPointDeduction_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.SalesPointDeduction_btn.Size = new System.Drawing.Size(233, 36);
            this.SalesPointDeduction_btn.TabIndex = 139;
            this.SalesPointDeduction_btn.Text = "Barcode Generator";
            this.SalesPointDeduction_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SalesPointDeduction_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SalesPointDeduction_btn.UseVisualStyleBackColor = false;
            this.SalesPointDeduction_btn.Click += new System.EventHandler(this.SalesPointDeduction_btn_Click_2);
            // 
            // AddSalesPoint_btn
            // 
            this.AddSalesPoint_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.AddSalesPoint_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.AddSalesPoint_btn.FlatAppearance.BorderSize = 0;
            this.AddSalesPoint_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddSalesPoint_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.AddSalesPoint_btn.ForeColor = System.Drawing.Color.White;
            this.AddSalesPoint_btn.IconChar = FontAwesome.Sharp.IconChar.CircleDollarToSlot;
            this.AddSalesPoint_btn.IconColor = System.Drawing.Color.White;
            this.AddSalesPoint_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.AddSalesPoint_btn.IconSize = 20;
            this.AddSalesPoint_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AddSalesPoint_btn.Location = new System.Drawing.Point(0, 108);
            this.AddSalesPoint_btn.Name = "AddSalesPoint_btn";
            this.AddSalesPoint_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.AddSalesPoint_btn.Size = new System.Drawing.Size(233, 36);
            this.AddSalesPoint_btn.TabIndex = 138;
            this.AddSalesPoint_btn.Text = "GST Details";
            this.AddSalesPoint_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AddSalesPoint_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.AddSalesPoint_btn.UseVisualStyleBackColor = false;
            this.AddSalesPoint_btn.Click += new System.EventHandler(this.AddSalesPoint_btn_Click_2);
            // 
            // PaymentMethod_btn
            // 
            this.PaymentMethod_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.PaymentMethod_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.PaymentMethod_btn.FlatAppearance.BorderSize = 0;
            this.PaymentMethod_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PaymentMethod_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.PaymentMethod_btn.ForeColor = System.Drawing.Color.White;
            this.PaymentMethod_btn.IconChar = FontAwesome.Sharp.IconChar.ToiletPaper;
            this.PaymentMethod_btn.IconColor = System.Drawing.Color.White;
            this.PaymentMethod_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.PaymentMethod_btn.IconSize = 20;
            this.PaymentMethod_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PaymentMethod_btn.Location = new System.Drawing.Point(0, 72);
            this.PaymentMethod_btn.Name = "PaymentMethod_btn";
            this.PaymentMethod_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.PaymentMethod_btn.Size = new System.Drawing.Size(233, 36);
            this.PaymentMethod_btn.TabIndex = 137;
            this.PaymentMethod_btn.Text = "Print Adjustment";
            this.PaymentMethod_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PaymentMethod_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PaymentMethod_btn.UseVisualStyleBackColor = false;
            this.PaymentMethod_btn.Visible = false;
            this.PaymentMethod_btn.Click += new System.EventHandler(this.PaymentMethod_btn_Click_2);
            // 
            // VatDiscount_btn
            // 
            this.VatDiscount_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.VatDiscount_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.VatDiscount_btn.FlatAppearance.BorderSize = 0;
            this.VatDiscount_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.VatDiscount_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.VatDiscount_btn.ForeColor = System.Drawing.Color.White;
            this.VatDiscount_btn.IconChar = FontAwesome.Sharp.IconChar.Print;
            this.VatDiscount_btn.IconColor = System.Drawing.Color.White;
            this.VatDiscount_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.VatDiscount_btn.IconSize = 20;
            this.VatDiscount_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.VatDiscount_btn.Location = new System.Drawing.Point(0, 36);
            this.VatDiscount_btn.Name = "VatDiscount_btn";
            this.VatDiscount_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.VatDiscount_btn.Size = new System.Drawing.Size(233, 36);
            this.VatDiscount_btn.TabIndex = 136;
            this.VatDiscount_btn.Text = "Print Details";
            this.VatDiscount_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.VatDiscount_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.VatDiscount_btn.UseVisualStyleBackColor = false;
            this.VatDiscount_btn.Click += new System.EventHandler(this.VatDiscount_btn_Click_2);
            // 
            // StaffDetails_btn
            // 
            this.StaffDetails_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.StaffDetails_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.StaffDetails_btn.FlatAppearance.BorderSize = 0;
            this.StaffDetails_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StaffDetails_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.StaffDetails_btn.ForeColor = System.Drawing.Color.White;
            this.StaffDetails_btn.IconChar = FontAwesome.Sharp.IconChar.Desktop;
            this.StaffDetails_btn.IconColor = System.Drawing.Color.White;
            this.StaffDetails_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.StaffDetails_btn.IconSize = 20;
            this.StaffDetails_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StaffDetails_btn.Location = new System.Drawing.Point(0, 0);
            this.StaffDetails_btn.Name = "StaffDetails_btn";
            this.StaffDetails_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.StaffDetails_btn.Size = new System.Drawing.Size(233, 36);
            this.StaffDetails_btn.TabIndex = 135;
            this.StaffDetails_btn.Text = "PC Setting";
            this.StaffDetails_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StaffDetails_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.StaffDetails_btn.UseVisualStyleBackColor = false;
            this.StaffDetails_btn.Click += new System.EventHandler(this.StaffDetails_btn_Click_2);
            // 
            // Setting_btn
            // 
            this.Setting_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.Setting_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Setting_btn.FlatAppearance.BorderSize = 0;
            this.Setting_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Setting_btn.Font = new System.Drawing.Font("Cambria", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Setting_btn.ForeColor = System.Drawing.Color.White;
            this.Setting_btn.IconChar = FontAwesome.Sharp.IconChar.ScrewdriverWrench;
            this.Setting_btn.IconColor = System.Drawing.Color.White;
            this.Setting_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Setting_btn.IconSize = 30;
            this.Setting_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Setting_btn.Location = new System.Drawing.Point(0, 150);
            this.Setting_btn.Name = "Setting_btn";
            this.Setting_btn.Padding = new System.Windows.Forms.Padding(10, 5, 10, 0);
            this.Setting_btn.Size = new System.Drawing.Size(233, 60);
            this.Setting_btn.TabIndex = 119;
            this.Setting_btn.Text = "Setting";
            this.Setting_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Setting_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Setting_btn.UseVisualStyleBackColor = false;
            this.Setting_btn.Click += new System.EventHandler(this.Setting_btn_Click_1);
            // 
            // FileMenu
            // 
            this.FileMenu.BackColor = System.Drawing.Color.Transparent;
            this.FileMenu.Controls.Add(this.SuperAdmin_btn);
            this.FileMenu.Controls.Add(this.Exit_btn);
            this.FileMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.FileMenu.FillColor = System.Drawing.Color.Transparent;
            this.FileMenu.FillColor2 = System.Drawing.Color.Transparent;
            this.FileMenu.FillColor3 = System.Drawing.Color.Transparent;
            this.FileMenu.FillColor4 = System.Drawing.Color.Transparent;
            this.FileMenu.Location = new System.Drawing.Point(0, 60);
            this.FileMenu.Name = "FileMenu";
            this.FileMenu.Size = new System.Drawing.Size(233, 90);
            this.FileMenu.TabIndex = 96;
            this.FileMenu.Visible = false;
            // 
            // SuperAdmin_btn
            // 
            this.SuperAdmin_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.SuperAdmin_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.SuperAdmin_btn.FlatAppearance.BorderSize = 0;
            this.SuperAdmin_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SuperAdmin_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.SuperAdmin_btn.ForeColor = System.Drawing.Color.White;
            this.SuperAdmin_btn.IconChar = FontAwesome.Sharp.IconChar.UserTie;
            this.SuperAdmin_btn.IconColor = System.Drawing.Color.White;
            this.SuperAdmin_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.SuperAdmin_btn.IconSize = 20;
            this.SuperAdmin_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SuperAdmin_btn.Location = new System.Drawing.Point(0, 36);
            this.SuperAdmin_btn.Name = "SuperAdmin_btn";
            this.SuperAdmin_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.SuperAdmin_btn.Size = new System.Drawing.Size(233, 36);
            this.SuperAdmin_btn.TabIndex = 136;
            this.SuperAdmin_btn.Text = "Super Admin";
            this.SuperAdmin_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SuperAdmin_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SuperAdmin_btn.UseVisualStyleBackColor = false;
            this.SuperAdmin_btn.Visible = false;
            // 
            // Exit_btn
            // 
            this.Exit_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.Exit_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Exit_btn.FlatAppearance.BorderSize = 0;
            this.Exit_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Exit_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Exit_btn.ForeColor = System.Drawing.Color.White;
            this.Exit_btn.IconChar = FontAwesome.Sharp.IconChar.RightFromBracket;
            this.Exit_btn.IconColor = System.Drawing.Color.White;
            this.Exit_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Exit_btn.IconSize = 20;
            this.Exit_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Exit_btn.Location = new System.Drawing.Point(0, 0);
            this.Exit_btn.Name = "Exit_btn";
            this.Exit_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Exit_btn.Size = new System.Drawing.Size(233, 36);
            this.Exit_btn.TabIndex = 135;
            this.Exit_btn.Text = "Exit";
            this.Exit_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Exit_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Exit_btn.UseVisualStyleBackColor = false;
            this.Exit_btn.Click += new System.EventHandler(this.Exit_btn_Click_1);
            // 
            // File_btn
            // 
            this.File_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.File_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.File_btn.FlatAppearance.BorderSize = 0;
            this.File_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.File_btn.Font = new System.Drawing.Font("Cambria", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.File_btn.ForeColor = System.Drawing.Color.White;
            this.File_btn.IconChar = FontAwesome.Sharp.IconChar.FileInvoice;
            this.File_btn.IconColor = System.Drawing.Color.White;
            this.File_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.File_btn.IconSize = 30;
            this.File_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.File_btn.Location = new System.Drawing.Point(0, 0);
            this.File_btn.Name = "File_btn";
            this.File_btn.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.File_btn.Size = new System.Drawing.Size(233, 60);
            this.File_btn.TabIndex = 95;
            this.File_btn.Text = "File";
            this.File_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.File_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.File_btn.UseVisualStyleBackColor = false;
            this.File_btn.Visible = false;
            this.File_btn.Click += new System.EventHandler(this.File_btn_Click_1);
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2CirclePictureBox1);
            this.guna2CustomGradientPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.guna2CustomGradientPanel1.FillColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor2 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor3 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor4 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.Location = new System.Drawing.Point(0, 0);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new System.Drawing.Size(233, 111);
            this.guna2CustomGradientPanel1.TabIndex = 28;
            // 
            // guna2CirclePictureBox1
            // 
            this.guna2CirclePictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.guna2CirclePictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.guna2CirclePictureBox1.FillColor = System.Drawing.SystemColors.Control;
            this.guna2CirclePictureBox1.Image = global::SalesShop.Properties.Resources.BUYPLOGO__Copy1;
            this.guna2CirclePictureBox1.ImageRotate = 0F;
            this.guna2CirclePictureBox1.Location = new System.Drawing.Point(93, 26);
            this.guna2CirclePictureBox1.Name = "guna2CirclePictureBox1";
            this.guna2CirclePictureBox1.ShadowDecoration.Mode = Guna.UI2.WinForms.Enums.ShadowMode.Circle;
            this.guna2CirclePictureBox1.Size = new System.Drawing.Size(61, 59);
            this.guna2CirclePictureBox1.TabIndex = 70;
            this.guna2CirclePictureBox1.TabStop = false;
            // 
            // guna2CustomGradientPanel4
            // 
            this.guna2CustomGradientPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.guna2CustomGradientPanel4.FillColor = System.Drawing.SystemColors.Control;
            this.guna2CustomGradientPanel4.FillColor2 = System.Drawing.SystemColors.Control;
            this.guna2CustomGradientPanel4.FillColor3 = System.Drawing.SystemColors.Control;
            this.guna2CustomGradientPanel4.FillColor4 = System.Drawing.SystemColors.Control;
            this.guna2CustomGradientPanel4.Location = new System.Drawing.Point(0, 8);
            this.guna2CustomGradientPanel4.Name = "guna2CustomGradientPanel4";
            this.guna2CustomGradientPanel4.Size = new System.Drawing.Size(8, 742);
            this.guna2CustomGradientPanel4.TabIndex = 73;
            // 
            // guna2CustomGradientPanel3
            // 
            this.guna2CustomGradientPanel3.BackColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.guna2CustomGradientPanel3.FillColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.FillColor2 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.FillColor3 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.FillColor4 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.Location = new System.Drawing.Point(0, 0);
            this.guna2CustomGradientPanel3.Name = "guna2CustomGradientPanel3";
            this.guna2CustomGradientPanel3.Size = new System.Drawing.Size(1300, 8);
            this.guna2CustomGradientPanel3.TabIndex = 72;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // UserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1300, 750);
            this.Controls.Add(this.Desktop);
            this.Controls.Add(this.guna2CustomGradientPanel2);
            this.Controls.Add(this.guna2GradientPanel1);
            this.Controls.Add(this.guna2CustomGradientPanel4);
            this.Controls.Add(this.guna2CustomGradientPanel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UserForm";
            this.Text = "UserForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UserForm_FormClosing);
            this.Desktop.ResumeLayout(false);
            this.Desktop.PerformLayout();
            this.Closing_pnl.ResumeLayout(false);
            this.Closing_pnl.PerformLayout();
            this.guna2CustomGradientPanel10.ResumeLayout(false);
            this.guna2CustomGradientPanel11.ResumeLayout(false);
            this.guna2CustomGradientPanel12.ResumeLayout(false);
            this.guna2CustomGradientPanel12.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Income_chart)).EndInit();
            this.guna2CustomGradientPanel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.InfoPic_pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconCurrentChildForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Notification_pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Refresh_pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.help_pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Expense_chart)).EndInit();
            this.guna2CustomGradientPanel6.ResumeLayout(false);
            this.guna2CustomGradientPanel6.PerformLayout();
            this.guna2CustomGradientPanel5.ResumeLayout(false);
            this.guna2CustomGradientPanel5.PerformLayout();
            this.guna2CustomGradientPanel8.ResumeLayout(false);
            this.guna2CustomGradientPanel8.PerformLayout();
            this.guna2CustomGradientPanel9.ResumeLayout(false);
            this.guna2CustomGradientPanel9.PerformLayout();
            this.guna2GradientPanel2.ResumeLayout(false);
            this.SmsSunMenu.ResumeLayout(false);
            this.guna2CustomGradientPanel18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.guna2CustomGradientPanel20.ResumeLayout(false);
            this.guna2CustomGradientPanel21.ResumeLayout(false);
            this.guna2CustomGradientPanel21.PerformLayout();
            this.guna2CustomGradientPanel14.ResumeLayout(false);
            this.guna2CustomGradientPanel14.PerformLayout();
            this.guna2CustomGradientPanel19.ResumeLayout(false);
            this.guna2CustomGradientPanel19.PerformLayout();
            this.guna2CustomGradientPanel15.ResumeLayout(false);
            this.guna2CustomGradientPanel15.PerformLayout();
            this.guna2CustomGradientPanel16.ResumeLayout(false);
            this.guna2CustomGradientPanel16.PerformLayout();
            this.Setting_pnl.ResumeLayout(false);
            this.guna2CustomGradientPanel13.ResumeLayout(false);
            this.guna2CustomGradientPanel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox9)).EndInit();
            this.guna2CustomGradientPanel7.ResumeLayout(false);
            this.guna2CustomGradientPanel7.PerformLayout();
            this.InfoPanel_pnl.ResumeLayout(false);
            this.InfoPanel_pnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox1)).EndInit();
            this.Help_pnl.ResumeLayout(false);
            this.Help_pnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Youtube)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Linkedin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Twitter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facebook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VelnomexLogo_pic)).EndInit();
            this.Notifications_pnl.ResumeLayout(false);
            this.Notifications_pnl.PerformLayout();
            this.guna2GradientPanel1.ResumeLayout(false);
            this.panelMenu.ResumeLayout(false);
            this.AddStockMenu.ResumeLayout(false);
            this.StockShiftCong.ResumeLayout(false);
            this.GraphMenu.ResumeLayout(false);
            this.SubGraphSalesMenu.ResumeLayout(false);
            this.DaysheetMenu.ResumeLayout(false);
            this.SubDaysheetConfigMenu.ResumeLayout(false);
            this.ReportMenu.ResumeLayout(false);
            this.SubStockShiftMenu.ResumeLayout(false);
            this.Daysheetsubmenu.ResumeLayout(false);
            this.StockReopSubMenu.ResumeLayout(false);
            this.SubStockReportMenu.ResumeLayout(false);
            this.SubSalesReportMenu.ResumeLayout(false);
            this.SubPurReportMenu.ResumeLayout(false);
            this.WastageMenu.ResumeLayout(false);
            this.VendorMenu.ResumeLayout(false);
            this.SubVendorConfigMenu.ResumeLayout(false);
            this.StockMenu.ResumeLayout(false);
            this.SalesMenu.ResumeLayout(false);
            this.SubSalesConfigMenu.ResumeLayout(false);
            this.PurchaseMenu.ResumeLayout(false);
            this.SubPurchaseConfigMenu.ResumeLayout(false);
            this.SettingMenu.ResumeLayout(false);
            this.FileMenu.ResumeLayout(false);
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.guna2CirclePictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
    #endregion
}
