namespace SalesShop.Report
{
    partial class PurchaseReturnDetails
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchaseReturnDetails));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.label2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CustomerNm_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.BillNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2CustomGradientPanel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Preview_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.TotalAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Print_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.GST_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.GstPerc_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.TotalSales_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Count_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.guna2CustomGradientPanel1.SuspendLayout();
            this.guna2CustomGradientPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.guna2CustomGradientPanel1.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.BorderColor = System.Drawing.Color.Black;
            this.guna2CustomGradientPanel1.BorderThickness = 1;
            this.guna2CustomGradientPanel1.Controls.Add(this.label2);
            this.guna2CustomGradientPanel1.Controls.Add(this.CustomerNm_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label1);
            this.guna2CustomGradientPanel1.Controls.Add(this.BillNo_txt);
            this.guna2CustomGradientPanel1.FillColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor2 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor3 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor4 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.Location = new System.Drawing.Point(15, 66);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new System.Drawing.Size(1316, 78);
            this.guna2CustomGradientPanel1.TabIndex = 106;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Location = new System.Drawing.Point(210, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 26);
            this.label2.TabIndex = 153;
            this.label2.TabStop = false;
            this.label2.Text = "Supplier";
            // 
            // CustomerNm_txt
            // 
            this.CustomerNm_txt.BackColor = System.Drawing.SystemColors.Control;
            this.CustomerNm_txt.BorderColor = System.Drawing.Color.DimGray;
            this.CustomerNm_txt.BorderRadius = 5;
            this.CustomerNm_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.CustomerNm_txt.DefaultText = "";
            this.CustomerNm_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.CustomerNm_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.CustomerNm_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.CustomerNm_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.CustomerNm_txt.FillColor = System.Drawing.SystemColors.Control;
            this.CustomerNm_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.CustomerNm_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.CustomerNm_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CustomerNm_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.CustomerNm_txt.Location = new System.Drawing.Point(210, 37);
            this.CustomerNm_txt.Margin = new System.Windows.Forms.Padding(4);
            this.CustomerNm_txt.Name = "CustomerNm_txt";
            this.CustomerNm_txt.PasswordChar = '\0';
            this.CustomerNm_txt.PlaceholderText = "";
            this.CustomerNm_txt.SelectedText = "";
            this.CustomerNm_txt.Size = new System.Drawing.Size(176, 28);
            this.CustomerNm_txt.TabIndex = 152;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(27, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 26);
            this.label1.TabIndex = 151;
            this.label1.TabStop = false;
            this.label1.Text = "BillNo";
            // 
            // BillNo_txt
            // 
            this.BillNo_txt.BackColor = System.Drawing.SystemColors.Control;
            this.BillNo_txt.BorderColor = System.Drawing.Color.DimGray;
            this.BillNo_txt.BorderRadius = 5;
            this.BillNo_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.BillNo_txt.DefaultText = "";
            this.BillNo_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.BillNo_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.BillNo_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.BillNo_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.BillNo_txt.FillColor = System.Drawing.SystemColors.Control;
            this.BillNo_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.BillNo_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.BillNo_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.BillNo_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.BillNo_txt.Location = new System.Drawing.Point(26, 37);
            this.BillNo_txt.Margin = new System.Windows.Forms.Padding(4);
            this.BillNo_txt.Name = "BillNo_txt";
            this.BillNo_txt.PasswordChar = '\0';
            this.BillNo_txt.PlaceholderText = "";
            this.BillNo_txt.ReadOnly = true;
            this.BillNo_txt.SelectedText = "";
            this.BillNo_txt.Size = new System.Drawing.Size(176, 28);
            this.BillNo_txt.TabIndex = 150;
            // 
            // guna2CustomGradientPanel2
            // 
            this.guna2CustomGradientPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.guna2CustomGradientPanel2.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel2.BorderColor = System.Drawing.Color.Black;
            this.guna2CustomGradientPanel2.BorderThickness = 1;
            this.guna2CustomGradientPanel2.Controls.Add(this.Preview_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.label5);
            this.guna2CustomGradientPanel2.Controls.Add(this.TotalAmount_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.Print_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.label7);
            this.guna2CustomGradientPanel2.Controls.Add(this.label3);
            this.guna2CustomGradientPanel2.Controls.Add(this.label8);
            this.guna2CustomGradientPanel2.Controls.Add(this.label4);
            this.guna2CustomGradientPanel2.Controls.Add(this.Close_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.GST_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.GstPerc_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.TotalSales_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.Count_txt);
            this.guna2CustomGradientPanel2.FillColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor2 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor3 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor4 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel2.Location = new System.Drawing.Point(12, 611);
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Size = new System.Drawing.Size(1316, 67);
            this.guna2CustomGradientPanel2.TabIndex = 154;
            // 
            // Preview_btn
            // 
            this.Preview_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Preview_btn.BackColor = System.Drawing.Color.Transparent;
            this.Preview_btn.BorderRadius = 10;
            this.Preview_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Preview_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Preview_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Preview_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Preview_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.Preview_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Preview_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Preview_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Preview_btn.ForeColor = System.Drawing.Color.White;
            this.Preview_btn.Location = new System.Drawing.Point(1016, 27);
            this.Preview_btn.Name = "Preview_btn";
            this.Preview_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Preview_btn.Size = new System.Drawing.Size(89, 30);
            this.Preview_btn.TabIndex = 161;
            this.Preview_btn.Text = "Preview";
            this.Preview_btn.Click += new System.EventHandler(this.Preview_btn_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label5.Location = new System.Drawing.Point(770, -3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 26);
            this.label5.TabIndex = 160;
            this.label5.TabStop = false;
            this.label5.Text = "FinalAmount";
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
            this.TotalAmount_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.TotalAmount_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TotalAmount_txt.Location = new System.Drawing.Point(769, 27);
            this.TotalAmount_txt.Margin = new System.Windows.Forms.Padding(4);
            this.TotalAmount_txt.Name = "TotalAmount_txt";
            this.TotalAmount_txt.PasswordChar = '\0';
            this.TotalAmount_txt.PlaceholderText = "";
            this.TotalAmount_txt.ReadOnly = true;
            this.TotalAmount_txt.SelectedText = "";
            this.TotalAmount_txt.Size = new System.Drawing.Size(176, 28);
            this.TotalAmount_txt.TabIndex = 159;
            // 
            // Print_btn
            // 
            this.Print_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Print_btn.BackColor = System.Drawing.Color.Transparent;
            this.Print_btn.BorderRadius = 10;
            this.Print_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Print_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Print_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Print_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Print_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.Print_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Print_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Print_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print_btn.ForeColor = System.Drawing.Color.White;
            this.Print_btn.Location = new System.Drawing.Point(1111, 27);
            this.Print_btn.Name = "Print_btn";
            this.Print_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Print_btn.Size = new System.Drawing.Size(89, 30);
            this.Print_btn.TabIndex = 158;
            this.Print_btn.Text = "Print";
            this.Print_btn.Click += new System.EventHandler(this.Print_btn_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label7.Location = new System.Drawing.Point(583, -3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 26);
            this.label7.TabIndex = 157;
            this.label7.TabStop = false;
            this.label7.Text = "GST";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label3.Location = new System.Drawing.Point(398, -3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 26);
            this.label3.TabIndex = 156;
            this.label3.TabStop = false;
            this.label3.Text = "GST%";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label8.Location = new System.Drawing.Point(217, -3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(99, 26);
            this.label8.TabIndex = 156;
            this.label8.TabStop = false;
            this.label8.Text = "TotalAmount";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label4.Location = new System.Drawing.Point(28, -3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 26);
            this.label4.TabIndex = 151;
            this.label4.TabStop = false;
            this.label4.Text = "Pcs.";
            // 
            // Close_btn
            // 
            this.Close_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.Close_btn.Location = new System.Drawing.Point(1206, 27);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Close_btn.Size = new System.Drawing.Size(89, 30);
            this.Close_btn.TabIndex = 155;
            this.Close_btn.Text = "Close";
            this.Close_btn.Click += new System.EventHandler(this.Close_btn_Click);
            // 
            // GST_txt
            // 
            this.GST_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.GST_txt.BackColor = System.Drawing.SystemColors.Control;
            this.GST_txt.BorderColor = System.Drawing.Color.DimGray;
            this.GST_txt.BorderRadius = 5;
            this.GST_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.GST_txt.DefaultText = "";
            this.GST_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.GST_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.GST_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.GST_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.GST_txt.FillColor = System.Drawing.SystemColors.Control;
            this.GST_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.GST_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.GST_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.GST_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.GST_txt.Location = new System.Drawing.Point(583, 27);
            this.GST_txt.Margin = new System.Windows.Forms.Padding(4);
            this.GST_txt.Name = "GST_txt";
            this.GST_txt.PasswordChar = '\0';
            this.GST_txt.PlaceholderText = "";
            this.GST_txt.ReadOnly = true;
            this.GST_txt.SelectedText = "";
            this.GST_txt.Size = new System.Drawing.Size(176, 28);
            this.GST_txt.TabIndex = 154;
            // 
            // GstPerc_txt
            // 
            this.GstPerc_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.GstPerc_txt.BackColor = System.Drawing.SystemColors.Control;
            this.GstPerc_txt.BorderColor = System.Drawing.Color.DimGray;
            this.GstPerc_txt.BorderRadius = 5;
            this.GstPerc_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.GstPerc_txt.DefaultText = "";
            this.GstPerc_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.GstPerc_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.GstPerc_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.GstPerc_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.GstPerc_txt.FillColor = System.Drawing.SystemColors.Control;
            this.GstPerc_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.GstPerc_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.GstPerc_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.GstPerc_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.GstPerc_txt.Location = new System.Drawing.Point(398, 27);
            this.GstPerc_txt.Margin = new System.Windows.Forms.Padding(4);
            this.GstPerc_txt.Name = "GstPerc_txt";
            this.GstPerc_txt.PasswordChar = '\0';
            this.GstPerc_txt.PlaceholderText = "";
            this.GstPerc_txt.ReadOnly = true;
            this.GstPerc_txt.SelectedText = "";
            this.GstPerc_txt.Size = new System.Drawing.Size(176, 28);
            this.GstPerc_txt.TabIndex = 153;
            // 
            // TotalSales_txt
            // 
            this.TotalSales_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TotalSales_txt.BackColor = System.Drawing.SystemColors.Control;
            this.TotalSales_txt.BorderColor = System.Drawing.Color.DimGray;
            this.TotalSales_txt.BorderRadius = 5;
            this.TotalSales_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TotalSales_txt.DefaultText = "";
            this.TotalSales_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.TotalSales_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.TotalSales_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TotalSales_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TotalSales_txt.FillColor = System.Drawing.SystemColors.Control;
            this.TotalSales_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TotalSales_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.TotalSales_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.TotalSales_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TotalSales_txt.Location = new System.Drawing.Point(213, 27);
            this.TotalSales_txt.Margin = new System.Windows.Forms.Padding(4);
            this.TotalSales_txt.Name = "TotalSales_txt";
            this.TotalSales_txt.PasswordChar = '\0';
            this.TotalSales_txt.PlaceholderText = "";
            this.TotalSales_txt.ReadOnly = true;
            this.TotalSales_txt.SelectedText = "";
            this.TotalSales_txt.Size = new System.Drawing.Size(176, 28);
            this.TotalSales_txt.TabIndex = 153;
            // 
            // Count_txt
            // 
            this.Count_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Count_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Count_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Count_txt.BorderRadius = 5;
            this.Count_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Count_txt.DefaultText = "";
            this.Count_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Count_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Count_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Count_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Count_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Count_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Count_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Count_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Count_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Count_txt.Location = new System.Drawing.Point(28, 27);
            this.Count_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Count_txt.Name = "Count_txt";
            this.Count_txt.PasswordChar = '\0';
            this.Count_txt.PlaceholderText = "";
            this.Count_txt.ReadOnly = true;
            this.Count_txt.SelectedText = "";
            this.Count_txt.Size = new System.Drawing.Size(176, 28);
            this.Count_txt.TabIndex = 151;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Sitka Display", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label6.Location = new System.Drawing.Point(15, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(276, 41);
            this.label6.TabIndex = 282;
            this.label6.TabStop = false;
            this.label6.Text = "Purchase Return Details";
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
            this.dataGridView1.Location = new System.Drawing.Point(15, 152);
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
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1316, 452);
            this.dataGridView1.TabIndex = 314;
            this.dataGridView1.TabStop = false;
            // 
            // PurchaseReturnDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1342, 700);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.guna2CustomGradientPanel2);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PurchaseReturnDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PurchaseReturnDetails";
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.guna2CustomGradientPanel1.PerformLayout();
            this.guna2CustomGradientPanel2.ResumeLayout(false);
            this.guna2CustomGradientPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna.UI2.WinForms.Guna2HtmlLabel label2;
        private Guna.UI2.WinForms.Guna2TextBox CustomerNm_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel label1;
        private Guna.UI2.WinForms.Guna2TextBox BillNo_txt;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna.UI2.WinForms.Guna2GradientButton Print_btn;
        private Guna.UI2.WinForms.Guna2HtmlLabel label7;
        private Guna.UI2.WinForms.Guna2HtmlLabel label3;
        private Guna.UI2.WinForms.Guna2HtmlLabel label8;
        private Guna.UI2.WinForms.Guna2HtmlLabel label4;
        private Guna.UI2.WinForms.Guna2GradientButton Close_btn;
        private Guna.UI2.WinForms.Guna2TextBox GST_txt;
        private Guna.UI2.WinForms.Guna2TextBox GstPerc_txt;
        private Guna.UI2.WinForms.Guna2TextBox TotalSales_txt;
        private Guna.UI2.WinForms.Guna2TextBox Count_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel label5;
        private Guna.UI2.WinForms.Guna2TextBox TotalAmount_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel label6;
        private Guna.UI2.WinForms.Guna2GradientButton Preview_btn;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
