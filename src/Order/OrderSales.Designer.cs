namespace SalesShop.Order
{
    partial class OrderSales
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderSales));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Balance_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label13 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SerialNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2CustomGradientPanel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.label20 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label9 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.comboBox1 = new Guna.UI2.WinForms.Guna2ComboBox();
            this.From_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2CustomGradientPanel3 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.label23 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label22 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label12 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label14 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Delete_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Add_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Amount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Quantity_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Price_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Product_txt = new Guna.UI2.WinForms.Guna2ComboBox();
            this.Id_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.dataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.prodno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prodname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guna2CustomGradientPanel4 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.label18 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label16 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label15 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.PayType_combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.NetAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Discount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.TotalAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.NoOfItems_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.TotQty_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2CustomGradientPanel5 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Print_txt = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Clear_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Save_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label17 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2CustomGradientPanel1.SuspendLayout();
            this.guna2CustomGradientPanel2.SuspendLayout();
            this.guna2CustomGradientPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.guna2CustomGradientPanel4.SuspendLayout();
            this.guna2CustomGradientPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Location = new System.Drawing.Point(221, 24);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 26);
            this.dateTimePicker1.TabIndex = 57;
            this.dateTimePicker1.TabStop = false;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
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
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.guna2CustomGradientPanel1.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.BorderColor = System.Drawing.Color.Black;
            this.guna2CustomGradientPanel1.BorderThickness = 1;
            this.guna2CustomGradientPanel1.Controls.Add(this.Balance_lbl);
            this.guna2CustomGradientPanel1.Controls.Add(this.label13);
            this.guna2CustomGradientPanel1.Controls.Add(this.label3);
            this.guna2CustomGradientPanel1.Controls.Add(this.label10);
            this.guna2CustomGradientPanel1.Controls.Add(this.SerialNo_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.dateTimePicker1);
            this.guna2CustomGradientPanel1.FillColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor2 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor3 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor4 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.Location = new System.Drawing.Point(10, 62);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new System.Drawing.Size(1388, 70);
            this.guna2CustomGradientPanel1.TabIndex = 110;
            // 
            // Balance_lbl
            // 
            this.Balance_lbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Balance_lbl.BackColor = System.Drawing.Color.Transparent;
            this.Balance_lbl.Font = new System.Drawing.Font("Cambria", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Balance_lbl.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Balance_lbl.Location = new System.Drawing.Point(1138, 6);
            this.Balance_lbl.Name = "Balance_lbl";
            this.Balance_lbl.Size = new System.Drawing.Size(98, 59);
            this.Balance_lbl.TabIndex = 380;
            this.Balance_lbl.TabStop = false;
            this.Balance_lbl.Text = "0.00";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Sitka Display", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label13.Location = new System.Drawing.Point(1028, -1);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(95, 71);
            this.label13.TabIndex = 379;
            this.label13.TabStop = false;
            this.label13.Text = "INR.";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label3.Location = new System.Drawing.Point(221, -3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 26);
            this.label3.TabIndex = 379;
            this.label3.TabStop = false;
            this.label3.Text = "Date";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label10.Location = new System.Drawing.Point(14, -3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 26);
            this.label10.TabIndex = 378;
            this.label10.TabStop = false;
            this.label10.Text = "BillNo";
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
            this.SerialNo_txt.ForeColor = System.Drawing.Color.Black;
            this.SerialNo_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.SerialNo_txt.Location = new System.Drawing.Point(11, 24);
            this.SerialNo_txt.Margin = new System.Windows.Forms.Padding(4);
            this.SerialNo_txt.Name = "SerialNo_txt";
            this.SerialNo_txt.PasswordChar = '\0';
            this.SerialNo_txt.PlaceholderText = "";
            this.SerialNo_txt.ReadOnly = true;
            this.SerialNo_txt.SelectedText = "";
            this.SerialNo_txt.Size = new System.Drawing.Size(200, 28);
            this.SerialNo_txt.TabIndex = 362;
            this.SerialNo_txt.TabStop = false;
            // 
            // guna2CustomGradientPanel2
            // 
            this.guna2CustomGradientPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.guna2CustomGradientPanel2.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel2.BorderColor = System.Drawing.Color.Black;
            this.guna2CustomGradientPanel2.BorderThickness = 1;
            this.guna2CustomGradientPanel2.Controls.Add(this.label20);
            this.guna2CustomGradientPanel2.Controls.Add(this.label9);
            this.guna2CustomGradientPanel2.Controls.Add(this.comboBox1);
            this.guna2CustomGradientPanel2.Controls.Add(this.From_txt);
            this.guna2CustomGradientPanel2.FillColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor2 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor3 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor4 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel2.Location = new System.Drawing.Point(9, 136);
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Size = new System.Drawing.Size(1389, 69);
            this.guna2CustomGradientPanel2.TabIndex = 111;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label20.Location = new System.Drawing.Point(223, 3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(22, 26);
            this.label20.TabIndex = 381;
            this.label20.TabStop = false;
            this.label20.Text = "To";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label9.Location = new System.Drawing.Point(15, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 26);
            this.label9.TabIndex = 380;
            this.label9.TabStop = false;
            this.label9.Text = "From";
            // 
            // comboBox1
            // 
            this.comboBox1.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox1.BorderColor = System.Drawing.Color.DimGray;
            this.comboBox1.BorderRadius = 5;
            this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox1.FillColor = System.Drawing.SystemColors.Control;
            this.comboBox1.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.comboBox1.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.comboBox1.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.comboBox1.ForeColor = System.Drawing.Color.Black;
            this.comboBox1.IntegralHeight = false;
            this.comboBox1.ItemHeight = 22;
            this.comboBox1.Location = new System.Drawing.Point(224, 30);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(232, 28);
            this.comboBox1.TabIndex = 365;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox1_KeyDown);
            // 
            // From_txt
            // 
            this.From_txt.BackColor = System.Drawing.SystemColors.Control;
            this.From_txt.BorderColor = System.Drawing.Color.DimGray;
            this.From_txt.BorderRadius = 5;
            this.From_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.From_txt.DefaultText = "  NORTHWIND TEXTILES";
            this.From_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.From_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.From_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.From_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.From_txt.FillColor = System.Drawing.SystemColors.Control;
            this.From_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.From_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.From_txt.ForeColor = System.Drawing.Color.Black;
            this.From_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.From_txt.Location = new System.Drawing.Point(15, 30);
            this.From_txt.Margin = new System.Windows.Forms.Padding(4);
            this.From_txt.Name = "From_txt";
            this.From_txt.PasswordChar = '\0';
            this.From_txt.PlaceholderText = "";
            this.From_txt.SelectedText = "";
            this.From_txt.Size = new System.Drawing.Size(200, 28);
            this.From_txt.TabIndex = 364;
            this.From_txt.TabStop = false;
            // 
            // guna2CustomGradientPanel3
            // 
            this.guna2CustomGradientPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.guna2CustomGradientPanel3.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.BorderColor = System.Drawing.Color.Black;
            this.guna2CustomGradientPanel3.BorderThickness = 1;
            this.guna2CustomGradientPanel3.Controls.Add(this.label23);
            this.guna2CustomGradientPanel3.Controls.Add(this.label22);
            this.guna2CustomGradientPanel3.Controls.Add(this.label6);
            this.guna2CustomGradientPanel3.Controls.Add(this.label5);
            this.guna2CustomGradientPanel3.Controls.Add(this.label12);
            this.guna2CustomGradientPanel3.Controls.Add(this.label4);
            this.guna2CustomGradientPanel3.Controls.Add(this.label14);
            this.guna2CustomGradientPanel3.Controls.Add(this.Delete_btn);
            this.guna2CustomGradientPanel3.Controls.Add(this.Add_btn);
            this.guna2CustomGradientPanel3.Controls.Add(this.Amount_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.Quantity_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.Price_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.Product_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.Id_txt);
            this.guna2CustomGradientPanel3.FillColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.FillColor2 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.FillColor3 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.FillColor4 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.Location = new System.Drawing.Point(9, 210);
            this.guna2CustomGradientPanel3.Name = "guna2CustomGradientPanel3";
            this.guna2CustomGradientPanel3.Size = new System.Drawing.Size(1389, 79);
            this.guna2CustomGradientPanel3.TabIndex = 112;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Cambria", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label23.Location = new System.Drawing.Point(1298, 32);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(13, 22);
            this.label23.TabIndex = 388;
            this.label23.TabStop = false;
            this.label23.Text = "0";
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label22.Location = new System.Drawing.Point(1283, 3);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(43, 26);
            this.label22.TabIndex = 387;
            this.label22.TabStop = false;
            this.label22.Text = "Stock";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label6.Location = new System.Drawing.Point(885, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 26);
            this.label6.TabIndex = 386;
            this.label6.TabStop = false;
            this.label6.Text = "Amount";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label5.Location = new System.Drawing.Point(673, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 26);
            this.label5.TabIndex = 385;
            this.label5.TabStop = false;
            this.label5.Text = "Quantity";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label12.Location = new System.Drawing.Point(465, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 26);
            this.label12.TabIndex = 384;
            this.label12.TabStop = false;
            this.label12.Text = "UnitPrice";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label4.Location = new System.Drawing.Point(231, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 26);
            this.label4.TabIndex = 383;
            this.label4.TabStop = false;
            this.label4.Text = "ProductName";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label14.Location = new System.Drawing.Point(24, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(20, 26);
            this.label14.TabIndex = 382;
            this.label14.TabStop = false;
            this.label14.Text = "ID";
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
            this.Delete_btn.Location = new System.Drawing.Point(1185, 30);
            this.Delete_btn.Name = "Delete_btn";
            this.Delete_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Delete_btn.Size = new System.Drawing.Size(89, 30);
            this.Delete_btn.TabIndex = 367;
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
            this.Add_btn.Location = new System.Drawing.Point(1089, 30);
            this.Add_btn.Name = "Add_btn";
            this.Add_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Add_btn.Size = new System.Drawing.Size(89, 30);
            this.Add_btn.TabIndex = 366;
            this.Add_btn.Text = "Add";
            this.Add_btn.Click += new System.EventHandler(this.Add_btn_Click);
            // 
            // Amount_txt
            // 
            this.Amount_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Amount_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Amount_txt.BorderRadius = 5;
            this.Amount_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Amount_txt.DefaultText = "";
            this.Amount_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Amount_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Amount_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Amount_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Amount_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Amount_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Amount_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Amount_txt.ForeColor = System.Drawing.Color.Black;
            this.Amount_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Amount_txt.Location = new System.Drawing.Point(881, 33);
            this.Amount_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Amount_txt.Name = "Amount_txt";
            this.Amount_txt.PasswordChar = '\0';
            this.Amount_txt.PlaceholderText = "";
            this.Amount_txt.ReadOnly = true;
            this.Amount_txt.SelectedText = "";
            this.Amount_txt.Size = new System.Drawing.Size(200, 28);
            this.Amount_txt.TabIndex = 369;
            this.Amount_txt.TabStop = false;
            // 
            // Quantity_txt
            // 
            this.Quantity_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Quantity_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Quantity_txt.BorderRadius = 5;
            this.Quantity_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Quantity_txt.DefaultText = "";
            this.Quantity_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Quantity_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Quantity_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Quantity_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Quantity_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Quantity_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Quantity_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Quantity_txt.ForeColor = System.Drawing.Color.Black;
            this.Quantity_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Quantity_txt.Location = new System.Drawing.Point(673, 33);
            this.Quantity_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Quantity_txt.Name = "Quantity_txt";
            this.Quantity_txt.PasswordChar = '\0';
            this.Quantity_txt.PlaceholderText = "";
            this.Quantity_txt.SelectedText = "";
            this.Quantity_txt.Size = new System.Drawing.Size(200, 28);
            this.Quantity_txt.TabIndex = 368;
            this.Quantity_txt.TabStop = false;
            this.Quantity_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Quantity_txt_KeyDown);
            // 
            // Price_txt
            // 
            this.Price_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Price_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Price_txt.BorderRadius = 5;
            this.Price_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Price_txt.DefaultText = "";
            this.Price_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Price_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Price_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Price_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Price_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Price_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Price_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Price_txt.ForeColor = System.Drawing.Color.Black;
            this.Price_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Price_txt.Location = new System.Drawing.Point(465, 33);
            this.Price_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Price_txt.Name = "Price_txt";
            this.Price_txt.PasswordChar = '\0';
            this.Price_txt.PlaceholderText = "";
            this.Price_txt.SelectedText = "";
            this.Price_txt.Size = new System.Drawing.Size(200, 28);
            this.Price_txt.TabIndex = 367;
            this.Price_txt.TabStop = false;
            // 
            // Product_txt
            // 
            this.Product_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Product_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Product_txt.BorderRadius = 5;
            this.Product_txt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Product_txt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Product_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Product_txt.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Product_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Product_txt.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Product_txt.ForeColor = System.Drawing.Color.Black;
            this.Product_txt.IntegralHeight = false;
            this.Product_txt.ItemHeight = 22;
            this.Product_txt.Location = new System.Drawing.Point(225, 33);
            this.Product_txt.Name = "Product_txt";
            this.Product_txt.Size = new System.Drawing.Size(232, 28);
            this.Product_txt.TabIndex = 366;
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
            this.Id_txt.ForeColor = System.Drawing.Color.Black;
            this.Id_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Id_txt.Location = new System.Drawing.Point(18, 33);
            this.Id_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Id_txt.Name = "Id_txt";
            this.Id_txt.PasswordChar = '\0';
            this.Id_txt.PlaceholderText = "";
            this.Id_txt.SelectedText = "";
            this.Id_txt.Size = new System.Drawing.Size(200, 28);
            this.Id_txt.TabIndex = 366;
            this.Id_txt.TabStop = false;
            this.Id_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Id_txt_KeyDown);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeight = 27;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.prodno,
            this.prodname,
            this.unitprice,
            this.quantity,
            this.amount});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(231, 229, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.GridColor = System.Drawing.Color.FromArgb(231, 229, 255);
            this.dataGridView1.Location = new System.Drawing.Point(10, 295);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(1388, 290);
            this.dataGridView1.TabIndex = 217;
            this.dataGridView1.TabStop = false;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.BackColor = System.Drawing.Color.White;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.Font = null;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.ForeColor = System.Drawing.Color.Empty;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.SelectionBackColor = System.Drawing.Color.Empty;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.SelectionForeColor = System.Drawing.Color.Empty;
            this.dataGridView1.ThemeStyle.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridView1.ThemeStyle.GridColor = System.Drawing.Color.FromArgb(231, 229, 255);
            this.dataGridView1.ThemeStyle.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.dataGridView1.ThemeStyle.HeaderStyle.BorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridView1.ThemeStyle.HeaderStyle.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.ThemeStyle.HeaderStyle.ForeColor = System.Drawing.Color.White;
            this.dataGridView1.ThemeStyle.HeaderStyle.HeaightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.ThemeStyle.HeaderStyle.Height = 27;
            this.dataGridView1.ThemeStyle.ReadOnly = false;
            this.dataGridView1.ThemeStyle.RowsStyle.BackColor = System.Drawing.Color.White;
            this.dataGridView1.ThemeStyle.RowsStyle.BorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView1.ThemeStyle.RowsStyle.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.dataGridView1.ThemeStyle.RowsStyle.ForeColor = System.Drawing.Color.FromArgb(71, 69, 94);
            this.dataGridView1.ThemeStyle.RowsStyle.Height = 22;
            this.dataGridView1.ThemeStyle.RowsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(231, 229, 255);
            this.dataGridView1.ThemeStyle.RowsStyle.SelectionForeColor = System.Drawing.Color.FromArgb(71, 69, 94);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            // 
            // prodno
            // 
            this.prodno.HeaderText = "ProdNo";
            this.prodno.Name = "prodno";
            // 
            // prodname
            // 
            this.prodname.HeaderText = "ProdName";
            this.prodname.Name = "prodname";
            // 
            // unitprice
            // 
            this.unitprice.HeaderText = "Price";
            this.unitprice.Name = "unitprice";
            // 
            // quantity
            // 
            this.quantity.HeaderText = "Quantity";
            this.quantity.Name = "quantity";
            // 
            // amount
            // 
            this.amount.HeaderText = "Amount";
            this.amount.Name = "amount";
            // 
            // guna2CustomGradientPanel4
            // 
            this.guna2CustomGradientPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.guna2CustomGradientPanel4.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel4.BorderColor = System.Drawing.Color.Black;
            this.guna2CustomGradientPanel4.BorderThickness = 1;
            this.guna2CustomGradientPanel4.Controls.Add(this.label18);
            this.guna2CustomGradientPanel4.Controls.Add(this.label16);
            this.guna2CustomGradientPanel4.Controls.Add(this.label15);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel1);
            this.guna2CustomGradientPanel4.Controls.Add(this.label8);
            this.guna2CustomGradientPanel4.Controls.Add(this.label2);
            this.guna2CustomGradientPanel4.Controls.Add(this.PayType_combo);
            this.guna2CustomGradientPanel4.Controls.Add(this.NetAmount_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.Discount_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.TotalAmount_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.NoOfItems_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.TotQty_txt);
            this.guna2CustomGradientPanel4.FillColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel4.FillColor2 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel4.FillColor3 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel4.FillColor4 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel4.Location = new System.Drawing.Point(10, 591);
            this.guna2CustomGradientPanel4.Name = "guna2CustomGradientPanel4";
            this.guna2CustomGradientPanel4.Size = new System.Drawing.Size(1388, 78);
            this.guna2CustomGradientPanel4.TabIndex = 218;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label18.Location = new System.Drawing.Point(1055, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(101, 26);
            this.label18.TabIndex = 393;
            this.label18.TabStop = false;
            this.label18.Text = "PaymentType";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label16.Location = new System.Drawing.Point(846, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(98, 26);
            this.label16.TabIndex = 392;
            this.label16.TabStop = false;
            this.label16.Text = "FinalAmount";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label15.Location = new System.Drawing.Point(639, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 26);
            this.label15.TabIndex = 391;
            this.label15.TabStop = false;
            this.label15.Text = "Discount";
            // 
            // guna2HtmlLabel1
            // 
            this.guna2HtmlLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.guna2HtmlLabel1.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel1.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel1.Location = new System.Drawing.Point(431, 8);
            this.guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            this.guna2HtmlLabel1.Size = new System.Drawing.Size(99, 26);
            this.guna2HtmlLabel1.TabIndex = 390;
            this.guna2HtmlLabel1.TabStop = false;
            this.guna2HtmlLabel1.Text = "TotalAmount";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label8.Location = new System.Drawing.Point(227, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(92, 26);
            this.label8.TabIndex = 389;
            this.label8.TabStop = false;
            this.label8.Text = "No.Of.Items";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Location = new System.Drawing.Point(23, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 26);
            this.label2.TabIndex = 388;
            this.label2.TabStop = false;
            this.label2.Text = "No.Of.Qty";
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
            "Cash"});
            this.PayType_combo.Location = new System.Drawing.Point(1055, 36);
            this.PayType_combo.Name = "PayType_combo";
            this.PayType_combo.Size = new System.Drawing.Size(200, 28);
            this.PayType_combo.TabIndex = 367;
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
            this.NetAmount_txt.Location = new System.Drawing.Point(846, 36);
            this.NetAmount_txt.Margin = new System.Windows.Forms.Padding(4);
            this.NetAmount_txt.Name = "NetAmount_txt";
            this.NetAmount_txt.PasswordChar = '\0';
            this.NetAmount_txt.PlaceholderText = "";
            this.NetAmount_txt.SelectedText = "";
            this.NetAmount_txt.Size = new System.Drawing.Size(200, 28);
            this.NetAmount_txt.TabIndex = 366;
            this.NetAmount_txt.TabStop = false;
            // 
            // Discount_txt
            // 
            this.Discount_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Discount_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Discount_txt.BorderRadius = 5;
            this.Discount_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Discount_txt.DefaultText = "";
            this.Discount_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Discount_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Discount_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Discount_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Discount_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Discount_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Discount_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Discount_txt.ForeColor = System.Drawing.Color.Black;
            this.Discount_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Discount_txt.Location = new System.Drawing.Point(639, 36);
            this.Discount_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Discount_txt.Name = "Discount_txt";
            this.Discount_txt.PasswordChar = '\0';
            this.Discount_txt.PlaceholderText = "";
            this.Discount_txt.SelectedText = "";
            this.Discount_txt.Size = new System.Drawing.Size(200, 28);
            this.Discount_txt.TabIndex = 367;
            this.Discount_txt.TabStop = false;
            this.Discount_txt.TextChanged += new System.EventHandler(this.Discount_txt_TextChanged);
            this.Discount_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Discount_txt_KeyDown);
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
            this.TotalAmount_txt.Location = new System.Drawing.Point(431, 36);
            this.TotalAmount_txt.Margin = new System.Windows.Forms.Padding(4);
            this.TotalAmount_txt.Name = "TotalAmount_txt";
            this.TotalAmount_txt.PasswordChar = '\0';
            this.TotalAmount_txt.PlaceholderText = "";
            this.TotalAmount_txt.SelectedText = "";
            this.TotalAmount_txt.Size = new System.Drawing.Size(200, 28);
            this.TotalAmount_txt.TabIndex = 365;
            this.TotalAmount_txt.TabStop = false;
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
            this.NoOfItems_txt.Location = new System.Drawing.Point(224, 36);
            this.NoOfItems_txt.Margin = new System.Windows.Forms.Padding(4);
            this.NoOfItems_txt.Name = "NoOfItems_txt";
            this.NoOfItems_txt.PasswordChar = '\0';
            this.NoOfItems_txt.PlaceholderText = "";
            this.NoOfItems_txt.SelectedText = "";
            this.NoOfItems_txt.Size = new System.Drawing.Size(200, 28);
            this.NoOfItems_txt.TabIndex = 364;
            this.NoOfItems_txt.TabStop = false;
            // 
            // TotQty_txt
            // 
            this.TotQty_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TotQty_txt.BackColor = System.Drawing.SystemColors.Control;
            this.TotQty_txt.BorderColor = System.Drawing.Color.DimGray;
            this.TotQty_txt.BorderRadius = 5;
            this.TotQty_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TotQty_txt.DefaultText = "";
            this.TotQty_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.TotQty_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.TotQty_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TotQty_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TotQty_txt.FillColor = System.Drawing.SystemColors.Control;
            this.TotQty_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TotQty_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.TotQty_txt.ForeColor = System.Drawing.Color.Black;
            this.TotQty_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TotQty_txt.Location = new System.Drawing.Point(17, 36);
            this.TotQty_txt.Margin = new System.Windows.Forms.Padding(4);
            this.TotQty_txt.Name = "TotQty_txt";
            this.TotQty_txt.PasswordChar = '\0';
            this.TotQty_txt.PlaceholderText = "";
            this.TotQty_txt.SelectedText = "";
            this.TotQty_txt.Size = new System.Drawing.Size(200, 28);
            this.TotQty_txt.TabIndex = 363;
            this.TotQty_txt.TabStop = false;
            // 
            // guna2CustomGradientPanel5
            // 
            this.guna2CustomGradientPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.guna2CustomGradientPanel5.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel5.BorderColor = System.Drawing.Color.Black;
            this.guna2CustomGradientPanel5.BorderThickness = 1;
            this.guna2CustomGradientPanel5.Controls.Add(this.Close_btn);
            this.guna2CustomGradientPanel5.Controls.Add(this.Print_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.Clear_btn);
            this.guna2CustomGradientPanel5.Controls.Add(this.Save_btn);
            this.guna2CustomGradientPanel5.FillColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel5.FillColor2 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel5.FillColor3 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel5.FillColor4 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel5.Location = new System.Drawing.Point(9, 673);
            this.guna2CustomGradientPanel5.Name = "guna2CustomGradientPanel5";
            this.guna2CustomGradientPanel5.Size = new System.Drawing.Size(1389, 64);
            this.guna2CustomGradientPanel5.TabIndex = 219;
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
            this.Close_btn.FillColor = System.Drawing.Color.Purple;
            this.Close_btn.FillColor2 = System.Drawing.Color.Purple;
            this.Close_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Close_btn.ForeColor = System.Drawing.Color.White;
            this.Close_btn.Location = new System.Drawing.Point(1281, 18);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Close_btn.Size = new System.Drawing.Size(89, 30);
            this.Close_btn.TabIndex = 374;
            this.Close_btn.Text = "Close";
            this.Close_btn.Click += new System.EventHandler(this.Close_btn_Click);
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
            this.Print_txt.Location = new System.Drawing.Point(994, 18);
            this.Print_txt.Name = "Print_txt";
            this.Print_txt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Print_txt.Size = new System.Drawing.Size(89, 30);
            this.Print_txt.TabIndex = 369;
            this.Print_txt.Text = "Print";
            this.Print_txt.Visible = false;
            this.Print_txt.Click += new System.EventHandler(this.Print_txt_Click);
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
            this.Clear_btn.Location = new System.Drawing.Point(1185, 18);
            this.Clear_btn.Name = "Clear_btn";
            this.Clear_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Clear_btn.Size = new System.Drawing.Size(89, 30);
            this.Clear_btn.TabIndex = 368;
            this.Clear_btn.Text = "Clear";
            this.Clear_btn.Click += new System.EventHandler(this.Clear_btn_Click);
            // 
            // Save_btn
            // 
            this.Save_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Save_btn.BackColor = System.Drawing.Color.Transparent;
            this.Save_btn.BorderRadius = 10;
            this.Save_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Save_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Save_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Save_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Save_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.Save_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Save_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Save_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save_btn.ForeColor = System.Drawing.Color.White;
            this.Save_btn.Location = new System.Drawing.Point(1091, 18);
            this.Save_btn.Name = "Save_btn";
            this.Save_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Save_btn.Size = new System.Drawing.Size(89, 30);
            this.Save_btn.TabIndex = 367;
            this.Save_btn.Text = "Save";
            this.Save_btn.Click += new System.EventHandler(this.Save_btn_Click);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Sitka Display", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label17.Location = new System.Drawing.Point(1238, 5);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(48, 37);
            this.label17.TabIndex = 385;
            this.label17.TabStop = false;
            this.label17.Text = "Role";
            this.label17.Visible = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Sitka Display", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(9, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 41);
            this.label1.TabIndex = 386;
            this.label1.TabStop = false;
            this.label1.Text = "Order Sales";
            // 
            // OrderSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1410, 743);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.Controls.Add(this.guna2CustomGradientPanel2);
            this.Controls.Add(this.guna2CustomGradientPanel3);
            this.Controls.Add(this.guna2CustomGradientPanel4);
            this.Controls.Add(this.guna2CustomGradientPanel5);
            this.Name = "OrderSales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OrderSales";
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.guna2CustomGradientPanel1.PerformLayout();
            this.guna2CustomGradientPanel2.ResumeLayout(false);
            this.guna2CustomGradientPanel2.PerformLayout();
            this.guna2CustomGradientPanel3.ResumeLayout(false);
            this.guna2CustomGradientPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.guna2CustomGradientPanel4.ResumeLayout(false);
            this.guna2CustomGradientPanel4.PerformLayout();
            this.guna2CustomGradientPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna.UI2.WinForms.Guna2TextBox SerialNo_txt;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna.UI2.WinForms.Guna2TextBox From_txt;
        private Guna.UI2.WinForms.Guna2ComboBox comboBox1;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna.UI2.WinForms.Guna2TextBox Amount_txt;
        private Guna.UI2.WinForms.Guna2TextBox Quantity_txt;
        private Guna.UI2.WinForms.Guna2TextBox Price_txt;
        private Guna.UI2.WinForms.Guna2ComboBox Product_txt;
        private Guna.UI2.WinForms.Guna2TextBox Id_txt;
        private Guna.UI2.WinForms.Guna2GradientButton Delete_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Add_btn;
        private Guna.UI2.WinForms.Guna2DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn prodno;
        private System.Windows.Forms.DataGridViewTextBoxColumn prodname;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private Guna.UI2.WinForms.Guna2TextBox NoOfItems_txt;
        private Guna.UI2.WinForms.Guna2TextBox TotQty_txt;
        private Guna.UI2.WinForms.Guna2TextBox TotalAmount_txt;
        private Guna.UI2.WinForms.Guna2TextBox NetAmount_txt;
        private Guna.UI2.WinForms.Guna2TextBox Discount_txt;
        private Guna.UI2.WinForms.Guna2ComboBox PayType_combo;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel5;
        private Guna.UI2.WinForms.Guna2GradientButton Save_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Clear_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Print_txt;
        private Guna.UI2.WinForms.Guna2GradientButton Close_btn;
        private Guna.UI2.WinForms.Guna2HtmlLabel label3;
        private Guna.UI2.WinForms.Guna2HtmlLabel label10;
        private Guna.UI2.WinForms.Guna2HtmlLabel label20;
        private Guna.UI2.WinForms.Guna2HtmlLabel label9;
        private Guna.UI2.WinForms.Guna2HtmlLabel label23;
        private Guna.UI2.WinForms.Guna2HtmlLabel label22;
        private Guna.UI2.WinForms.Guna2HtmlLabel label6;
        private Guna.UI2.WinForms.Guna2HtmlLabel label5;
        private Guna.UI2.WinForms.Guna2HtmlLabel label12;
        private Guna.UI2.WinForms.Guna2HtmlLabel label4;
        private Guna.UI2.WinForms.Guna2HtmlLabel label14;
        private Guna.UI2.WinForms.Guna2HtmlLabel label16;
        private Guna.UI2.WinForms.Guna2HtmlLabel label15;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel1;
        private Guna.UI2.WinForms.Guna2HtmlLabel label8;
        private Guna.UI2.WinForms.Guna2HtmlLabel label2;
        private Guna.UI2.WinForms.Guna2HtmlLabel label18;
        private Guna.UI2.WinForms.Guna2HtmlLabel Balance_lbl;
        private Guna.UI2.WinForms.Guna2HtmlLabel label13;
        private Guna.UI2.WinForms.Guna2HtmlLabel label17;
        private Guna.UI2.WinForms.Guna2HtmlLabel label1;
    }
}
