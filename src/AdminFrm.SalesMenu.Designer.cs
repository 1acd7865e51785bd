using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SalesShop
{
    public partial class AdminFrm
    {
        private void InitializeComponentPart8()
        {

            //
            // TableCount_btn
            //
            this.TableCount_btn.ForeColor = System.Drawing.Color.White;
            this.TableCount_btn.IconChar = FontAwesome.Sharp.IconChar.TableList;
            this.TableCount_btn.IconColor = System.Drawing.Color.White;
            this.TableCount_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.TableCount_btn.IconSize = 20;
            this.TableCount_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TableCount_btn.Location = new System.Drawing.Point(0, 36);
            this.TableCount_btn.Name = "TableCount_btn";
            this.TableCount_btn.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.TableCount_btn.Size = new System.Drawing.Size(233, 36);
            this.TableCount_btn.TabIndex = 144;
            this.TableCount_btn.Text = "Bill Year";
            this.TableCount_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TableCount_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TableCount_btn.UseVisualStyleBackColor = false;
            
            this.TableCount_btn.Click += new System.EventHandler(this.TableCount_btn_Click_4);
            // 
            // SalesCustomer_btn
            // 
            this.SalesCustomer_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.SalesCustomer_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.SalesCustomer_btn.FlatAppearance.BorderSize = 0;
            this.SalesCustomer_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SalesCustomer_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.SalesCustomer_btn.ForeColor = System.Drawing.Color.White;
            this.SalesCustomer_btn.IconChar = FontAwesome.Sharp.IconChar.UserGroup;
            this.SalesCustomer_btn.IconColor = System.Drawing.Color.White;
            this.SalesCustomer_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.SalesCustomer_btn.IconSize = 20;
            this.SalesCustomer_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SalesCustomer_btn.Location = new System.Drawing.Point(0, 0);
            this.SalesCustomer_btn.Name = "SalesCustomer_btn";
            this.SalesCustomer_btn.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.SalesCustomer_btn.Size = new System.Drawing.Size(233, 36);
            this.SalesCustomer_btn.TabIndex = 134;
            this.SalesCustomer_btn.Text = " Customer";
            this.SalesCustomer_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SalesCustomer_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SalesCustomer_btn.UseVisualStyleBackColor = false;
            
            this.SalesCustomer_btn.Click += new System.EventHandler(this.SalesCustomer_btn_Click_4);
            // 
            // SalesConfig_btn
            // 
            this.SalesConfig_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.SalesConfig_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.SalesConfig_btn.FlatAppearance.BorderSize = 0;
            this.SalesConfig_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SalesConfig_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.SalesConfig_btn.ForeColor = System.Drawing.Color.White;
            this.SalesConfig_btn.IconChar = FontAwesome.Sharp.IconChar.Sliders;
            this.SalesConfig_btn.IconColor = System.Drawing.Color.White;
            this.SalesConfig_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.SalesConfig_btn.IconSize = 20;
            this.SalesConfig_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SalesConfig_btn.Location = new System.Drawing.Point(0, 396);
            this.SalesConfig_btn.Name = "SalesConfig_btn";
            this.SalesConfig_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.SalesConfig_btn.Size = new System.Drawing.Size(233, 36);
            this.SalesConfig_btn.TabIndex = 165;
            this.SalesConfig_btn.Text = "Config";
            this.SalesConfig_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SalesConfig_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SalesConfig_btn.UseVisualStyleBackColor = false;
            
            this.SalesConfig_btn.Click += new System.EventHandler(this.SalesConfig_btn_Click_4);
            // 
            // iconButton70
            // 
            this.iconButton70.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton70.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton70.FlatAppearance.BorderSize = 0;
            this.iconButton70.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton70.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton70.ForeColor = System.Drawing.Color.White;
            this.iconButton70.IconChar = FontAwesome.Sharp.IconChar.Repeat;
            this.iconButton70.IconColor = System.Drawing.Color.White;
            this.iconButton70.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton70.IconSize = 20;
            this.iconButton70.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton70.Location = new System.Drawing.Point(0, 360);
            this.iconButton70.Name = "iconButton70";
            this.iconButton70.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton70.Size = new System.Drawing.Size(233, 36);
            this.iconButton70.TabIndex = 161;
            this.iconButton70.Text = "CreditNote";
            this.iconButton70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton70.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton70.UseVisualStyleBackColor = false;
            this.iconButton70.Visible = false;
            
            this.iconButton70.Click += new System.EventHandler(this.iconButton70_Click);
            // 
            // iconButton54
            // 
            this.iconButton54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton54.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton54.FlatAppearance.BorderSize = 0;
            this.iconButton54.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton54.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton54.ForeColor = System.Drawing.Color.White;
            this.iconButton54.IconChar = FontAwesome.Sharp.IconChar.FileCode;
            this.iconButton54.IconColor = System.Drawing.Color.White;
            this.iconButton54.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton54.IconSize = 20;
            this.iconButton54.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton54.Location = new System.Drawing.Point(0, 324);
            this.iconButton54.Name = "iconButton54";
            this.iconButton54.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton54.Size = new System.Drawing.Size(233, 36);
            this.iconButton54.TabIndex = 160;
            this.iconButton54.Text = "Quotation";
            this.iconButton54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton54.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton54.UseVisualStyleBackColor = false;
            
            this.iconButton54.Click += new System.EventHandler(this.iconButton54_Click);
            // 
            // iconButton53
            // 
            this.iconButton53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton53.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton53.FlatAppearance.BorderSize = 0;
            this.iconButton53.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton53.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton53.ForeColor = System.Drawing.Color.White;
            this.iconButton53.IconChar = FontAwesome.Sharp.IconChar.MoneyBills;
            this.iconButton53.IconColor = System.Drawing.Color.White;
            this.iconButton53.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton53.IconSize = 20;
            this.iconButton53.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton53.Location = new System.Drawing.Point(0, 288);
            this.iconButton53.Name = "iconButton53";
            this.iconButton53.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton53.Size = new System.Drawing.Size(233, 36);
            this.iconButton53.TabIndex = 159;
            this.iconButton53.Text = "TempSales";
            this.iconButton53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton53.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton53.UseVisualStyleBackColor = false;
            
            this.iconButton53.Click += new System.EventHandler(this.iconButton53_Click);
            // 
            // iconButton14
            // 
            this.iconButton14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton14.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton14.FlatAppearance.BorderSize = 0;
            this.iconButton14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton14.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton14.ForeColor = System.Drawing.Color.White;
            this.iconButton14.IconChar = FontAwesome.Sharp.IconChar.Trash;
            this.iconButton14.IconColor = System.Drawing.Color.White;
            this.iconButton14.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton14.IconSize = 20;
            this.iconButton14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton14.Location = new System.Drawing.Point(0, 252);
            this.iconButton14.Name = "iconButton14";
            this.iconButton14.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton14.Size = new System.Drawing.Size(233, 36);
            this.iconButton14.TabIndex = 158;
            this.iconButton14.Text = "Manual Bill Cancel";
            this.iconButton14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton14.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton14.UseVisualStyleBackColor = false;
            
            this.iconButton14.Click += new System.EventHandler(this.iconButton14_Click_1);
            // 
            // iconButton13
            // 
            this.iconButton13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton13.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton13.FlatAppearance.BorderSize = 0;
            this.iconButton13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton13.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton13.ForeColor = System.Drawing.Color.White;
            this.iconButton13.IconChar = FontAwesome.Sharp.IconChar.MoneyBill1;
            this.iconButton13.IconColor = System.Drawing.Color.White;
            this.iconButton13.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton13.IconSize = 20;
            this.iconButton13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton13.Location = new System.Drawing.Point(0, 216);
            this.iconButton13.Name = "iconButton13";
            this.iconButton13.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton13.Size = new System.Drawing.Size(233, 36);
            this.iconButton13.TabIndex = 157;
            this.iconButton13.Text = "Old Bill";
            this.iconButton13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton13.UseVisualStyleBackColor = false;
            this.iconButton13.Visible = false;
            
            this.iconButton13.Click += new System.EventHandler(this.iconButton13_Click_1);
            // 
            // iconButton12
            // 
            this.iconButton12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton12.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton12.FlatAppearance.BorderSize = 0;
            this.iconButton12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton12.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton12.ForeColor = System.Drawing.Color.White;
            this.iconButton12.IconChar = FontAwesome.Sharp.IconChar.Coins;
            this.iconButton12.IconColor = System.Drawing.Color.White;
            this.iconButton12.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton12.IconSize = 20;
            this.iconButton12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton12.Location = new System.Drawing.Point(0, 180);
            this.iconButton12.Name = "iconButton12";
            this.iconButton12.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton12.Size = new System.Drawing.Size(233, 36);
            this.iconButton12.TabIndex = 156;
            this.iconButton12.Text = "Sales Payment";
            this.iconButton12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton12.UseVisualStyleBackColor = false;
            
            this.iconButton12.Click += new System.EventHandler(this.iconButton12_Click_1);
            // 
            // iconButton11
            // 
            this.iconButton11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton11.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton11.FlatAppearance.BorderSize = 0;
            this.iconButton11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton11.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton11.ForeColor = System.Drawing.Color.White;
            this.iconButton11.IconChar = FontAwesome.Sharp.IconChar.BagShopping;
            this.iconButton11.IconColor = System.Drawing.Color.White;
            this.iconButton11.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton11.IconSize = 20;
            this.iconButton11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton11.Location = new System.Drawing.Point(0, 144);
            this.iconButton11.Name = "iconButton11";
            this.iconButton11.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton11.Size = new System.Drawing.Size(233, 36);
            this.iconButton11.TabIndex = 145;
            this.iconButton11.Text = "Manual Sales";
            this.iconButton11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton11.UseVisualStyleBackColor = false;
            
            this.iconButton11.Click += new System.EventHandler(this.iconButton11_Click_1);
            // 
            // iconButton10
            // 
            this.iconButton10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton10.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton10.FlatAppearance.BorderSize = 0;
            this.iconButton10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton10.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton10.ForeColor = System.Drawing.Color.White;
            this.iconButton10.IconChar = FontAwesome.Sharp.IconChar.Qrcode;
            this.iconButton10.IconColor = System.Drawing.Color.White;
            this.iconButton10.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton10.IconSize = 20;
            this.iconButton10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton10.Location = new System.Drawing.Point(0, 108);
            this.iconButton10.Name = "iconButton10";
            this.iconButton10.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton10.Size = new System.Drawing.Size(233, 36);
            this.iconButton10.TabIndex = 144;
            this.iconButton10.Text = "Profit Report";
            this.iconButton10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton10.UseVisualStyleBackColor = false;
            
            this.iconButton10.Click += new System.EventHandler(this.iconButton10_Click_1);
            // 
            // PaymentDetailsSales_btn
            // 
            this.PaymentDetailsSales_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.PaymentDetailsSales_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.PaymentDetailsSales_btn.FlatAppearance.BorderSize = 0;
            this.PaymentDetailsSales_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PaymentDetailsSales_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.PaymentDetailsSales_btn.ForeColor = System.Drawing.Color.White;
            this.PaymentDetailsSales_btn.IconChar = FontAwesome.Sharp.IconChar.MoneyBill;
            this.PaymentDetailsSales_btn.IconColor = System.Drawing.Color.White;
            this.PaymentDetailsSales_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.PaymentDetailsSales_btn.IconSize = 20;
            this.PaymentDetailsSales_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PaymentDetailsSales_btn.Location = new System.Drawing.Point(0, 72);
            this.PaymentDetailsSales_btn.Name = "PaymentDetailsSales_btn";
            this.PaymentDetailsSales_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.PaymentDetailsSales_btn.Size = new System.Drawing.Size(233, 36);
            this.PaymentDetailsSales_btn.TabIndex = 141;
            this.PaymentDetailsSales_btn.Text = "BillCancel";
            this.PaymentDetailsSales_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PaymentDetailsSales_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PaymentDetailsSales_btn.UseVisualStyleBackColor = false;
            
            this.PaymentDetailsSales_btn.Click += new System.EventHandler(this.PaymentDetailsSales_btn_Click_1);
            // 
            // EditSales_btn
            // 
            this.EditSales_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.EditSales_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.EditSales_btn.FlatAppearance.BorderSize = 0;
            this.EditSales_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EditSales_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.EditSales_btn.ForeColor = System.Drawing.Color.White;
            this.EditSales_btn.IconChar = FontAwesome.Sharp.IconChar.FilePen;
            this.EditSales_btn.IconColor = System.Drawing.Color.White;
            this.EditSales_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.EditSales_btn.IconSize = 20;
            this.EditSales_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EditSales_btn.Location = new System.Drawing.Point(0, 36);
            this.EditSales_btn.Name = "EditSales_btn";
            this.EditSales_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.EditSales_btn.Size = new System.Drawing.Size(233, 36);
            this.EditSales_btn.TabIndex = 140;
            this.EditSales_btn.Text = "Edit Sales";
            this.EditSales_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EditSales_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.EditSales_btn.UseVisualStyleBackColor = false;
            
            this.EditSales_btn.Click += new System.EventHandler(this.EditSales_btn_Click_1);
            // 
            // NewSales_btn
            // 
            this.NewSales_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.NewSales_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.NewSales_btn.FlatAppearance.BorderSize = 0;
            this.NewSales_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewSales_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.NewSales_btn.ForeColor = System.Drawing.Color.White;
            this.NewSales_btn.IconChar = FontAwesome.Sharp.IconChar.BagShopping;
            this.NewSales_btn.IconColor = System.Drawing.Color.White;
            this.NewSales_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.NewSales_btn.IconSize = 20;
            this.NewSales_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NewSales_btn.Location = new System.Drawing.Point(0, 0);
            this.NewSales_btn.Name = "NewSales_btn";
            this.NewSales_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.NewSales_btn.Size = new System.Drawing.Size(233, 36);
            this.NewSales_btn.TabIndex = 139;
            this.NewSales_btn.Text = "New Sales";
            this.NewSales_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NewSales_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.NewSales_btn.UseVisualStyleBackColor = false;
            
            this.NewSales_btn.Click += new System.EventHandler(this.NewSales_btn_Click_1);
            // 
            // Sales_btn
            // 
            this.Sales_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.Sales_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Sales_btn.FlatAppearance.BorderSize = 0;
            this.Sales_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sales_btn.Font = new System.Drawing.Font("Cambria", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sales_btn.ForeColor = System.Drawing.Color.White;
            this.Sales_btn.IconChar = FontAwesome.Sharp.IconChar.BagShopping;
            this.Sales_btn.IconColor = System.Drawing.Color.White;
            this.Sales_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Sales_btn.IconSize = 30;
            this.Sales_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Sales_btn.Location = new System.Drawing.Point(0, 1506);
            this.Sales_btn.Name = "Sales_btn";
            this.Sales_btn.Padding = new System.Windows.Forms.Padding(10, 5, 10, 0);
            this.Sales_btn.Size = new System.Drawing.Size(233, 60);
            this.Sales_btn.TabIndex = 123;
            this.Sales_btn.Text = "Sales";
            this.Sales_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Sales_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Sales_btn.UseVisualStyleBackColor = false;
            
            this.Sales_btn.Click += new System.EventHandler(this.Sales_btn_Click_1);
            // 
            // PurchaseMenu
            // 
            this.PurchaseMenu.BackColor = System.Drawing.Color.Transparent;
            this.PurchaseMenu.Controls.Add(this.SubPurchaseConfigMenu);
            this.PurchaseMenu.Controls.Add(this.PurchaseConfig_btn);
            this.PurchaseMenu.Controls.Add(this.iconButton8);
            this.PurchaseMenu.Controls.Add(this.iconButton2);
            this.PurchaseMenu.Controls.Add(this.iconButton1);
            this.PurchaseMenu.Controls.Add(this.PaymentDetailsPurchase_btn);
            this.PurchaseMenu.Controls.Add(this.ReturnPurchase_btn);
            this.PurchaseMenu.Controls.Add(this.EditPurchase_btn);
            this.PurchaseMenu.Controls.Add(this.NewPurchase_btn);
            this.PurchaseMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.PurchaseMenu.FillColor = System.Drawing.Color.Transparent;
            this.PurchaseMenu.FillColor2 = System.Drawing.Color.Transparent;
            this.PurchaseMenu.FillColor3 = System.Drawing.Color.Transparent;
            this.PurchaseMenu.FillColor4 = System.Drawing.Color.Transparent;
            this.PurchaseMenu.Location = new System.Drawing.Point(0, 950);
            this.PurchaseMenu.Name = "PurchaseMenu";
            this.PurchaseMenu.Size = new System.Drawing.Size(233, 556);
            this.PurchaseMenu.TabIndex = 122;
            this.PurchaseMenu.Visible = false;
            // 
            // SubPurchaseConfigMenu
            // 
            this.SubPurchaseConfigMenu.BackColor = System.Drawing.Color.Transparent;
            this.SubPurchaseConfigMenu.Controls.Add(this.iconButton64);
            this.SubPurchaseConfigMenu.Controls.Add(this.iconButton44);
            this.SubPurchaseConfigMenu.Controls.Add(this.iconButton43);
            this.SubPurchaseConfigMenu.Controls.Add(this.iconButton24);
            this.SubPurchaseConfigMenu.Controls.Add(this.ProductCategory_btn);
            this.SubPurchaseConfigMenu.Controls.Add(this.ProductDetails_btn);
            this.SubPurchaseConfigMenu.Controls.Add(this.iconButton3);
            this.SubPurchaseConfigMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.SubPurchaseConfigMenu.FillColor = System.Drawing.Color.Transparent;
            this.SubPurchaseConfigMenu.FillColor2 = System.Drawing.Color.Transparent;
            this.SubPurchaseConfigMenu.FillColor3 = System.Drawing.Color.Transparent;
            this.SubPurchaseConfigMenu.FillColor4 = System.Drawing.Color.Transparent;
            this.SubPurchaseConfigMenu.Location = new System.Drawing.Point(0, 288);
            this.SubPurchaseConfigMenu.Name = "SubPurchaseConfigMenu";
            this.SubPurchaseConfigMenu.Size = new System.Drawing.Size(233, 256);
            this.SubPurchaseConfigMenu.TabIndex = 160;
            this.SubPurchaseConfigMenu.Visible = false;
            // 
            // iconButton64
            // 
            this.iconButton64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton64.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton64.FlatAppearance.BorderSize = 0;
            this.iconButton64.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton64.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton64.ForeColor = System.Drawing.Color.White;
            this.iconButton64.IconChar = FontAwesome.Sharp.IconChar.UserGroup;
            this.iconButton64.IconColor = System.Drawing.Color.White;
            this.iconButton64.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton64.IconSize = 20;
            this.iconButton64.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton64.Location = new System.Drawing.Point(0, 216);
            this.iconButton64.Name = "iconButton64";
            this.iconButton64.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton64.Size = new System.Drawing.Size(233, 36);
            this.iconButton64.TabIndex = 151;
            this.iconButton64.Text = "Gender";
            this.iconButton64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton64.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton64.UseVisualStyleBackColor = false;
            
            this.iconButton64.Click += new System.EventHandler(this.iconButton64_Click);
            // 
            // iconButton44
            // 
            this.iconButton44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton44.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton44.FlatAppearance.BorderSize = 0;
            this.iconButton44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton44.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton44.ForeColor = System.Drawing.Color.White;
            this.iconButton44.IconChar = FontAwesome.Sharp.IconChar.UserGroup;
            this.iconButton44.IconColor = System.Drawing.Color.White;
            this.iconButton44.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton44.IconSize = 20;
            this.iconButton44.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton44.Location = new System.Drawing.Point(0, 180);
            this.iconButton44.Name = "iconButton44";
            this.iconButton44.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton44.Size = new System.Drawing.Size(233, 36);
            this.iconButton44.TabIndex = 150;
            this.iconButton44.Text = "Supplier";
            this.iconButton44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton44.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton44.UseVisualStyleBackColor = false;
            
            this.iconButton44.Click += new System.EventHandler(this.iconButton44_Click_2);
            // 
            // iconButton43
            // 
            this.iconButton43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton43.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton43.FlatAppearance.BorderSize = 0;
            this.iconButton43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton43.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton43.ForeColor = System.Drawing.Color.White;
            this.iconButton43.IconChar = FontAwesome.Sharp.IconChar.Shirt;
            this.iconButton43.IconColor = System.Drawing.Color.White;
            this.iconButton43.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton43.IconSize = 20;
            this.iconButton43.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton43.Location = new System.Drawing.Point(0, 144);
            this.iconButton43.Name = "iconButton43";
            this.iconButton43.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton43.Size = new System.Drawing.Size(233, 36);
            this.iconButton43.TabIndex = 149;
            this.iconButton43.Text = "Product Size";
            this.iconButton43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton43.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton43.UseVisualStyleBackColor = false;
            
            this.iconButton43.Click += new System.EventHandler(this.iconButton43_Click_2);
            // 
            // iconButton24
            // 
            this.iconButton24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton24.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton24.FlatAppearance.BorderSize = 0;
            this.iconButton24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton24.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton24.ForeColor = System.Drawing.Color.White;
            this.iconButton24.IconChar = FontAwesome.Sharp.IconChar.RulerCombined;
            this.iconButton24.IconColor = System.Drawing.Color.White;
            this.iconButton24.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton24.IconSize = 20;
            this.iconButton24.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton24.Location = new System.Drawing.Point(0, 108);
            this.iconButton24.Name = "iconButton24";
            this.iconButton24.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton24.Size = new System.Drawing.Size(233, 36);
            this.iconButton24.TabIndex = 148;
            this.iconButton24.Text = "Size";
            this.iconButton24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton24.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton24.UseVisualStyleBackColor = false;
            
            this.iconButton24.Click += new System.EventHandler(this.iconButton24_Click_2);
            // 
            // ProductCategory_btn
            // 
            this.ProductCategory_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.ProductCategory_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProductCategory_btn.FlatAppearance.BorderSize = 0;
            this.ProductCategory_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ProductCategory_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.ProductCategory_btn.ForeColor = System.Drawing.Color.White;
            this.ProductCategory_btn.IconChar = FontAwesome.Sharp.IconChar.Shirtsinbulk;
            this.ProductCategory_btn.IconColor = System.Drawing.Color.White;
            this.ProductCategory_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.ProductCategory_btn.IconSize = 20;
            this.ProductCategory_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ProductCategory_btn.Location = new System.Drawing.Point(0, 72);
            this.ProductCategory_btn.Name = "ProductCategory_btn";
            this.ProductCategory_btn.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.ProductCategory_btn.Size = new System.Drawing.Size(233, 36);
            this.ProductCategory_btn.TabIndex = 147;
            this.ProductCategory_btn.Text = "Product Category";
            this.ProductCategory_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ProductCategory_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ProductCategory_btn.UseVisualStyleBackColor = false;
            
            this.ProductCategory_btn.Click += new System.EventHandler(this.ProductCategory_btn_Click_2);
            // 
            // ProductDetails_btn
            // 
            this.ProductDetails_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.ProductDetails_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProductDetails_btn.FlatAppearance.BorderSize = 0;
            this.ProductDetails_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ProductDetails_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.ProductDetails_btn.ForeColor = System.Drawing.Color.White;
            this.ProductDetails_btn.IconChar = FontAwesome.Sharp.IconChar.Shirt;
            this.ProductDetails_btn.IconColor = System.Drawing.Color.White;
            this.ProductDetails_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.ProductDetails_btn.IconSize = 20;
            this.ProductDetails_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ProductDetails_btn.Location = new System.Drawing.Point(0, 36);
            this.ProductDetails_btn.Name = "ProductDetails_btn";
            this.ProductDetails_btn.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.ProductDetails_btn.Size = new System.Drawing.Size(233, 36);
            this.ProductDetails_btn.TabIndex = 146;
            this.ProductDetails_btn.Text = " Product Name";
            this.ProductDetails_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ProductDetails_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ProductDetails_btn.UseVisualStyleBackColor = false;
            
            this.ProductDetails_btn.Click += new System.EventHandler(this.ProductDetails_btn_Click_2);
            // 
            // iconButton3
            // 
            this.iconButton3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton3.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton3.FlatAppearance.BorderSize = 0;
            this.iconButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton3.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton3.ForeColor = System.Drawing.Color.White;
            this.iconButton3.IconChar = FontAwesome.Sharp.IconChar.Shopify;
            this.iconButton3.IconColor = System.Drawing.Color.White;
            this.iconButton3.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton3.IconSize = 20;
            this.iconButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton3.Location = new System.Drawing.Point(0, 0);
            this.iconButton3.Name = "iconButton3";
            this.iconButton3.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.iconButton3.Size = new System.Drawing.Size(233, 36);
            this.iconButton3.TabIndex = 135;
            this.iconButton3.Text = "Brand";
            this.iconButton3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton3.UseVisualStyleBackColor = false;
            
            this.iconButton3.Click += new System.EventHandler(this.iconButton3_Click_1);
            // 
            // PurchaseConfig_btn
            // 
            this.PurchaseConfig_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.PurchaseConfig_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.PurchaseConfig_btn.FlatAppearance.BorderSize = 0;
            this.PurchaseConfig_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PurchaseConfig_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.PurchaseConfig_btn.ForeColor = System.Drawing.Color.White;
            this.PurchaseConfig_btn.IconChar = FontAwesome.Sharp.IconChar.Sliders;
            this.PurchaseConfig_btn.IconColor = System.Drawing.Color.White;
            this.PurchaseConfig_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.PurchaseConfig_btn.IconSize = 20;
            this.PurchaseConfig_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PurchaseConfig_btn.Location = new System.Drawing.Point(0, 252);
            this.PurchaseConfig_btn.Name = "PurchaseConfig_btn";
            this.PurchaseConfig_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.PurchaseConfig_btn.Size = new System.Drawing.Size(233, 36);
            this.PurchaseConfig_btn.TabIndex = 159;
            this.PurchaseConfig_btn.Text = "Config";
            this.PurchaseConfig_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PurchaseConfig_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PurchaseConfig_btn.UseVisualStyleBackColor = false;
            
            this.PurchaseConfig_btn.Click += new System.EventHandler(this.PurchaseConfig_btn_Click_1);
            // 
            // iconButton8
            // 
            this.iconButton8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton8.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton8.FlatAppearance.BorderSize = 0;
            this.iconButton8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton8.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton8.ForeColor = System.Drawing.Color.White;
            this.iconButton8.IconChar = FontAwesome.Sharp.IconChar.Trash;
            this.iconButton8.IconColor = System.Drawing.Color.White;
            this.iconButton8.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton8.IconSize = 20;
            this.iconButton8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton8.Location = new System.Drawing.Point(0, 216);
            this.iconButton8.Name = "iconButton8";
            this.iconButton8.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton8.Size = new System.Drawing.Size(233, 36);
            this.iconButton8.TabIndex = 155;
            this.iconButton8.Text = "Purchase Delete";
            this.iconButton8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton8.UseVisualStyleBackColor = false;
            this.iconButton8.Visible = false;
            // 
            // iconButton2
            // 
            this.iconButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton2.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton2.FlatAppearance.BorderSize = 0;
            this.iconButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton2.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.iconButton2.ForeColor = System.Drawing.Color.White;
            this.iconButton2.IconChar = FontAwesome.Sharp.IconChar.FilePen;
            this.iconButton2.IconColor = System.Drawing.Color.White;
            this.iconButton2.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton2.IconSize = 20;
            this.iconButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton2.Location = new System.Drawing.Point(0, 180);
            this.iconButton2.Name = "iconButton2";
            this.iconButton2.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.iconButton2.Size = new System.Drawing.Size(233, 36);
            this.iconButton2.TabIndex = 143;
            this.iconButton2.Text = "Return Edit Purchase";
            this.iconButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.iconButton2.UseVisualStyleBackColor = false;
            this.iconButton2.Visible = false;
            
            this.iconButton2.Click += new System.EventHandler(this.iconButton2_Click_1);
            // 
            // iconButton1
            // 
            this.iconButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.iconButton1.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconButton1.FlatAppearance.BorderSize = 0;
        }
    }
}
