namespace SalesShop.Sales
{
    public partial class SalesDelete
    {
        private void InitializeComponentPart3()
        {
            this.guna2HtmlLabel6.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel6.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel6.Location = new System.Drawing.Point(1411, 10);
            this.guna2HtmlLabel6.Name = "guna2HtmlLabel6";
            this.guna2HtmlLabel6.Size = new System.Drawing.Size(76, 26);
            this.guna2HtmlLabel6.TabIndex = 409;
            this.guna2HtmlLabel6.TabStop = false;
            this.guna2HtmlLabel6.Text = "Total Sgst";
            this.guna2HtmlLabel6.Visible = false;
            // 
            // Totsgst_txt
            // 
            this.Totsgst_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Totsgst_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Totsgst_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Totsgst_txt.BorderRadius = 5;
            this.Totsgst_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Totsgst_txt.DefaultText = "";
            this.Totsgst_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Totsgst_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Totsgst_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Totsgst_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Totsgst_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Totsgst_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Totsgst_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Totsgst_txt.ForeColor = System.Drawing.Color.Black;
            this.Totsgst_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Totsgst_txt.Location = new System.Drawing.Point(1410, 40);
            this.Totsgst_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Totsgst_txt.Name = "Totsgst_txt";
            this.Totsgst_txt.PasswordChar = '\0';
            this.Totsgst_txt.PlaceholderText = "";
            this.Totsgst_txt.ReadOnly = true;
            this.Totsgst_txt.SelectedText = "";
            this.Totsgst_txt.Size = new System.Drawing.Size(186, 28);
            this.Totsgst_txt.TabIndex = 408;
            this.Totsgst_txt.Visible = false;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label16.Location = new System.Drawing.Point(877, 14);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(91, 26);
            this.label16.TabIndex = 297;
            this.label16.TabStop = false;
            this.label16.Text = "Net Amount";
            // 
            // guna2HtmlLabel5
            // 
            this.guna2HtmlLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.guna2HtmlLabel5.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel5.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel5.Location = new System.Drawing.Point(1219, 10);
            this.guna2HtmlLabel5.Name = "guna2HtmlLabel5";
            this.guna2HtmlLabel5.Size = new System.Drawing.Size(76, 26);
            this.guna2HtmlLabel5.TabIndex = 407;
            this.guna2HtmlLabel5.TabStop = false;
            this.guna2HtmlLabel5.Text = "Total Cgst";
            this.guna2HtmlLabel5.Visible = false;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label15.Location = new System.Drawing.Point(453, 13);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 26);
            this.label15.TabIndex = 296;
            this.label15.TabStop = false;
            this.label15.Text = "Discount";
            // 
            // Totcgst_txt
            // 
            this.Totcgst_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Totcgst_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Totcgst_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Totcgst_txt.BorderRadius = 5;
            this.Totcgst_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Totcgst_txt.DefaultText = "";
            this.Totcgst_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Totcgst_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Totcgst_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Totcgst_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Totcgst_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Totcgst_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Totcgst_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Totcgst_txt.ForeColor = System.Drawing.Color.Black;
            this.Totcgst_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Totcgst_txt.Location = new System.Drawing.Point(1218, 40);
            this.Totcgst_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Totcgst_txt.Name = "Totcgst_txt";
            this.Totcgst_txt.PasswordChar = '\0';
            this.Totcgst_txt.PlaceholderText = "";
            this.Totcgst_txt.ReadOnly = true;
            this.Totcgst_txt.SelectedText = "";
            this.Totcgst_txt.Size = new System.Drawing.Size(186, 28);
            this.Totcgst_txt.TabIndex = 406;
            this.Totcgst_txt.Visible = false;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label7.Location = new System.Drawing.Point(305, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 26);
            this.label7.TabIndex = 295;
            this.label7.TabStop = false;
            this.label7.Text = "TotalAmount";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label8.Location = new System.Drawing.Point(21, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 26);
            this.label8.TabIndex = 294;
            this.label8.TabStop = false;
            this.label8.Text = "No.Of.Items";
            // 
            // NetAmount_txt
            // 
            this.NetAmount_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NetAmount_txt.BackColor = System.Drawing.SystemColors.Control;
            this.NetAmount_txt.BorderColor = System.Drawing.Color.DimGray;
            this.NetAmount_txt.BorderRadius = 5;
            this.NetAmount_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.NetAmount_txt.DefaultText = "";
            this.NetAmount_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.NetAmount_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.NetAmount_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.NetAmount_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.NetAmount_txt.FillColor = System.Drawing.SystemColors.Control;
            this.NetAmount_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.NetAmount_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.NetAmount_txt.ForeColor = System.Drawing.Color.Black;
            this.NetAmount_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.NetAmount_txt.Location = new System.Drawing.Point(877, 41);
            this.NetAmount_txt.Margin = new System.Windows.Forms.Padding(4);
            this.NetAmount_txt.Name = "NetAmount_txt";
            this.NetAmount_txt.PasswordChar = '\0';
            this.NetAmount_txt.PlaceholderText = "";
            this.NetAmount_txt.ReadOnly = true;
            this.NetAmount_txt.SelectedText = "";
            this.NetAmount_txt.Size = new System.Drawing.Size(136, 28);
            this.NetAmount_txt.TabIndex = 3;
            // 
            // Discount_txt
            // 
            this.Discount_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Discount_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Discount_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Discount_txt.BorderRadius = 5;
            this.Discount_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Discount_txt.DefaultText = "0";
            this.Discount_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Discount_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Discount_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Discount_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Discount_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Discount_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Discount_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Discount_txt.ForeColor = System.Drawing.Color.Black;
            this.Discount_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Discount_txt.Location = new System.Drawing.Point(448, 40);
            this.Discount_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Discount_txt.Name = "Discount_txt";
            this.Discount_txt.PasswordChar = '\0';
            this.Discount_txt.PlaceholderText = "";
            this.Discount_txt.SelectedText = "";
            this.Discount_txt.Size = new System.Drawing.Size(136, 28);
            this.Discount_txt.TabIndex = 2;
            this.Discount_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Discount_txt_KeyDown);
            this.Discount_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Discount_txt_KeyPress);
            // 
            // TotalAmount_txt
            // 
            this.TotalAmount_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TotalAmount_txt.BackColor = System.Drawing.SystemColors.Control;
            this.TotalAmount_txt.BorderColor = System.Drawing.Color.DimGray;
            this.TotalAmount_txt.BorderRadius = 5;
            this.TotalAmount_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TotalAmount_txt.DefaultText = "";
            this.TotalAmount_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.TotalAmount_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.TotalAmount_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TotalAmount_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TotalAmount_txt.FillColor = System.Drawing.SystemColors.Control;
            this.TotalAmount_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TotalAmount_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.TotalAmount_txt.ForeColor = System.Drawing.Color.Black;
            this.TotalAmount_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TotalAmount_txt.Location = new System.Drawing.Point(305, 40);
            this.TotalAmount_txt.Margin = new System.Windows.Forms.Padding(4);
            this.TotalAmount_txt.Name = "TotalAmount_txt";
            this.TotalAmount_txt.PasswordChar = '\0';
            this.TotalAmount_txt.PlaceholderText = "";
            this.TotalAmount_txt.ReadOnly = true;
            this.TotalAmount_txt.SelectedText = "";
            this.TotalAmount_txt.Size = new System.Drawing.Size(136, 28);
            this.TotalAmount_txt.TabIndex = 1;
            // 
            // NoOfItems_txt
            // 
            this.NoOfItems_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NoOfItems_txt.BackColor = System.Drawing.SystemColors.Control;
            this.NoOfItems_txt.BorderColor = System.Drawing.Color.DimGray;
            this.NoOfItems_txt.BorderRadius = 5;
            this.NoOfItems_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.NoOfItems_txt.DefaultText = "";
            this.NoOfItems_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.NoOfItems_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.NoOfItems_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.NoOfItems_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.NoOfItems_txt.FillColor = System.Drawing.SystemColors.Control;
            this.NoOfItems_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.NoOfItems_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.NoOfItems_txt.ForeColor = System.Drawing.Color.Black;
            this.NoOfItems_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.NoOfItems_txt.Location = new System.Drawing.Point(21, 40);
            this.NoOfItems_txt.Margin = new System.Windows.Forms.Padding(4);
            this.NoOfItems_txt.Name = "NoOfItems_txt";
            this.NoOfItems_txt.PasswordChar = '\0';
            this.NoOfItems_txt.PlaceholderText = "";
            this.NoOfItems_txt.ReadOnly = true;
            this.NoOfItems_txt.SelectedText = "";
            this.NoOfItems_txt.Size = new System.Drawing.Size(136, 28);
            this.NoOfItems_txt.TabIndex = 0;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label18.Location = new System.Drawing.Point(631, 7);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(105, 26);
            this.label18.TabIndex = 300;
            this.label18.TabStop = false;
            this.label18.Text = "Payment Type";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label11.Location = new System.Drawing.Point(467, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(145, 26);
            this.label11.TabIndex = 299;
            this.label11.TabStop = false;
            this.label11.Text = "Remaining Amount";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Location = new System.Drawing.Point(304, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 26);
            this.label2.TabIndex = 298;
            this.label2.TabStop = false;
            this.label2.Text = "Paid Amount";
            // 
            // PayType_combo
            // 
            this.PayType_combo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PayType_combo.BackColor = System.Drawing.SystemColors.Control;
            this.PayType_combo.BorderColor = System.Drawing.Color.DimGray;
            this.PayType_combo.BorderRadius = 5;
            this.PayType_combo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.PayType_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PayType_combo.FillColor = System.Drawing.SystemColors.Control;
            this.PayType_combo.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.PayType_combo.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.PayType_combo.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.PayType_combo.ForeColor = System.Drawing.Color.Black;
            this.PayType_combo.IntegralHeight = false;
            this.PayType_combo.ItemHeight = 22;
            this.PayType_combo.Items.AddRange(new object[] {
            "Cash",
            "Card",
            "Debit"});
            this.PayType_combo.Location = new System.Drawing.Point(630, 34);
            this.PayType_combo.Name = "PayType_combo";
            this.PayType_combo.Size = new System.Drawing.Size(171, 28);
            this.PayType_combo.TabIndex = 6;
            this.PayType_combo.SelectedIndexChanged += new System.EventHandler(this.PayType_combo_SelectedIndexChanged);
            // 
            // BalanceAmoount_txt
            // 
            this.BalanceAmoount_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BalanceAmoount_txt.BackColor = System.Drawing.SystemColors.Control;
            this.BalanceAmoount_txt.BorderColor = System.Drawing.Color.DimGray;
            this.BalanceAmoount_txt.BorderRadius = 5;
            this.BalanceAmoount_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.BalanceAmoount_txt.DefaultText = "";
            this.BalanceAmoount_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.BalanceAmoount_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.BalanceAmoount_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.BalanceAmoount_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.BalanceAmoount_txt.FillColor = System.Drawing.SystemColors.Control;
            this.BalanceAmoount_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.BalanceAmoount_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.BalanceAmoount_txt.ForeColor = System.Drawing.Color.Black;
            this.BalanceAmoount_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.BalanceAmoount_txt.Location = new System.Drawing.Point(467, 35);
            this.BalanceAmoount_txt.Margin = new System.Windows.Forms.Padding(4);
            this.BalanceAmoount_txt.Name = "BalanceAmoount_txt";
            this.BalanceAmoount_txt.PasswordChar = '\0';
            this.BalanceAmoount_txt.PlaceholderText = "";
            this.BalanceAmoount_txt.ReadOnly = true;
            this.BalanceAmoount_txt.SelectedText = "";
            this.BalanceAmoount_txt.Size = new System.Drawing.Size(156, 28);
            this.BalanceAmoount_txt.TabIndex = 5;
            this.BalanceAmoount_txt.TextChanged += new System.EventHandler(this.BalanceAmoount_txt_TextChanged);
            // 
            // PaidAmount_txt
            // 
            this.PaidAmount_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PaidAmount_txt.BackColor = System.Drawing.SystemColors.Control;
            this.PaidAmount_txt.BorderColor = System.Drawing.Color.DimGray;
            this.PaidAmount_txt.BorderRadius = 5;
            this.PaidAmount_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.PaidAmount_txt.DefaultText = "";
            this.PaidAmount_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.PaidAmount_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.PaidAmount_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.PaidAmount_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.PaidAmount_txt.FillColor = System.Drawing.SystemColors.Control;
            this.PaidAmount_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.PaidAmount_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.PaidAmount_txt.ForeColor = System.Drawing.Color.Black;
            this.PaidAmount_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.PaidAmount_txt.Location = new System.Drawing.Point(303, 35);
            this.PaidAmount_txt.Margin = new System.Windows.Forms.Padding(4);
            this.PaidAmount_txt.Name = "PaidAmount_txt";
            this.PaidAmount_txt.PasswordChar = '\0';
            this.PaidAmount_txt.PlaceholderText = "";
            this.PaidAmount_txt.SelectedText = "";
            this.PaidAmount_txt.Size = new System.Drawing.Size(156, 28);
            this.PaidAmount_txt.TabIndex = 4;
            this.PaidAmount_txt.TextChanged += new System.EventHandler(this.PaidAmount_txt_TextChanged);
            this.PaidAmount_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PaidAmount_txt_KeyDown);
            this.PaidAmount_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PaidAmount_txt_KeyPress);
            // 
            // guna2CustomGradientPanel4
            // 
            this.guna2CustomGradientPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.guna2CustomGradientPanel4.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel4.BorderColor = System.Drawing.Color.Black;
            this.guna2CustomGradientPanel4.BorderThickness = 1;
            this.guna2CustomGradientPanel4.Controls.Add(this.Print_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.label54);
            this.guna2CustomGradientPanel4.Controls.Add(this.RountOf_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.Subatotal_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel11);
            this.guna2CustomGradientPanel4.Controls.Add(this.label18);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2GradientButton1);
            this.guna2CustomGradientPanel4.Controls.Add(this.label11);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel7);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel8);
            this.guna2CustomGradientPanel4.Controls.Add(this.label2);
            this.guna2CustomGradientPanel4.Controls.Add(this.TotFinal_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.Tottaxable_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.label41);
            this.guna2CustomGradientPanel4.Controls.Add(this.label44);
            this.guna2CustomGradientPanel4.Controls.Add(this.Close_btn);
            this.guna2CustomGradientPanel4.Controls.Add(this.Update_btn);
            this.guna2CustomGradientPanel4.Controls.Add(this.Clear_btn);
            this.guna2CustomGradientPanel4.Controls.Add(this.PaidAmount_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.BalanceAmoount_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.PayType_combo);
            this.guna2CustomGradientPanel4.FillColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel4.FillColor2 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel4.FillColor3 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel4.FillColor4 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel4.Location = new System.Drawing.Point(21, 741);
            this.guna2CustomGradientPanel4.Name = "guna2CustomGradientPanel4";
            this.guna2CustomGradientPanel4.Size = new System.Drawing.Size(1733, 72);
            this.guna2CustomGradientPanel4.TabIndex = 3;
            // 
            // Print_txt
            // 
            this.Print_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Print_txt.BackColor = System.Drawing.Color.Transparent;
            this.Print_txt.BorderRadius = 10;
            this.Print_txt.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Print_txt.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Print_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Print_txt.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Print_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.Print_txt.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Print_txt.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Print_txt.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print_txt.ForeColor = System.Drawing.Color.White;
            this.Print_txt.Location = new System.Drawing.Point(1316, 32);
            this.Print_txt.Name = "Print_txt";
            this.Print_txt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Print_txt.Size = new System.Drawing.Size(89, 30);
            this.Print_txt.TabIndex = 426;
            this.Print_txt.Text = "Preview";
            this.Print_txt.Click += new System.EventHandler(this.Print_txt_Click);
            // 
            // label54
            // 
            this.label54.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label54.Location = new System.Drawing.Point(15, 13);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(140, 19);
            this.label54.TabIndex = 425;
            this.label54.Text = "Round Off ( + / - )";
            // 
            // RountOf_txt
            // 
            this.RountOf_txt.BackColor = System.Drawing.SystemColors.Control;
            this.RountOf_txt.BorderColor = System.Drawing.Color.DimGray;
            this.RountOf_txt.BorderRadius = 5;
            this.RountOf_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.RountOf_txt.DefaultText = "";
            this.RountOf_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.RountOf_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.RountOf_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.RountOf_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.RountOf_txt.FillColor = System.Drawing.SystemColors.Control;
            this.RountOf_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.RountOf_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.RountOf_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.RountOf_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.RountOf_txt.Location = new System.Drawing.Point(19, 36);
            this.RountOf_txt.Margin = new System.Windows.Forms.Padding(4);
            this.RountOf_txt.Name = "RountOf_txt";
            this.RountOf_txt.PasswordChar = '\0';
            this.RountOf_txt.PlaceholderText = "";
            this.RountOf_txt.SelectedText = "";
            this.RountOf_txt.Size = new System.Drawing.Size(138, 26);
            this.RountOf_txt.TabIndex = 424;
            this.RountOf_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RountOf_txt_KeyDown);
            this.RountOf_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RountOf_txt_KeyPress);
            // 
            // Subatotal_txt
            // 
            this.Subatotal_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Subatotal_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Subatotal_txt.BorderRadius = 5;
            this.Subatotal_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Subatotal_txt.DefaultText = "";
            this.Subatotal_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Subatotal_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Subatotal_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Subatotal_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Subatotal_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Subatotal_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Subatotal_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Subatotal_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Subatotal_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Subatotal_txt.Location = new System.Drawing.Point(808, 34);
            this.Subatotal_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Subatotal_txt.Name = "Subatotal_txt";
            this.Subatotal_txt.PasswordChar = '\0';
            this.Subatotal_txt.PlaceholderText = "";
            this.Subatotal_txt.ReadOnly = true;
            this.Subatotal_txt.SelectedText = "";
            this.Subatotal_txt.Size = new System.Drawing.Size(135, 26);
            this.Subatotal_txt.TabIndex = 423;
            this.Subatotal_txt.Visible = false;
            // 
            // guna2HtmlLabel11
            // 
            this.guna2HtmlLabel11.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel11.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel11.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel11.Location = new System.Drawing.Point(810, 8);
            this.guna2HtmlLabel11.Name = "guna2HtmlLabel11";
            this.guna2HtmlLabel11.Size = new System.Drawing.Size(68, 26);
            this.guna2HtmlLabel11.TabIndex = 422;
            this.guna2HtmlLabel11.TabStop = false;
            this.guna2HtmlLabel11.Text = "SubTotal";
            this.guna2HtmlLabel11.Visible = false;
            // 
            // guna2GradientButton1
            // 
            this.guna2GradientButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.guna2GradientButton1.BackColor = System.Drawing.Color.Transparent;
            this.guna2GradientButton1.BorderRadius = 10;
            this.guna2GradientButton1.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.guna2GradientButton1.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.guna2GradientButton1.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.guna2GradientButton1.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.guna2GradientButton1.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.guna2GradientButton1.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.guna2GradientButton1.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.guna2GradientButton1.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2GradientButton1.ForeColor = System.Drawing.Color.White;
            this.guna2GradientButton1.Location = new System.Drawing.Point(1221, 29);
            this.guna2GradientButton1.Name = "guna2GradientButton1";
            this.guna2GradientButton1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.guna2GradientButton1.Size = new System.Drawing.Size(89, 30);
            this.guna2GradientButton1.TabIndex = 412;
            this.guna2GradientButton1.Text = "Print";
            this.guna2GradientButton1.Visible = false;
            this.guna2GradientButton1.Click += new System.EventHandler(this.guna2GradientButton1_Click);
            // 
            // guna2HtmlLabel7
            // 
            this.guna2HtmlLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.guna2HtmlLabel7.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel7.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel7.Location = new System.Drawing.Point(950, 2);
            this.guna2HtmlLabel7.Name = "guna2HtmlLabel7";
            this.guna2HtmlLabel7.Size = new System.Drawing.Size(101, 26);
            this.guna2HtmlLabel7.TabIndex = 411;
            this.guna2HtmlLabel7.TabStop = false;
            this.guna2HtmlLabel7.Text = "Total Taxable";
            this.guna2HtmlLabel7.Visible = false;
            // 
            // guna2HtmlLabel8
            // 
            this.guna2HtmlLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.guna2HtmlLabel8.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel8.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel8.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel8.Location = new System.Drawing.Point(160, 5);
            this.guna2HtmlLabel8.Name = "guna2HtmlLabel8";
            this.guna2HtmlLabel8.Size = new System.Drawing.Size(102, 26);
            this.guna2HtmlLabel8.TabIndex = 407;
            this.guna2HtmlLabel8.TabStop = false;
            this.guna2HtmlLabel8.Text = "Final Amount";
            // 
            // TotFinal_txt
            // 
            this.TotFinal_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TotFinal_txt.BackColor = System.Drawing.SystemColors.Control;
            this.TotFinal_txt.BorderColor = System.Drawing.Color.DimGray;
            this.TotFinal_txt.BorderRadius = 5;
            this.TotFinal_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TotFinal_txt.DefaultText = "";
            this.TotFinal_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.TotFinal_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.TotFinal_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TotFinal_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TotFinal_txt.FillColor = System.Drawing.SystemColors.Control;
            this.TotFinal_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TotFinal_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.TotFinal_txt.ForeColor = System.Drawing.Color.Black;
            this.TotFinal_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TotFinal_txt.Location = new System.Drawing.Point(161, 35);
            this.TotFinal_txt.Margin = new System.Windows.Forms.Padding(4);
            this.TotFinal_txt.Name = "TotFinal_txt";
            this.TotFinal_txt.PasswordChar = '\0';
            this.TotFinal_txt.PlaceholderText = "";
            this.TotFinal_txt.ReadOnly = true;
            this.TotFinal_txt.SelectedText = "";
            this.TotFinal_txt.Size = new System.Drawing.Size(135, 26);
            this.TotFinal_txt.TabIndex = 406;
            // 
            // Tottaxable_txt
            // 
            this.Tottaxable_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Tottaxable_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Tottaxable_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Tottaxable_txt.BorderRadius = 5;
            this.Tottaxable_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Tottaxable_txt.DefaultText = "";
            this.Tottaxable_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Tottaxable_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Tottaxable_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Tottaxable_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Tottaxable_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Tottaxable_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Tottaxable_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Tottaxable_txt.ForeColor = System.Drawing.Color.Black;
            this.Tottaxable_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Tottaxable_txt.Location = new System.Drawing.Point(949, 32);
            this.Tottaxable_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Tottaxable_txt.Name = "Tottaxable_txt";
            this.Tottaxable_txt.PasswordChar = '\0';
            this.Tottaxable_txt.PlaceholderText = "";
            this.Tottaxable_txt.ReadOnly = true;
            this.Tottaxable_txt.SelectedText = "";
            this.Tottaxable_txt.Size = new System.Drawing.Size(140, 28);
            this.Tottaxable_txt.TabIndex = 410;
            this.Tottaxable_txt.Visible = false;
            // 
            // label41
            // 
            this.label41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label41.Location = new System.Drawing.Point(1110, 30);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(105, 24);
            this.label41.TabIndex = 405;
            this.label41.TabStop = false;
            this.label41.Text = "Esc-Reprint";
            this.label41.Visible = false;
            // 
            // label44
            // 
            this.label44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label44.Location = new System.Drawing.Point(162, 35);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(70, 24);
            this.label44.TabIndex = 404;
            this.label44.TabStop = false;
            this.label44.Text = "F4-Save";
            // 
            // Close_btn
            // 
            this.Close_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Close_btn.BackColor = System.Drawing.Color.Transparent;
            this.Close_btn.BorderRadius = 10;
            this.Close_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Close_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Close_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Close_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Close_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.Close_btn.FillColor = System.Drawing.Color.FromArgb(128, 53, 136);
            this.Close_btn.FillColor2 = System.Drawing.Color.FromArgb(128, 53, 136);
            this.Close_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Close_btn.ForeColor = System.Drawing.Color.White;
            this.Close_btn.Location = new System.Drawing.Point(1609, 30);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Close_btn.Size = new System.Drawing.Size(89, 30);
            this.Close_btn.TabIndex = 3;
            this.Close_btn.Text = "Close";
            this.Close_btn.Click += new System.EventHandler(this.Close_btn_Click);
            // 
            // Update_btn
            // 
            this.Update_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Update_btn.BackColor = System.Drawing.Color.Transparent;
            this.Update_btn.BorderRadius = 10;
            this.Update_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Update_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Update_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Update_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Update_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.Update_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Update_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Update_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Update_btn.ForeColor = System.Drawing.Color.White;
            this.Update_btn.Location = new System.Drawing.Point(1411, 31);
            this.Update_btn.Name = "Update_btn";
            this.Update_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Update_btn.Size = new System.Drawing.Size(89, 30);
            this.Update_btn.TabIndex = 0;
            this.Update_btn.Text = "Update";
            this.Update_btn.Click += new System.EventHandler(this.Update_btn_Click);
            // 
            // Clear_btn
            // 
            this.Clear_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Clear_btn.BackColor = System.Drawing.Color.Transparent;
            this.Clear_btn.BorderRadius = 10;
            this.Clear_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Clear_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Clear_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Clear_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Clear_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.Clear_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Clear_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Clear_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Clear_btn.ForeColor = System.Drawing.Color.White;
            this.Clear_btn.Location = new System.Drawing.Point(1508, 31);
            this.Clear_btn.Name = "Clear_btn";
            this.Clear_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Clear_btn.Size = new System.Drawing.Size(89, 30);
            this.Clear_btn.TabIndex = 2;
            this.Clear_btn.Text = "Clear";
            this.Clear_btn.Click += new System.EventHandler(this.Clear_btn_Click);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label13.Location = new System.Drawing.Point(1543, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 26);
            this.label13.TabIndex = 293;
            this.label13.TabStop = false;
            this.label13.Text = "Label13";
            this.label13.Visible = false;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Sitka Display", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label9.Location = new System.Drawing.Point(24, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(114, 41);
            this.label9.TabIndex = 294;
            this.label9.TabStop = false;
            this.label9.Text = "Sales Edit";
            // 
            // Panel9
            // 
            this.Panel9.AutoScroll = true;
            this.Panel9.BackColor = System.Drawing.Color.Transparent;
            this.Panel9.BorderColor = System.Drawing.Color.Black;
            this.Panel9.BorderThickness = 1;
            this.Panel9.Controls.Add(this.guna2GradientButton4);
            this.Panel9.Controls.Add(this.guna2DataGridView1);
            this.Panel9.FillColor = System.Drawing.Color.Transparent;
            this.Panel9.FillColor2 = System.Drawing.Color.Transparent;
            this.Panel9.FillColor3 = System.Drawing.Color.Transparent;
            this.Panel9.FillColor4 = System.Drawing.Color.Transparent;
            this.Panel9.Location = new System.Drawing.Point(227, 197);
            this.Panel9.Name = "Panel9";
            this.Panel9.Size = new System.Drawing.Size(651, 227);
            this.Panel9.TabIndex = 422;
            this.Panel9.Visible = false;
            // 
            // guna2GradientButton4
            // 
            this.guna2GradientButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.guna2GradientButton4.BackColor = System.Drawing.Color.Transparent;
            this.guna2GradientButton4.BorderRadius = 10;
            this.guna2GradientButton4.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.guna2GradientButton4.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.guna2GradientButton4.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.guna2GradientButton4.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.guna2GradientButton4.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.guna2GradientButton4.FillColor = System.Drawing.Color.FromArgb(128, 53, 136);
            this.guna2GradientButton4.FillColor2 = System.Drawing.Color.FromArgb(128, 53, 136);
            this.guna2GradientButton4.Font = new System.Drawing.Font("Sitka Display", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2GradientButton4.ForeColor = System.Drawing.Color.White;
            this.guna2GradientButton4.Location = new System.Drawing.Point(564, 4);
            this.guna2GradientButton4.Name = "guna2GradientButton4";
        }
    }
}
