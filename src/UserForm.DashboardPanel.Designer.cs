using FontAwesome.Sharp;
using System.Drawing;
using System.Windows.Forms;

namespace SalesShop
{
    public partial class UserForm
    {
        // Configures, places and wires the controls InitializeComponent creates between InfoPic_pic
        // and guna2CustomGradientPanel13, laid out as on AdminFrm's dashboard.
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.InfoPic_pic.Location = new System.Drawing.Point(1007, 1);
            this.InfoPic_pic.Name = "InfoPic_pic";
            this.InfoPic_pic.Padding = new System.Windows.Forms.Padding(2, 1, 0, 0);
            this.InfoPic_pic.ShadowDecoration.Mode = Guna.UI2.WinForms.Enums.ShadowMode.Circle;
            this.InfoPic_pic.Size = new System.Drawing.Size(38, 38);
            this.InfoPic_pic.TabIndex = 328;
            this.InfoPic_pic.TabStop = false;
            this.InfoPic_pic.Click += new System.EventHandler(this.InfoPic_pic_Click);
            // 
            // iconCurrentChildForm
            // 
            this.iconCurrentChildForm.BackColor = System.Drawing.Color.Transparent;
            this.iconCurrentChildForm.ForeColor = System.Drawing.Color.DimGray;
            this.iconCurrentChildForm.IconChar = FontAwesome.Sharp.IconChar.Home;
            this.iconCurrentChildForm.IconColor = System.Drawing.Color.DimGray;
            this.iconCurrentChildForm.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconCurrentChildForm.IconSize = 23;
            this.iconCurrentChildForm.Location = new System.Drawing.Point(17, 10);
            this.iconCurrentChildForm.Name = "iconCurrentChildForm";
            this.iconCurrentChildForm.Size = new System.Drawing.Size(23, 23);
            this.iconCurrentChildForm.TabIndex = 73;
            this.iconCurrentChildForm.TabStop = false;
            // 
            // Notification_pic
            // 
            this.Notification_pic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Notification_pic.BackColor = System.Drawing.Color.Transparent;
            this.Notification_pic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Notification_pic.IconChar = FontAwesome.Sharp.IconChar.Bell;
            this.Notification_pic.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Notification_pic.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Notification_pic.IconSize = 35;
            this.Notification_pic.Location = new System.Drawing.Point(896, 3);
            this.Notification_pic.Name = "Notification_pic";
            this.Notification_pic.Size = new System.Drawing.Size(35, 35);
            this.Notification_pic.TabIndex = 59;
            this.Notification_pic.TabStop = false;
            this.Notification_pic.Click += new System.EventHandler(this.Notification_pic_Click);
            // 
            // Refresh_pic
            // 
            this.Refresh_pic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Refresh_pic.BackColor = System.Drawing.Color.Transparent;
            this.Refresh_pic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Refresh_pic.IconChar = FontAwesome.Sharp.IconChar.CircleNotch;
            this.Refresh_pic.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Refresh_pic.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Refresh_pic.IconSize = 35;
            this.Refresh_pic.Location = new System.Drawing.Point(859, 4);
            this.Refresh_pic.Name = "Refresh_pic";
            this.Refresh_pic.Size = new System.Drawing.Size(35, 35);
            this.Refresh_pic.TabIndex = 70;
            this.Refresh_pic.TabStop = false;
            this.Refresh_pic.Click += new System.EventHandler(this.Refresh_pic_Click);
            // 
            // help_pic
            // 
            this.help_pic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.help_pic.BackColor = System.Drawing.Color.Transparent;
            this.help_pic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.help_pic.IconChar = FontAwesome.Sharp.IconChar.QuestionCircle;
            this.help_pic.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.help_pic.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.help_pic.IconSize = 37;
            this.help_pic.Location = new System.Drawing.Point(931, 1);
            this.help_pic.Name = "help_pic";
            this.help_pic.Size = new System.Drawing.Size(37, 37);
            this.help_pic.TabIndex = 69;
            this.help_pic.TabStop = false;
            this.help_pic.Click += new System.EventHandler(this.help_pic_Click);
            // 
            // Search_txt
            // 
            this.Search_txt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Search_txt.AutoRoundedCorners = true;
            this.Search_txt.BackColor = System.Drawing.Color.White;
            this.Search_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Search_txt.BorderRadius = 14;
            this.Search_txt.Cursor = Cursors.IBeam;
            this.Search_txt.DefaultText = "Home";
            this.Search_txt.DisabledState.BorderColor = System.Drawing.Color.DimGray;
            this.Search_txt.DisabledState.FillColor = System.Drawing.Color.White;
            this.Search_txt.DisabledState.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Search_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Search_txt.Enabled = false;
            this.Search_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Search_txt.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.Search_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Search_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Search_txt.Location = new System.Drawing.Point(8, 5);
            this.Search_txt.Margin = new Padding(5, 4, 5, 4);
            this.Search_txt.Name = "Search_txt";
            this.Search_txt.PasswordChar = '\0';
            this.Search_txt.PlaceholderText = "";
            this.Search_txt.ReadOnly = true;
            this.Search_txt.SelectedText = "";
            this.Search_txt.Size = new System.Drawing.Size(846, 30);
            this.Search_txt.TabIndex = 68;
            this.Search_txt.TextOffset = new System.Drawing.Point(25, 0);
            // 
            // Setting_pic
            // 
            this.Setting_pic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Setting_pic.BackColor = System.Drawing.Color.Transparent;
            this.Setting_pic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Setting_pic.IconChar = FontAwesome.Sharp.IconChar.Bars;
            this.Setting_pic.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Setting_pic.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Setting_pic.IconSize = 34;
            this.Setting_pic.Location = new System.Drawing.Point(970, 4);
            this.Setting_pic.Name = "Setting_pic";
            this.Setting_pic.Size = new System.Drawing.Size(34, 34);
            this.Setting_pic.TabIndex = 58;
            this.Setting_pic.TabStop = false;
            this.Setting_pic.Click += new System.EventHandler(this.Setting_pic_Click);
            // 
            // Expense_chart
            // 
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            chartArea1.AxisX.TitleForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chartArea1.AxisX2.TitleFont = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            chartArea1.AxisX2.TitleForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            chartArea1.AxisY.TitleForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chartArea1.AxisY2.TitleFont = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            chartArea1.AxisY2.TitleForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chartArea1.Name = "ChartArea1";
            legend1.ItemColumnSpacing = 0;
            legend1.MaximumAutoSize = 0F;
            legend1.Name = "Legend1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Expense";
            this.Expense_chart.ChartAreas.Add(chartArea1);
            this.Expense_chart.Legends.Add(legend1);
            this.Expense_chart.Location = new System.Drawing.Point(395, 555);
            this.Expense_chart.Name = "Expense_chart";
            this.Expense_chart.Series.Add(series1);
            this.Expense_chart.Size = new System.Drawing.Size(284, 150);
            this.Expense_chart.TabIndex = 77;
            this.Expense_chart.Text = "chart2";
            // 
            // guna2CustomGradientPanel6
            // 
            this.guna2CustomGradientPanel6.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel6.BorderRadius = 10;
            this.guna2CustomGradientPanel6.Controls.Add(this.SalesAmnt_lbl);
            this.guna2CustomGradientPanel6.Controls.Add(this.label12);
            this.guna2CustomGradientPanel6.Controls.Add(this.label13);
            this.guna2CustomGradientPanel6.ForeColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel6.Location = new System.Drawing.Point(295, 100);
            this.guna2CustomGradientPanel6.Name = "guna2CustomGradientPanel6";
            this.guna2CustomGradientPanel6.ShadowDecoration.BorderRadius = 10;
            this.guna2CustomGradientPanel6.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            this.guna2CustomGradientPanel6.ShadowDecoration.Enabled = true;
            this.guna2CustomGradientPanel6.ShadowDecoration.Shadow = new Padding(5, 2, 2, 5);
            this.guna2CustomGradientPanel6.Size = new System.Drawing.Size(202, 95);
            this.guna2CustomGradientPanel6.TabIndex = 71;
            // 
            // SalesAmnt_lbl
            // 
            this.SalesAmnt_lbl.AutoSize = true;
            this.SalesAmnt_lbl.Font = new System.Drawing.Font("Cambria", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.SalesAmnt_lbl.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.SalesAmnt_lbl.Location = new System.Drawing.Point(37, 42);
            this.SalesAmnt_lbl.Name = "SalesAmnt_lbl";
            this.SalesAmnt_lbl.Size = new System.Drawing.Size(60, 28);
            this.SalesAmnt_lbl.TabIndex = 71;
            this.SalesAmnt_lbl.Text = "0.00";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Cambria", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label12.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label12.Location = new System.Drawing.Point(18, 42);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(25, 28);
            this.label12.TabIndex = 70;
            this.label12.Text = "₹";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label13.ForeColor = System.Drawing.Color.Gray;
            this.label13.Location = new System.Drawing.Point(18, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(83, 17);
            this.label13.TabIndex = 1;
            this.label13.Text = "Total Sales";
            // 
            // guna2CustomGradientPanel5
            // 
            this.guna2CustomGradientPanel5.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel5.BorderRadius = 10;
            this.guna2CustomGradientPanel5.Controls.Add(this.PurchaseAmnt_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label9);
            this.guna2CustomGradientPanel5.Controls.Add(this.label8);
            this.guna2CustomGradientPanel5.ForeColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel5.Location = new System.Drawing.Point(41, 100);
            this.guna2CustomGradientPanel5.Name = "guna2CustomGradientPanel5";
            this.guna2CustomGradientPanel5.ShadowDecoration.BorderRadius = 10;
            this.guna2CustomGradientPanel5.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            this.guna2CustomGradientPanel5.ShadowDecoration.Enabled = true;
            this.guna2CustomGradientPanel5.ShadowDecoration.Shadow = new Padding(5, 2, 2, 5);
            this.guna2CustomGradientPanel5.Size = new System.Drawing.Size(202, 95);
            this.guna2CustomGradientPanel5.TabIndex = 70;
            // 
            // PurchaseAmnt_txt
            // 
            this.PurchaseAmnt_txt.AutoSize = true;
            this.PurchaseAmnt_txt.Font = new System.Drawing.Font("Cambria", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.PurchaseAmnt_txt.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.PurchaseAmnt_txt.Location = new System.Drawing.Point(37, 42);
            this.PurchaseAmnt_txt.Name = "PurchaseAmnt_txt";
            this.PurchaseAmnt_txt.Size = new System.Drawing.Size(60, 28);
            this.PurchaseAmnt_txt.TabIndex = 71;
            this.PurchaseAmnt_txt.Text = "0.00";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Cambria", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label9.Location = new System.Drawing.Point(18, 42);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 28);
            this.label9.TabIndex = 70;
            this.label9.Text = "₹";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label8.ForeColor = System.Drawing.Color.Gray;
            this.label8.Location = new System.Drawing.Point(18, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(111, 17);
            this.label8.TabIndex = 1;
            this.label8.Text = "Total Purchase";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label7.Location = new System.Drawing.Point(36, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(165, 22);
            this.label7.TabIndex = 69;
            this.label7.Text = "Today's  Overview";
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
            this.OrderAmnt_lbl.Font = new System.Drawing.Font("Cambria", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
            this.label18.Font = new System.Drawing.Font("Cambria", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
            this.label19.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label19.ForeColor = System.Drawing.Color.Gray;
            this.label19.Location = new System.Drawing.Point(18, 16);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(98, 17);
            this.label19.TabIndex = 1;
            this.label19.Text = "Total Income";
            // 
            // guna2CustomGradientPanel9
            // 
            this.guna2CustomGradientPanel9.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel9.BorderRadius = 10;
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
            // guna2GradientPanel2
            // 
            this.guna2GradientPanel2.Name = "guna2GradientPanel2";
            // 
            // iconButton32
            // 
            this.ReportMenu.Controls.Add(this.iconButton32);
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
            // SmsSunMenu
            // 
            this.panelMenu.Controls.Add(this.SmsSunMenu);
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
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Sitka Display", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeight = 35;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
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
            this.dataGridView1.ThemeStyle.HeaderStyle.BorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridView1.ThemeStyle.HeaderStyle.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dataGridView1.ThemeStyle.HeaderStyle.ForeColor = System.Drawing.Color.White;
            this.dataGridView1.ThemeStyle.HeaderStyle.HeaightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.ThemeStyle.HeaderStyle.Height = 35;
            this.dataGridView1.ThemeStyle.ReadOnly = true;
            this.dataGridView1.ThemeStyle.RowsStyle.BackColor = System.Drawing.Color.White;
            this.dataGridView1.ThemeStyle.RowsStyle.BorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView1.ThemeStyle.RowsStyle.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.dataGridView1.ThemeStyle.RowsStyle.ForeColor = System.Drawing.Color.FromArgb(71, 69, 94);
            this.dataGridView1.ThemeStyle.RowsStyle.Height = 22;
            this.dataGridView1.ThemeStyle.RowsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(231, 229, 255);
            this.dataGridView1.ThemeStyle.RowsStyle.SelectionForeColor = System.Drawing.Color.FromArgb(71, 69, 94);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label22.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label22.Location = new System.Drawing.Point(22, 26);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(304, 22);
            this.label22.TabIndex = 1;
            this.label22.Text = "Purchase Payment Cheque Details";
            // 
            // guna2CustomGradientPanel20
            // 
            this.guna2CustomGradientPanel20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.guna2CustomGradientPanel20.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel20.BorderRadius = 10;
            this.guna2CustomGradientPanel20.Controls.Add(this.guna2CustomGradientPanel21);
            this.guna2CustomGradientPanel20.Controls.Add(this.guna2CustomGradientPanel14);
            this.guna2CustomGradientPanel20.Controls.Add(this.guna2CustomGradientPanel19);
            this.guna2CustomGradientPanel20.Controls.Add(this.guna2CustomGradientPanel15);
            this.guna2CustomGradientPanel20.Controls.Add(this.guna2CustomGradientPanel16);
            this.guna2CustomGradientPanel20.ForeColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel20.Location = new System.Drawing.Point(182, 190);
            this.guna2CustomGradientPanel20.Name = "guna2CustomGradientPanel20";
            this.guna2CustomGradientPanel20.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            this.guna2CustomGradientPanel20.ShadowDecoration.Enabled = true;
            this.guna2CustomGradientPanel20.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(5, 2, 5, 5);
            this.guna2CustomGradientPanel20.Size = new System.Drawing.Size(250, 186);
            this.guna2CustomGradientPanel20.TabIndex = 84;
            this.guna2CustomGradientPanel20.Visible = false;
            // 
            // guna2CustomGradientPanel21
            // 
            this.guna2CustomGradientPanel21.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel21.BorderRadius = 10;
            this.guna2CustomGradientPanel21.Controls.Add(this.TotPro_lbl);
            this.guna2CustomGradientPanel21.Controls.Add(this.label11);
            this.guna2CustomGradientPanel21.FillColor = System.Drawing.Color.WhiteSmoke;
            this.guna2CustomGradientPanel21.FillColor2 = System.Drawing.Color.WhiteSmoke;
            this.guna2CustomGradientPanel21.FillColor3 = System.Drawing.Color.WhiteSmoke;
            this.guna2CustomGradientPanel21.FillColor4 = System.Drawing.Color.WhiteSmoke;
            this.guna2CustomGradientPanel21.ForeColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel21.Location = new System.Drawing.Point(49, 650);
            this.guna2CustomGradientPanel21.Name = "guna2CustomGradientPanel21";
            this.guna2CustomGradientPanel21.ShadowDecoration.BorderRadius = 10;
            this.guna2CustomGradientPanel21.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            this.guna2CustomGradientPanel21.ShadowDecoration.Enabled = true;
            this.guna2CustomGradientPanel21.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(5, 2, 2, 5);
            this.guna2CustomGradientPanel21.Size = new System.Drawing.Size(252, 115);
            this.guna2CustomGradientPanel21.TabIndex = 84;
            // 
            // TotPro_lbl
            // 
            this.TotPro_lbl.AutoSize = true;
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
            // Setting_pnl
            // 
            this.Setting_pnl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Setting_pnl.BackColor = System.Drawing.Color.Transparent;
            this.Setting_pnl.BorderRadius = 20;
            this.Setting_pnl.Controls.Add(this.Minimize_btn);
            this.Setting_pnl.Controls.Add(this.LogOut_btn);
            this.Setting_pnl.Location = new System.Drawing.Point(858, 47);
            this.Setting_pnl.Name = "Setting_pnl";
            this.Setting_pnl.ShadowDecoration.BorderRadius = 20;
            this.Setting_pnl.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            this.Setting_pnl.ShadowDecoration.Enabled = true;
            this.Setting_pnl.ShadowDecoration.Shadow = new Padding(10, 0, 0, 10);
            this.Setting_pnl.Size = new System.Drawing.Size(174, 73);
            this.Setting_pnl.TabIndex = 61;
            this.Setting_pnl.Visible = false;
            // 
            // LogOut_btn
            // 
            this.LogOut_btn.AutoRoundedCorners = true;
            this.LogOut_btn.BorderRadius = 17;
            this.LogOut_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.LogOut_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.LogOut_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.LogOut_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.LogOut_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.LogOut_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.LogOut_btn.FillColor = System.Drawing.Color.Transparent;
            this.LogOut_btn.FillColor2 = System.Drawing.Color.Transparent;
            this.LogOut_btn.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.LogOut_btn.ForeColor = System.Drawing.Color.DimGray;
            this.LogOut_btn.Location = new System.Drawing.Point(0, 36);
            this.LogOut_btn.Name = "LogOut_btn";
            this.LogOut_btn.Size = new System.Drawing.Size(174, 36);
            this.LogOut_btn.TabIndex = 88;
            this.LogOut_btn.Text = "LogOut";
            this.LogOut_btn.Click += new System.EventHandler(this.LogOut_btn_Click);
            // 
            // Minimize_btn
            // 
            this.Minimize_btn.AutoRoundedCorners = true;
            this.Minimize_btn.BorderRadius = 17;
            this.Minimize_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Minimize_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Minimize_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Minimize_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Minimize_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.Minimize_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Minimize_btn.FillColor = System.Drawing.Color.Transparent;
            this.Minimize_btn.FillColor2 = System.Drawing.Color.Transparent;
            this.Minimize_btn.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Minimize_btn.ForeColor = System.Drawing.Color.DimGray;
            this.Minimize_btn.Location = new System.Drawing.Point(0, 72);
            this.Minimize_btn.Name = "Minimize_btn";
            this.Minimize_btn.Size = new System.Drawing.Size(174, 36);
            this.Minimize_btn.TabIndex = 89;
            this.Minimize_btn.Text = "Minimize";
            this.Minimize_btn.Click += new System.EventHandler(this.Minimize_btn_Click);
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
        }
    }
}
