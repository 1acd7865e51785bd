#pragma warning disable CS0108

namespace SalesShop
{

    public partial class AdminFrm : System.Windows.Forms.Form
    {
        #region Initialize Component

        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 =
                new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 =
                new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 =
                new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 =
                new System.Windows.Forms.DataGridViewCellStyle();
            this.Closing_pnl.Location = new System.Drawing.Point(385, 248);
            this.Closing_pnl.Name = "Closing_pnl";
            this.Closing_pnl.ShadowDecoration.BorderRadius = 20;
            this.Closing_pnl.ShadowDecoration.Color = System.Drawing.Color.DarkGray;
            this.Closing_pnl.ShadowDecoration.Enabled = true;
            this.Closing_pnl.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(8, 2, 2, 10);
            this.Closing_pnl.Size = new System.Drawing.Size(243, 112);
            this.Closing_pnl.TabIndex = 67;
            this.Closing_pnl.Visible = false;
            // 
            // Noclose_btn
            // 
            this.Noclose_btn.AutoRoundedCorners = true;
            this.Noclose_btn.BorderColor = System.Drawing.Color.White;
            this.Noclose_btn.BorderRadius = 11;
            this.Noclose_btn.BorderThickness = 1;
            this.Noclose_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Noclose_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Noclose_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Noclose_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Noclose_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.Noclose_btn.FillColor = System.Drawing.Color.Transparent;
            this.Noclose_btn.FillColor2 = System.Drawing.Color.Transparent;
            this.Noclose_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Noclose_btn.ForeColor = System.Drawing.Color.White;
            this.Noclose_btn.Location = new System.Drawing.Point(128, 71);
            this.Noclose_btn.Name = "Noclose_btn";
            this.Noclose_btn.Size = new System.Drawing.Size(65, 25);
            this.Noclose_btn.TabIndex = 58;
            this.Noclose_btn.Text = "No";
            this.Noclose_btn.Click += new System.EventHandler(this.Noclose_btn_Click);
            // 
            // Yesclose_btn
            // 
            this.Yesclose_btn.AutoRoundedCorners = true;
            this.Yesclose_btn.BorderColor = System.Drawing.Color.White;
            this.Yesclose_btn.BorderRadius = 11;
            this.Yesclose_btn.BorderThickness = 1;
            this.Yesclose_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Yesclose_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Yesclose_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Yesclose_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Yesclose_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.Yesclose_btn.FillColor = System.Drawing.Color.Transparent;
            this.Yesclose_btn.FillColor2 = System.Drawing.Color.Transparent;
            this.Yesclose_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Yesclose_btn.ForeColor = System.Drawing.Color.White;
            this.Yesclose_btn.Location = new System.Drawing.Point(50, 71);
            this.Yesclose_btn.Name = "Yesclose_btn";
            this.Yesclose_btn.Size = new System.Drawing.Size(65, 25);
            this.Yesclose_btn.TabIndex = 57;
            this.Yesclose_btn.Text = " Yes";
            this.Yesclose_btn.Click += new System.EventHandler(this.Yesclose_btn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(15, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(216, 38);
            this.label2.TabIndex = 0;
            this.label2.Text = "Are you sure..!! Do you want\r\nto close the software ??";
            // 
            // guna2CustomGradientPanel13
            // 
            this.guna2CustomGradientPanel13.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel13.BorderRadius = 10;
            this.guna2CustomGradientPanel13.Controls.Add(this.iconPictureBox10);
            this.guna2CustomGradientPanel13.Controls.Add(this.iconPictureBox9);
            this.guna2CustomGradientPanel13.Controls.Add(this.Time_lbl);
            this.guna2CustomGradientPanel13.Controls.Add(this.Date_lbl);
            this.guna2CustomGradientPanel13.Controls.Add(this.label14);
            this.guna2CustomGradientPanel13.ForeColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel13.Location = new System.Drawing.Point(738, 555);
            this.guna2CustomGradientPanel13.Name = "guna2CustomGradientPanel13";
            this.guna2CustomGradientPanel13.ShadowDecoration.BorderRadius = 10;
            this.guna2CustomGradientPanel13.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            this.guna2CustomGradientPanel13.ShadowDecoration.Enabled = true;
            this.guna2CustomGradientPanel13.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(5, 2, 2, 5);
            this.guna2CustomGradientPanel13.Size = new System.Drawing.Size(263, 150);
            this.guna2CustomGradientPanel13.TabIndex = 78;
            // 
            // iconPictureBox10
            // 
            this.iconPictureBox10.Anchor =
                ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.iconPictureBox10.BackColor = System.Drawing.Color.Transparent;
            this.iconPictureBox10.ForeColor = System.Drawing.Color.DimGray;
            this.iconPictureBox10.IconChar = (FontAwesome.Sharp.IconChar) 61555;
            this.iconPictureBox10.IconColor = System.Drawing.Color.DimGray;
            this.iconPictureBox10.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconPictureBox10.IconSize = 34;
            this.iconPictureBox10.Location = new System.Drawing.Point(16, 46);
            this.iconPictureBox10.Name = "iconPictureBox10";
            this.iconPictureBox10.Size = new System.Drawing.Size(41, 34);
            this.iconPictureBox10.TabIndex = 229;
            this.iconPictureBox10.TabStop = false;
            // 
            // iconPictureBox9
            // 
            this.iconPictureBox9.Anchor =
                ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.iconPictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.iconPictureBox9.ForeColor = System.Drawing.Color.DimGray;
            this.iconPictureBox9.IconChar = FontAwesome.Sharp.IconChar.Clock;
            this.iconPictureBox9.IconColor = System.Drawing.Color.DimGray;
            this.iconPictureBox9.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconPictureBox9.IconSize = 34;
            this.iconPictureBox9.Location = new System.Drawing.Point(16, 99);
            this.iconPictureBox9.Name = "iconPictureBox9";
            this.iconPictureBox9.Size = new System.Drawing.Size(41, 34);
            this.iconPictureBox9.TabIndex = 228;
            this.iconPictureBox9.TabStop = false;
            // 
            // Time_lbl
            // 
            this.Time_lbl.AutoSize = true;
            this.Time_lbl.Font = new System.Drawing.Font("Cambria", 15.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            this.Time_lbl.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Time_lbl.Location = new System.Drawing.Point(68, 102);
            this.Time_lbl.Name = "Time_lbl";
            this.Time_lbl.Size = new System.Drawing.Size(131, 25);
            this.Time_lbl.TabIndex = 71;
            this.Time_lbl.Text = "hh-mm-ss tt";
            // 
            // Date_lbl
            // 
            this.Date_lbl.AutoSize = true;
            this.Date_lbl.Font = new System.Drawing.Font("Cambria", 15.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            this.Date_lbl.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Date_lbl.Location = new System.Drawing.Point(68, 48);
            this.Date_lbl.Name = "Date_lbl";
            this.Date_lbl.Size = new System.Drawing.Size(142, 25);
            this.Date_lbl.TabIndex = 71;
            this.Date_lbl.Text = "DD-MM-YYYY";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            this.label14.ForeColor = System.Drawing.Color.Gray;
            this.label14.Location = new System.Drawing.Point(18, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(108, 17);
            this.label14.TabIndex = 1;
            this.label14.Text = "Date and Time";
            // 
            // chartArea1
            // 
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            chartArea1.AxisX.TitleForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chartArea1.AxisX2.TitleFont = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            chartArea1.AxisX2.TitleForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            chartArea1.AxisY.TitleForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chartArea1.AxisY2.TitleFont = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            chartArea1.AxisY2.TitleForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chartArea1.Name = "ChartArea1";
            this.Expense_chart.ChartAreas.Add(chartArea1);
            legend1.ItemColumnSpacing = 0;
            legend1.MaximumAutoSize = 0F;
            legend1.Name = "Legend1";
            this.Expense_chart.Legends.Add(legend1);
            this.Expense_chart.Location = new System.Drawing.Point(395, 555);
            this.Expense_chart.Name = "Expense_chart";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Expense";
            this.Expense_chart.Series.Add(series1);
            this.Expense_chart.Size = new System.Drawing.Size(284, 150);
            this.Expense_chart.TabIndex = 77;
            this.Expense_chart.Text = "chart2";
            // 
            // guna2CustomGradientPanel11
            // 
            this.guna2CustomGradientPanel11.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel11.Controls.Add(this.Top4_btn);
            this.guna2CustomGradientPanel11.Controls.Add(this.Top6_btn);
            this.guna2CustomGradientPanel11.Controls.Add(this.Top5_btn);
            this.guna2CustomGradientPanel11.Controls.Add(this.Top3_btn);
            this.guna2CustomGradientPanel11.Controls.Add(this.Top2_btn);
            this.guna2CustomGradientPanel11.Controls.Add(this.Top1_btn);
            this.guna2CustomGradientPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.guna2CustomGradientPanel11.ForeColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel11.Location = new System.Drawing.Point(0, 50);
            this.guna2CustomGradientPanel11.Name = "guna2CustomGradientPanel11";
            this.guna2CustomGradientPanel11.ShadowDecoration.BorderRadius = 0;
            this.guna2CustomGradientPanel11.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            this.guna2CustomGradientPanel11.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(5, 2, 2, 5);
            this.guna2CustomGradientPanel11.Size = new System.Drawing.Size(202, 212);
            this.guna2CustomGradientPanel11.TabIndex = 76;
            // 
            // Top4_btn
            // 
            this.Top4_btn.BackColor = System.Drawing.Color.Transparent;
            this.Top4_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Top4_btn.FlatAppearance.BorderSize = 0;
            this.Top4_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Top4_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Top4_btn.ForeColor = System.Drawing.Color.Gray;
            this.Top4_btn.IconChar = FontAwesome.Sharp.IconChar.MoneyBillWave;
            this.Top4_btn.IconColor = System.Drawing.Color.Gray;
            this.Top4_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Top4_btn.IconSize = 20;
            this.Top4_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Top4_btn.Location = new System.Drawing.Point(0, 180);
            this.Top4_btn.Name = "Top4_btn";
            this.Top4_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Top4_btn.Size = new System.Drawing.Size(202, 36);
            this.Top4_btn.TabIndex = 233;
            this.Top4_btn.Text = "Expense F3";
            this.Top4_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Top4_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Top4_btn.UseVisualStyleBackColor = false;
            this.Top4_btn.Click += new System.EventHandler(this.Top4_btn_Click);
            // 
            // Top6_btn
            // 
            this.Top6_btn.BackColor = System.Drawing.Color.Transparent;
            this.Top6_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Top6_btn.FlatAppearance.BorderSize = 0;
            this.Top6_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Top6_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Top6_btn.ForeColor = System.Drawing.Color.Gray;
            this.Top6_btn.IconChar = FontAwesome.Sharp.IconChar.FileInvoiceDollar;
            this.Top6_btn.IconColor = System.Drawing.Color.Gray;
            this.Top6_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Top6_btn.IconSize = 20;
            this.Top6_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Top6_btn.Location = new System.Drawing.Point(0, 144);
            this.Top6_btn.Name = "Top6_btn";
            this.Top6_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Top6_btn.Size = new System.Drawing.Size(202, 36);
            this.Top6_btn.TabIndex = 237;
            this.Top6_btn.Text = "SalesReport";
            this.Top6_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Top6_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Top6_btn.UseVisualStyleBackColor = false;
            this.Top6_btn.Click += new System.EventHandler(this.Top6_btn_Click);
            // 
            // Top5_btn
            // 
            this.Top5_btn.BackColor = System.Drawing.Color.Transparent;
            this.Top5_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Top5_btn.FlatAppearance.BorderSize = 0;
            this.Top5_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Top5_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Top5_btn.ForeColor = System.Drawing.Color.Gray;
            this.Top5_btn.IconChar = FontAwesome.Sharp.IconChar.Qrcode;
            this.Top5_btn.IconColor = System.Drawing.Color.Gray;
            this.Top5_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Top5_btn.IconSize = 20;
            this.Top5_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Top5_btn.Location = new System.Drawing.Point(0, 108);
            this.Top5_btn.Name = "Top5_btn";
            this.Top5_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Top5_btn.Size = new System.Drawing.Size(202, 36);
            this.Top5_btn.TabIndex = 235;
            this.Top5_btn.Text = "BarcodeView";
            this.Top5_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Top5_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Top5_btn.UseVisualStyleBackColor = false;
            this.Top5_btn.Click += new System.EventHandler(this.Top5_btn_Click);
            // 
            // Top3_btn
            // 
            this.Top3_btn.BackColor = System.Drawing.Color.Transparent;
            this.Top3_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Top3_btn.FlatAppearance.BorderSize = 0;
            this.Top3_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Top3_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Top3_btn.ForeColor = System.Drawing.Color.Gray;
            this.Top3_btn.IconChar = FontAwesome.Sharp.IconChar.Qrcode;
            this.Top3_btn.IconColor = System.Drawing.Color.Gray;
            this.Top3_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Top3_btn.IconSize = 20;
            this.Top3_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Top3_btn.Location = new System.Drawing.Point(0, 72);
            this.Top3_btn.Name = "Top3_btn";
            this.Top3_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Top3_btn.Size = new System.Drawing.Size(202, 36);
            this.Top3_btn.TabIndex = 231;
            this.Top3_btn.Text = "BarcodeGen";
            this.Top3_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Top3_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Top3_btn.UseVisualStyleBackColor = false;
            this.Top3_btn.Click += new System.EventHandler(this.Top3_btn_Click);
            // 
            // Top2_btn
            // 
            this.Top2_btn.BackColor = System.Drawing.Color.Transparent;
            this.Top2_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Top2_btn.FlatAppearance.BorderSize = 0;
            this.Top2_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Top2_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Top2_btn.ForeColor = System.Drawing.Color.Gray;
            this.Top2_btn.IconChar = FontAwesome.Sharp.IconChar.CartShopping;
            this.Top2_btn.IconColor = System.Drawing.Color.Gray;
            this.Top2_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Top2_btn.IconSize = 20;
            this.Top2_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Top2_btn.Location = new System.Drawing.Point(0, 36);
            this.Top2_btn.Name = "Top2_btn";
            this.Top2_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Top2_btn.Size = new System.Drawing.Size(202, 36);
            this.Top2_btn.TabIndex = 229;
            this.Top2_btn.Text = "Purchase F1";
            this.Top2_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Top2_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Top2_btn.UseVisualStyleBackColor = false;
            this.Top2_btn.Click += new System.EventHandler(this.Top2_btn_Click);
            // 
            // Top1_btn
            // 
            this.Top1_btn.BackColor = System.Drawing.Color.Transparent;
            this.Top1_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Top1_btn.FlatAppearance.BorderSize = 0;
            this.Top1_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Top1_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Top1_btn.ForeColor = System.Drawing.Color.Gray;
            this.Top1_btn.IconChar = FontAwesome.Sharp.IconChar.BagShopping;
            this.Top1_btn.IconColor = System.Drawing.Color.Gray;
            this.Top1_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Top1_btn.IconSize = 20;
            this.Top1_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Top1_btn.Location = new System.Drawing.Point(0, 0);
            this.Top1_btn.Name = "Top1_btn";
            this.Top1_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Top1_btn.Size = new System.Drawing.Size(202, 36);
            this.Top1_btn.TabIndex = 227;
            this.Top1_btn.Text = "Sales F2";
            this.Top1_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Top1_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Top1_btn.UseVisualStyleBackColor = false;
            this.Top1_btn.Click += new System.EventHandler(this.Top1_btn_Click);
            // 
            // guna2CustomGradientPanel12
            // 
            this.guna2CustomGradientPanel12.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel12.BorderRadius = 10;
            this.guna2CustomGradientPanel12.Controls.Add(this.label20);
            this.guna2CustomGradientPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.guna2CustomGradientPanel12.ForeColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel12.Location = new System.Drawing.Point(0, 0);
            this.guna2CustomGradientPanel12.Name = "guna2CustomGradientPanel12";
            this.guna2CustomGradientPanel12.ShadowDecoration.BorderRadius = 0;
            this.guna2CustomGradientPanel12.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            this.guna2CustomGradientPanel12.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(5, 2, 2, 5);
            this.guna2CustomGradientPanel12.Size = new System.Drawing.Size(202, 50);
            this.guna2CustomGradientPanel12.TabIndex = 74;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            this.label20.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label20.Location = new System.Drawing.Point(38, 14);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(122, 22);
            this.label20.TabIndex = 71;
            this.label20.Text = "Quick Access";
            // 
            // guna2CustomGradientPanel10
            // 
            this.guna2CustomGradientPanel10.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel10.BorderRadius = 10;
            this.guna2CustomGradientPanel10.Controls.Add(this.guna2CustomGradientPanel11);
            this.guna2CustomGradientPanel10.Controls.Add(this.guna2CustomGradientPanel12);
            this.guna2CustomGradientPanel10.ForeColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel10.Location = new System.Drawing.Point(800, 232);
            this.guna2CustomGradientPanel10.Name = "guna2CustomGradientPanel10";
            this.guna2CustomGradientPanel10.ShadowDecoration.BorderRadius = 10;
            this.guna2CustomGradientPanel10.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            this.guna2CustomGradientPanel10.ShadowDecoration.Enabled = true;
            this.guna2CustomGradientPanel10.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(5, 2, 2, 5);
            this.guna2CustomGradientPanel10.Size = new System.Drawing.Size(202, 275);
            this.guna2CustomGradientPanel10.TabIndex = 75;
            // 
            // guna2HtmlLabel11
            // 
            this.guna2HtmlLabel11.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel11.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel11.ForeColor = System.Drawing.Color.DimGray;
            this.guna2HtmlLabel11.Location = new System.Drawing.Point(18, 141);
            this.guna2HtmlLabel11.Name = "guna2HtmlLabel11";
            this.guna2HtmlLabel11.Size = new System.Drawing.Size(60, 26);
            this.guna2HtmlLabel11.TabIndex = 1;
            this.guna2HtmlLabel11.Text = "Address";
            // 
            // guna2CustomGradientPanel8
            // 
            this.guna2CustomGradientPanel8.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel8.BorderRadius = 10;
            this.guna2CustomGradientPanel8.Controls.Add(this.OrderAmnt_lbl);
            this.guna2CustomGradientPanel8.Controls.Add(this.label18);
            this.guna2CustomGradientPanel8.Controls.Add(this.label19);
            this.guna2CustomGradientPanel8.ForeColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel8.Location = new System.Drawing.Point(546, 100);
            this.guna2CustomGradientPanel8.Name = "guna2CustomGradientPanel8";
            this.guna2CustomGradientPanel8.ShadowDecoration.BorderRadius = 10;
            this.guna2CustomGradientPanel8.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            this.guna2CustomGradientPanel8.ShadowDecoration.Enabled = true;
            this.guna2CustomGradientPanel8.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(5, 2, 2, 5);
            this.guna2CustomGradientPanel8.Size = new System.Drawing.Size(202, 95);
            this.guna2CustomGradientPanel8.TabIndex = 73;
            // 
            // OrderAmnt_lbl
            // 
            this.OrderAmnt_lbl.AutoSize = true;
            this.OrderAmnt_lbl.Font = new System.Drawing.Font("Cambria", 18F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            this.OrderAmnt_lbl.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.OrderAmnt_lbl.Location = new System.Drawing.Point(37, 43);
            this.OrderAmnt_lbl.Name = "OrderAmnt_lbl";
            this.OrderAmnt_lbl.Size = new System.Drawing.Size(60, 28);
            this.OrderAmnt_lbl.TabIndex = 71;
            this.OrderAmnt_lbl.Text = "0.00";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Cambria", 18F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            this.label18.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label18.Location = new System.Drawing.Point(18, 43);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(25, 28);
            this.label18.TabIndex = 70;
            this.label18.Text = "₹";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            this.label19.ForeColor = System.Drawing.Color.Gray;
            this.label19.Location = new System.Drawing.Point(18, 16);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(98, 17);
            this.label19.TabIndex = 1;
            this.label19.Text = "Total Income";
            // 
            // guna2CustomGradientPanel7
            // 
            this.guna2CustomGradientPanel7.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel7.BorderRadius = 10;
            this.guna2CustomGradientPanel7.Controls.Add(this.VendorAmnt_lbl);
            this.guna2CustomGradientPanel7.Controls.Add(this.label15);
            this.guna2CustomGradientPanel7.Controls.Add(this.label16);
            this.guna2CustomGradientPanel7.ForeColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel7.Location = new System.Drawing.Point(799, 100);
            this.guna2CustomGradientPanel7.Name = "guna2CustomGradientPanel7";
            this.guna2CustomGradientPanel7.ShadowDecoration.BorderRadius = 10;
            this.guna2CustomGradientPanel7.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            this.guna2CustomGradientPanel7.ShadowDecoration.Enabled = true;
            this.guna2CustomGradientPanel7.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(5, 2, 2, 5);
            this.guna2CustomGradientPanel7.Size = new System.Drawing.Size(202, 95);
            this.guna2CustomGradientPanel7.TabIndex = 72;
            // 
            // VendorAmnt_lbl
            // 
            this.VendorAmnt_lbl.AutoSize = true;
            this.VendorAmnt_lbl.Font = new System.Drawing.Font("Cambria", 18F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            this.VendorAmnt_lbl.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.VendorAmnt_lbl.Location = new System.Drawing.Point(37, 46);
            this.VendorAmnt_lbl.Name = "VendorAmnt_lbl";
            this.VendorAmnt_lbl.Size = new System.Drawing.Size(60, 28);
            this.VendorAmnt_lbl.TabIndex = 71;
            this.VendorAmnt_lbl.Text = "0.00";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Cambria", 18F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            this.label15.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label15.Location = new System.Drawing.Point(18, 46);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(25, 28);
            this.label15.TabIndex = 70;
            this.label15.Text = "₹";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            this.label16.ForeColor = System.Drawing.Color.Gray;
            this.label16.Location = new System.Drawing.Point(18, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(105, 17);
            this.label16.TabIndex = 1;
            this.label16.Text = "Total Expense";
            // 
            // guna2CustomGradientPanel9
            // 
            this.guna2CustomGradientPanel9.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel9.BorderRadius = 10;
            this.guna2CustomGradientPanel9.Controls.Add(this.guna2Panel1);
            this.guna2CustomGradientPanel9.Controls.Add(this.dataGridView1);
            this.guna2CustomGradientPanel9.Controls.Add(this.label22);
            this.guna2CustomGradientPanel9.ForeColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel9.Location = new System.Drawing.Point(41, 232);
            this.guna2CustomGradientPanel9.Name = "guna2CustomGradientPanel9";
            this.guna2CustomGradientPanel9.ShadowDecoration.BorderRadius = 10;
            this.guna2CustomGradientPanel9.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            this.guna2CustomGradientPanel9.ShadowDecoration.Enabled = true;
            this.guna2CustomGradientPanel9.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(5, 2, 2, 5);
            this.guna2CustomGradientPanel9.Size = new System.Drawing.Size(707, 275);
            this.guna2CustomGradientPanel9.TabIndex = 74;
            // 
            // guna2Panel1
            // 
            this.guna2Panel1.Location = new System.Drawing.Point(29, 80);
            this.guna2Panel1.Name = "guna2Panel1";
            this.guna2Panel1.Size = new System.Drawing.Size(243, 231);
            this.guna2Panel1.TabIndex = 76;
            this.guna2Panel1.Visible = false;
            this.guna2Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.guna2Panel1_Paint);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Anchor =
                ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom |
                  System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridView1.AutoSizeRowsMode =
                System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Sitka Display", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeight = 35;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.GridColor = System.Drawing.Color.FromArgb(231, 229, 255);
            this.dataGridView1.Location = new System.Drawing.Point(29, 65);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(647, 172);
            this.dataGridView1.TabIndex = 75;
            this.dataGridView1.TabStop = false;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.BackColor = System.Drawing.Color.White;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.Font = null;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.ForeColor = System.Drawing.Color.Empty;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.SelectionBackColor = System.Drawing.Color.Empty;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.SelectionForeColor = System.Drawing.Color.Empty;
            this.dataGridView1.ThemeStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView1.ThemeStyle.GridColor = System.Drawing.Color.FromArgb(231, 229, 255);
            this.dataGridView1.ThemeStyle.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.dataGridView1.ThemeStyle.HeaderStyle.BorderStyle =
                System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridView1.ThemeStyle.HeaderStyle.Font = new System.Drawing.Font("Cambria", 11.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dataGridView1.ThemeStyle.HeaderStyle.ForeColor = System.Drawing.Color.White;
            this.dataGridView1.ThemeStyle.HeaderStyle.HeaightSizeMode =
                System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.ThemeStyle.HeaderStyle.Height = 35;
            this.dataGridView1.ThemeStyle.ReadOnly = true;
            this.dataGridView1.ThemeStyle.RowsStyle.BackColor = System.Drawing.Color.White;
            this.dataGridView1.ThemeStyle.RowsStyle.BorderStyle =
                System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView1.ThemeStyle.RowsStyle.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.dataGridView1.ThemeStyle.RowsStyle.ForeColor = System.Drawing.Color.FromArgb(71, 69, 94);
            this.dataGridView1.ThemeStyle.RowsStyle.Height = 22;
            this.dataGridView1.ThemeStyle.RowsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(231, 229, 255);
            this.dataGridView1.ThemeStyle.RowsStyle.SelectionForeColor = System.Drawing.Color.FromArgb(71, 69, 94);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            this.label22.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label22.Location = new System.Drawing.Point(22, 26);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(304, 22);
            this.label22.TabIndex = 1;
            this.label22.Text = "Purchase Payment Cheque Details";
            // 
            // guna2HtmlLabel12
            // 
            this.guna2HtmlLabel12.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel12.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel12.ForeColor = System.Drawing.Color.DimGray;
            this.guna2HtmlLabel12.Location = new System.Drawing.Point(18, 236);
            this.guna2HtmlLabel12.Name = "guna2HtmlLabel12";
            this.guna2HtmlLabel12.Size = new System.Drawing.Size(58, 26);
            this.guna2HtmlLabel12.TabIndex = 3;
            this.guna2HtmlLabel12.Text = "Contact";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Help_pnl
            // 
            this.Help_pnl.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Help_pnl.BackColor = System.Drawing.Color.Transparent;
            this.Help_pnl.BorderRadius = 20;
            this.Help_pnl.Controls.Add(this.iconPictureBox8);
            this.Help_pnl.Controls.Add(this.iconPictureBox3);
            this.Help_pnl.Controls.Add(this.iconPictureBox7);
            this.Help_pnl.Controls.Add(this.iconPictureBox6);
            this.Help_pnl.Controls.Add(this.iconPictureBox5);
            this.Help_pnl.Controls.Add(this.iconPictureBox4);
            this.Help_pnl.Controls.Add(this.CompanyWebsite_txt);
            this.Help_pnl.Controls.Add(this.guna2HtmlLabel8);
            this.Help_pnl.Controls.Add(this.TechPartner_txt);
            this.Help_pnl.Controls.Add(this.VelnomexLogo_pic);
            this.Help_pnl.Controls.Add(this.CompanyAddress_txt);
            this.Help_pnl.Controls.Add(this.CompanyMail_txt);
            this.Help_pnl.Controls.Add(this.companyContact_txt);
            this.Help_pnl.Controls.Add(this.guna2HtmlLabel9);
            this.Help_pnl.Controls.Add(this.guna2HtmlLabel10);
            this.Help_pnl.Controls.Add(this.guna2HtmlLabel11);
            this.Help_pnl.Controls.Add(this.guna2HtmlLabel12);
            this.Help_pnl.Location = new System.Drawing.Point(703, 47);
            this.Help_pnl.Name = "Help_pnl";
            this.Help_pnl.ShadowDecoration.BorderRadius = 20;
            this.Help_pnl.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            this.Help_pnl.ShadowDecoration.Enabled = true;
            this.Help_pnl.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(10, 0, 0, 10);
            this.Help_pnl.Size = new System.Drawing.Size(337, 510);
            this.Help_pnl.TabIndex = 68;
            this.Help_pnl.Visible = false;
            // 
            // iconPictureBox8
            // 
            this.iconPictureBox8.Anchor = System.Windows.Forms
                .AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.iconPictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.iconPictureBox8.ForeColor = System.Drawing.Color.DimGray;
            this.iconPictureBox8.IconChar = (FontAwesome.Sharp.IconChar) 62722;
            this.iconPictureBox8.IconColor = System.Drawing.Color.DimGray;
            this.iconPictureBox8.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconPictureBox8.IconSize = 34;
            this.iconPictureBox8.Location = new System.Drawing.Point(261, 447);
            this.iconPictureBox8.Name = "iconPictureBox8";
            this.iconPictureBox8.Size = new System.Drawing.Size(41, 34);
            this.iconPictureBox8.TabIndex = 73;
            this.iconPictureBox8.TabStop = false;
            this.iconPictureBox8.Click += new System.EventHandler(this.iconPictureBox8_Click);
            // 
            // iconPictureBox3
            // 
            this.iconPictureBox3.Anchor = System.Windows.Forms
                .AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.iconPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.iconPictureBox3.ForeColor = System.Drawing.Color.DimGray;
            this.iconPictureBox3.IconChar = FontAwesome.Sharp.IconChar.Youtube;
            this.iconPictureBox3.IconColor = System.Drawing.Color.DimGray;
            this.iconPictureBox3.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconPictureBox3.IconSize = 34;
            this.iconPictureBox3.Location = new System.Drawing.Point(213, 447);
            this.iconPictureBox3.Name = "iconPictureBox3";
            this.iconPictureBox3.Size = new System.Drawing.Size(41, 34);
            this.iconPictureBox3.TabIndex = 74;
            this.iconPictureBox3.TabStop = false;
            this.iconPictureBox3.Click += new System.EventHandler(this.iconPictureBox3_Click);
            // 
            // iconPictureBox7
            // 
            this.iconPictureBox7.Anchor = System.Windows.Forms
                .AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.iconPictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.iconPictureBox7.ForeColor = System.Drawing.Color.DimGray;
            this.iconPictureBox7.IconChar = FontAwesome.Sharp.IconChar.Linkedin;
            this.iconPictureBox7.IconColor = System.Drawing.Color.DimGray;
            this.iconPictureBox7.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconPictureBox7.IconSize = 34;
            this.iconPictureBox7.Location = new System.Drawing.Point(168, 447);
            this.iconPictureBox7.Name = "iconPictureBox7";
            this.iconPictureBox7.Size = new System.Drawing.Size(41, 34);
            this.iconPictureBox7.TabIndex = 73;
            this.iconPictureBox7.TabStop = false;
            this.iconPictureBox7.Click += new System.EventHandler(this.iconPictureBox7_Click);
            // 
            // iconPictureBox6
            // 
            this.iconPictureBox6.Anchor = System.Windows.Forms
                .AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.iconPictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.iconPictureBox6.ForeColor = System.Drawing.Color.DimGray;
            this.iconPictureBox6.IconChar = (FontAwesome.Sharp.IconChar) 57429;
            this.iconPictureBox6.IconColor = System.Drawing.Color.DimGray;
            this.iconPictureBox6.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconPictureBox6.IconSize = 34;
            this.iconPictureBox6.Location = new System.Drawing.Point(34, 447);
            this.iconPictureBox6.Name = "iconPictureBox6";
            this.iconPictureBox6.Size = new System.Drawing.Size(41, 34);
            this.iconPictureBox6.TabIndex = 72;
            this.iconPictureBox6.TabStop = false;
            this.iconPictureBox6.Click += new System.EventHandler(this.iconPictureBox6_Click);
            // 
            // iconPictureBox5
            // 
            this.iconPictureBox5.Anchor = System.Windows.Forms
                .AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.iconPictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.iconPictureBox5.ForeColor = System.Drawing.Color.DimGray;
            this.iconPictureBox5.IconChar = FontAwesome.Sharp.IconChar.Twitter;
            this.iconPictureBox5.IconColor = System.Drawing.Color.DimGray;
            this.iconPictureBox5.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconPictureBox5.IconSize = 34;
            this.iconPictureBox5.Location = new System.Drawing.Point(123, 447);
            this.iconPictureBox5.Name = "iconPictureBox5";
            this.iconPictureBox5.Size = new System.Drawing.Size(41, 34);
            this.iconPictureBox5.TabIndex = 71;
            this.iconPictureBox5.TabStop = false;
            this.iconPictureBox5.Click += new System.EventHandler(this.iconPictureBox5_Click);
            // 
            // iconPictureBox4
            // 
            this.iconPictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.iconPictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.iconPictureBox4.ForeColor = System.Drawing.Color.DimGray;
            this.iconPictureBox4.IconChar = FontAwesome.Sharp.IconChar.Facebook;
            this.iconPictureBox4.IconColor = System.Drawing.Color.DimGray;
            this.iconPictureBox4.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconPictureBox4.IconSize = 34;
            this.iconPictureBox4.Location = new System.Drawing.Point(78, 447);
            this.iconPictureBox4.Name = "iconPictureBox4";
            this.iconPictureBox4.Size = new System.Drawing.Size(41, 34);
            this.iconPictureBox4.TabIndex = 70;
            this.iconPictureBox4.TabStop = false;
            this.iconPictureBox4.Click += new System.EventHandler(this.iconPictureBox4_Click);
            // 
            // CompanyWebsite_txt
            // 
            this.CompanyWebsite_txt.BorderColor = System.Drawing.Color.LightGray;
            this.CompanyWebsite_txt.BorderRadius = 5;
            this.CompanyWebsite_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.CompanyWebsite_txt.DefaultText = "";
            this.CompanyWebsite_txt.DisabledState.BorderColor = System.Drawing.Color.LightGray;
            this.CompanyWebsite_txt.DisabledState.FillColor = System.Drawing.Color.White;
            this.CompanyWebsite_txt.DisabledState.ForeColor = System.Drawing.Color.DimGray;
            this.CompanyWebsite_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.CompanyWebsite_txt.Enabled = false;
            this.CompanyWebsite_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.CompanyWebsite_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.CompanyWebsite_txt.ForeColor = System.Drawing.Color.DimGray;
            this.CompanyWebsite_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.CompanyWebsite_txt.Location = new System.Drawing.Point(18, 390);
            this.CompanyWebsite_txt.Name = "CompanyWebsite_txt";
            this.CompanyWebsite_txt.PasswordChar = '\0';
            this.CompanyWebsite_txt.PlaceholderText = "";
            this.CompanyWebsite_txt.SelectedText = "";
            this.CompanyWebsite_txt.Size = new System.Drawing.Size(299, 27);
            this.CompanyWebsite_txt.TabIndex = 4;
            // 
            // guna2HtmlLabel8
            // 
            this.guna2HtmlLabel8.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel8.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel8.ForeColor = System.Drawing.Color.DimGray;
            this.guna2HtmlLabel8.Location = new System.Drawing.Point(18, 298);
            this.guna2HtmlLabel8.Name = "guna2HtmlLabel8";
            this.guna2HtmlLabel8.Size = new System.Drawing.Size(54, 26);
        }

        #endregion
    }
}
