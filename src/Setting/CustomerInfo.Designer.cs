namespace SalesShop.Setting
{
    partial class CustomerInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker5 = new System.Windows.Forms.DateTimePicker();
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel12 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.GstNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.OpeningBalance_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label15 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label17 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Delete_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Add_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Place_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Contact_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.CustomerName1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.CustomerCard_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.SerialNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Religion_Combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.guna2CustomGradientPanel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Label20 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.EditGstNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label48 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label19 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label18 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label24 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label29 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label14 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label9 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label16 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label12 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label11 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Update_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.EditStreet_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Prevpoints_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.EditAddres_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.EditMobileAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.EditAgentName_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Id_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.checkBox1 = new Guna.UI2.WinForms.Guna2CheckBox();
            this.NoOfCus_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2CustomGradientPanel3 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label13 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.guna2CustomGradientPanel4 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.guna2CustomGradientPanel1.SuspendLayout();
            this.guna2CustomGradientPanel2.SuspendLayout();
            this.guna2CustomGradientPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker2.Location = new System.Drawing.Point(222, 91);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(200, 26);
            this.dateTimePicker2.TabIndex = 7;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Location = new System.Drawing.Point(17, 91);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 26);
            this.dateTimePicker1.TabIndex = 6;
            this.dateTimePicker1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker1_KeyDown);
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.dateTimePicker4.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker4.Location = new System.Drawing.Point(16, 497);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.Size = new System.Drawing.Size(247, 26);
            this.dateTimePicker4.TabIndex = 7;
            // 
            // dateTimePicker5
            // 
            this.dateTimePicker5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.dateTimePicker5.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker5.Location = new System.Drawing.Point(16, 551);
            this.dateTimePicker5.Name = "dateTimePicker5";
            this.dateTimePicker5.Size = new System.Drawing.Size(246, 26);
            this.dateTimePicker5.TabIndex = 8;
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.guna2CustomGradientPanel1.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.BorderColor = System.Drawing.Color.Black;
            this.guna2CustomGradientPanel1.BorderThickness = 1;
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel12);
            this.guna2CustomGradientPanel1.Controls.Add(this.GstNo_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel2);
            this.guna2CustomGradientPanel1.Controls.Add(this.OpeningBalance_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label15);
            this.guna2CustomGradientPanel1.Controls.Add(this.label17);
            this.guna2CustomGradientPanel1.Controls.Add(this.label4);
            this.guna2CustomGradientPanel1.Controls.Add(this.dateTimePicker1);
            this.guna2CustomGradientPanel1.Controls.Add(this.dateTimePicker2);
            this.guna2CustomGradientPanel1.Controls.Add(this.label3);
            this.guna2CustomGradientPanel1.Controls.Add(this.label2);
            this.guna2CustomGradientPanel1.Controls.Add(this.label6);
            this.guna2CustomGradientPanel1.Controls.Add(this.label10);
            this.guna2CustomGradientPanel1.Controls.Add(this.Delete_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.Add_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.Place_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.Contact_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.CustomerName1_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.CustomerCard_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.SerialNo_txt);
            this.guna2CustomGradientPanel1.FillColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor2 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor3 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor4 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.Location = new System.Drawing.Point(8, 63);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new System.Drawing.Size(1051, 126);
            this.guna2CustomGradientPanel1.TabIndex = 0;
            // 
            // guna2HtmlLabel12
            // 
            this.guna2HtmlLabel12.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel12.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel12.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel12.Location = new System.Drawing.Point(551, 63);
            this.guna2HtmlLabel12.Name = "guna2HtmlLabel12";
            this.guna2HtmlLabel12.Size = new System.Drawing.Size(52, 26);
            this.guna2HtmlLabel12.TabIndex = 259;
            this.guna2HtmlLabel12.TabStop = false;
            this.guna2HtmlLabel12.Text = "Gst No";
            // 
            // GstNo_txt
            // 
            this.GstNo_txt.BackColor = System.Drawing.SystemColors.Control;
            this.GstNo_txt.BorderColor = System.Drawing.Color.DimGray;
            this.GstNo_txt.BorderRadius = 5;
            this.GstNo_txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.GstNo_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.GstNo_txt.DefaultText = "";
            this.GstNo_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.GstNo_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.GstNo_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.GstNo_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.GstNo_txt.FillColor = System.Drawing.SystemColors.Control;
            this.GstNo_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.GstNo_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.GstNo_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.GstNo_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.GstNo_txt.Location = new System.Drawing.Point(551, 89);
            this.GstNo_txt.Margin = new System.Windows.Forms.Padding(4);
            this.GstNo_txt.Name = "GstNo_txt";
            this.GstNo_txt.PasswordChar = '\0';
            this.GstNo_txt.PlaceholderText = "";
            this.GstNo_txt.SelectedText = "";
            this.GstNo_txt.Size = new System.Drawing.Size(170, 28);
            this.GstNo_txt.TabIndex = 258;
            // 
            // guna2HtmlLabel2
            // 
            this.guna2HtmlLabel2.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel2.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel2.Location = new System.Drawing.Point(428, 62);
            this.guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            this.guna2HtmlLabel2.Size = new System.Drawing.Size(88, 26);
            this.guna2HtmlLabel2.TabIndex = 257;
            this.guna2HtmlLabel2.TabStop = false;
            this.guna2HtmlLabel2.Text = "Old Balance";
            // 
            // OpeningBalance_txt
            // 
            this.OpeningBalance_txt.BackColor = System.Drawing.SystemColors.Control;
            this.OpeningBalance_txt.BorderColor = System.Drawing.Color.DimGray;
            this.OpeningBalance_txt.BorderRadius = 5;
            this.OpeningBalance_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.OpeningBalance_txt.DefaultText = "";
            this.OpeningBalance_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.OpeningBalance_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.OpeningBalance_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.OpeningBalance_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.OpeningBalance_txt.FillColor = System.Drawing.SystemColors.Control;
            this.OpeningBalance_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.OpeningBalance_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.OpeningBalance_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.OpeningBalance_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.OpeningBalance_txt.Location = new System.Drawing.Point(427, 89);
            this.OpeningBalance_txt.Margin = new System.Windows.Forms.Padding(4);
            this.OpeningBalance_txt.Name = "OpeningBalance_txt";
            this.OpeningBalance_txt.PasswordChar = '\0';
            this.OpeningBalance_txt.PlaceholderText = "";
            this.OpeningBalance_txt.SelectedText = "";
            this.OpeningBalance_txt.Size = new System.Drawing.Size(118, 28);
            this.OpeningBalance_txt.TabIndex = 256;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label15.Location = new System.Drawing.Point(226, 63);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(106, 26);
            this.label15.TabIndex = 255;
            this.label15.TabStop = false;
            this.label15.Text = "Marriage Date";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label17.Location = new System.Drawing.Point(17, 63);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(98, 26);
            this.label17.TabIndex = 254;
            this.label17.TabStop = false;
            this.label17.Text = "Date Of Birth";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label4.Location = new System.Drawing.Point(620, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 26);
            this.label4.TabIndex = 252;
            this.label4.TabStop = false;
            this.label4.Text = "Place";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label3.Location = new System.Drawing.Point(452, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 26);
            this.label3.TabIndex = 251;
            this.label3.TabStop = false;
            this.label3.Text = "Contact";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Location = new System.Drawing.Point(291, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 26);
            this.label2.TabIndex = 250;
            this.label2.TabStop = false;
            this.label2.Text = "Customer Name";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label6.Location = new System.Drawing.Point(151, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(134, 26);
            this.label6.TabIndex = 249;
            this.label6.TabStop = false;
            this.label6.Text = "Customer Card No";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label10.Location = new System.Drawing.Point(16, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 26);
            this.label10.TabIndex = 248;
            this.label10.TabStop = false;
            this.label10.Text = "CusId";
            // 
            // Delete_btn
            // 
            this.Delete_btn.BackColor = System.Drawing.Color.Transparent;
            this.Delete_btn.BorderRadius = 10;
            this.Delete_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Delete_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Delete_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Delete_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Delete_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.Delete_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Delete_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Delete_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete_btn.ForeColor = System.Drawing.Color.White;
            this.Delete_btn.Location = new System.Drawing.Point(825, 87);
            this.Delete_btn.Name = "Delete_btn";
            this.Delete_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Delete_btn.Size = new System.Drawing.Size(89, 30);
            this.Delete_btn.TabIndex = 147;
            this.Delete_btn.Text = "Delete";
            this.Delete_btn.Click += new System.EventHandler(this.Delete_btn_Click);
            // 
            // Add_btn
            // 
            this.Add_btn.BackColor = System.Drawing.Color.Transparent;
            this.Add_btn.BorderRadius = 10;
            this.Add_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Add_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Add_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Add_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Add_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.Add_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Add_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Add_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Add_btn.ForeColor = System.Drawing.Color.White;
            this.Add_btn.Location = new System.Drawing.Point(726, 86);
            this.Add_btn.Name = "Add_btn";
            this.Add_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Add_btn.Size = new System.Drawing.Size(89, 30);
            this.Add_btn.TabIndex = 8;
            this.Add_btn.Text = "Add";
            this.Add_btn.Click += new System.EventHandler(this.Add_btn_Click);
            // 
            // Place_txt
            // 
            this.Place_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Place_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Place_txt.BorderRadius = 5;
            this.Place_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Place_txt.DefaultText = "";
            this.Place_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Place_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Place_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Place_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Place_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Place_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Place_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Place_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Place_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Place_txt.Location = new System.Drawing.Point(613, 29);
            this.Place_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Place_txt.Name = "Place_txt";
            this.Place_txt.PasswordChar = '\0';
            this.Place_txt.PlaceholderText = "";
            this.Place_txt.SelectedText = "";
            this.Place_txt.Size = new System.Drawing.Size(150, 28);
            this.Place_txt.TabIndex = 4;
            this.Place_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Place_txt_KeyDown);
            // 
            // Contact_txt
            // 
            this.Contact_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Contact_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Contact_txt.BorderRadius = 5;
            this.Contact_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Contact_txt.DefaultText = "";
            this.Contact_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Contact_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Contact_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Contact_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Contact_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Contact_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Contact_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Contact_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Contact_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Contact_txt.Location = new System.Drawing.Point(450, 30);
            this.Contact_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Contact_txt.Name = "Contact_txt";
            this.Contact_txt.PasswordChar = '\0';
            this.Contact_txt.PlaceholderText = "";
            this.Contact_txt.SelectedText = "";
            this.Contact_txt.Size = new System.Drawing.Size(155, 28);
            this.Contact_txt.TabIndex = 3;
            this.Contact_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Contact_txt_KeyDown);
            this.Contact_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Contact_txt_KeyPress);
            // 
            // CustomerName1_txt
            // 
            this.CustomerName1_txt.BackColor = System.Drawing.SystemColors.Control;
            this.CustomerName1_txt.BorderColor = System.Drawing.Color.DimGray;
            this.CustomerName1_txt.BorderRadius = 5;
            this.CustomerName1_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.CustomerName1_txt.DefaultText = "";
            this.CustomerName1_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.CustomerName1_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.CustomerName1_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.CustomerName1_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.CustomerName1_txt.FillColor = System.Drawing.SystemColors.Control;
            this.CustomerName1_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.CustomerName1_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.CustomerName1_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CustomerName1_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.CustomerName1_txt.Location = new System.Drawing.Point(288, 30);
            this.CustomerName1_txt.Margin = new System.Windows.Forms.Padding(4);
            this.CustomerName1_txt.Name = "CustomerName1_txt";
            this.CustomerName1_txt.PasswordChar = '\0';
            this.CustomerName1_txt.PlaceholderText = "";
            this.CustomerName1_txt.SelectedText = "";
            this.CustomerName1_txt.Size = new System.Drawing.Size(155, 28);
            this.CustomerName1_txt.TabIndex = 2;
            this.CustomerName1_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomerName1_txt_KeyDown);
            // 
            // CustomerCard_txt
            // 
            this.CustomerCard_txt.BackColor = System.Drawing.SystemColors.Control;
            this.CustomerCard_txt.BorderColor = System.Drawing.Color.DimGray;
            this.CustomerCard_txt.BorderRadius = 5;
            this.CustomerCard_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.CustomerCard_txt.DefaultText = "";
            this.CustomerCard_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.CustomerCard_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.CustomerCard_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.CustomerCard_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.CustomerCard_txt.FillColor = System.Drawing.SystemColors.Control;
            this.CustomerCard_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.CustomerCard_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.CustomerCard_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CustomerCard_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.CustomerCard_txt.Location = new System.Drawing.Point(150, 30);
            this.CustomerCard_txt.Margin = new System.Windows.Forms.Padding(4);
            this.CustomerCard_txt.Name = "CustomerCard_txt";
            this.CustomerCard_txt.PasswordChar = '\0';
            this.CustomerCard_txt.PlaceholderText = "";
            this.CustomerCard_txt.SelectedText = "";
            this.CustomerCard_txt.Size = new System.Drawing.Size(130, 28);
            this.CustomerCard_txt.TabIndex = 1;
            this.CustomerCard_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomerCard_txt_KeyDown);
            this.CustomerCard_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CustomerCard_txt_KeyPress);
            // 
            // SerialNo_txt
            // 
            this.SerialNo_txt.BackColor = System.Drawing.SystemColors.Control;
            this.SerialNo_txt.BorderColor = System.Drawing.Color.DimGray;
            this.SerialNo_txt.BorderRadius = 5;
            this.SerialNo_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.SerialNo_txt.DefaultText = "";
            this.SerialNo_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.SerialNo_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.SerialNo_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.SerialNo_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.SerialNo_txt.FillColor = System.Drawing.SystemColors.Control;
            this.SerialNo_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.SerialNo_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.SerialNo_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.SerialNo_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.SerialNo_txt.Location = new System.Drawing.Point(15, 30);
            this.SerialNo_txt.Margin = new System.Windows.Forms.Padding(4);
            this.SerialNo_txt.Name = "SerialNo_txt";
            this.SerialNo_txt.PasswordChar = '\0';
            this.SerialNo_txt.PlaceholderText = "";
            this.SerialNo_txt.ReadOnly = true;
            this.SerialNo_txt.SelectedText = "";
            this.SerialNo_txt.Size = new System.Drawing.Size(130, 28);
            this.SerialNo_txt.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label7.Location = new System.Drawing.Point(978, 2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 26);
            this.label7.TabIndex = 253;
            this.label7.TabStop = false;
            this.label7.Text = "Religion";
            this.label7.Visible = false;
            // 
            // Religion_Combo
            // 
            this.Religion_Combo.BackColor = System.Drawing.SystemColors.Control;
            this.Religion_Combo.BorderColor = System.Drawing.Color.DimGray;
            this.Religion_Combo.BorderRadius = 5;
            this.Religion_Combo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Religion_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Religion_Combo.FillColor = System.Drawing.SystemColors.Control;
            this.Religion_Combo.FocusedColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Religion_Combo.FocusedState.BorderColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Religion_Combo.FocusedState.FillColor = System.Drawing.Color.Transparent;
            this.Religion_Combo.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Religion_Combo.ForeColor = System.Drawing.Color.Black;
            this.Religion_Combo.IntegralHeight = false;
            this.Religion_Combo.ItemHeight = 22;
            this.Religion_Combo.Location = new System.Drawing.Point(974, 29);
            this.Religion_Combo.Name = "Religion_Combo";
            this.Religion_Combo.Size = new System.Drawing.Size(105, 28);
            this.Religion_Combo.TabIndex = 5;
            this.Religion_Combo.Visible = false;
            this.Religion_Combo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Religion_Combo_KeyDown);
            // 
            // guna2CustomGradientPanel2
            // 
            this.guna2CustomGradientPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.guna2CustomGradientPanel2.AutoScroll = true;
            this.guna2CustomGradientPanel2.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel2.BorderColor = System.Drawing.Color.Black;
            this.guna2CustomGradientPanel2.BorderThickness = 1;
            this.guna2CustomGradientPanel2.Controls.Add(this.Label20);
            this.guna2CustomGradientPanel2.Controls.Add(this.EditGstNo_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.comboBox1);
            this.guna2CustomGradientPanel2.Controls.Add(this.label48);
            this.guna2CustomGradientPanel2.Controls.Add(this.label19);
            this.guna2CustomGradientPanel2.Controls.Add(this.label18);
            this.guna2CustomGradientPanel2.Controls.Add(this.label24);
            this.guna2CustomGradientPanel2.Controls.Add(this.label29);
            this.guna2CustomGradientPanel2.Controls.Add(this.label14);
            this.guna2CustomGradientPanel2.Controls.Add(this.label9);
            this.guna2CustomGradientPanel2.Controls.Add(this.label16);
            this.guna2CustomGradientPanel2.Controls.Add(this.label12);
            this.guna2CustomGradientPanel2.Controls.Add(this.label11);
            this.guna2CustomGradientPanel2.Controls.Add(this.Update_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.EditStreet_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.Prevpoints_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.EditAddres_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.EditMobileAmount_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.EditAgentName_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.Id_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.dateTimePicker5);
            this.guna2CustomGradientPanel2.Controls.Add(this.dateTimePicker4);
            this.guna2CustomGradientPanel2.FillColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor2 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor3 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor4 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel2.Location = new System.Drawing.Point(1071, 64);
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Size = new System.Drawing.Size(287, 648);
            this.guna2CustomGradientPanel2.TabIndex = 1;
            // 
            // Label20
            // 
            this.Label20.BackColor = System.Drawing.Color.Transparent;
            this.Label20.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label20.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Label20.Location = new System.Drawing.Point(22, 236);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(48, 26);
            this.Label20.TabIndex = 343;
            this.Label20.TabStop = false;
            this.Label20.Text = "GstNo";
            this.Label20.Visible = false;
            // 
            // EditGstNo_txt
            // 
            this.EditGstNo_txt.BackColor = System.Drawing.SystemColors.Control;
            this.EditGstNo_txt.BorderColor = System.Drawing.Color.DimGray;
            this.EditGstNo_txt.BorderRadius = 5;
            this.EditGstNo_txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.EditGstNo_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditGstNo_txt.DefaultText = "";
            this.EditGstNo_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.EditGstNo_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.EditGstNo_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.EditGstNo_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.EditGstNo_txt.FillColor = System.Drawing.SystemColors.Control;
            this.EditGstNo_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.EditGstNo_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.EditGstNo_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.EditGstNo_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.EditGstNo_txt.Location = new System.Drawing.Point(21, 262);
            this.EditGstNo_txt.Margin = new System.Windows.Forms.Padding(4);
            this.EditGstNo_txt.Name = "EditGstNo_txt";
            this.EditGstNo_txt.PasswordChar = '\0';
            this.EditGstNo_txt.PlaceholderText = "";
            this.EditGstNo_txt.SelectedText = "";
            this.EditGstNo_txt.Size = new System.Drawing.Size(248, 28);
            this.EditGstNo_txt.TabIndex = 342;
            this.EditGstNo_txt.Visible = false;
            // 
            // comboBox1
            // 
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox1.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(19, 39);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(248, 27);
            this.comboBox1.TabIndex = 341;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox1_KeyDown);
            // 
            // label48
            // 
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label48.Location = new System.Drawing.Point(102, 578);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(160, 26);
            this.label48.TabIndex = 267;
            this.label48.TabStop = false;
            this.label48.Text = "Press Enter to Update";
            this.label48.Click += new System.EventHandler(this.guna2HtmlLabel2_Click);
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label19.Location = new System.Drawing.Point(39, 523);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(106, 26);
            this.label19.TabIndex = 266;
            this.label19.TabStop = false;
            this.label19.Text = "Marriage Date";
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label18.Location = new System.Drawing.Point(33, 469);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(73, 26);
            this.label18.TabIndex = 265;
            this.label18.TabStop = false;
            this.label18.Text = "BirthDate";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label24.Location = new System.Drawing.Point(30, 412);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(81, 26);
            this.label24.TabIndex = 264;
            this.label24.TabStop = false;
            this.label24.Text = "Add Points";
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label29.Location = new System.Drawing.Point(25, 351);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(115, 26);
            this.label29.TabIndex = 263;
            this.label29.TabStop = false;
            this.label29.Text = "Previous Points";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label14.Location = new System.Drawing.Point(29, 295);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(40, 26);
            this.label14.TabIndex = 262;
            this.label14.TabStop = false;
            this.label14.Text = "Place";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label9.Location = new System.Drawing.Point(27, 180);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 26);
            this.label9.TabIndex = 261;
            this.label9.TabStop = false;
            this.label9.Text = "Contact";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label16.Location = new System.Drawing.Point(27, 124);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(45, 26);
            this.label16.TabIndex = 260;
            this.label16.TabStop = false;
            this.label16.Text = "Name";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label12.Location = new System.Drawing.Point(27, 67);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(20, 26);
            this.label12.TabIndex = 259;
            this.label12.TabStop = false;
            this.label12.Text = "ID";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label11.Location = new System.Drawing.Point(21, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 26);
            this.label11.TabIndex = 258;
            this.label11.TabStop = false;
            this.label11.Text = "Choose Name";
            // 
            // Update_btn
            // 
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
            this.Update_btn.Location = new System.Drawing.Point(165, 611);
            this.Update_btn.Name = "Update_btn";
            this.Update_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Update_btn.Size = new System.Drawing.Size(89, 30);
            this.Update_btn.TabIndex = 9;
            this.Update_btn.Text = "Update";
            this.Update_btn.Click += new System.EventHandler(this.Update_btn_Click);
            // 
            // EditStreet_txt
            // 
            this.EditStreet_txt.BackColor = System.Drawing.SystemColors.Control;
            this.EditStreet_txt.BorderColor = System.Drawing.Color.DimGray;
            this.EditStreet_txt.BorderRadius = 5;
            this.EditStreet_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditStreet_txt.DefaultText = "";
            this.EditStreet_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.EditStreet_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.EditStreet_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.EditStreet_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.EditStreet_txt.FillColor = System.Drawing.SystemColors.Control;
            this.EditStreet_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.EditStreet_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.EditStreet_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.EditStreet_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.EditStreet_txt.Location = new System.Drawing.Point(20, 440);
            this.EditStreet_txt.Margin = new System.Windows.Forms.Padding(4);
            this.EditStreet_txt.Name = "EditStreet_txt";
            this.EditStreet_txt.PasswordChar = '\0';
            this.EditStreet_txt.PlaceholderText = "";
            this.EditStreet_txt.SelectedText = "";
            this.EditStreet_txt.Size = new System.Drawing.Size(248, 28);
            this.EditStreet_txt.TabIndex = 6;
            this.EditStreet_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EditStreet_txt_KeyDown);
            // 
            // Prevpoints_txt
            // 
            this.Prevpoints_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Prevpoints_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Prevpoints_txt.BorderRadius = 5;
            this.Prevpoints_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Prevpoints_txt.DefaultText = "";
            this.Prevpoints_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Prevpoints_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Prevpoints_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Prevpoints_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Prevpoints_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Prevpoints_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Prevpoints_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Prevpoints_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Prevpoints_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Prevpoints_txt.Location = new System.Drawing.Point(20, 379);
            this.Prevpoints_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Prevpoints_txt.Name = "Prevpoints_txt";
            this.Prevpoints_txt.PasswordChar = '\0';
            this.Prevpoints_txt.PlaceholderText = "";
            this.Prevpoints_txt.ReadOnly = true;
            this.Prevpoints_txt.SelectedText = "";
            this.Prevpoints_txt.Size = new System.Drawing.Size(248, 28);
            this.Prevpoints_txt.TabIndex = 5;
            // 
            // EditAddres_txt
            // 
            this.EditAddres_txt.BackColor = System.Drawing.SystemColors.Control;
            this.EditAddres_txt.BorderColor = System.Drawing.Color.DimGray;
            this.EditAddres_txt.BorderRadius = 5;
            this.EditAddres_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditAddres_txt.DefaultText = "";
            this.EditAddres_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.EditAddres_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.EditAddres_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.EditAddres_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.EditAddres_txt.FillColor = System.Drawing.SystemColors.Control;
            this.EditAddres_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.EditAddres_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.EditAddres_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.EditAddres_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.EditAddres_txt.Location = new System.Drawing.Point(19, 323);
            this.EditAddres_txt.Margin = new System.Windows.Forms.Padding(4);
            this.EditAddres_txt.Name = "EditAddres_txt";
            this.EditAddres_txt.PasswordChar = '\0';
            this.EditAddres_txt.PlaceholderText = "";
            this.EditAddres_txt.SelectedText = "";
            this.EditAddres_txt.Size = new System.Drawing.Size(248, 28);
            this.EditAddres_txt.TabIndex = 4;
            // 
            // EditMobileAmount_txt
            // 
            this.EditMobileAmount_txt.BackColor = System.Drawing.SystemColors.Control;
            this.EditMobileAmount_txt.BorderColor = System.Drawing.Color.DimGray;
            this.EditMobileAmount_txt.BorderRadius = 5;
            this.EditMobileAmount_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditMobileAmount_txt.DefaultText = "";
            this.EditMobileAmount_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.EditMobileAmount_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.EditMobileAmount_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.EditMobileAmount_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.EditMobileAmount_txt.FillColor = System.Drawing.SystemColors.Control;
            this.EditMobileAmount_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.EditMobileAmount_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.EditMobileAmount_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.EditMobileAmount_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.EditMobileAmount_txt.Location = new System.Drawing.Point(20, 208);
            this.EditMobileAmount_txt.Margin = new System.Windows.Forms.Padding(4);
            this.EditMobileAmount_txt.Name = "EditMobileAmount_txt";
            this.EditMobileAmount_txt.PasswordChar = '\0';
            this.EditMobileAmount_txt.PlaceholderText = "";
            this.EditMobileAmount_txt.SelectedText = "";
            this.EditMobileAmount_txt.Size = new System.Drawing.Size(248, 28);
            this.EditMobileAmount_txt.TabIndex = 3;
            this.EditMobileAmount_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EditMobileAmount_txt_KeyPress);
            // 
            // EditAgentName_txt
            // 
            this.EditAgentName_txt.BackColor = System.Drawing.SystemColors.Control;
            this.EditAgentName_txt.BorderColor = System.Drawing.Color.DimGray;
            this.EditAgentName_txt.BorderRadius = 5;
            this.EditAgentName_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditAgentName_txt.DefaultText = "";
            this.EditAgentName_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.EditAgentName_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.EditAgentName_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.EditAgentName_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.EditAgentName_txt.FillColor = System.Drawing.SystemColors.Control;
            this.EditAgentName_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.EditAgentName_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.EditAgentName_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.EditAgentName_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.EditAgentName_txt.Location = new System.Drawing.Point(19, 152);
            this.EditAgentName_txt.Margin = new System.Windows.Forms.Padding(4);
            this.EditAgentName_txt.Name = "EditAgentName_txt";
            this.EditAgentName_txt.PasswordChar = '\0';
            this.EditAgentName_txt.PlaceholderText = "";
            this.EditAgentName_txt.SelectedText = "";
            this.EditAgentName_txt.Size = new System.Drawing.Size(248, 28);
            this.EditAgentName_txt.TabIndex = 2;
            // 
            // Id_txt
            // 
            this.Id_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Id_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Id_txt.BorderRadius = 5;
            this.Id_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Id_txt.DefaultText = "";
            this.Id_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Id_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Id_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Id_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Id_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Id_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Id_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Id_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Id_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Id_txt.Location = new System.Drawing.Point(19, 94);
            this.Id_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Id_txt.Name = "Id_txt";
            this.Id_txt.PasswordChar = '\0';
            this.Id_txt.PlaceholderText = "";
            this.Id_txt.ReadOnly = true;
            this.Id_txt.SelectedText = "";
            this.Id_txt.Size = new System.Drawing.Size(248, 28);
            this.Id_txt.TabIndex = 1;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckedState.BorderColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.checkBox1.CheckedState.BorderRadius = 0;
            this.checkBox1.CheckedState.BorderThickness = 0;
            this.checkBox1.CheckedState.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.checkBox1.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            this.checkBox1.ForeColor = System.Drawing.Color.Black;
            this.checkBox1.Location = new System.Drawing.Point(1150, 29);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(108, 28);
            this.checkBox1.TabIndex = 247;
            this.checkBox1.TabStop = false;
            this.checkBox1.Text = "For Update";
            this.checkBox1.UncheckedState.BorderColor = System.Drawing.Color.DimGray;
            this.checkBox1.UncheckedState.BorderRadius = 0;
            this.checkBox1.UncheckedState.BorderThickness = 1;
            this.checkBox1.UncheckedState.FillColor = System.Drawing.Color.White;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // NoOfCus_txt
            // 
            this.NoOfCus_txt.BackColor = System.Drawing.SystemColors.Control;
            this.NoOfCus_txt.BorderColor = System.Drawing.Color.DimGray;
            this.NoOfCus_txt.BorderRadius = 5;
            this.NoOfCus_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.NoOfCus_txt.DefaultText = "";
            this.NoOfCus_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.NoOfCus_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.NoOfCus_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.NoOfCus_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.NoOfCus_txt.FillColor = System.Drawing.SystemColors.Control;
            this.NoOfCus_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.NoOfCus_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.NoOfCus_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.NoOfCus_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.NoOfCus_txt.Location = new System.Drawing.Point(16, 27);
            this.NoOfCus_txt.Margin = new System.Windows.Forms.Padding(4);
            this.NoOfCus_txt.Name = "NoOfCus_txt";
            this.NoOfCus_txt.PasswordChar = '\0';
            this.NoOfCus_txt.PlaceholderText = "";
            this.NoOfCus_txt.SelectedText = "";
            this.NoOfCus_txt.Size = new System.Drawing.Size(185, 28);
            this.NoOfCus_txt.TabIndex = 148;
            // 
            // guna2CustomGradientPanel3
            // 
            this.guna2CustomGradientPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.guna2CustomGradientPanel3.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.BorderColor = System.Drawing.Color.Black;
            this.guna2CustomGradientPanel3.BorderThickness = 1;
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel1);
            this.guna2CustomGradientPanel3.Controls.Add(this.Close_btn);
            this.guna2CustomGradientPanel3.Controls.Add(this.NoOfCus_txt);
            this.guna2CustomGradientPanel3.FillColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.FillColor2 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.FillColor3 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.FillColor4 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.Location = new System.Drawing.Point(7, 648);
            this.guna2CustomGradientPanel3.Name = "guna2CustomGradientPanel3";
            this.guna2CustomGradientPanel3.Size = new System.Drawing.Size(1052, 63);
            this.guna2CustomGradientPanel3.TabIndex = 2;
            // 
            // guna2HtmlLabel1
            // 
            this.guna2HtmlLabel1.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel1.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel1.Location = new System.Drawing.Point(16, 1);
            this.guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            this.guna2HtmlLabel1.Size = new System.Drawing.Size(74, 26);
            this.guna2HtmlLabel1.TabIndex = 256;
            this.guna2HtmlLabel1.TabStop = false;
            this.guna2HtmlLabel1.Text = "No.Of.Cus";
            // 
            // Close_btn
            // 
            this.Close_btn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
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
            this.Close_btn.Location = new System.Drawing.Point(946, 19);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Close_btn.Size = new System.Drawing.Size(89, 30);
            this.Close_btn.TabIndex = 0;
            this.Close_btn.Text = "Close";
            this.Close_btn.Click += new System.EventHandler(this.Close_btn_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Sitka Display", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(9, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 41);
            this.label1.TabIndex = 246;
            this.label1.TabStop = false;
            this.label1.Text = "MemberShip";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Sitka Display", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label5.Location = new System.Drawing.Point(851, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 32);
            this.label5.TabIndex = 247;
            this.label5.TabStop = false;
            this.label5.Text = "MemberShip";
            this.label5.Visible = false;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label13.Location = new System.Drawing.Point(7, 716);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(285, 26);
            this.label13.TabIndex = 257;
            this.label13.TabStop = false;
            this.label13.Text = "To Row Cell Click For Delete Customer.";
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.dateTimePicker3.Enabled = false;
            this.dateTimePicker3.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker3.Location = new System.Drawing.Point(874, 251);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(185, 26);
            this.dateTimePicker3.TabIndex = 135;
            // 
            // guna2CustomGradientPanel4
            // 
            this.guna2CustomGradientPanel4.AutoScroll = true;
            this.guna2CustomGradientPanel4.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel4.BorderColor = System.Drawing.Color.Black;
            this.guna2CustomGradientPanel4.FillColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel4.FillColor2 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel4.FillColor3 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel4.FillColor4 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel4.Location = new System.Drawing.Point(1184, 61);
            this.guna2CustomGradientPanel4.Name = "guna2CustomGradientPanel4";
            this.guna2CustomGradientPanel4.Size = new System.Drawing.Size(287, 694);
            this.guna2CustomGradientPanel4.TabIndex = 258;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeight = 27;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(231, 229, 255);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.GridColor = System.Drawing.Color.FromArgb(231, 229, 255);
            this.dataGridView1.Location = new System.Drawing.Point(8, 195);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(231, 229, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1052, 447);
            this.dataGridView1.TabIndex = 314;
            this.dataGridView1.TabStop = false;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // CustomerInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1370, 749);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.Controls.Add(this.guna2CustomGradientPanel2);
            this.Controls.Add(this.guna2CustomGradientPanel3);
            this.Controls.Add(this.dateTimePicker3);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.guna2CustomGradientPanel4);
            this.Controls.Add(this.Religion_Combo);
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Name = "CustomerInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CustomerInfo";
            this.Load += new System.EventHandler(this.CustomerInfo_Load);
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.guna2CustomGradientPanel1.PerformLayout();
            this.guna2CustomGradientPanel2.ResumeLayout(false);
            this.guna2CustomGradientPanel2.PerformLayout();
            this.guna2CustomGradientPanel3.ResumeLayout(false);
            this.guna2CustomGradientPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna.UI2.WinForms.Guna2ComboBox Religion_Combo;
        private Guna.UI2.WinForms.Guna2TextBox Place_txt;
        private Guna.UI2.WinForms.Guna2TextBox Contact_txt;
        private Guna.UI2.WinForms.Guna2TextBox CustomerName1_txt;
        private Guna.UI2.WinForms.Guna2TextBox CustomerCard_txt;
        private Guna.UI2.WinForms.Guna2TextBox SerialNo_txt;
        private Guna.UI2.WinForms.Guna2GradientButton Delete_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Add_btn;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna.UI2.WinForms.Guna2TextBox EditGstNo_txt;
        private System.Windows.Forms.ComboBox comboBox1;
        private Guna.UI2.WinForms.Guna2HtmlLabel label48;
        private Guna.UI2.WinForms.Guna2HtmlLabel label19;
        private Guna.UI2.WinForms.Guna2HtmlLabel label18;
        private Guna.UI2.WinForms.Guna2HtmlLabel label24;
        private Guna.UI2.WinForms.Guna2HtmlLabel label29;
        private Guna.UI2.WinForms.Guna2HtmlLabel label14;
        private Guna.UI2.WinForms.Guna2HtmlLabel label9;
        private Guna.UI2.WinForms.Guna2HtmlLabel label16;
        private Guna.UI2.WinForms.Guna2HtmlLabel label12;
        private Guna.UI2.WinForms.Guna2HtmlLabel label11;
        private Guna.UI2.WinForms.Guna2GradientButton Update_btn;
        private Guna.UI2.WinForms.Guna2TextBox EditStreet_txt;
        private Guna.UI2.WinForms.Guna2TextBox Prevpoints_txt;
        private Guna.UI2.WinForms.Guna2TextBox EditAddres_txt;
        private Guna.UI2.WinForms.Guna2TextBox EditMobileAmount_txt;
        private Guna.UI2.WinForms.Guna2TextBox EditAgentName_txt;
        private Guna.UI2.WinForms.Guna2TextBox Id_txt;
        private System.Windows.Forms.DateTimePicker dateTimePicker4;
        private System.Windows.Forms.DateTimePicker dateTimePicker5;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna.UI2.WinForms.Guna2TextBox NoOfCus_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel1;
        private Guna.UI2.WinForms.Guna2GradientButton Close_btn;
        private Guna.UI2.WinForms.Guna2HtmlLabel label1;
        private Guna.UI2.WinForms.Guna2HtmlLabel label5;
        private Guna.UI2.WinForms.Guna2HtmlLabel label13;
        private System.Windows.Forms.DateTimePicker dateTimePicker3;
        private Guna.UI2.WinForms.Guna2HtmlLabel label15;
        private Guna.UI2.WinForms.Guna2HtmlLabel label17;
        private Guna.UI2.WinForms.Guna2HtmlLabel label4;
        private Guna.UI2.WinForms.Guna2HtmlLabel label3;
        private Guna.UI2.WinForms.Guna2HtmlLabel label2;
        private Guna.UI2.WinForms.Guna2HtmlLabel label6;
        private Guna.UI2.WinForms.Guna2HtmlLabel label10;
        private Guna.UI2.WinForms.Guna2HtmlLabel label7;
        private Guna.UI2.WinForms.Guna2CheckBox checkBox1;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private System.Windows.Forms.DataGridView dataGridView1;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel2;
        private Guna.UI2.WinForms.Guna2TextBox OpeningBalance_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel12;
        private Guna.UI2.WinForms.Guna2TextBox GstNo_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel Label20;
    }
}
