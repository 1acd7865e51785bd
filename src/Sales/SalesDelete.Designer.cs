namespace SalesShop.Sales
{
    public partial class SalesDelete : System.Windows.Forms.Form
    {
        private void InitializeComponentPart2()
        {
            BillNo_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            BillNo_txt.DefaultText = "";
            BillNo_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            BillNo_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            BillNo_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            BillNo_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            BillNo_txt.FillColor = System.Drawing.SystemColors.Control;
            BillNo_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            BillNo_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
            BillNo_txt.ForeColor = System.Drawing.Color.Black;
            BillNo_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            BillNo_txt.Location = new System.Drawing.Point(211, 27);
            BillNo_txt.Margin = new System.Windows.Forms.Padding(4);
            BillNo_txt.Name = "BillNo_txt";
            BillNo_txt.PasswordChar = '\0';
            BillNo_txt.PlaceholderText = "";
            BillNo_txt.SelectedText = "";
            BillNo_txt.Size = new System.Drawing.Size(171, 28);
            BillNo_txt.TabIndex = 1;
            BillNo_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(BillNo_txt_KeyDown);
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label3.Location = new System.Drawing.Point(17, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(83, 26);
            label3.TabIndex = 275;
            ((System.Windows.Forms.Control)label3).TabStop = false;
            label3.Text = "Select Date";
            // 
            // guna2CustomGradientPanel2
            // 
            guna2CustomGradientPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            guna2CustomGradientPanel2.BackColor = System.Drawing.Color.Transparent;
            guna2CustomGradientPanel2.BorderColor = System.Drawing.Color.Black;
            guna2CustomGradientPanel2.BorderThickness = 1;
            guna2CustomGradientPanel2.Controls.Add(guna2HtmlLabel19);
            guna2CustomGradientPanel2.Controls.Add(label10);
            guna2CustomGradientPanel2.Controls.Add(Gender_txt);
            guna2CustomGradientPanel2.Controls.Add(Employeeid_txt);
            guna2CustomGradientPanel2.Controls.Add(label50);
            guna2CustomGradientPanel2.Controls.Add(RedeemRef_txt);
            guna2CustomGradientPanel2.Controls.Add(brand_combo);
            guna2CustomGradientPanel2.Controls.Add(guna2HtmlLabel10);
            guna2CustomGradientPanel2.Controls.Add(Hsn_txt);
            guna2CustomGradientPanel2.Controls.Add(Product_txt);
            guna2CustomGradientPanel2.Controls.Add(label32);
            guna2CustomGradientPanel2.Controls.Add(label31);
            guna2CustomGradientPanel2.Controls.Add(label6);
            guna2CustomGradientPanel2.Controls.Add(label5);
            guna2CustomGradientPanel2.Controls.Add(label12);
            guna2CustomGradientPanel2.Controls.Add(label4);
            guna2CustomGradientPanel2.Controls.Add(label14);
            guna2CustomGradientPanel2.Controls.Add(Add_btn);
            guna2CustomGradientPanel2.Controls.Add(DisAmt_txt);
            guna2CustomGradientPanel2.Controls.Add(DisPerc_txt);
            guna2CustomGradientPanel2.Controls.Add(Delete_btn);
            guna2CustomGradientPanel2.Controls.Add(Amount_txt);
            guna2CustomGradientPanel2.Controls.Add(Quantity_txt);
            guna2CustomGradientPanel2.Controls.Add(Price_txt);
            guna2CustomGradientPanel2.Controls.Add(Id_txt);
            guna2CustomGradientPanel2.FillColor = System.Drawing.Color.Transparent;
            guna2CustomGradientPanel2.FillColor2 = System.Drawing.Color.Transparent;
            guna2CustomGradientPanel2.FillColor3 = System.Drawing.Color.Transparent;
            guna2CustomGradientPanel2.FillColor4 = System.Drawing.Color.Transparent;
            guna2CustomGradientPanel2.Location = new System.Drawing.Point(19, 130);
            guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            guna2CustomGradientPanel2.Size = new System.Drawing.Size(1740, 75);
            guna2CustomGradientPanel2.TabIndex = 1;
            // 
            // guna2HtmlLabel19
            // 
            guna2HtmlLabel19.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel19.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            guna2HtmlLabel19.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            guna2HtmlLabel19.Location = new System.Drawing.Point(1311, 2);
            guna2HtmlLabel19.Name = "guna2HtmlLabel19";
            guna2HtmlLabel19.Size = new System.Drawing.Size(56, 26);
            guna2HtmlLabel19.TabIndex = 435;
            ((System.Windows.Forms.Control)guna2HtmlLabel19).TabStop = false;
            guna2HtmlLabel19.Text = "Gender";
            guna2HtmlLabel19.Visible = false;
            // 
            // label10
            // 
            label10.BackColor = System.Drawing.Color.Transparent;
            label10.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label10.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label10.Location = new System.Drawing.Point(17, 3);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(53, 26);
            label10.TabIndex = 430;
            ((System.Windows.Forms.Control)label10).TabStop = false;
            label10.Text = "EmpID";
            // 
            // Gender_txt
            // 
            ((System.Windows.Forms.Control)Gender_txt).BackColor = System.Drawing.SystemColors.Control;
            Gender_txt.BorderColor = System.Drawing.Color.DimGray;
            Gender_txt.BorderRadius = 5;
            Gender_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            Gender_txt.DefaultText = "";
            Gender_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            Gender_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            Gender_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Gender_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Gender_txt.FillColor = System.Drawing.SystemColors.Control;
            Gender_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Gender_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
            Gender_txt.ForeColor = System.Drawing.Color.Black;
            Gender_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Gender_txt.Location = new System.Drawing.Point(1308, 32);
            Gender_txt.Margin = new System.Windows.Forms.Padding(4);
            Gender_txt.Name = "Gender_txt";
            Gender_txt.PasswordChar = '\0';
            Gender_txt.PlaceholderText = "";
            Gender_txt.ReadOnly = true;
            Gender_txt.SelectedText = "";
            Gender_txt.Size = new System.Drawing.Size(148, 28);
            Gender_txt.TabIndex = 434;
            Gender_txt.Visible = false;
            // 
            // Employeeid_txt
            // 
            ((System.Windows.Forms.Control)Employeeid_txt).BackColor = System.Drawing.SystemColors.Control;
            Employeeid_txt.BorderColor = System.Drawing.Color.DimGray;
            Employeeid_txt.BorderRadius = 5;
            Employeeid_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            Employeeid_txt.DefaultText = "";
            Employeeid_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            Employeeid_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            Employeeid_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Employeeid_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Employeeid_txt.FillColor = System.Drawing.SystemColors.Control;
            Employeeid_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Employeeid_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
            Employeeid_txt.ForeColor = System.Drawing.Color.Black;
            Employeeid_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Employeeid_txt.Location = new System.Drawing.Point(19, 31);
            Employeeid_txt.Margin = new System.Windows.Forms.Padding(4);
            Employeeid_txt.Name = "Employeeid_txt";
            Employeeid_txt.PasswordChar = '\0';
            Employeeid_txt.PlaceholderText = "";
            Employeeid_txt.SelectedText = "";
            Employeeid_txt.Size = new System.Drawing.Size(105, 28);
            Employeeid_txt.TabIndex = 429;
            Employeeid_txt.WordWrap = false;
            Employeeid_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(Employeeid_txt_KeyDown_1);
            Employeeid_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Employeeid_txt_KeyPress);
            // 
            // label50
            // 
            label50.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label50.BackColor = System.Drawing.Color.Transparent;
            label50.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label50.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label50.Location = new System.Drawing.Point(1463, 2);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(115, 26);
            label50.TabIndex = 428;
            ((System.Windows.Forms.Control)label50).TabStop = false;
            label50.Text = "Redeem Ref No";
            label50.Visible = false;
            // 
            // RedeemRef_txt
            // 
            RedeemRef_txt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)RedeemRef_txt).BackColor = System.Drawing.SystemColors.Control;
            RedeemRef_txt.BorderColor = System.Drawing.Color.DimGray;
            RedeemRef_txt.BorderRadius = 5;
            RedeemRef_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            RedeemRef_txt.DefaultText = "";
            RedeemRef_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            RedeemRef_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            RedeemRef_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            RedeemRef_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            RedeemRef_txt.FillColor = System.Drawing.SystemColors.Control;
            RedeemRef_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            RedeemRef_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
            RedeemRef_txt.ForeColor = System.Drawing.Color.Black;
            RedeemRef_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            RedeemRef_txt.Location = new System.Drawing.Point(1546, 29);
            RedeemRef_txt.Margin = new System.Windows.Forms.Padding(4);
            RedeemRef_txt.Name = "RedeemRef_txt";
            RedeemRef_txt.PasswordChar = '\0';
            RedeemRef_txt.PlaceholderText = "";
            RedeemRef_txt.SelectedText = "";
            RedeemRef_txt.Size = new System.Drawing.Size(186, 28);
            RedeemRef_txt.TabIndex = 427;
            RedeemRef_txt.TabStop = false;
            RedeemRef_txt.Visible = false;
            RedeemRef_txt.WordWrap = false;
            // 
            // brand_combo
            // 
            brand_combo.BackColor = System.Drawing.SystemColors.Control;
            brand_combo.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            brand_combo.FormattingEnabled = true;
            brand_combo.Location = new System.Drawing.Point(1568, 32);
            brand_combo.Name = "brand_combo";
            brand_combo.Size = new System.Drawing.Size(147, 27);
            brand_combo.TabIndex = 426;
            brand_combo.Visible = false;
            // 
            // guna2HtmlLabel10
            // 
            guna2HtmlLabel10.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel10.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            guna2HtmlLabel10.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            guna2HtmlLabel10.Location = new System.Drawing.Point(1570, 1);
            guna2HtmlLabel10.Name = "guna2HtmlLabel10";
            guna2HtmlLabel10.Size = new System.Drawing.Size(89, 26);
            guna2HtmlLabel10.TabIndex = 425;
            ((System.Windows.Forms.Control)guna2HtmlLabel10).TabStop = false;
            guna2HtmlLabel10.Text = "BrandName";
            guna2HtmlLabel10.Visible = false;
            // 
            // Hsn_txt
            // 
            ((System.Windows.Forms.Control)Hsn_txt).BackColor = System.Drawing.SystemColors.Control;
            Hsn_txt.BorderColor = System.Drawing.Color.DimGray;
            Hsn_txt.BorderRadius = 5;
            Hsn_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            Hsn_txt.DefaultText = "";
            Hsn_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            Hsn_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            Hsn_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Hsn_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Hsn_txt.FillColor = System.Drawing.SystemColors.Control;
            Hsn_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Hsn_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
            Hsn_txt.ForeColor = System.Drawing.Color.Black;
            Hsn_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Hsn_txt.Location = new System.Drawing.Point(1559, 29);
            Hsn_txt.Margin = new System.Windows.Forms.Padding(4);
            Hsn_txt.Name = "Hsn_txt";
            Hsn_txt.PasswordChar = '\0';
            Hsn_txt.PlaceholderText = "";
            Hsn_txt.ReadOnly = true;
            Hsn_txt.SelectedText = "";
            Hsn_txt.Size = new System.Drawing.Size(156, 28);
            Hsn_txt.TabIndex = 424;
            Hsn_txt.Visible = false;
            // 
            // Product_txt
            // 
            Product_txt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            Product_txt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            Product_txt.BackColor = System.Drawing.SystemColors.Control;
            Product_txt.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Product_txt.FormattingEnabled = true;
            Product_txt.Location = new System.Drawing.Point(290, 31);
            Product_txt.Name = "Product_txt";
            Product_txt.Size = new System.Drawing.Size(232, 27);
            Product_txt.TabIndex = 423;
            Product_txt.SelectedIndexChanged += new System.EventHandler(Product_txt_SelectedIndexChanged);
            // 
            // label32
            // 
            label32.BackColor = System.Drawing.Color.Transparent;
            label32.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label32.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label32.Location = new System.Drawing.Point(985, 3);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(60, 26);
            label32.TabIndex = 292;
            ((System.Windows.Forms.Control)label32).TabStop = false;
            label32.Text = "Dis Amt";
            // 
            // label31
            // 
            label31.BackColor = System.Drawing.Color.Transparent;
            label31.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label31.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label31.Location = new System.Drawing.Point(870, 2);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(42, 26);
            label31.TabIndex = 291;
            ((System.Windows.Forms.Control)label31).TabStop = false;
            label31.Text = "Dis%";
            // 
            // label6
            // 
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label6.Location = new System.Drawing.Point(758, 2);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(61, 26);
            label6.TabIndex = 290;
            ((System.Windows.Forms.Control)label6).TabStop = false;
            label6.Text = "Amount";
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label5.Location = new System.Drawing.Point(645, 1);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(66, 26);
            label5.TabIndex = 289;
            ((System.Windows.Forms.Control)label5).TabStop = false;
            label5.Text = "Quantity";
            // 
            // label12
            // 
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label12.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label12.Location = new System.Drawing.Point(533, 3);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(75, 26);
            label12.TabIndex = 288;
            ((System.Windows.Forms.Control)label12).TabStop = false;
            label12.Text = "Unit Price";
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label4.Location = new System.Drawing.Point(293, 2);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(105, 26);
            label4.TabIndex = 287;
            ((System.Windows.Forms.Control)label4).TabStop = false;
            label4.Text = " Product Name";
            // 
            // label14
            // 
            label14.BackColor = System.Drawing.Color.Transparent;
            label14.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label14.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label14.Location = new System.Drawing.Point(132, 1);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(20, 26);
            label14.TabIndex = 286;
            ((System.Windows.Forms.Control)label14).TabStop = false;
            label14.Text = "ID";
            // 
            // Add_btn
            // 
            Add_btn.BackColor = System.Drawing.Color.Transparent;
            Add_btn.BorderRadius = 10;
            Add_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            Add_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            Add_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            Add_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            Add_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            Add_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            Add_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            Add_btn.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Add_btn.ForeColor = System.Drawing.Color.White;
            Add_btn.Location = new System.Drawing.Point(1100, 29);
            Add_btn.Name = "Add_btn";
            Add_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            Add_btn.Size = new System.Drawing.Size(89, 30);
            Add_btn.TabIndex = 8;
            Add_btn.Text = "Add";
            Add_btn.Click += new System.EventHandler(Add_btn_Click);
            // 
            // DisAmt_txt
            // 
            ((System.Windows.Forms.Control)DisAmt_txt).BackColor = System.Drawing.SystemColors.Control;
            DisAmt_txt.BorderColor = System.Drawing.Color.DimGray;
            DisAmt_txt.BorderRadius = 5;
            DisAmt_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            DisAmt_txt.DefaultText = "";
            DisAmt_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            DisAmt_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            DisAmt_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            DisAmt_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            DisAmt_txt.FillColor = System.Drawing.SystemColors.Control;
            DisAmt_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            DisAmt_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
            DisAmt_txt.ForeColor = System.Drawing.Color.Black;
            DisAmt_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            DisAmt_txt.Location = new System.Drawing.Point(985, 31);
            DisAmt_txt.Margin = new System.Windows.Forms.Padding(4);
            DisAmt_txt.Name = "DisAmt_txt";
            DisAmt_txt.PasswordChar = '\0';
            DisAmt_txt.PlaceholderText = "";
            DisAmt_txt.SelectedText = "";
            DisAmt_txt.Size = new System.Drawing.Size(106, 28);
            DisAmt_txt.TabIndex = 7;
            DisAmt_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(DisAmt_txt_KeyDown);
            DisAmt_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(DisAmt_txt_KeyPress);
            // 
            // DisPerc_txt
            // 
            ((System.Windows.Forms.Control)DisPerc_txt).BackColor = System.Drawing.SystemColors.Control;
            DisPerc_txt.BorderColor = System.Drawing.Color.DimGray;
            DisPerc_txt.BorderRadius = 5;
            DisPerc_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            DisPerc_txt.DefaultText = "";
            DisPerc_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            DisPerc_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            DisPerc_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            DisPerc_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            DisPerc_txt.FillColor = System.Drawing.SystemColors.Control;
            DisPerc_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            DisPerc_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
            DisPerc_txt.ForeColor = System.Drawing.Color.Black;
            DisPerc_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            DisPerc_txt.Location = new System.Drawing.Point(870, 31);
            DisPerc_txt.Margin = new System.Windows.Forms.Padding(4);
            DisPerc_txt.Name = "DisPerc_txt";
            DisPerc_txt.PasswordChar = '\0';
            DisPerc_txt.PlaceholderText = "";
            DisPerc_txt.SelectedText = "";
            DisPerc_txt.Size = new System.Drawing.Size(106, 28);
            DisPerc_txt.TabIndex = 6;
            DisPerc_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(DisPerc_txt_KeyDown);
            DisPerc_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(DisPerc_txt_KeyPress);
            // 
            // Delete_btn
            // 
            Delete_btn.BackColor = System.Drawing.Color.Transparent;
            Delete_btn.BorderRadius = 10;
            Delete_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            Delete_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            Delete_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            Delete_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            Delete_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            Delete_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            Delete_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            Delete_btn.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Delete_btn.ForeColor = System.Drawing.Color.White;
            Delete_btn.Location = new System.Drawing.Point(1195, 28);
            Delete_btn.Name = "Delete_btn";
            Delete_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            Delete_btn.Size = new System.Drawing.Size(89, 30);
            Delete_btn.TabIndex = 1;
            Delete_btn.Text = "Delete";
            Delete_btn.Click += new System.EventHandler(Delete_btn_Click);
            // 
            // Amount_txt
            // 
            ((System.Windows.Forms.Control)Amount_txt).BackColor = System.Drawing.SystemColors.Control;
            Amount_txt.BorderColor = System.Drawing.Color.DimGray;
            Amount_txt.BorderRadius = 5;
            Amount_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            Amount_txt.DefaultText = "";
            Amount_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            Amount_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            Amount_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Amount_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Amount_txt.FillColor = System.Drawing.SystemColors.Control;
            Amount_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Amount_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
            Amount_txt.ForeColor = System.Drawing.Color.Black;
            Amount_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Amount_txt.Location = new System.Drawing.Point(757, 31);
            Amount_txt.Margin = new System.Windows.Forms.Padding(4);
            Amount_txt.Name = "Amount_txt";
            Amount_txt.PasswordChar = '\0';
            Amount_txt.PlaceholderText = "";
            Amount_txt.ReadOnly = true;
            Amount_txt.SelectedText = "";
            Amount_txt.Size = new System.Drawing.Size(106, 28);
            Amount_txt.TabIndex = 5;
            // 
            // Quantity_txt
            // 
            ((System.Windows.Forms.Control)Quantity_txt).BackColor = System.Drawing.SystemColors.Control;
            Quantity_txt.BorderColor = System.Drawing.Color.DimGray;
            Quantity_txt.BorderRadius = 5;
            Quantity_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            Quantity_txt.DefaultText = "1";
            Quantity_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            Quantity_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            Quantity_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Quantity_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Quantity_txt.FillColor = System.Drawing.SystemColors.Control;
            Quantity_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Quantity_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
            Quantity_txt.ForeColor = System.Drawing.Color.Black;
            Quantity_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Quantity_txt.Location = new System.Drawing.Point(644, 31);
            Quantity_txt.Margin = new System.Windows.Forms.Padding(4);
            Quantity_txt.Name = "Quantity_txt";
            Quantity_txt.PasswordChar = '\0';
            Quantity_txt.PlaceholderText = "";
            Quantity_txt.SelectedText = "";
            Quantity_txt.Size = new System.Drawing.Size(106, 28);
            Quantity_txt.TabIndex = 4;
            Quantity_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(Quantity_txt_KeyDown);
            Quantity_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Quantity_txt_KeyPress);
            // 
            // Price_txt
            // 
            ((System.Windows.Forms.Control)Price_txt).BackColor = System.Drawing.SystemColors.Control;
            Price_txt.BorderColor = System.Drawing.Color.DimGray;
            Price_txt.BorderRadius = 5;
            Price_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            Price_txt.DefaultText = "";
            Price_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            Price_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            Price_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Price_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Price_txt.FillColor = System.Drawing.SystemColors.Control;
            Price_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Price_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
            Price_txt.ForeColor = System.Drawing.Color.Black;
            Price_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Price_txt.Location = new System.Drawing.Point(529, 31);
            Price_txt.Margin = new System.Windows.Forms.Padding(4);
            Price_txt.Name = "Price_txt";
            Price_txt.PasswordChar = '\0';
            Price_txt.PlaceholderText = "";
            Price_txt.SelectedText = "";
            Price_txt.Size = new System.Drawing.Size(106, 28);
            Price_txt.TabIndex = 3;
            Price_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Price_txt_KeyPress);
            // 
            // Id_txt
            // 
            ((System.Windows.Forms.Control)Id_txt).BackColor = System.Drawing.SystemColors.Control;
            Id_txt.BorderColor = System.Drawing.Color.DimGray;
            Id_txt.BorderRadius = 5;
            Id_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            Id_txt.DefaultText = "";
            Id_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            Id_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            Id_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Id_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Id_txt.FillColor = System.Drawing.SystemColors.Control;
            Id_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Id_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
            Id_txt.ForeColor = System.Drawing.Color.Black;
            Id_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Id_txt.Location = new System.Drawing.Point(129, 30);
            Id_txt.Margin = new System.Windows.Forms.Padding(4);
            Id_txt.Name = "Id_txt";
            Id_txt.PasswordChar = '\0';
            Id_txt.PlaceholderText = "";
            Id_txt.SelectedText = "";
            Id_txt.Size = new System.Drawing.Size(156, 28);
            Id_txt.TabIndex = 1;
            Id_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(Id_txt_KeyDown);
            // 
            // guna2CustomGradientPanel3
            // 
            guna2CustomGradientPanel3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            guna2CustomGradientPanel3.BackColor = System.Drawing.Color.Transparent;
            guna2CustomGradientPanel3.BorderColor = System.Drawing.Color.Black;
            guna2CustomGradientPanel3.BorderThickness = 1;
            guna2CustomGradientPanel3.Controls.Add(PrintDetails_btn);
            guna2CustomGradientPanel3.Controls.Add(label35);
            guna2CustomGradientPanel3.Controls.Add(TotQty_txt);
            guna2CustomGradientPanel3.Controls.Add(FinalTaxableAmt_txt);
            guna2CustomGradientPanel3.Controls.Add(guna2HtmlLabel37);
            guna2CustomGradientPanel3.Controls.Add(label51);
            guna2CustomGradientPanel3.Controls.Add(RedeemDis_txt);
            guna2CustomGradientPanel3.Controls.Add(label36);
            guna2CustomGradientPanel3.Controls.Add(FinalDis_txt);
            guna2CustomGradientPanel3.Controls.Add(guna2HtmlLabel6);
            guna2CustomGradientPanel3.Controls.Add(Totsgst_txt);
            guna2CustomGradientPanel3.Controls.Add(label16);
            guna2CustomGradientPanel3.Controls.Add(guna2HtmlLabel5);
            guna2CustomGradientPanel3.Controls.Add(label15);
            guna2CustomGradientPanel3.Controls.Add(Totcgst_txt);
            guna2CustomGradientPanel3.Controls.Add(label7);
            guna2CustomGradientPanel3.Controls.Add(label8);
            guna2CustomGradientPanel3.Controls.Add(NetAmount_txt);
            guna2CustomGradientPanel3.Controls.Add(Discount_txt);
            guna2CustomGradientPanel3.Controls.Add(TotalAmount_txt);
            guna2CustomGradientPanel3.Controls.Add(NoOfItems_txt);
            guna2CustomGradientPanel3.FillColor = System.Drawing.Color.Transparent;
            guna2CustomGradientPanel3.FillColor2 = System.Drawing.Color.Transparent;
            guna2CustomGradientPanel3.FillColor3 = System.Drawing.Color.Transparent;
            guna2CustomGradientPanel3.FillColor4 = System.Drawing.Color.Transparent;
            guna2CustomGradientPanel3.Location = new System.Drawing.Point(22, 647);
            guna2CustomGradientPanel3.Name = "guna2CustomGradientPanel3";
            guna2CustomGradientPanel3.Size = new System.Drawing.Size(1733, 83);
            guna2CustomGradientPanel3.TabIndex = 2;
            guna2CustomGradientPanel3.Paint += new System.Windows.Forms.PaintEventHandler(guna2CustomGradientPanel3_Paint);
            // 
            // PrintDetails_btn
            // 
            PrintDetails_btn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            PrintDetails_btn.BackColor = System.Drawing.Color.Transparent;
            PrintDetails_btn.BorderRadius = 10;
            PrintDetails_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            PrintDetails_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            PrintDetails_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            PrintDetails_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            PrintDetails_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            PrintDetails_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            PrintDetails_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            PrintDetails_btn.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            PrintDetails_btn.ForeColor = System.Drawing.Color.White;
            PrintDetails_btn.Location = new System.Drawing.Point(1547, 38);
            PrintDetails_btn.Name = "PrintDetails_btn";
            PrintDetails_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            PrintDetails_btn.Size = new System.Drawing.Size(155, 30);
            PrintDetails_btn.TabIndex = 418;
            PrintDetails_btn.Text = "Print Details";
            PrintDetails_btn.Click += new System.EventHandler(PrintDetails_btn_Click);
            // 
            // label35
            // 
            label35.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label35.BackColor = System.Drawing.Color.Transparent;
            label35.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label35.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label35.Location = new System.Drawing.Point(161, 10);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(74, 26);
            label35.TabIndex = 417;
            ((System.Windows.Forms.Control)label35).TabStop = false;
            label35.Text = "No.Of.Qty";
            // 
            // TotQty_txt
            // 
            TotQty_txt.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            ((System.Windows.Forms.Control)TotQty_txt).BackColor = System.Drawing.SystemColors.Control;
            TotQty_txt.BorderColor = System.Drawing.Color.DimGray;
            TotQty_txt.BorderRadius = 5;
            TotQty_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            TotQty_txt.DefaultText = "";
            TotQty_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            TotQty_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            TotQty_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            TotQty_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            TotQty_txt.FillColor = System.Drawing.SystemColors.Control;
            TotQty_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            TotQty_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
            TotQty_txt.ForeColor = System.Drawing.Color.Black;
            TotQty_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            TotQty_txt.Location = new System.Drawing.Point(163, 40);
            TotQty_txt.Margin = new System.Windows.Forms.Padding(4);
            TotQty_txt.Name = "TotQty_txt";
            TotQty_txt.PasswordChar = '\0';
            TotQty_txt.PlaceholderText = "";
            TotQty_txt.ReadOnly = true;
            TotQty_txt.SelectedText = "";
            TotQty_txt.Size = new System.Drawing.Size(136, 28);
            TotQty_txt.TabIndex = 416;
            // 
            // FinalTaxableAmt_txt
            // 
            ((System.Windows.Forms.Control)FinalTaxableAmt_txt).BackColor = System.Drawing.SystemColors.Control;
            FinalTaxableAmt_txt.BorderColor = System.Drawing.Color.DimGray;
            FinalTaxableAmt_txt.BorderRadius = 5;
            FinalTaxableAmt_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            FinalTaxableAmt_txt.DefaultText = "";
            FinalTaxableAmt_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            FinalTaxableAmt_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            FinalTaxableAmt_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            FinalTaxableAmt_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            FinalTaxableAmt_txt.FillColor = System.Drawing.SystemColors.Control;
            FinalTaxableAmt_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            FinalTaxableAmt_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
            FinalTaxableAmt_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            FinalTaxableAmt_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            FinalTaxableAmt_txt.Location = new System.Drawing.Point(1032, 41);
            FinalTaxableAmt_txt.Margin = new System.Windows.Forms.Padding(4);
            FinalTaxableAmt_txt.Name = "FinalTaxableAmt_txt";
            FinalTaxableAmt_txt.PasswordChar = '\0';
            FinalTaxableAmt_txt.PlaceholderText = "";
            FinalTaxableAmt_txt.ReadOnly = true;
            FinalTaxableAmt_txt.SelectedText = "";
            FinalTaxableAmt_txt.Size = new System.Drawing.Size(147, 28);
            FinalTaxableAmt_txt.TabIndex = 415;
            FinalTaxableAmt_txt.Visible = false;
            // 
            // guna2HtmlLabel37
            // 
            guna2HtmlLabel37.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel37.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            guna2HtmlLabel37.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            guna2HtmlLabel37.Location = new System.Drawing.Point(1031, 14);
            guna2HtmlLabel37.Name = "guna2HtmlLabel37";
            guna2HtmlLabel37.Size = new System.Drawing.Size(126, 26);
            guna2HtmlLabel37.TabIndex = 414;
            ((System.Windows.Forms.Control)guna2HtmlLabel37).TabStop = false;
            guna2HtmlLabel37.Text = "FinalTaxableAmt";
            guna2HtmlLabel37.Visible = false;
            // 
            // label51
            // 
            label51.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label51.BackColor = System.Drawing.Color.Transparent;
            label51.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label51.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label51.Location = new System.Drawing.Point(735, 11);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(123, 26);
            label51.TabIndex = 413;
            ((System.Windows.Forms.Control)label51).TabStop = false;
            label51.Text = "Redeem Amount";
            // 
            // RedeemDis_txt
            // 
            RedeemDis_txt.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            ((System.Windows.Forms.Control)RedeemDis_txt).BackColor = System.Drawing.SystemColors.Control;
            RedeemDis_txt.BorderColor = System.Drawing.Color.DimGray;
            RedeemDis_txt.BorderRadius = 5;
            RedeemDis_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            RedeemDis_txt.DefaultText = "";
            RedeemDis_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            RedeemDis_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            RedeemDis_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            RedeemDis_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            RedeemDis_txt.FillColor = System.Drawing.SystemColors.Control;
            RedeemDis_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            RedeemDis_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
            RedeemDis_txt.ForeColor = System.Drawing.Color.Black;
            RedeemDis_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            RedeemDis_txt.Location = new System.Drawing.Point(733, 41);
            RedeemDis_txt.Margin = new System.Windows.Forms.Padding(4);
            RedeemDis_txt.Name = "RedeemDis_txt";
            RedeemDis_txt.PasswordChar = '\0';
            RedeemDis_txt.PlaceholderText = "";
            RedeemDis_txt.SelectedText = "";
            RedeemDis_txt.Size = new System.Drawing.Size(136, 28);
            RedeemDis_txt.TabIndex = 412;
            RedeemDis_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(RedeemDis_txt_KeyDown);
            // 
            // label36
            // 
            label36.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label36.BackColor = System.Drawing.Color.Transparent;
            label36.Font = new System.Drawing.Font("Sitka Display", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label36.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label36.Location = new System.Drawing.Point(590, 13);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(83, 26);
            label36.TabIndex = 411;
            ((System.Windows.Forms.Control)label36).TabStop = false;
            label36.Text = "Discount%";
            // 
            // FinalDis_txt
            // 
            ((System.Windows.Forms.Control)FinalDis_txt).BackColor = System.Drawing.SystemColors.Control;
            FinalDis_txt.BorderColor = System.Drawing.Color.DimGray;
            FinalDis_txt.BorderRadius = 5;
            FinalDis_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            FinalDis_txt.DefaultText = "0";
            FinalDis_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            FinalDis_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            FinalDis_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            FinalDis_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            FinalDis_txt.FillColor = System.Drawing.SystemColors.Control;
            FinalDis_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            FinalDis_txt.Font = new System.Drawing.Font("Cambria", 11.25f);
            FinalDis_txt.ForeColor = System.Drawing.Color.Black;
            FinalDis_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            FinalDis_txt.Location = new System.Drawing.Point(590, 40);
            FinalDis_txt.Margin = new System.Windows.Forms.Padding(4);
            FinalDis_txt.Name = "FinalDis_txt";
            FinalDis_txt.PasswordChar = '\0';
            FinalDis_txt.PlaceholderText = "";
            FinalDis_txt.SelectedText = "";
            FinalDis_txt.Size = new System.Drawing.Size(136, 28);
            FinalDis_txt.TabIndex = 410;
            FinalDis_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(FinalDis_txt_KeyDown);
            FinalDis_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(FinalDis_txt_KeyPress);
            // 
            // guna2HtmlLabel6
            // 
            guna2HtmlLabel6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        }
    }
}
