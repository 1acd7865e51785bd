using System.Drawing;
using System.Windows.Forms;
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using Guna.UI2.WinForms.Suite;

namespace SalesShop.Sales;

partial class SalesForm
{
   private void InitializeComponentPart3()
   {
      this.Contact_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
      this.Contact_txt.ForeColor = Color.Black;
      this.Contact_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
      this.Contact_txt.Location = new System.Drawing.Point(429, 41);
      this.Contact_txt.Margin = new System.Windows.Forms.Padding(4);
      this.Contact_txt.Name = "Contact_txt";
      this.Contact_txt.PasswordChar = '\0';
      this.Contact_txt.PlaceholderText = "";
      this.Contact_txt.SelectedText = "";
      this.Contact_txt.Size = new System.Drawing.Size(186, 28);
      this.Contact_txt.TabIndex = 2;
      this.Contact_txt.TextChanged += Contact_txt_TextChanged;
      this.Contact_txt.KeyDown += Contact_txt_KeyDown;
      this.Contact_txt.KeyPress += Contact_txt_KeyPress;
      // 
      // button1
      // 
      this.button1.BackColor = System.Drawing.Color.Transparent;
      this.button1.BorderRadius = 3;
      this.button1.DisabledState.BorderColor = Color.DarkGray;
      this.button1.DisabledState.CustomBorderColor = Color.DarkGray;
      this.button1.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
      this.button1.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
      this.button1.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
      this.button1.FillColor = Color.FromArgb(0, 151, 220);
      this.button1.FillColor2 = Color.FromArgb(0, 151, 220);
      this.button1.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.button1.ForeColor = Color.White;
      this.button1.Location = new System.Drawing.Point(394, 41);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(28, 27);
      this.button1.TabIndex = 386;
      this.button1.TabStop = false;
      this.button1.Text = "+";
      this.button1.Click += button1_Click;
      // 
      // CustomerName_txt
      // 
      this.CustomerName_txt.BackColor = SystemColors.Control;
      this.CustomerName_txt.BorderColor = Color.DimGray;
      this.CustomerName_txt.BorderRadius = 5;
      this.CustomerName_txt.Cursor = Cursors.IBeam;
      this.CustomerName_txt.DefaultText = "";
      this.CustomerName_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
      this.CustomerName_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
      this.CustomerName_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
      this.CustomerName_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
      this.CustomerName_txt.FillColor = SystemColors.Control;
      this.CustomerName_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
      this.CustomerName_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
      this.CustomerName_txt.ForeColor = Color.Black;
      this.CustomerName_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
      this.CustomerName_txt.Location = new System.Drawing.Point(202, 41);
      this.CustomerName_txt.Margin = new System.Windows.Forms.Padding(4);
      this.CustomerName_txt.Name = "CustomerName_txt";
      this.CustomerName_txt.PasswordChar = '\0';
      this.CustomerName_txt.PlaceholderText = "";
      this.CustomerName_txt.SelectedText = "";
      this.CustomerName_txt.Size = new System.Drawing.Size(186, 28);
      this.CustomerName_txt.TabIndex = 1;
      this.CustomerName_txt.TextChanged += CustomerName_txt_TextChanged;
      this.CustomerName_txt.KeyDown += CustomerName_txt_KeyDown;
      // 
      // CustomerCard_txt
      // 
      this.CustomerCard_txt.BackColor = SystemColors.Control;
      this.CustomerCard_txt.BorderColor = Color.DimGray;
      this.CustomerCard_txt.BorderRadius = 5;
      this.CustomerCard_txt.Cursor = Cursors.IBeam;
      this.CustomerCard_txt.DefaultText = "";
      this.CustomerCard_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
      this.CustomerCard_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
      this.CustomerCard_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
      this.CustomerCard_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
      this.CustomerCard_txt.FillColor = SystemColors.Control;
      this.CustomerCard_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
      this.CustomerCard_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
      this.CustomerCard_txt.ForeColor = Color.Black;
      this.CustomerCard_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
      this.CustomerCard_txt.Location = new System.Drawing.Point(11, 41);
      this.CustomerCard_txt.Margin = new System.Windows.Forms.Padding(4);
      this.CustomerCard_txt.Name = "CustomerCard_txt";
      this.CustomerCard_txt.PasswordChar = '\0';
      this.CustomerCard_txt.PlaceholderText = "";
      this.CustomerCard_txt.SelectedText = "";
      this.CustomerCard_txt.Size = new System.Drawing.Size(186, 28);
      this.CustomerCard_txt.TabIndex = 0;
      this.CustomerCard_txt.TextChanged += CustomerCard_txt_TextChanged;
      this.CustomerCard_txt.KeyDown += CustomerCard_txt_KeyDown;
      this.CustomerCard_txt.KeyPress += CustomerCard_txt_KeyPress;
      // 
      // Add_btn
      // 
      this.Add_btn.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                                             | AnchorStyles.Right)));
      this.Add_btn.BackColor = Color.Transparent;
      this.Add_btn.BorderColor = Color.Black;
      this.Add_btn.BorderThickness = 1;
      this.Add_btn.Controls.Add(this.label28);
      this.Add_btn.Controls.Add(this.Employeeid_txt);
      this.Add_btn.Controls.Add(this.Product_txt);
      this.Add_btn.Controls.Add(this.label14);
      this.Add_btn.Controls.Add(this.Id_txt);
      this.Add_btn.Controls.Add(this.label32);
      this.Add_btn.Controls.Add(this.label6);
      this.Add_btn.Controls.Add(this.label31);
      this.Add_btn.Controls.Add(this.label5);
      this.Add_btn.Controls.Add(this.label12);
      this.Add_btn.Controls.Add(this.label4);
      this.Add_btn.Controls.Add(this.label30);
      this.Add_btn.Controls.Add(this.DisAmt_txt);
      this.Add_btn.Controls.Add(this.Amount_txt);
      this.Add_btn.Controls.Add(this.DisPerc_txt);
      this.Add_btn.Controls.Add(this.Quantity_txt);
      this.Add_btn.Controls.Add(this.Price_txt);
      this.Add_btn.Controls.Add(this.Meter_txt);
      this.Add_btn.Controls.Add(this.Delete_btn);
      this.Add_btn.Controls.Add(this.Add1_btn);
      this.Add_btn.Controls.Add(this.Clr_btn);
      this.Add_btn.FillColor = Color.Transparent;
      this.Add_btn.FillColor2 = Color.Transparent;
      this.Add_btn.FillColor3 = Color.Transparent;
      this.Add_btn.FillColor4 = Color.Transparent;
      this.Add_btn.Location = new System.Drawing.Point(5, 237);
      this.Add_btn.Name = "Add_btn";
      this.Add_btn.Size = new System.Drawing.Size(1656, 80);
      this.Add_btn.TabIndex = 1;
      this.Add_btn.Paint += Add_btn_Paint;
      // 
      // label28
      // 
      this.label28.BackColor = Color.Transparent;
      this.label28.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label28.ForeColor = SystemColors.ActiveCaptionText;
      this.label28.Location = new System.Drawing.Point(10, 9);
      this.label28.Name = "label28";
      this.label28.Size = new System.Drawing.Size(93, 26);
      this.label28.TabIndex = 417;
      this.label28.TabStop = false;
      this.label28.Text = "Employee Id";
      // 
      // Employeeid_txt
      // 
      this.Employeeid_txt.BackColor = SystemColors.Control;
      this.Employeeid_txt.BorderColor = Color.DimGray;
      this.Employeeid_txt.BorderRadius = 5;
      this.Employeeid_txt.Cursor = Cursors.IBeam;
      this.Employeeid_txt.DefaultText = "0";
      this.Employeeid_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
      this.Employeeid_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
      this.Employeeid_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
      this.Employeeid_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
      this.Employeeid_txt.FillColor = SystemColors.Control;
      this.Employeeid_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
      this.Employeeid_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
      this.Employeeid_txt.ForeColor = Color.Black;
      this.Employeeid_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
      this.Employeeid_txt.Location = new System.Drawing.Point(10, 37);
      this.Employeeid_txt.Margin = new System.Windows.Forms.Padding(4);
      this.Employeeid_txt.Name = "Employeeid_txt";
      this.Employeeid_txt.PasswordChar = '\0';
      this.Employeeid_txt.PlaceholderText = "";
      this.Employeeid_txt.SelectedText = "";
      this.Employeeid_txt.Size = new System.Drawing.Size(100, 28);
      this.Employeeid_txt.TabIndex = 416;
      this.Employeeid_txt.TabStop = false;
      this.Employeeid_txt.KeyDown += Employeeid_txt_KeyDown_1;
      this.Employeeid_txt.KeyPress += Employeeid_txt_KeyPress;
      // 
      // Product_txt
      // 
      this.Product_txt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      this.Product_txt.AutoCompleteSource = AutoCompleteSource.ListItems;
      this.Product_txt.BackColor = SystemColors.Control;
      this.Product_txt.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Product_txt.FormattingEnabled = true;
      this.Product_txt.Location = new System.Drawing.Point(274, 38);
      this.Product_txt.Name = "Product_txt";
      this.Product_txt.Size = new System.Drawing.Size(232, 27);
      this.Product_txt.TabIndex = 415;
      this.Product_txt.SelectedIndexChanged += Product_txt_SelectedIndexChanged;
      this.Product_txt.TextChanged += Product_txt_TextChanged;
      this.Product_txt.KeyDown += Product_txt_KeyDown_1;
      // 
      // label14
      // 
      this.label14.BackColor = Color.Transparent;
      this.label14.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label14.ForeColor = SystemColors.ActiveCaptionText;
      this.label14.Location = new System.Drawing.Point(114, 8);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(80, 26);
      this.label14.TabIndex = 409;
      this.label14.TabStop = false;
      this.label14.Text = "Product ID";
      // 
      // Id_txt
      // 
      this.Id_txt.BackColor = SystemColors.Control;
      this.Id_txt.BorderColor = Color.DimGray;
      this.Id_txt.BorderRadius = 5;
      this.Id_txt.Cursor = Cursors.IBeam;
      this.Id_txt.DefaultText = "";
      this.Id_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
      this.Id_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
      this.Id_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
      this.Id_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
      this.Id_txt.FillColor = SystemColors.Control;
      this.Id_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
      this.Id_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
      this.Id_txt.ForeColor = Color.Black;
      this.Id_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
      this.Id_txt.Location = new System.Drawing.Point(115, 38);
      this.Id_txt.Margin = new System.Windows.Forms.Padding(4);
      this.Id_txt.Name = "Id_txt";
      this.Id_txt.PasswordChar = '\0';
      this.Id_txt.PlaceholderText = "";
      this.Id_txt.SelectedText = "";
      this.Id_txt.Size = new System.Drawing.Size(154, 28);
      this.Id_txt.TabIndex = 0;
      this.Id_txt.TextChanged += Id_txt_TextChanged;
      this.Id_txt.KeyDown += Id_txt_KeyDown;
      this.Id_txt.KeyPress += Id_txt_KeyPress;
      // 
      // label32
      // 
      this.label32.BackColor = Color.Transparent;
      this.label32.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label32.ForeColor = SystemColors.ActiveCaptionText;
      this.label32.Location = new System.Drawing.Point(1028, 8);
      this.label32.Name = "label32";
      this.label32.Size = new System.Drawing.Size(60, 26);
      this.label32.TabIndex = 401;
      this.label32.TabStop = false;
      this.label32.Text = "Dis Amt";
      // 
      // label6
      // 
      this.label6.BackColor = Color.Transparent;
      this.label6.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label6.ForeColor = SystemColors.ActiveCaptionText;
      this.label6.Location = new System.Drawing.Point(827, 8);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(61, 26);
      this.label6.TabIndex = 402;
      this.label6.TabStop = false;
      this.label6.Text = "Amount";
      // 
      // label31
      // 
      this.label31.BackColor = Color.Transparent;
      this.label31.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label31.ForeColor = SystemColors.ActiveCaptionText;
      this.label31.Location = new System.Drawing.Point(931, 8);
      this.label31.Name = "label31";
      this.label31.Size = new System.Drawing.Size(42, 26);
      this.label31.TabIndex = 399;
      this.label31.TabStop = false;
      this.label31.Text = "Dis%";
      // 
      // label5
      // 
      this.label5.BackColor = Color.Transparent;
      this.label5.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label5.ForeColor = SystemColors.ActiveCaptionText;
      this.label5.Location = new System.Drawing.Point(731, 10);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(66, 26);
      this.label5.TabIndex = 400;
      this.label5.TabStop = false;
      this.label5.Text = "Quantity";
      // 
      // label12
      // 
      this.label12.BackColor = Color.Transparent;
      this.label12.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label12.ForeColor = SystemColors.ActiveCaptionText;
      this.label12.Location = new System.Drawing.Point(511, 9);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(71, 26);
      this.label12.TabIndex = 398;
      this.label12.TabStop = false;
      this.label12.Text = "UnitPrice";
      // 
      // label4
      // 
      this.label4.BackColor = Color.Transparent;
      this.label4.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label4.ForeColor = SystemColors.ActiveCaptionText;
      this.label4.Location = new System.Drawing.Point(276, 8);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(101, 26);
      this.label4.TabIndex = 397;
      this.label4.TabStop = false;
      this.label4.Text = "ProductName";
      // 
      // label30
      // 
      this.label30.BackColor = Color.Transparent;
      this.label30.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label30.ForeColor = SystemColors.ActiveCaptionText;
      this.label30.Location = new System.Drawing.Point(623, 9);
      this.label30.Name = "label30";
      this.label30.Size = new System.Drawing.Size(46, 26);
      this.label30.TabIndex = 396;
      this.label30.TabStop = false;
      this.label30.Text = "Meter";
      // 
      // DisAmt_txt
      // 
      this.DisAmt_txt.BackColor = SystemColors.Control;
      this.DisAmt_txt.BorderColor = Color.DimGray;
      this.DisAmt_txt.BorderRadius = 5;
      this.DisAmt_txt.Cursor = Cursors.IBeam;
      this.DisAmt_txt.DefaultText = "";
      this.DisAmt_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
      this.DisAmt_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
      this.DisAmt_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
      this.DisAmt_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
      this.DisAmt_txt.FillColor = SystemColors.Control;
      this.DisAmt_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
      this.DisAmt_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
      this.DisAmt_txt.ForeColor = Color.Black;
      this.DisAmt_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
      this.DisAmt_txt.Location = new System.Drawing.Point(1025, 38);
      this.DisAmt_txt.Margin = new System.Windows.Forms.Padding(4);
      this.DisAmt_txt.Name = "DisAmt_txt";
      this.DisAmt_txt.PasswordChar = '\0';
      this.DisAmt_txt.PlaceholderText = "";
      this.DisAmt_txt.SelectedText = "";
      this.DisAmt_txt.Size = new System.Drawing.Size(95, 28);
      this.DisAmt_txt.TabIndex = 7;
      this.DisAmt_txt.TextChanged += DisAmt_txt_TextChanged;
      this.DisAmt_txt.KeyDown += DisAmt_txt_KeyDown;
      this.DisAmt_txt.KeyPress += DisAmt_txt_KeyPress;
      // 
      // Amount_txt
      // 
      this.Amount_txt.BackColor = SystemColors.Control;
      this.Amount_txt.BorderColor = Color.DimGray;
      this.Amount_txt.BorderRadius = 5;
      this.Amount_txt.Cursor = Cursors.IBeam;
      this.Amount_txt.DefaultText = "";
      this.Amount_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
      this.Amount_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
      this.Amount_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
      this.Amount_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
      this.Amount_txt.FillColor = SystemColors.Control;
      this.Amount_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
      this.Amount_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
      this.Amount_txt.ForeColor = Color.Black;
      this.Amount_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
      this.Amount_txt.Location = new System.Drawing.Point(825, 38);
      this.Amount_txt.Margin = new System.Windows.Forms.Padding(4);
      this.Amount_txt.Name = "Amount_txt";
      this.Amount_txt.PasswordChar = '\0';
      this.Amount_txt.PlaceholderText = "";
      this.Amount_txt.ReadOnly = true;
      this.Amount_txt.SelectedText = "";
      this.Amount_txt.Size = new System.Drawing.Size(100, 28);
      this.Amount_txt.TabIndex = 5;
      this.Amount_txt.TextChanged += Amount_txt_TextChanged;
      // 
      // DisPerc_txt
      // 
      this.DisPerc_txt.BackColor = SystemColors.Control;
      this.DisPerc_txt.BorderColor = Color.DimGray;
      this.DisPerc_txt.BorderRadius = 5;
      this.DisPerc_txt.Cursor = Cursors.IBeam;
      this.DisPerc_txt.DefaultText = "";
      this.DisPerc_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
      this.DisPerc_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
      this.DisPerc_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
      this.DisPerc_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
      this.DisPerc_txt.FillColor = SystemColors.Control;
      this.DisPerc_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
      this.DisPerc_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
      this.DisPerc_txt.ForeColor = Color.Black;
      this.DisPerc_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
      this.DisPerc_txt.Location = new System.Drawing.Point(928, 38);
      this.DisPerc_txt.Margin = new System.Windows.Forms.Padding(4);
      this.DisPerc_txt.Name = "DisPerc_txt";
      this.DisPerc_txt.PasswordChar = '\0';
      this.DisPerc_txt.PlaceholderText = "";
      this.DisPerc_txt.SelectedText = "";
      this.DisPerc_txt.Size = new System.Drawing.Size(92, 28);
      this.DisPerc_txt.TabIndex = 6;
      this.DisPerc_txt.KeyDown += DisPerc_txt_KeyDown;
      this.DisPerc_txt.KeyPress += DisPerc_txt_KeyPress;
      // 
      // Quantity_txt
      // 
      this.Quantity_txt.BackColor = SystemColors.Control;
      this.Quantity_txt.BorderColor = Color.DimGray;
      this.Quantity_txt.BorderRadius = 5;
      this.Quantity_txt.Cursor = Cursors.IBeam;
      this.Quantity_txt.DefaultText = "1";
      this.Quantity_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
      this.Quantity_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
      this.Quantity_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
      this.Quantity_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
      this.Quantity_txt.FillColor = SystemColors.Control;
      this.Quantity_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
      this.Quantity_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
      this.Quantity_txt.ForeColor = Color.Black;
      this.Quantity_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
      this.Quantity_txt.Location = new System.Drawing.Point(726, 38);
      this.Quantity_txt.Margin = new System.Windows.Forms.Padding(4);
      this.Quantity_txt.Name = "Quantity_txt";
      this.Quantity_txt.PasswordChar = '\0';
      this.Quantity_txt.PlaceholderText = "";
      this.Quantity_txt.SelectedText = "";
      this.Quantity_txt.Size = new System.Drawing.Size(95, 28);
      this.Quantity_txt.TabIndex = 4;
      this.Quantity_txt.KeyDown += Quantity_txt_KeyDown;
      this.Quantity_txt.KeyPress += Quantity_txt_KeyPress;
      // 
      // Price_txt
      // 
      this.Price_txt.BackColor = SystemColors.Control;
      this.Price_txt.BorderColor = Color.DimGray;
      this.Price_txt.BorderRadius = 5;
      this.Price_txt.Cursor = Cursors.IBeam;
      this.Price_txt.DefaultText = "";
      this.Price_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
      this.Price_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
      this.Price_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
      this.Price_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
      this.Price_txt.FillColor = SystemColors.Control;
      this.Price_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
      this.Price_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
      this.Price_txt.ForeColor = Color.Black;
      this.Price_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
      this.Price_txt.Location = new System.Drawing.Point(510, 38);
      this.Price_txt.Margin = new System.Windows.Forms.Padding(4);
      this.Price_txt.Name = "Price_txt";
      this.Price_txt.PasswordChar = '\0';
      this.Price_txt.PlaceholderText = "";
      this.Price_txt.ReadOnly = true;
      this.Price_txt.SelectedText = "";
      this.Price_txt.Size = new System.Drawing.Size(106, 28);
      this.Price_txt.TabIndex = 2;
      this.Price_txt.TabStop = false;
      this.Price_txt.KeyDown += Price_txt_KeyDown;
      // 
      // Meter_txt
      // 
      this.Meter_txt.BackColor = SystemColors.Control;
      this.Meter_txt.BorderColor = Color.DimGray;
      this.Meter_txt.BorderRadius = 5;
      this.Meter_txt.Cursor = Cursors.IBeam;
      this.Meter_txt.DefaultText = "";
      this.Meter_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
      this.Meter_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
      this.Meter_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
      this.Meter_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
      this.Meter_txt.FillColor = SystemColors.Control;
      this.Meter_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
      this.Meter_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
      this.Meter_txt.ForeColor = Color.Black;
      this.Meter_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
      this.Meter_txt.Location = new System.Drawing.Point(622, 38);
      this.Meter_txt.Margin = new System.Windows.Forms.Padding(4);
      this.Meter_txt.Name = "Meter_txt";
      this.Meter_txt.PasswordChar = '\0';
      this.Meter_txt.PlaceholderText = "";
      this.Meter_txt.SelectedText = "";
      this.Meter_txt.Size = new System.Drawing.Size(100, 28);
      this.Meter_txt.TabIndex = 3;
      this.Meter_txt.KeyDown += Meter_txt_KeyDown;
      this.Meter_txt.KeyPress += Meter_txt_KeyPress;
      // 
      // Delete_btn
      // 
      this.Delete_btn.BackColor = Color.Transparent;
      this.Delete_btn.BorderRadius = 10;
      this.Delete_btn.DisabledState.BorderColor = Color.DarkGray;
      this.Delete_btn.DisabledState.CustomBorderColor = Color.DarkGray;
      this.Delete_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
      this.Delete_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
      this.Delete_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
      this.Delete_btn.FillColor = Color.FromArgb(0, 151, 220);
      this.Delete_btn.FillColor2 = Color.FromArgb(0, 151, 220);
      this.Delete_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
      this.Delete_btn.ForeColor = Color.White;
      this.Delete_btn.Location = new System.Drawing.Point(1221, 37);
      this.Delete_btn.Name = "Delete_btn";
      this.Delete_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.Delete_btn.Size = new System.Drawing.Size(89, 30);
      this.Delete_btn.TabIndex = 387;
      this.Delete_btn.Text = "Delete";
      this.Delete_btn.Click += Delete_btn_Click;
      // 
      // Add1_btn
      // 
      this.Add1_btn.BackColor = Color.Transparent;
      this.Add1_btn.BorderRadius = 10;
      this.Add1_btn.DisabledState.BorderColor = Color.DarkGray;
      this.Add1_btn.DisabledState.CustomBorderColor = Color.DarkGray;
      this.Add1_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
      this.Add1_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
      this.Add1_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
      this.Add1_btn.FillColor = Color.FromArgb(0, 151, 220);
      this.Add1_btn.FillColor2 = Color.FromArgb(0, 151, 220);
      this.Add1_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Add1_btn.ForeColor = Color.White;
      this.Add1_btn.Location = new System.Drawing.Point(1127, 37);
      this.Add1_btn.Name = "Add1_btn";
      this.Add1_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.Add1_btn.Size = new System.Drawing.Size(89, 30);
      this.Add1_btn.TabIndex = 8;
      this.Add1_btn.Text = "Add";
      this.Add1_btn.Click += Add_btn_Click;
      // 
      // Clr_btn
      // 
      this.Clr_btn.BackColor = Color.Transparent;
      this.Clr_btn.BorderRadius = 10;
      this.Clr_btn.DisabledState.BorderColor = Color.DarkGray;
      this.Clr_btn.DisabledState.CustomBorderColor = Color.DarkGray;
      this.Clr_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
      this.Clr_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
      this.Clr_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
      this.Clr_btn.FillColor = Color.FromArgb(0, 151, 220);
      this.Clr_btn.FillColor2 = Color.FromArgb(0, 151, 220);
      this.Clr_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Clr_btn.ForeColor = Color.White;
      this.Clr_btn.Location = new System.Drawing.Point(1382, 38);
      this.Clr_btn.Name = "Clr_btn";
      this.Clr_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.Clr_btn.Size = new System.Drawing.Size(89, 30);
      this.Clr_btn.TabIndex = 404;
      this.Clr_btn.Text = "Clear";
      this.Clr_btn.Visible = false;
      this.Clr_btn.Click += Clr_btn_Click;
      // 
      // guna2CustomGradientPanel4
      // 
      this.guna2CustomGradientPanel4.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
                                                               | AnchorStyles.Right)));
      this.guna2CustomGradientPanel4.BackColor = Color.Transparent;
      this.guna2CustomGradientPanel4.BorderColor = Color.Black;
      this.guna2CustomGradientPanel4.BorderThickness = 1;
      this.guna2CustomGradientPanel4.Controls.Add(this.guna2GradientButton3);
      this.guna2CustomGradientPanel4.Controls.Add(this.FinalTaxableAmt_txt);
      this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel37);
      this.guna2CustomGradientPanel4.Controls.Add(this.TotFinal_txt);
      this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel8);
      this.guna2CustomGradientPanel4.Controls.Add(this.PrintAdjustment_btn);
      this.guna2CustomGradientPanel4.Controls.Add(this.RedeemAmt_txt);
      this.guna2CustomGradientPanel4.Controls.Add(this.PrintDetails_btn);
      this.guna2CustomGradientPanel4.Controls.Add(this.label48);
      this.guna2CustomGradientPanel4.Controls.Add(this.Print_btn);
      this.guna2CustomGradientPanel4.Controls.Add(this.AddGst_btn);
      this.guna2CustomGradientPanel4.Controls.Add(this.label16);
      this.guna2CustomGradientPanel4.Controls.Add(this.NetAmount_txt);
      this.guna2CustomGradientPanel4.Controls.Add(this.label36);
      this.guna2CustomGradientPanel4.Controls.Add(this.FinalDis_txt);
      this.guna2CustomGradientPanel4.Controls.Add(this.label51);
      this.guna2CustomGradientPanel4.Controls.Add(this.label15);
      this.guna2CustomGradientPanel4.Controls.Add(this.label7);
      this.guna2CustomGradientPanel4.Controls.Add(this.label8);
      this.guna2CustomGradientPanel4.Controls.Add(this.label35);
      this.guna2CustomGradientPanel4.Controls.Add(this.RedeemDis_txt);
      this.guna2CustomGradientPanel4.Controls.Add(this.Discount_txt);
      this.guna2CustomGradientPanel4.Controls.Add(this.TotalAmount_txt);
      this.guna2CustomGradientPanel4.Controls.Add(this.TotQty_txt);
      this.guna2CustomGradientPanel4.Controls.Add(this.NoOfItems_txt);
      this.guna2CustomGradientPanel4.FillColor = Color.Transparent;
      this.guna2CustomGradientPanel4.FillColor2 = Color.Transparent;
      this.guna2CustomGradientPanel4.FillColor3 = Color.Transparent;
      this.guna2CustomGradientPanel4.FillColor4 = Color.Transparent;
      this.guna2CustomGradientPanel4.Location = new System.Drawing.Point(7, 726);
      this.guna2CustomGradientPanel4.Name = "guna2CustomGradientPanel4";
      this.guna2CustomGradientPanel4.Size = new System.Drawing.Size(1659, 83);
      this.guna2CustomGradientPanel4.TabIndex = 3;
      this.guna2CustomGradientPanel4.Paint += guna2CustomGradientPanel4_Paint;
      // 
      // guna2GradientButton3
      // 
      this.guna2GradientButton3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.guna2GradientButton3.BackColor = Color.Transparent;
      this.guna2GradientButton3.BorderRadius = 10;
      this.guna2GradientButton3.DisabledState.BorderColor = Color.DarkGray;
      this.guna2GradientButton3.DisabledState.CustomBorderColor = Color.DarkGray;
      this.guna2GradientButton3.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
      this.guna2GradientButton3.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
      this.guna2GradientButton3.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
      this.guna2GradientButton3.FillColor = Color.FromArgb(226, 54, 67);
      this.guna2GradientButton3.FillColor2 = Color.FromArgb(226, 54, 67);
      this.guna2GradientButton3.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.guna2GradientButton3.ForeColor = Color.White;
      this.guna2GradientButton3.Location = new System.Drawing.Point(1264, 38);
      this.guna2GradientButton3.Name = "guna2GradientButton3";
      this.guna2GradientButton3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.guna2GradientButton3.Size = new System.Drawing.Size(106, 30);
      this.guna2GradientButton3.TabIndex = 406;
      this.guna2GradientButton3.Text = "TempSave";
      this.guna2GradientButton3.Click += guna2GradientButton3_Click_1;
      // 
      // FinalTaxableAmt_txt
      // 
      this.FinalTaxableAmt_txt.BackColor = SystemColors.Control;
      this.FinalTaxableAmt_txt.BorderColor = Color.DimGray;
      this.FinalTaxableAmt_txt.BorderRadius = 5;
      this.FinalTaxableAmt_txt.Cursor = Cursors.IBeam;
      this.FinalTaxableAmt_txt.DefaultText = "";
      this.FinalTaxableAmt_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
      this.FinalTaxableAmt_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
      this.FinalTaxableAmt_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
      this.FinalTaxableAmt_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
      this.FinalTaxableAmt_txt.FillColor = SystemColors.Control;
      this.FinalTaxableAmt_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
      this.FinalTaxableAmt_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
      this.FinalTaxableAmt_txt.ForeColor = SystemColors.ActiveCaptionText;
      this.FinalTaxableAmt_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
      this.FinalTaxableAmt_txt.Location = new System.Drawing.Point(991, 36);
      this.FinalTaxableAmt_txt.Margin = new System.Windows.Forms.Padding(4);
      this.FinalTaxableAmt_txt.Name = "FinalTaxableAmt_txt";
      this.FinalTaxableAmt_txt.PasswordChar = '\0';
      this.FinalTaxableAmt_txt.PlaceholderText = "";
      this.FinalTaxableAmt_txt.ReadOnly = true;
      this.FinalTaxableAmt_txt.SelectedText = "";
      this.FinalTaxableAmt_txt.Size = new System.Drawing.Size(120, 28);
      this.FinalTaxableAmt_txt.TabIndex = 405;
      this.FinalTaxableAmt_txt.Visible = false;
      // 
      // guna2HtmlLabel37
      // 
      this.guna2HtmlLabel37.BackColor = Color.Transparent;
      this.guna2HtmlLabel37.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.guna2HtmlLabel37.ForeColor = SystemColors.ActiveCaptionText;
      this.guna2HtmlLabel37.Location = new System.Drawing.Point(988, 9);
      this.guna2HtmlLabel37.Name = "guna2HtmlLabel37";
      this.guna2HtmlLabel37.Size = new System.Drawing.Size(126, 26);
      this.guna2HtmlLabel37.TabIndex = 404;
      this.guna2HtmlLabel37.TabStop = false;
      this.guna2HtmlLabel37.Text = "FinalTaxableAmt";
      this.guna2HtmlLabel37.Visible = false;
      // 
      // TotFinal_txt
      // 
      this.TotFinal_txt.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.TotFinal_txt.BackColor = SystemColors.Control;
      this.TotFinal_txt.BorderColor = Color.DimGray;
      this.TotFinal_txt.BorderRadius = 5;
      this.TotFinal_txt.Cursor = Cursors.IBeam;
      this.TotFinal_txt.DefaultText = "";
      this.TotFinal_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
      this.TotFinal_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
      this.TotFinal_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
      this.TotFinal_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
      this.TotFinal_txt.FillColor = SystemColors.Control;
      this.TotFinal_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
      this.TotFinal_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
      this.TotFinal_txt.ForeColor = Color.Black;
      this.TotFinal_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
      this.TotFinal_txt.Location = new System.Drawing.Point(1469, 7);
      this.TotFinal_txt.Margin = new System.Windows.Forms.Padding(4);
      this.TotFinal_txt.Name = "TotFinal_txt";
      this.TotFinal_txt.PasswordChar = '\0';
      this.TotFinal_txt.PlaceholderText = "";
      this.TotFinal_txt.ReadOnly = true;
      this.TotFinal_txt.SelectedText = "";
      this.TotFinal_txt.Size = new System.Drawing.Size(186, 28);
      this.TotFinal_txt.TabIndex = 402;
      this.TotFinal_txt.Visible = false;
      // 
      // guna2HtmlLabel8
      // 
      this.guna2HtmlLabel8.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.guna2HtmlLabel8.BackColor = Color.Transparent;
      this.guna2HtmlLabel8.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.guna2HtmlLabel8.ForeColor = SystemColors.ActiveCaptionText;
      this.guna2HtmlLabel8.Location = new System.Drawing.Point(1050, 85);
      this.guna2HtmlLabel8.Name = "guna2HtmlLabel8";
      this.guna2HtmlLabel8.Size = new System.Drawing.Size(121, 26);
      this.guna2HtmlLabel8.TabIndex = 403;
      this.guna2HtmlLabel8.TabStop = false;
      this.guna2HtmlLabel8.Text = "ToFinal Amount";
      this.guna2HtmlLabel8.Visible = false;
      // 
      // PrintAdjustment_btn
      // 
      this.PrintAdjustment_btn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.PrintAdjustment_btn.BackColor = Color.Transparent;
      this.PrintAdjustment_btn.BorderRadius = 10;
      this.PrintAdjustment_btn.DisabledState.BorderColor = Color.DarkGray;
      this.PrintAdjustment_btn.DisabledState.CustomBorderColor = Color.DarkGray;
      this.PrintAdjustment_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
      this.PrintAdjustment_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
      this.PrintAdjustment_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
      this.PrintAdjustment_btn.FillColor = Color.FromArgb(0, 151, 220);
      this.PrintAdjustment_btn.FillColor2 = Color.FromArgb(0, 151, 220);
      this.PrintAdjustment_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.PrintAdjustment_btn.ForeColor = Color.White;
      this.PrintAdjustment_btn.Location = new System.Drawing.Point(1108, 34);
      this.PrintAdjustment_btn.Name = "PrintAdjustment_btn";
      this.PrintAdjustment_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.PrintAdjustment_btn.Size = new System.Drawing.Size(155, 30);
      this.PrintAdjustment_btn.TabIndex = 401;
      this.PrintAdjustment_btn.Text = "Print Adjustment";
      this.PrintAdjustment_btn.TextAlign = HorizontalAlignment.Left;
      this.PrintAdjustment_btn.Visible = false;
      this.PrintAdjustment_btn.Click += PrintAdjustment_btn_Click;
      // 
      // RedeemAmt_txt
      // 
      this.RedeemAmt_txt.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.RedeemAmt_txt.BackColor = SystemColors.Control;
      this.RedeemAmt_txt.BorderColor = Color.DimGray;
      this.RedeemAmt_txt.BorderRadius = 5;
      this.RedeemAmt_txt.Cursor = Cursors.IBeam;
      this.RedeemAmt_txt.DefaultText = "";
      this.RedeemAmt_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
      this.RedeemAmt_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
      this.RedeemAmt_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
      this.RedeemAmt_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
      this.RedeemAmt_txt.FillColor = SystemColors.Control;
      this.RedeemAmt_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
      this.RedeemAmt_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
      this.RedeemAmt_txt.ForeColor = Color.Black;
      this.RedeemAmt_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
      this.RedeemAmt_txt.Location = new System.Drawing.Point(1293, -2);
      this.RedeemAmt_txt.Margin = new System.Windows.Forms.Padding(4);
      this.RedeemAmt_txt.Name = "RedeemAmt_txt";
      this.RedeemAmt_txt.PasswordChar = '\0';
      this.RedeemAmt_txt.PlaceholderText = "";
      this.RedeemAmt_txt.ReadOnly = true;
      this.RedeemAmt_txt.SelectedText = "";
      this.RedeemAmt_txt.Size = new System.Drawing.Size(186, 28);
      this.RedeemAmt_txt.TabIndex = 399;
      this.RedeemAmt_txt.TabStop = false;
      this.RedeemAmt_txt.Visible = false;
      this.RedeemAmt_txt.KeyDown += RedeemAmt_txt_KeyDown;
      // 
      // PrintDetails_btn
      // 
      this.PrintDetails_btn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.PrintDetails_btn.BackColor = Color.Transparent;
      this.PrintDetails_btn.BorderRadius = 10;
      this.PrintDetails_btn.DisabledState.BorderColor = Color.DarkGray;
      this.PrintDetails_btn.DisabledState.CustomBorderColor = Color.DarkGray;
      this.PrintDetails_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
      this.PrintDetails_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
      this.PrintDetails_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
      this.PrintDetails_btn.FillColor = Color.FromArgb(0, 151, 220);
      this.PrintDetails_btn.FillColor2 = Color.FromArgb(0, 151, 220);
      this.PrintDetails_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.PrintDetails_btn.ForeColor = Color.White;
   }
}
