namespace SalesShop.Sales
{
    public partial class Quotationentry : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.guna2HtmlLabel10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Salestype_txt = new Guna.UI2.WinForms.Guna2ComboBox();
            this.guna2HtmlLabel40 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label37 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.System_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.brand_combo = new System.Windows.Forms.ComboBox();
            this.guna2HtmlLabel9 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label29 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Finalamt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.iconPictureBox1 = new FontAwesome.Sharp.IconPictureBox();
            this.guna2HtmlLabel6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Vat_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Totsgst_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Vat_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Totcgst_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.EmployeeName_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.BillSerial_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.SerialNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.Payp_combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.guna2CustomGradientPanel3 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.WholeSale_check = new Guna.UI2.WinForms.Guna2CheckBox();
            this.guna2HtmlLabel3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label53 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label52 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Taxable_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label23 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label20 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label22 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label9 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Sgstamt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label42 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Cgstamt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.checkBox1 = new Guna.UI2.WinForms.Guna2CheckBox();
            this.CouponNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Contact_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.button1 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.CustomerName_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.CustomerCard_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Add_btn = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.label28 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Employeeid_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Product_txt = new System.Windows.Forms.ComboBox();
            this.label14 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Id_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label32 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label31 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label12 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label30 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.DisAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Amount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.DisPerc_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Quantity_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Price_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Meter_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Delete_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Add1_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Clr_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.dataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.employee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prodno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prodname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.disperc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prevamount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cgst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sgst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finalamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hsn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guna2CustomGradientPanel4 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.label54 = new System.Windows.Forms.Label();
            this.TotFinal_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel13 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.RedeemAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Print_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.RountOf_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label36 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.FinalAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.FinalDis_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.PrintDetails_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label15 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.PrintAdjustment_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label35 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Discount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.TotalAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.TotQty_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.NoOfItems_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.FinalTaxableAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel37 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label16 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.NetAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Print_txt = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Clear_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Save_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2CustomGradientPanel5 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel12 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Subatotal_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel11 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Tottaxable_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label41 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Submit_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Refresh_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label46 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label44 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label43 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.guna2HtmlLabel14 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label33 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label34 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.print3Inch = new System.Drawing.Printing.PrintDocument();
            this.printDocument3 = new System.Drawing.Printing.PrintDocument();
            this.LastPrint = new System.Drawing.Printing.PrintDocument();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.print4inch = new System.Drawing.Printing.PrintDocument();
            this.NongstA4print = new System.Drawing.Printing.PrintDocument();
            this.A4Print = new System.Drawing.Printing.PrintDocument();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.Hsn_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label17 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2DataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.guna2GradientButton4 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Panel9 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2GradientButton5 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.dataGridView2 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.guna2CustomGradientPanel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Totalamt_lbl = new System.Windows.Forms.Label();
            this.Total_lbl = new System.Windows.Forms.Label();
            this.A5Print = new System.Drawing.Printing.PrintDocument();
            this.guna2CustomGradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox1)).BeginInit();
            this.guna2CustomGradientPanel3.SuspendLayout();
            this.Add_btn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.guna2CustomGradientPanel4.SuspendLayout();
            this.guna2CustomGradientPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guna2DataGridView1)).BeginInit();
            this.Panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.guna2CustomGradientPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // guna2HtmlLabel10
            // 
            this.guna2HtmlLabel10.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel10.Font = new System.Drawing.Font("Sitka Display", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel10.Location = new System.Drawing.Point(12, 6);
            this.guna2HtmlLabel10.Name = "guna2HtmlLabel10";
            this.guna2HtmlLabel10.Size = new System.Drawing.Size(188, 41);
            this.guna2HtmlLabel10.TabIndex = 448;
            this.guna2HtmlLabel10.Text = "Quotation  Entry";
            //
            // guna2CustomGradientPanel1
            //
            this.guna2CustomGradientPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.guna2CustomGradientPanel1.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.BorderColor = System.Drawing.Color.Black;
            this.guna2CustomGradientPanel1.BorderThickness = 1;
            this.guna2CustomGradientPanel1.Controls.Add(this.Salestype_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel40);
            this.guna2CustomGradientPanel1.Controls.Add(this.label37);
            this.guna2CustomGradientPanel1.Controls.Add(this.System_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.brand_combo);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel9);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel7);
            this.guna2CustomGradientPanel1.Controls.Add(this.label29);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel4);
            this.guna2CustomGradientPanel1.Controls.Add(this.Finalamt_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.iconPictureBox1);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel6);
            this.guna2CustomGradientPanel1.Controls.Add(this.Vat_lbl);
            this.guna2CustomGradientPanel1.Controls.Add(this.Totsgst_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.Vat_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label3);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel5);
            this.guna2CustomGradientPanel1.Controls.Add(this.label10);
            this.guna2CustomGradientPanel1.Controls.Add(this.Totcgst_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.EmployeeName_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.BillSerial_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.SerialNo_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.dateTimePicker1);
            this.guna2CustomGradientPanel1.FillColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor2 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor3 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor4 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.Location = new System.Drawing.Point(8, 62);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new System.Drawing.Size(1310, 75);
            this.guna2CustomGradientPanel1.TabIndex = 449;
            // 
            // Salestype_txt
            // 
            this.Salestype_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Salestype_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Salestype_txt.BorderRadius = 5;
            this.Salestype_txt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Salestype_txt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Salestype_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Salestype_txt.FocusedColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.Salestype_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Salestype_txt.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Salestype_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Salestype_txt.IntegralHeight = false;
            this.Salestype_txt.ItemHeight = 22;
            this.Salestype_txt.Items.AddRange(new object[] {
            "Retail",
            "Wholesale"});
            this.Salestype_txt.Location = new System.Drawing.Point(441, 27);
            this.Salestype_txt.Name = "Salestype_txt";
            this.Salestype_txt.Size = new System.Drawing.Size(175, 28);
            this.Salestype_txt.TabIndex = 443;
            //
            // guna2HtmlLabel40
            //
            this.guna2HtmlLabel40.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel40.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel40.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel40.Location = new System.Drawing.Point(441, 0);
            this.guna2HtmlLabel40.Name = "guna2HtmlLabel40";
            this.guna2HtmlLabel40.Size = new System.Drawing.Size(79, 26);
            this.guna2HtmlLabel40.TabIndex = 444;
            this.guna2HtmlLabel40.Text = "Sales Type";
            //
            // label37
            //
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label37.Location = new System.Drawing.Point(743, 6);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(55, 26);
            this.label37.TabIndex = 425;
            this.label37.TabStop = false;
            this.label37.Text = "System";
            this.label37.Visible = false;
            //
            // System_txt
            //
            this.System_txt.BackColor = System.Drawing.SystemColors.Control;
            this.System_txt.BorderColor = System.Drawing.Color.DimGray;
            this.System_txt.BorderRadius = 5;
            this.System_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.System_txt.DefaultText = "";
            this.System_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.System_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.System_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.System_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.System_txt.FillColor = System.Drawing.SystemColors.Control;
            this.System_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.System_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.System_txt.ForeColor = System.Drawing.Color.Black;
            this.System_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.System_txt.Location = new System.Drawing.Point(735, 34);
            this.System_txt.Margin = new System.Windows.Forms.Padding(4);
            this.System_txt.Name = "System_txt";
            this.System_txt.PasswordChar = '\0';
            this.System_txt.PlaceholderText = "";
            this.System_txt.ReadOnly = true;
            this.System_txt.SelectedText = "";
            this.System_txt.Size = new System.Drawing.Size(186, 28);
            this.System_txt.TabIndex = 424;
            this.System_txt.Visible = false;
            //
            // brand_combo
            //
            this.brand_combo.BackColor = System.Drawing.SystemColors.Control;
            this.brand_combo.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brand_combo.FormattingEnabled = true;
            this.brand_combo.Location = new System.Drawing.Point(854, 37);
            this.brand_combo.Name = "brand_combo";
            this.brand_combo.Size = new System.Drawing.Size(147, 27);
            this.brand_combo.TabIndex = 423;
            this.brand_combo.Visible = false;
            //
            // guna2HtmlLabel9
            //
            this.guna2HtmlLabel9.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel9.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel9.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel9.Location = new System.Drawing.Point(856, 6);
            this.guna2HtmlLabel9.Name = "guna2HtmlLabel9";
            this.guna2HtmlLabel9.Size = new System.Drawing.Size(89, 26);
            this.guna2HtmlLabel9.TabIndex = 422;
            this.guna2HtmlLabel9.TabStop = false;
            this.guna2HtmlLabel9.Text = "BrandName";
            this.guna2HtmlLabel9.Visible = false;
            //
            // guna2HtmlLabel7
            //
            this.guna2HtmlLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.guna2HtmlLabel7.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel7.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel7.Location = new System.Drawing.Point(1774, 5);
            this.guna2HtmlLabel7.Name = "guna2HtmlLabel7";
            this.guna2HtmlLabel7.Size = new System.Drawing.Size(101, 26);
            this.guna2HtmlLabel7.TabIndex = 405;
            this.guna2HtmlLabel7.TabStop = false;
            this.guna2HtmlLabel7.Text = "Total Taxable";
            this.guna2HtmlLabel7.Visible = false;
            //
            // label29
            //
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label29.Location = new System.Drawing.Point(1193, 5);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(120, 26);
            this.label29.TabIndex = 404;
            this.label29.TabStop = false;
            this.label29.Text = "Employee Name";
            this.label29.Visible = false;
            //
            // guna2HtmlLabel4
            //
            this.guna2HtmlLabel4.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel4.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel4.Location = new System.Drawing.Point(989, 9);
            this.guna2HtmlLabel4.Name = "guna2HtmlLabel4";
            this.guna2HtmlLabel4.Size = new System.Drawing.Size(40, 26);
            this.guna2HtmlLabel4.TabIndex = 421;
            this.guna2HtmlLabel4.TabStop = false;
            this.guna2HtmlLabel4.Text = "Final";
            this.guna2HtmlLabel4.Visible = false;
            //
            // Finalamt_txt
            //
            this.Finalamt_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Finalamt_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Finalamt_txt.BorderRadius = 5;
            this.Finalamt_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Finalamt_txt.DefaultText = "";
            this.Finalamt_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Finalamt_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Finalamt_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Finalamt_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Finalamt_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Finalamt_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Finalamt_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Finalamt_txt.ForeColor = System.Drawing.Color.Black;
            this.Finalamt_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Finalamt_txt.Location = new System.Drawing.Point(989, 36);
            this.Finalamt_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Finalamt_txt.Name = "Finalamt_txt";
            this.Finalamt_txt.PasswordChar = '\0';
            this.Finalamt_txt.PlaceholderText = "";
            this.Finalamt_txt.SelectedText = "";
            this.Finalamt_txt.Size = new System.Drawing.Size(136, 28);
            this.Finalamt_txt.TabIndex = 420;
            this.Finalamt_txt.Visible = false;
            //
            // iconPictureBox1
            //
            this.iconPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.iconPictureBox1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.iconPictureBox1.IconChar = FontAwesome.Sharp.IconChar.None;
            this.iconPictureBox1.IconColor = System.Drawing.SystemColors.ButtonHighlight;
            this.iconPictureBox1.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconPictureBox1.Location = new System.Drawing.Point(1279, 40);
            this.iconPictureBox1.Name = "iconPictureBox1";
            this.iconPictureBox1.Size = new System.Drawing.Size(32, 32);
            this.iconPictureBox1.TabIndex = 410;
            this.iconPictureBox1.TabStop = false;
            this.iconPictureBox1.Visible = false;
            //
            // guna2HtmlLabel6
            //
            this.guna2HtmlLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.guna2HtmlLabel6.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel6.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel6.Location = new System.Drawing.Point(1580, 5);
            this.guna2HtmlLabel6.Name = "guna2HtmlLabel6";
            this.guna2HtmlLabel6.Size = new System.Drawing.Size(76, 26);
            this.guna2HtmlLabel6.TabIndex = 403;
            this.guna2HtmlLabel6.TabStop = false;
            this.guna2HtmlLabel6.Text = "Total Sgst";
            this.guna2HtmlLabel6.Visible = false;
            //
            // Vat_lbl
            //
            this.Vat_lbl.BackColor = System.Drawing.Color.Transparent;
            this.Vat_lbl.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vat_lbl.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Vat_lbl.Location = new System.Drawing.Point(1136, 9);
            this.Vat_lbl.Name = "Vat_lbl";
            this.Vat_lbl.Size = new System.Drawing.Size(49, 26);
            this.Vat_lbl.TabIndex = 413;
            this.Vat_lbl.TabStop = false;
            this.Vat_lbl.Text = "GST%";
            this.Vat_lbl.Visible = false;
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
            this.Totsgst_txt.Location = new System.Drawing.Point(1579, 35);
            this.Totsgst_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Totsgst_txt.Name = "Totsgst_txt";
            this.Totsgst_txt.PasswordChar = '\0';
            this.Totsgst_txt.PlaceholderText = "";
            this.Totsgst_txt.ReadOnly = true;
            this.Totsgst_txt.SelectedText = "";
            this.Totsgst_txt.Size = new System.Drawing.Size(186, 28);
            this.Totsgst_txt.TabIndex = 402;
            this.Totsgst_txt.Visible = false;
            //
            // Vat_txt
            //
            this.Vat_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Vat_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Vat_txt.BorderRadius = 5;
            this.Vat_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Vat_txt.DefaultText = "";
            this.Vat_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Vat_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Vat_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Vat_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Vat_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Vat_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Vat_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Vat_txt.ForeColor = System.Drawing.Color.Black;
            this.Vat_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Vat_txt.Location = new System.Drawing.Point(1136, 36);
            this.Vat_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Vat_txt.Name = "Vat_txt";
            this.Vat_txt.PasswordChar = '\0';
            this.Vat_txt.PlaceholderText = "";
            this.Vat_txt.SelectedText = "";
            this.Vat_txt.Size = new System.Drawing.Size(136, 28);
            this.Vat_txt.TabIndex = 412;
            this.Vat_txt.Visible = false;
            //
            // label3
            //
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label3.Location = new System.Drawing.Point(236, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 26);
            this.label3.TabIndex = 403;
            this.label3.TabStop = false;
            this.label3.Text = "Date";
            //
            // guna2HtmlLabel5
            //
            this.guna2HtmlLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.guna2HtmlLabel5.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel5.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel5.Location = new System.Drawing.Point(1388, 5);
            this.guna2HtmlLabel5.Name = "guna2HtmlLabel5";
            this.guna2HtmlLabel5.Size = new System.Drawing.Size(76, 26);
            this.guna2HtmlLabel5.TabIndex = 401;
            this.guna2HtmlLabel5.TabStop = false;
            this.guna2HtmlLabel5.Text = "Total Cgst";
            this.guna2HtmlLabel5.Visible = false;
            //
            // label10
            //
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label10.Location = new System.Drawing.Point(20, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 26);
            this.label10.TabIndex = 402;
            this.label10.TabStop = false;
            this.label10.Text = "BillNo";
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
            this.Totcgst_txt.Location = new System.Drawing.Point(1387, 35);
            this.Totcgst_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Totcgst_txt.Name = "Totcgst_txt";
            this.Totcgst_txt.PasswordChar = '\0';
            this.Totcgst_txt.PlaceholderText = "";
            this.Totcgst_txt.ReadOnly = true;
            this.Totcgst_txt.SelectedText = "";
            this.Totcgst_txt.Size = new System.Drawing.Size(186, 28);
            this.Totcgst_txt.TabIndex = 400;
            this.Totcgst_txt.Visible = false;
            //
            // EmployeeName_txt
            //
            this.EmployeeName_txt.BackColor = System.Drawing.SystemColors.Control;
            this.EmployeeName_txt.BorderColor = System.Drawing.Color.DimGray;
            this.EmployeeName_txt.BorderRadius = 5;
            this.EmployeeName_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EmployeeName_txt.DefaultText = "";
            this.EmployeeName_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.EmployeeName_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.EmployeeName_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.EmployeeName_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.EmployeeName_txt.FillColor = System.Drawing.SystemColors.Control;
            this.EmployeeName_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.EmployeeName_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.EmployeeName_txt.ForeColor = System.Drawing.Color.Black;
            this.EmployeeName_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.EmployeeName_txt.Location = new System.Drawing.Point(1131, 33);
            this.EmployeeName_txt.Margin = new System.Windows.Forms.Padding(4);
            this.EmployeeName_txt.Name = "EmployeeName_txt";
            this.EmployeeName_txt.PasswordChar = '\0';
            this.EmployeeName_txt.PlaceholderText = "";
            this.EmployeeName_txt.SelectedText = "";
            this.EmployeeName_txt.Size = new System.Drawing.Size(186, 28);
            this.EmployeeName_txt.TabIndex = 385;
            this.EmployeeName_txt.TabStop = false;
            this.EmployeeName_txt.Visible = false;
            //
            // BillSerial_btn
            //
            this.BillSerial_btn.BackColor = System.Drawing.Color.Transparent;
            this.BillSerial_btn.BorderRadius = 3;
            this.BillSerial_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.BillSerial_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.BillSerial_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.BillSerial_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.BillSerial_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.BillSerial_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.BillSerial_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.BillSerial_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BillSerial_btn.ForeColor = System.Drawing.Color.White;
            this.BillSerial_btn.Location = new System.Drawing.Point(203, 28);
            this.BillSerial_btn.Name = "BillSerial_btn";
            this.BillSerial_btn.Size = new System.Drawing.Size(28, 27);
            this.BillSerial_btn.TabIndex = 384;
            this.BillSerial_btn.TabStop = false;
            this.BillSerial_btn.Text = "+";
            this.BillSerial_btn.Click += new System.EventHandler(this.BillSerial_btn_Click);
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
            this.SerialNo_txt.Location = new System.Drawing.Point(14, 28);
            this.SerialNo_txt.Margin = new System.Windows.Forms.Padding(4);
            this.SerialNo_txt.Name = "SerialNo_txt";
            this.SerialNo_txt.PasswordChar = '\0';
            this.SerialNo_txt.PlaceholderText = "";
            this.SerialNo_txt.ReadOnly = true;
            this.SerialNo_txt.SelectedText = "";
            this.SerialNo_txt.Size = new System.Drawing.Size(186, 28);
            this.SerialNo_txt.TabIndex = 1;
            //
            // dateTimePicker1
            //
            this.dateTimePicker1.Enabled = false;
            this.dateTimePicker1.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Location = new System.Drawing.Point(236, 28);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 26);
            this.dateTimePicker1.TabIndex = 2;
            this.dateTimePicker1.TabStop = false;
            //
            // Payp_combo
            //
            this.Payp_combo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Payp_combo.BackColor = System.Drawing.SystemColors.Control;
            this.Payp_combo.BorderColor = System.Drawing.Color.DimGray;
            this.Payp_combo.BorderRadius = 5;
            this.Payp_combo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Payp_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Payp_combo.FillColor = System.Drawing.SystemColors.Control;
            this.Payp_combo.FocusedColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.Payp_combo.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Payp_combo.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Payp_combo.ForeColor = System.Drawing.Color.Black;
            this.Payp_combo.IntegralHeight = false;
            this.Payp_combo.ItemHeight = 22;
            this.Payp_combo.Location = new System.Drawing.Point(1281, 37);
            this.Payp_combo.Name = "Payp_combo";
            this.Payp_combo.Size = new System.Drawing.Size(177, 28);
            this.Payp_combo.TabIndex = 426;
            this.Payp_combo.Visible = false;
            this.Payp_combo.SelectedIndexChanged += new System.EventHandler(this.PayType_combo_SelectedIndexChanged);
            //
            // guna2CustomGradientPanel3
            //
            this.guna2CustomGradientPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.guna2CustomGradientPanel3.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.BorderColor = System.Drawing.Color.Black;
            this.guna2CustomGradientPanel3.BorderThickness = 1;
            this.guna2CustomGradientPanel3.Controls.Add(this.WholeSale_check);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel3);
            this.guna2CustomGradientPanel3.Controls.Add(this.Payp_combo);
            this.guna2CustomGradientPanel3.Controls.Add(this.label53);
            this.guna2CustomGradientPanel3.Controls.Add(this.label52);
            this.guna2CustomGradientPanel3.Controls.Add(this.Taxable_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label23);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel2);
            this.guna2CustomGradientPanel3.Controls.Add(this.label20);
            this.guna2CustomGradientPanel3.Controls.Add(this.label22);
            this.guna2CustomGradientPanel3.Controls.Add(this.label9);
            this.guna2CustomGradientPanel3.Controls.Add(this.Sgstamt_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label42);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel1);
            this.guna2CustomGradientPanel3.Controls.Add(this.Cgstamt_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.checkBox1);
            this.guna2CustomGradientPanel3.Controls.Add(this.CouponNo_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.Contact_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.button1);
            this.guna2CustomGradientPanel3.Controls.Add(this.CustomerName_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.CustomerCard_txt);
            this.guna2CustomGradientPanel3.FillColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.FillColor2 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.FillColor3 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.FillColor4 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.Location = new System.Drawing.Point(9, 144);
            this.guna2CustomGradientPanel3.Name = "guna2CustomGradientPanel3";
            this.guna2CustomGradientPanel3.Size = new System.Drawing.Size(1656, 75);
            this.guna2CustomGradientPanel3.TabIndex = 450;
            // 
            // WholeSale_check
            // 
            this.WholeSale_check.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WholeSale_check.AutoSize = true;
            this.WholeSale_check.CheckedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.WholeSale_check.CheckedState.BorderRadius = 0;
            this.WholeSale_check.CheckedState.BorderThickness = 0;
            this.WholeSale_check.CheckedState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.WholeSale_check.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            this.WholeSale_check.ForeColor = System.Drawing.Color.Black;
            this.WholeSale_check.Location = new System.Drawing.Point(1170, 39);
            this.WholeSale_check.Name = "WholeSale_check";
            this.WholeSale_check.Size = new System.Drawing.Size(105, 28);
            this.WholeSale_check.TabIndex = 420;
            this.WholeSale_check.TabStop = false;
            this.WholeSale_check.Text = "WholeSale";
            this.WholeSale_check.UncheckedState.BorderColor = System.Drawing.Color.DimGray;
            this.WholeSale_check.UncheckedState.BorderRadius = 0;
            this.WholeSale_check.UncheckedState.BorderThickness = 1;
            this.WholeSale_check.UncheckedState.FillColor = System.Drawing.Color.White;
            this.WholeSale_check.Visible = false;
            //
            // guna2HtmlLabel3
            //
            this.guna2HtmlLabel3.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel3.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel3.Location = new System.Drawing.Point(1053, 13);
            this.guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            this.guna2HtmlLabel3.Size = new System.Drawing.Size(59, 26);
            this.guna2HtmlLabel3.TabIndex = 419;
            this.guna2HtmlLabel3.TabStop = false;
            this.guna2HtmlLabel3.Text = "Taxable";
            this.guna2HtmlLabel3.Visible = false;
            //
            // label53
            //
            this.label53.BackColor = System.Drawing.Color.Transparent;
            this.label53.Font = new System.Drawing.Font("Sitka Display", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label53.Location = new System.Drawing.Point(733, 10);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(75, 23);
            this.label53.TabIndex = 409;
            this.label53.TabStop = false;
            this.label53.Text = "Press Enter";
            this.label53.Visible = false;
            //
            // label52
            //
            this.label52.BackColor = System.Drawing.Color.Transparent;
            this.label52.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label52.Location = new System.Drawing.Point(623, 12);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(83, 26);
            this.label52.TabIndex = 408;
            this.label52.TabStop = false;
            this.label52.Text = "Coupon No";
            this.label52.Visible = false;
            //
            // Taxable_txt
            //
            this.Taxable_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Taxable_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Taxable_txt.BorderRadius = 5;
            this.Taxable_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Taxable_txt.DefaultText = "";
            this.Taxable_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Taxable_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Taxable_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Taxable_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Taxable_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Taxable_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Taxable_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Taxable_txt.ForeColor = System.Drawing.Color.Black;
            this.Taxable_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Taxable_txt.Location = new System.Drawing.Point(1053, 40);
            this.Taxable_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Taxable_txt.Name = "Taxable_txt";
            this.Taxable_txt.PasswordChar = '\0';
            this.Taxable_txt.PlaceholderText = "";
            this.Taxable_txt.SelectedText = "";
            this.Taxable_txt.Size = new System.Drawing.Size(106, 28);
            this.Taxable_txt.TabIndex = 418;
            this.Taxable_txt.Visible = false;
            //
            // label23
            //
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label23.Location = new System.Drawing.Point(845, 44);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(12, 21);
            this.label23.TabIndex = 406;
            this.label23.TabStop = false;
            this.label23.Text = "0";
            //
            // guna2HtmlLabel2
            //
            this.guna2HtmlLabel2.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel2.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel2.Location = new System.Drawing.Point(940, 13);
            this.guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            this.guna2HtmlLabel2.Size = new System.Drawing.Size(42, 26);
            this.guna2HtmlLabel2.TabIndex = 417;
            this.guna2HtmlLabel2.TabStop = false;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
