using System;
using FontAwesome.Sharp;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Threading;

namespace SalesShop
{
    public partial class AdminFrm : Form
    {

        private void InitializeComponentPart9()
        {
            this.iconButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton1.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton1.ForeColor = System.Drawing.Color.White;
            this.iconButton1.IconChar = FontAwesome.Sharp.IconChar.MoneyBill;
            this.iconButton1.IconColor = System.Drawing.Color.White;
            this.iconButton1.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton1.IconSize = 20;
            this.iconButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton1.Location = new System.Drawing.Point(0, 144);
            this.iconButton1.Name = "iconButton1";
            this.iconButton1.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton1.Size = new System.Drawing.Size(233, 36);
            this.iconButton1.TabIndex = 140;
            this.iconButton1.Text = "BillWise Payment";
            this.iconButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton1.UseVisualStyleBackColor = false;
            this.iconButton1.Click += new System.EventHandler(this.iconButton1_Click_1);
            // 
            // PaymentDetailsPurchase_btn
            // 
            this.PaymentDetailsPurchase_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.PaymentDetailsPurchase_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.PaymentDetailsPurchase_btn.FlatAppearance.BorderSize = 0;
            this.PaymentDetailsPurchase_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PaymentDetailsPurchase_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.PaymentDetailsPurchase_btn.ForeColor = System.Drawing.Color.White;
            this.PaymentDetailsPurchase_btn.IconChar = FontAwesome.Sharp.IconChar.MoneyCheckDollar;
            this.PaymentDetailsPurchase_btn.IconColor = System.Drawing.Color.White;
            this.PaymentDetailsPurchase_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.PaymentDetailsPurchase_btn.IconSize = 20;
            this.PaymentDetailsPurchase_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PaymentDetailsPurchase_btn.Location = new System.Drawing.Point(0, 108);
            this.PaymentDetailsPurchase_btn.Name = "PaymentDetailsPurchase_btn";
            this.PaymentDetailsPurchase_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.PaymentDetailsPurchase_btn.Size = new System.Drawing.Size(233, 36);
            this.PaymentDetailsPurchase_btn.TabIndex = 137;
            this.PaymentDetailsPurchase_btn.Text = "Payment Details";
            this.PaymentDetailsPurchase_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PaymentDetailsPurchase_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PaymentDetailsPurchase_btn.UseVisualStyleBackColor = false;
            this.PaymentDetailsPurchase_btn.Visible = false;
            this.PaymentDetailsPurchase_btn.Click += new System.EventHandler(this.PaymentDetailsPurchase_btn_Click_1);
            // 
            // ReturnPurchase_btn
            // 
            this.ReturnPurchase_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.ReturnPurchase_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.ReturnPurchase_btn.FlatAppearance.BorderSize = 0;
            this.ReturnPurchase_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReturnPurchase_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.ReturnPurchase_btn.ForeColor = System.Drawing.Color.White;
            this.ReturnPurchase_btn.IconChar = FontAwesome.Sharp.IconChar.LeftRight;
            this.ReturnPurchase_btn.IconColor = System.Drawing.Color.White;
            this.ReturnPurchase_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.ReturnPurchase_btn.IconSize = 20;
            this.ReturnPurchase_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ReturnPurchase_btn.Location = new System.Drawing.Point(0, 72);
            this.ReturnPurchase_btn.Name = "ReturnPurchase_btn";
            this.ReturnPurchase_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.ReturnPurchase_btn.Size = new System.Drawing.Size(233, 36);
            this.ReturnPurchase_btn.TabIndex = 136;
            this.ReturnPurchase_btn.Text = "Return Purchase";
            this.ReturnPurchase_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ReturnPurchase_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ReturnPurchase_btn.UseVisualStyleBackColor = false;
            this.ReturnPurchase_btn.Click += new System.EventHandler(this.ReturnPurchase_btn_Click_1);
            // 
            // EditPurchase_btn
            // 
            this.EditPurchase_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.EditPurchase_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.EditPurchase_btn.FlatAppearance.BorderSize = 0;
            this.EditPurchase_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EditPurchase_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.EditPurchase_btn.ForeColor = System.Drawing.Color.White;
            this.EditPurchase_btn.IconChar = FontAwesome.Sharp.IconChar.FilePen;
            this.EditPurchase_btn.IconColor = System.Drawing.Color.White;
            this.EditPurchase_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.EditPurchase_btn.IconSize = 20;
            this.EditPurchase_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EditPurchase_btn.Location = new System.Drawing.Point(0, 36);
            this.EditPurchase_btn.Name = "EditPurchase_btn";
            this.EditPurchase_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.EditPurchase_btn.Size = new System.Drawing.Size(233, 36);
            this.EditPurchase_btn.TabIndex = 135;
            this.EditPurchase_btn.Text = "Edit Purchase";
            this.EditPurchase_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EditPurchase_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.EditPurchase_btn.UseVisualStyleBackColor = false;
            this.EditPurchase_btn.Click += new System.EventHandler(this.EditPurchase_btn_Click_1);
            // 
            // NewPurchase_btn
            // 
            this.NewPurchase_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.NewPurchase_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.NewPurchase_btn.FlatAppearance.BorderSize = 0;
            this.NewPurchase_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewPurchase_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.NewPurchase_btn.ForeColor = System.Drawing.Color.White;
            this.NewPurchase_btn.IconChar = FontAwesome.Sharp.IconChar.CartShopping;
            this.NewPurchase_btn.IconColor = System.Drawing.Color.White;
            this.NewPurchase_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.NewPurchase_btn.IconSize = 20;
            this.NewPurchase_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NewPurchase_btn.Location = new System.Drawing.Point(0, 0);
            this.NewPurchase_btn.Name = "NewPurchase_btn";
            this.NewPurchase_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.NewPurchase_btn.Size = new System.Drawing.Size(233, 36);
            this.NewPurchase_btn.TabIndex = 134;
            this.NewPurchase_btn.Text = "New Purchase ";
            this.NewPurchase_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NewPurchase_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.NewPurchase_btn.UseVisualStyleBackColor = false;
            this.NewPurchase_btn.Click += new System.EventHandler(this.NewPurchase_btn_Click_1);
            // 
            // Purchase_btn
            // 
            this.Purchase_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.Purchase_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Purchase_btn.FlatAppearance.BorderSize = 0;
            this.Purchase_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Purchase_btn.Font = new System.Drawing.Font("Cambria", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Purchase_btn.ForeColor = System.Drawing.Color.White;
            this.Purchase_btn.IconChar = FontAwesome.Sharp.IconChar.CartShopping;
            this.Purchase_btn.IconColor = System.Drawing.Color.White;
            this.Purchase_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Purchase_btn.IconSize = 30;
            this.Purchase_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Purchase_btn.Location = new System.Drawing.Point(0, 890);
            this.Purchase_btn.Name = "Purchase_btn";
            this.Purchase_btn.Padding = new System.Windows.Forms.Padding(10, 5, 10, 0);
            this.Purchase_btn.Size = new System.Drawing.Size(233, 60);
            this.Purchase_btn.TabIndex = 121;
            this.Purchase_btn.Text = "Purchase";
            this.Purchase_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Purchase_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Purchase_btn.UseVisualStyleBackColor = false;
            this.Purchase_btn.Click += new System.EventHandler(this.Purchase_btn_Click_1);
            // 
            // SettingMenu
            // 
            this.SettingMenu.BackColor = System.Drawing.Color.Transparent;
            this.SettingMenu.Controls.Add(this.iconButton67);
            this.SettingMenu.Controls.Add(this.iconButton65);
            this.SettingMenu.Controls.Add(this.iconButton52);
            this.SettingMenu.Controls.Add(this.iconButton51);
            this.SettingMenu.Controls.Add(this.iconButton50);
            this.SettingMenu.Controls.Add(this.iconButton48);
            this.SettingMenu.Controls.Add(this.iconButton7);
            this.SettingMenu.Controls.Add(this.iconButton6);
            this.SettingMenu.Controls.Add(this.iconButton4);
            this.SettingMenu.Controls.Add(this.iconButton45);
            this.SettingMenu.Controls.Add(this.iconButton16);
            this.SettingMenu.Controls.Add(this.LoginDetails_btn);
            this.SettingMenu.Controls.Add(this.ProductCodeFinder_btn);
            this.SettingMenu.Controls.Add(this.SalesPointDeduction_btn);
            this.SettingMenu.Controls.Add(this.AddSalesPoint_btn);
            this.SettingMenu.Controls.Add(this.PaymentMethod_btn);
            this.SettingMenu.Controls.Add(this.VatDiscount_btn);
            this.SettingMenu.Controls.Add(this.StaffDetails_btn);
            this.SettingMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.SettingMenu.FillColor = System.Drawing.Color.Transparent;
            this.SettingMenu.FillColor2 = System.Drawing.Color.Transparent;
            this.SettingMenu.FillColor3 = System.Drawing.Color.Transparent;
            this.SettingMenu.FillColor4 = System.Drawing.Color.Transparent;
            this.SettingMenu.Location = new System.Drawing.Point(0, 210);
            this.SettingMenu.Name = "SettingMenu";
            this.SettingMenu.Size = new System.Drawing.Size(233, 680);
            this.SettingMenu.TabIndex = 120;
            this.SettingMenu.Visible = false;
            // 
            // iconButton67
            // 
            this.iconButton67.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton67.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton67.FlatAppearance.BorderSize = 0;
            this.iconButton67.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton67.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton67.ForeColor = System.Drawing.Color.White;
            this.iconButton67.IconChar = FontAwesome.Sharp.IconChar.FileImage;
            this.iconButton67.IconColor = System.Drawing.Color.White;
            this.iconButton67.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton67.IconSize = 20;
            this.iconButton67.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton67.Location = new System.Drawing.Point(0, 612);
            this.iconButton67.Name = "iconButton67";
            this.iconButton67.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton67.Size = new System.Drawing.Size(233, 36);
            this.iconButton67.TabIndex = 156;
            this.iconButton67.Text = "ShopInfo Setting";
            this.iconButton67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton67.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton67.UseVisualStyleBackColor = false;
            this.iconButton67.Click += new System.EventHandler(this.iconButton67_Click);
            // 
            // iconButton65
            // 
            this.iconButton65.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton65.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton65.FlatAppearance.BorderSize = 0;
            this.iconButton65.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton65.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton65.ForeColor = System.Drawing.Color.White;
            this.iconButton65.IconChar = FontAwesome.Sharp.IconChar.Tags;
            this.iconButton65.IconColor = System.Drawing.Color.White;
            this.iconButton65.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton65.IconSize = 20;
            this.iconButton65.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton65.Location = new System.Drawing.Point(0, 576);
            this.iconButton65.Name = "iconButton65";
            this.iconButton65.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton65.Size = new System.Drawing.Size(233, 36);
            this.iconButton65.TabIndex = 155;
            this.iconButton65.Text = "Discount";
            this.iconButton65.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton65.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton65.UseVisualStyleBackColor = false;
            this.iconButton65.Visible = false;
            this.iconButton65.Click += new System.EventHandler(this.iconButton65_Click);
            // 
            // iconButton52
            // 
            this.iconButton52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton52.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton52.FlatAppearance.BorderSize = 0;
            this.iconButton52.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton52.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton52.ForeColor = System.Drawing.Color.White;
            this.iconButton52.IconChar = FontAwesome.Sharp.IconChar.FileExcel;
            this.iconButton52.IconColor = System.Drawing.Color.White;
            this.iconButton52.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton52.IconSize = 20;
            this.iconButton52.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton52.Location = new System.Drawing.Point(0, 540);
            this.iconButton52.Name = "iconButton52";
            this.iconButton52.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton52.Size = new System.Drawing.Size(233, 36);
            this.iconButton52.TabIndex = 154;
            this.iconButton52.Text = "Migration";
            this.iconButton52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton52.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton52.UseVisualStyleBackColor = false;
            this.iconButton52.Visible = false;
            this.iconButton52.Click += new System.EventHandler(this.iconButton52_Click);
            // 
            // iconButton51
            // 
            this.iconButton51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton51.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton51.FlatAppearance.BorderSize = 0;
            this.iconButton51.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton51.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton51.ForeColor = System.Drawing.Color.White;
            this.iconButton51.IconChar = FontAwesome.Sharp.IconChar.Gears;
            this.iconButton51.IconColor = System.Drawing.Color.White;
            this.iconButton51.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton51.IconSize = 20;
            this.iconButton51.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton51.Location = new System.Drawing.Point(0, 504);
            this.iconButton51.Name = "iconButton51";
            this.iconButton51.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton51.Size = new System.Drawing.Size(233, 36);
            this.iconButton51.TabIndex = 153;
            this.iconButton51.Text = "Default Settings";
            this.iconButton51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton51.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton51.UseVisualStyleBackColor = false;
            this.iconButton51.Click += new System.EventHandler(this.iconButton51_Click);
            // 
            // iconButton50
            // 
            this.iconButton50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton50.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton50.FlatAppearance.BorderSize = 0;
            this.iconButton50.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton50.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton50.ForeColor = System.Drawing.Color.White;
            this.iconButton50.IconChar = FontAwesome.Sharp.IconChar.UserGear;
            this.iconButton50.IconColor = System.Drawing.Color.White;
            this.iconButton50.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton50.IconSize = 20;
            this.iconButton50.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton50.Location = new System.Drawing.Point(0, 468);
            this.iconButton50.Name = "iconButton50";
            this.iconButton50.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton50.Size = new System.Drawing.Size(233, 36);
            this.iconButton50.TabIndex = 152;
            this.iconButton50.Text = "User Management";
            this.iconButton50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton50.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton50.UseVisualStyleBackColor = false;
            this.iconButton50.Click += new System.EventHandler(this.iconButton50_Click);
            // 
            // iconButton48
            // 
            this.iconButton48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton48.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton48.FlatAppearance.BorderSize = 0;
            this.iconButton48.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton48.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton48.ForeColor = System.Drawing.Color.White;
            this.iconButton48.IconChar = FontAwesome.Sharp.IconChar.Landmark;
            this.iconButton48.IconColor = System.Drawing.Color.White;
            this.iconButton48.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton48.IconSize = 20;
            this.iconButton48.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton48.Location = new System.Drawing.Point(0, 432);
            this.iconButton48.Name = "iconButton48";
            this.iconButton48.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton48.Size = new System.Drawing.Size(233, 36);
            this.iconButton48.TabIndex = 151;
            this.iconButton48.Text = "Bank Details";
            this.iconButton48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton48.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton48.UseVisualStyleBackColor = false;
            this.iconButton48.Click += new System.EventHandler(this.iconButton48_Click);
            // 
            // iconButton7
            // 
            this.iconButton7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton7.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton7.FlatAppearance.BorderSize = 0;
            this.iconButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton7.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton7.ForeColor = System.Drawing.Color.White;
            this.iconButton7.IconChar = FontAwesome.Sharp.IconChar.Gears;
            this.iconButton7.IconColor = System.Drawing.Color.White;
            this.iconButton7.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton7.IconSize = 20;
            this.iconButton7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton7.Location = new System.Drawing.Point(0, 396);
            this.iconButton7.Name = "iconButton7";
            this.iconButton7.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton7.Size = new System.Drawing.Size(233, 36);
            this.iconButton7.TabIndex = 150;
            this.iconButton7.Text = "Logo Setup";
            this.iconButton7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton7.UseVisualStyleBackColor = false;
            this.iconButton7.Click += new System.EventHandler(this.iconButton7_Click_1);
            // 
            // iconButton6
            // 
            this.iconButton6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton6.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton6.FlatAppearance.BorderSize = 0;
            this.iconButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton6.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton6.ForeColor = System.Drawing.Color.White;
            this.iconButton6.IconChar = FontAwesome.Sharp.IconChar.FileArrowDown;
            this.iconButton6.IconColor = System.Drawing.Color.White;
            this.iconButton6.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton6.IconSize = 20;
            this.iconButton6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton6.Location = new System.Drawing.Point(0, 360);
            this.iconButton6.Name = "iconButton6";
            this.iconButton6.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton6.Size = new System.Drawing.Size(233, 36);
            this.iconButton6.TabIndex = 149;
            this.iconButton6.Text = "Backup Path";
            this.iconButton6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton6.UseVisualStyleBackColor = false;
            this.iconButton6.Click += new System.EventHandler(this.iconButton6_Click_1);
            // 
            // iconButton4
            // 
            this.iconButton4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton4.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton4.FlatAppearance.BorderSize = 0;
            this.iconButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton4.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton4.ForeColor = System.Drawing.Color.White;
            this.iconButton4.IconChar = FontAwesome.Sharp.IconChar.Whatsapp;
            this.iconButton4.IconColor = System.Drawing.Color.White;
            this.iconButton4.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton4.IconSize = 20;
            this.iconButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton4.Location = new System.Drawing.Point(0, 324);
            this.iconButton4.Name = "iconButton4";
            this.iconButton4.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton4.Size = new System.Drawing.Size(233, 36);
            this.iconButton4.TabIndex = 148;
            this.iconButton4.Text = "WhatsApp Connection";
            this.iconButton4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton4.UseVisualStyleBackColor = false;
            this.iconButton4.Click += new System.EventHandler(this.iconButton4_Click_1);
            // 
            // iconButton45
            // 
            this.iconButton45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton45.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton45.FlatAppearance.BorderSize = 0;
            this.iconButton45.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton45.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton45.ForeColor = System.Drawing.Color.White;
            this.iconButton45.IconChar = FontAwesome.Sharp.IconChar.Lock;
            this.iconButton45.IconColor = System.Drawing.Color.White;
            this.iconButton45.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton45.IconSize = 20;
            this.iconButton45.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton45.Location = new System.Drawing.Point(0, 288);
            this.iconButton45.Name = "iconButton45";
            this.iconButton45.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton45.Size = new System.Drawing.Size(233, 36);
            this.iconButton45.TabIndex = 147;
            this.iconButton45.Text = "Code Setting";
            this.iconButton45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton45.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton45.UseVisualStyleBackColor = false;
            this.iconButton45.Click += new System.EventHandler(this.iconButton45_Click);
            // 
            // iconButton16
            // 
            this.iconButton16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton16.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton16.FlatAppearance.BorderSize = 0;
            this.iconButton16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton16.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton16.ForeColor = System.Drawing.Color.White;
            this.iconButton16.IconChar = FontAwesome.Sharp.IconChar.MoneyBill1;
            this.iconButton16.IconColor = System.Drawing.Color.White;
            this.iconButton16.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton16.IconSize = 20;
            this.iconButton16.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton16.Location = new System.Drawing.Point(0, 252);
            this.iconButton16.Name = "iconButton16";
            this.iconButton16.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton16.Size = new System.Drawing.Size(233, 36);
            this.iconButton16.TabIndex = 146;
            this.iconButton16.Text = "Payment Method";
            this.iconButton16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton16.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton16.UseVisualStyleBackColor = false;
            this.iconButton16.Click += new System.EventHandler(this.iconButton16_Click);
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
            this.LoginDetails_btn.Click += new System.EventHandler(this.ProductCodeFinder_btn_Click);
            // 
            // ProductCodeFinder_btn
            // 
            this.ProductCodeFinder_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.ProductCodeFinder_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProductCodeFinder_btn.FlatAppearance.BorderSize = 0;
            this.ProductCodeFinder_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ProductCodeFinder_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.ProductCodeFinder_btn.ForeColor = System.Drawing.Color.White;
            this.ProductCodeFinder_btn.IconChar = FontAwesome.Sharp.IconChar.CreditCard;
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
            this.ProductCodeFinder_btn.Click += new System.EventHandler(this.SalesPointDeduction_btn_Click);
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
            this.SalesPointDeduction_btn.Click += new System.EventHandler(this.PaymentMethod_btn_Click);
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
            this.AddSalesPoint_btn.Click += new System.EventHandler(this.AddSalesPoint_btn_Click);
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
            this.PaymentMethod_btn.Click += new System.EventHandler(this.iconButton25_Click_1);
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
            this.VatDiscount_btn.Click += new System.EventHandler(this.PrinterDetails_btn_Click);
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
            this.StaffDetails_btn.Click += new System.EventHandler(this.LoginDetails_btn_Click);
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
        }
    }
}
