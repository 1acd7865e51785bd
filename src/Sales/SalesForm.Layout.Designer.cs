namespace SalesShop.Sales
{
    partial class SalesForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.Balance_lbl = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.label19 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.Redeem_txt = new System.Windows.Forms.TextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.print3Inch = new System.Drawing.Printing.PrintDocument();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.printDocument3 = new System.Drawing.Printing.PrintDocument();
            this.LastPrint = new System.Drawing.Printing.PrintDocument();
            this.Employee_check = new System.Windows.Forms.CheckBox();
            this.label47 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.dataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.dataGridView4 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.System_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.SerialNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.BillSerial_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.EmployeeName_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2CustomGradientPanel3 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.CustomerName_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.CustomerCard_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.CouponNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Contact_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.button1 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.button4 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.button3 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.RedeemRef_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.checkBox1 = new Guna.UI2.WinForms.Guna2CheckBox();
            this.Add_btn = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Id_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label32 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label31 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label12 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label30 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Add1_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Delete_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.DisAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Amount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.DisPerc_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Quantity_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Price_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Meter_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Clr_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label23 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label22 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2CustomGradientPanel4 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.label36 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.FinalDis_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label18 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label51 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label15 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label35 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.PayType_combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.RedeemDis_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Discount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.TotalAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.TotQty_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.NoOfItems_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label11 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.BalanceAmoount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.PaidAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label16 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.NetAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2CustomGradientPanel5 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.label41 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Submit_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Print_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Refresh_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label44 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label46 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label43 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Print_txt = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Clear_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Save_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label48 = new System.Windows.Forms.Label();
            this.RedeemAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label24 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label21 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label37 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label25 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label29 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label53 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label52 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label20 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label9 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label42 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label14 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label45 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label40 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.BillSerial_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label49 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.BalAmt_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label34 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label33 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label17 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label27 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label50 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.iconPictureBox1 = new FontAwesome.Sharp.IconPictureBox();
            this.Vat_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Vat_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Product_txt = new System.Windows.Forms.ComboBox();
            this.guna2HtmlLabel3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Taxable_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Sgstamt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Cgstamt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Finalamt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Totsgst_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Totcgst_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Tottaxable_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.TotFinal_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.print4inch = new System.Drawing.Printing.PrintDocument();
            this.PrintAdjustment_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.AddGst_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.PrintDetails_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.WholeSale_check = new Guna.UI2.WinForms.Guna2CheckBox();
            this.Hsn_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.brand_combo = new System.Windows.Forms.ComboBox();
            this.guna2HtmlLabel9 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Total_lbl = new System.Windows.Forms.Label();
            this.A4Print = new System.Drawing.Printing.PrintDocument();
            this.FinalTaxableAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel37 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Subatotal_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel11 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel12 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label54 = new System.Windows.Forms.Label();
            this.RountOf_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel13 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.FinalAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.NongstA4print = new System.Drawing.Printing.PrintDocument();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.Panel9 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2GradientButton4 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2DataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.Panel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.BillAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2TextBox1 = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel15 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel14 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel16 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2TextBox2 = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel17 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2ComboBox1 = new Guna.UI2.WinForms.Guna2ComboBox();
            this.BillTotal_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel18 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2DataGridView2 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.guna2GradientButton1 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton2 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guna2GradientButton3 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2CustomGradientPanel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.dataGridView2 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.guna2GradientButton5 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label28 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Employeeid_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.ForReturn_check = new Guna.UI2.WinForms.Guna2CheckBox();
            this.A5Print = new System.Drawing.Printing.PrintDocument();
            this.Salestype_txt = new Guna.UI2.WinForms.Guna2ComboBox();
            this.guna2HtmlLabel40 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.guna2HtmlLabel19 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Gender_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel20 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.GstNum_txt = new Guna.UI2.WinForms.Guna2TextBox();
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
            this.size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.genderr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.guna2DataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.guna2DataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.guna2CustomGradientPanel1.SuspendLayout();
            this.guna2CustomGradientPanel3.SuspendLayout();
            this.Add_btn.SuspendLayout();
            this.guna2CustomGradientPanel4.SuspendLayout();
            this.guna2CustomGradientPanel5.SuspendLayout();
            this.Panel9.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.guna2CustomGradientPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.Location = new System.Drawing.Point(5, 70);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new System.Drawing.Size(1656, 80);
            this.guna2CustomGradientPanel1.TabIndex = 501;
            // 
            // guna2CustomGradientPanel3
            // 
            this.guna2CustomGradientPanel3.Location = new System.Drawing.Point(5, 153);
            this.guna2CustomGradientPanel3.Name = "guna2CustomGradientPanel3";
            this.guna2CustomGradientPanel3.Size = new System.Drawing.Size(1656, 80);
            this.guna2CustomGradientPanel3.TabIndex = 502;
            // 
            // guna2CustomGradientPanel5
            // 
            this.guna2CustomGradientPanel5.Location = new System.Drawing.Point(5, 814);
            this.guna2CustomGradientPanel5.Name = "guna2CustomGradientPanel5";
            this.guna2CustomGradientPanel5.Size = new System.Drawing.Size(1656, 100);
            this.guna2CustomGradientPanel5.TabIndex = 503;
            // 
            // guna2CustomGradientPanel2
            // 
            this.guna2CustomGradientPanel2.Location = new System.Drawing.Point(5, 385);
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Size = new System.Drawing.Size(560, 165);
            this.guna2CustomGradientPanel2.TabIndex = 504;
            this.guna2CustomGradientPanel2.Visible = false;
            // 
            // Panel9
            // 
            this.Panel9.Location = new System.Drawing.Point(570, 385);
            this.Panel9.Name = "Panel9";
            this.Panel9.Size = new System.Drawing.Size(540, 330);
            this.Panel9.TabIndex = 505;
            this.Panel9.Visible = false;
            // 
            // Panel2
            // 
            this.Panel2.Location = new System.Drawing.Point(1115, 385);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(546, 330);
            this.Panel2.TabIndex = 506;
            this.Panel2.Visible = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(5, 385);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1250, 335);
            this.dataGridView1.TabIndex = 507;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.employee.HeaderText = "EmpId";
            this.employee.Name = "employee";
            this.prodno.HeaderText = "ProdNo";
            this.prodno.Name = "prodno";
            this.prodname.HeaderText = "ProdName";
            this.prodname.Name = "prodname";
            this.unitprice.HeaderText = "UnitPrice";
            this.unitprice.Name = "unitprice";
            this.quantity.HeaderText = "Qty";
            this.quantity.Name = "quantity";
            this.amount.HeaderText = "Amount";
            this.amount.Name = "amount";
            this.discount.HeaderText = "Discount";
            this.discount.Name = "discount";
            this.disperc.HeaderText = "Dis%";
            this.disperc.Name = "disperc";
            this.prevamount.HeaderText = "PrevAmount";
            this.prevamount.Name = "prevamount";
            this.vat.HeaderText = "Gst%";
            this.vat.Name = "vat";
            this.cgst.HeaderText = "CGST";
            this.cgst.Name = "cgst";
            this.sgst.HeaderText = "SGST";
            this.sgst.Name = "sgst";
            this.taxable.HeaderText = "Taxable";
            this.taxable.Name = "taxable";
            this.finalamt.HeaderText = "Final";
            this.finalamt.Name = "finalamt";
            this.hsn.HeaderText = "Hsn";
            this.hsn.Name = "hsn";
            this.brand.HeaderText = "Brand";
            this.brand.Name = "brand";
            this.id.HeaderText = "Id";
            this.id.Name = "id";
            this.size.HeaderText = "Size";
            this.size.Name = "size";
            this.genderr.HeaderText = "Gender";
            this.genderr.Name = "genderr";
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.employee, this.prodno, this.prodname, this.unitprice, this.quantity, this.amount, this.discount, this.disperc, this.prevamount, this.vat, this.cgst, this.sgst, this.taxable, this.finalamt, this.hsn, this.brand, this.id, this.size, this.genderr });
            // 
            // dataGridView4
            // 
            this.dataGridView4.Location = new System.Drawing.Point(1260, 385);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.Size = new System.Drawing.Size(401, 335);
            this.dataGridView4.TabIndex = 508;
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView4.ReadOnly = true;
            this.dataGridView2.AllowUserToAddRows = false;
            // 
            // guna2DataGridView1
            // 
            this.guna2DataGridView1.Location = new System.Drawing.Point(5, 30);
            this.guna2DataGridView1.Name = "guna2DataGridView1";
            this.guna2DataGridView1.Size = new System.Drawing.Size(530, 295);
            this.guna2DataGridView1.TabIndex = 509;
            this.guna2DataGridView1.AllowUserToAddRows = false;
            this.guna2DataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.guna2DataGridView1.ReadOnly = true;
            // 
            // guna2GradientButton4
            // 
            this.guna2GradientButton4.Location = new System.Drawing.Point(470, 4);
            this.guna2GradientButton4.Name = "guna2GradientButton4";
            this.guna2GradientButton4.Size = new System.Drawing.Size(60, 22);
            this.guna2GradientButton4.TabIndex = 510;
            this.guna2GradientButton4.Text = "Close";
            this.guna2GradientButton4.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.guna2GradientButton4.ForeColor = System.Drawing.Color.White;
            // 
            // guna2DataGridView2
            // 
            this.guna2DataGridView2.Location = new System.Drawing.Point(5, 130);
            this.guna2DataGridView2.Name = "guna2DataGridView2";
            this.guna2DataGridView2.Size = new System.Drawing.Size(536, 195);
            this.guna2DataGridView2.TabIndex = 511;
            this.guna2DataGridView2.AllowUserToAddRows = false;
            this.guna2DataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.guna2DataGridView2.ReadOnly = true;
            this.Column1.HeaderText = "PayType";
            this.Column1.Name = "Column1";
            this.Column2.HeaderText = "Amount";
            this.Column2.Name = "Column2";
            this.guna2DataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column1, this.Column2 });
            this.printDocument1.DocumentName = "printDocument1";
            this.printDocument2.DocumentName = "printDocument2";
            this.print3Inch.DocumentName = "print3Inch";
            this.printDocument3.DocumentName = "printDocument3";
            this.LastPrint.DocumentName = "LastPrint";
            this.print4inch.DocumentName = "print4inch";
            this.A4Print.DocumentName = "A4Print";
            this.NongstA4print.DocumentName = "NongstA4print";
            this.A5Print.DocumentName = "A5Print";
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.timer1.Interval = 3600;
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(11, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(186, 26);
            this.label3.TabIndex = 512;
            this.label3.Text = "Customer Card";
            this.label3.ForeColor = System.Drawing.Color.Black;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(202, 10);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(186, 26);
            this.label21.TabIndex = 513;
            this.label21.Text = "Customer Name";
            this.label21.ForeColor = System.Drawing.Color.Black;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(429, 10);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(186, 26);
            this.label24.TabIndex = 514;
            this.label24.Text = "Contact";
            this.label24.ForeColor = System.Drawing.Color.Black;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(624, 8);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(110, 26);
            this.label29.TabIndex = 515;
            this.label29.Text = "Coupon No";
            this.label29.ForeColor = System.Drawing.Color.Black;
            // 
            // CouponNo_txt
            // 
            this.CouponNo_txt.Location = new System.Drawing.Point(624, 36);
            this.CouponNo_txt.Name = "CouponNo_txt";
            this.CouponNo_txt.Size = new System.Drawing.Size(110, 28);
            this.CouponNo_txt.TabIndex = 516;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(742, 8);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(110, 26);
            this.label37.TabIndex = 517;
            this.label37.Text = "Redeem Ref";
            this.label37.ForeColor = System.Drawing.Color.Black;
            // 
            // RedeemRef_txt
            // 
            this.RedeemRef_txt.Location = new System.Drawing.Point(742, 36);
            this.RedeemRef_txt.Name = "RedeemRef_txt";
            this.RedeemRef_txt.Size = new System.Drawing.Size(110, 28);
            this.RedeemRef_txt.TabIndex = 518;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(860, 36);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(100, 30);
            this.button4.TabIndex = 519;
            this.button4.Text = "Redeem";
            this.button4.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.button4.ForeColor = System.Drawing.Color.White;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(968, 36);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(100, 30);
            this.button3.TabIndex = 520;
            this.button3.Text = "Reduce Points";
            this.button3.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.button3.ForeColor = System.Drawing.Color.White;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(1076, 36);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(110, 26);
            this.checkBox1.TabIndex = 521;
            this.checkBox1.Text = "Contact Search";
            this.checkBox1.ForeColor = System.Drawing.Color.Black;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(1194, 8);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 26);
            this.label20.TabIndex = 522;
            this.label20.Text = "Visits";
            this.label20.ForeColor = System.Drawing.Color.Black;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(1194, 36);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(110, 26);
            this.label19.TabIndex = 523;
            this.label19.Text = "";
            this.label19.ForeColor = System.Drawing.Color.Black;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(1312, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 26);
            this.label10.TabIndex = 524;
            this.label10.Text = "Points";
            this.label10.ForeColor = System.Drawing.Color.Black;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(1312, 36);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(110, 26);
            this.label25.TabIndex = 525;
            this.label25.Text = "";
            this.label25.ForeColor = System.Drawing.Color.Black;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 26);
            this.label9.TabIndex = 526;
            this.label9.Text = "System";
            this.label9.ForeColor = System.Drawing.Color.Black;
            // 
            // System_txt
            // 
            this.System_txt.Location = new System.Drawing.Point(8, 36);
            this.System_txt.Name = "System_txt";
            this.System_txt.Size = new System.Drawing.Size(110, 28);
            this.System_txt.TabIndex = 527;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(126, 8);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(110, 26);
            this.label42.TabIndex = 528;
            this.label42.Text = "Bill No";
            this.label42.ForeColor = System.Drawing.Color.Black;
            // 
            // SerialNo_txt
            // 
            this.SerialNo_txt.Location = new System.Drawing.Point(126, 36);
            this.SerialNo_txt.Name = "SerialNo_txt";
            this.SerialNo_txt.Size = new System.Drawing.Size(110, 28);
            this.SerialNo_txt.TabIndex = 529;
            // 
            // BillSerial_btn
            // 
            this.BillSerial_btn.Location = new System.Drawing.Point(244, 36);
            this.BillSerial_btn.Name = "BillSerial_btn";
            this.BillSerial_btn.Size = new System.Drawing.Size(100, 30);
            this.BillSerial_btn.TabIndex = 530;
            this.BillSerial_btn.Text = "Bill Serial";
            this.BillSerial_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.BillSerial_btn.ForeColor = System.Drawing.Color.White;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(352, 8);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(110, 26);
            this.label43.TabIndex = 531;
            this.label43.Text = "Employee";
            this.label43.ForeColor = System.Drawing.Color.Black;
            // 
            // EmployeeName_txt
            // 
            this.EmployeeName_txt.Location = new System.Drawing.Point(352, 36);
            this.EmployeeName_txt.Name = "EmployeeName_txt";
            this.EmployeeName_txt.Size = new System.Drawing.Size(110, 28);
            this.EmployeeName_txt.TabIndex = 532;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(470, 8);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(110, 26);
            this.label44.TabIndex = 533;
            this.label44.Text = "Date";
            this.label44.ForeColor = System.Drawing.Color.Black;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(470, 36);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 28);
            this.dateTimePicker1.TabIndex = 534;
            // 
            // guna2HtmlLabel40
            // 
            this.guna2HtmlLabel40.Location = new System.Drawing.Point(588, 8);
            this.guna2HtmlLabel40.Name = "guna2HtmlLabel40";
            this.guna2HtmlLabel40.Size = new System.Drawing.Size(110, 26);
            this.guna2HtmlLabel40.TabIndex = 535;
            this.guna2HtmlLabel40.Text = "Sales Type";
            this.guna2HtmlLabel40.ForeColor = System.Drawing.Color.Black;
            // 
            // Salestype_txt
            // 
            this.Salestype_txt.Location = new System.Drawing.Point(588, 36);
            this.Salestype_txt.Name = "Salestype_txt";
            this.Salestype_txt.Size = new System.Drawing.Size(110, 28);
            this.Salestype_txt.TabIndex = 536;
            // 
            // guna2HtmlLabel20
            // 
            this.guna2HtmlLabel20.Location = new System.Drawing.Point(706, 8);
            this.guna2HtmlLabel20.Name = "guna2HtmlLabel20";
            this.guna2HtmlLabel20.Size = new System.Drawing.Size(110, 26);
            this.guna2HtmlLabel20.TabIndex = 537;
            this.guna2HtmlLabel20.Text = "GST No";
            this.guna2HtmlLabel20.ForeColor = System.Drawing.Color.Black;
            // 
            // GstNum_txt
            // 
            this.GstNum_txt.Location = new System.Drawing.Point(706, 36);
            this.GstNum_txt.Name = "GstNum_txt";
            this.GstNum_txt.Size = new System.Drawing.Size(110, 28);
            this.GstNum_txt.TabIndex = 538;
            // 
            // WholeSale_check
            // 
            this.WholeSale_check.Location = new System.Drawing.Point(824, 36);
            this.WholeSale_check.Name = "WholeSale_check";
            this.WholeSale_check.Size = new System.Drawing.Size(110, 26);
            this.WholeSale_check.TabIndex = 539;
            this.WholeSale_check.Text = "WholeSale";
            this.WholeSale_check.ForeColor = System.Drawing.Color.Black;
            // 
            // ForReturn_check
            // 
            this.ForReturn_check.Location = new System.Drawing.Point(942, 36);
            this.ForReturn_check.Name = "ForReturn_check";
            this.ForReturn_check.Size = new System.Drawing.Size(110, 26);
            this.ForReturn_check.TabIndex = 540;
            this.ForReturn_check.Text = "For Return";
            this.ForReturn_check.ForeColor = System.Drawing.Color.Black;
            // 
            // iconPictureBox1
            // 
            this.iconPictureBox1.Location = new System.Drawing.Point(1060, 36);
            this.iconPictureBox1.Name = "iconPictureBox1";
            this.iconPictureBox1.Size = new System.Drawing.Size(32, 32);
            this.iconPictureBox1.TabIndex = 541;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 26);
            this.label7.TabIndex = 542;
            this.label7.Text = "No Of Items";
            this.label7.ForeColor = System.Drawing.Color.Black;
            // 
            // NoOfItems_txt
            // 
            this.NoOfItems_txt.Location = new System.Drawing.Point(8, 33);
            this.NoOfItems_txt.Name = "NoOfItems_txt";
            this.NoOfItems_txt.Size = new System.Drawing.Size(90, 28);
            this.NoOfItems_txt.TabIndex = 543;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(106, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 26);
            this.label8.TabIndex = 544;
            this.label8.Text = "Total Qty";
            this.label8.ForeColor = System.Drawing.Color.Black;
            // 
            // TotQty_txt
            // 
            this.TotQty_txt.Location = new System.Drawing.Point(106, 33);
            this.TotQty_txt.Name = "TotQty_txt";
            this.TotQty_txt.Size = new System.Drawing.Size(90, 28);
            this.TotQty_txt.TabIndex = 545;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(204, 5);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(90, 26);
            this.label35.TabIndex = 546;
            this.label35.Text = "Total Amount";
            this.label35.ForeColor = System.Drawing.Color.Black;
            // 
            // TotalAmount_txt
            // 
            this.TotalAmount_txt.Location = new System.Drawing.Point(204, 33);
            this.TotalAmount_txt.Name = "TotalAmount_txt";
            this.TotalAmount_txt.Size = new System.Drawing.Size(90, 28);
            this.TotalAmount_txt.TabIndex = 547;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(302, 5);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 26);
            this.label15.TabIndex = 548;
            this.label15.Text = "Discount";
            this.label15.ForeColor = System.Drawing.Color.Black;
            // 
            // Discount_txt
            // 
            this.Discount_txt.Location = new System.Drawing.Point(302, 33);
            this.Discount_txt.Name = "Discount_txt";
            this.Discount_txt.Size = new System.Drawing.Size(90, 28);
            this.Discount_txt.TabIndex = 549;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(400, 5);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(90, 26);
            this.label51.TabIndex = 550;
            this.label51.Text = "Redeem Dis";
            this.label51.ForeColor = System.Drawing.Color.Black;
            // 
            // RedeemDis_txt
            // 
            this.RedeemDis_txt.Location = new System.Drawing.Point(400, 33);
            this.RedeemDis_txt.Name = "RedeemDis_txt";
            this.RedeemDis_txt.Size = new System.Drawing.Size(90, 28);
            this.RedeemDis_txt.TabIndex = 551;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(498, 5);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(90, 26);
            this.label36.TabIndex = 552;
            this.label36.Text = "Dis %";
            this.label36.ForeColor = System.Drawing.Color.Black;
            // 
            // FinalDis_txt
            // 
            this.FinalDis_txt.Location = new System.Drawing.Point(498, 33);
            this.FinalDis_txt.Name = "FinalDis_txt";
            this.FinalDis_txt.Size = new System.Drawing.Size(90, 28);
            this.FinalDis_txt.TabIndex = 553;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(596, 5);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(90, 26);
            this.label16.TabIndex = 554;
            this.label16.Text = "Net Amount";
            this.label16.ForeColor = System.Drawing.Color.Black;
            // 
            // NetAmount_txt
            // 
            this.NetAmount_txt.Location = new System.Drawing.Point(596, 33);
            this.NetAmount_txt.Name = "NetAmount_txt";
            this.NetAmount_txt.Size = new System.Drawing.Size(90, 28);
            this.NetAmount_txt.TabIndex = 555;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(694, 5);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(90, 26);
            this.label48.TabIndex = 556;
            this.label48.Text = "Redeem Amt";
            this.label48.ForeColor = System.Drawing.Color.Black;
            // 
            // Print_btn
            // 
            this.Print_btn.Location = new System.Drawing.Point(1378, 38);
            this.Print_btn.Name = "Print_btn";
            this.Print_btn.Size = new System.Drawing.Size(90, 30);
            this.Print_btn.TabIndex = 557;
            this.Print_btn.Text = "Reprint";
            this.Print_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Print_btn.ForeColor = System.Drawing.Color.White;
            // 
            // AddGst_btn
            // 
            this.AddGst_btn.Location = new System.Drawing.Point(1474, 38);
            this.AddGst_btn.Name = "AddGst_btn";
            this.AddGst_btn.Size = new System.Drawing.Size(90, 30);
            this.AddGst_btn.TabIndex = 558;
            this.AddGst_btn.Text = "GST";
            this.AddGst_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.AddGst_btn.ForeColor = System.Drawing.Color.White;
            // 
            // PrintDetails_btn
            // 
            this.PrintDetails_btn.Location = new System.Drawing.Point(1570, 38);
            this.PrintDetails_btn.Name = "PrintDetails_btn";
            this.PrintDetails_btn.Size = new System.Drawing.Size(85, 30);
            this.PrintDetails_btn.TabIndex = 559;
            this.PrintDetails_btn.Text = "Printer";
            this.PrintDetails_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.PrintDetails_btn.ForeColor = System.Drawing.Color.White;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(8, 5);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(90, 26);
            this.label41.TabIndex = 560;
            this.label41.Text = "Pay Type";
            this.label41.ForeColor = System.Drawing.Color.Black;
            // 
            // PayType_combo
            // 
            this.PayType_combo.Location = new System.Drawing.Point(8, 33);
            this.PayType_combo.Name = "PayType_combo";
            this.PayType_combo.Size = new System.Drawing.Size(90, 28);
            this.PayType_combo.TabIndex = 561;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(106, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 26);
            this.label2.TabIndex = 562;
            this.label2.Text = "Paid Amount";
            this.label2.ForeColor = System.Drawing.Color.Black;
            // 
            // PaidAmount_txt
            // 
            this.PaidAmount_txt.Location = new System.Drawing.Point(106, 33);
            this.PaidAmount_txt.Name = "PaidAmount_txt";
            this.PaidAmount_txt.Size = new System.Drawing.Size(90, 28);
            this.PaidAmount_txt.TabIndex = 563;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(204, 5);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 26);
            this.label11.TabIndex = 564;
            this.label11.Text = "Balance";
            this.label11.ForeColor = System.Drawing.Color.Black;
            // 
            // BalanceAmoount_txt
            // 
            this.BalanceAmoount_txt.Location = new System.Drawing.Point(204, 33);
            this.BalanceAmoount_txt.Name = "BalanceAmoount_txt";
            this.BalanceAmoount_txt.Size = new System.Drawing.Size(90, 28);
            this.BalanceAmoount_txt.TabIndex = 565;
            // 
            // guna2HtmlLabel11
            // 
            this.guna2HtmlLabel11.Location = new System.Drawing.Point(302, 5);
            this.guna2HtmlLabel11.Name = "guna2HtmlLabel11";
            this.guna2HtmlLabel11.Size = new System.Drawing.Size(90, 26);
            this.guna2HtmlLabel11.TabIndex = 566;
            this.guna2HtmlLabel11.Text = "Sub Total";
            this.guna2HtmlLabel11.ForeColor = System.Drawing.Color.Black;
            // 
            // Subatotal_txt
            // 
            this.Subatotal_txt.Location = new System.Drawing.Point(302, 33);
            this.Subatotal_txt.Name = "Subatotal_txt";
            this.Subatotal_txt.Size = new System.Drawing.Size(90, 28);
            this.Subatotal_txt.TabIndex = 567;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(400, 5);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(90, 26);
            this.label54.TabIndex = 568;
            this.label54.Text = "Round Off";
            this.label54.ForeColor = System.Drawing.Color.Black;
            // 
            // RountOf_txt
            // 
            this.RountOf_txt.Location = new System.Drawing.Point(400, 33);
            this.RountOf_txt.Name = "RountOf_txt";
            this.RountOf_txt.Size = new System.Drawing.Size(90, 28);
            this.RountOf_txt.TabIndex = 569;
            // 
            // guna2HtmlLabel13
            // 
            this.guna2HtmlLabel13.Location = new System.Drawing.Point(498, 5);
            this.guna2HtmlLabel13.Name = "guna2HtmlLabel13";
            this.guna2HtmlLabel13.Size = new System.Drawing.Size(90, 26);
            this.guna2HtmlLabel13.TabIndex = 570;
            this.guna2HtmlLabel13.Text = "Final Amount";
            this.guna2HtmlLabel13.ForeColor = System.Drawing.Color.Black;
            // 
            // FinalAmount_txt
            // 
            this.FinalAmount_txt.Location = new System.Drawing.Point(498, 33);
            this.FinalAmount_txt.Name = "FinalAmount_txt";
            this.FinalAmount_txt.Size = new System.Drawing.Size(90, 28);
            this.FinalAmount_txt.TabIndex = 571;
            // 
            // guna2HtmlLabel7
            // 
            this.guna2HtmlLabel7.Location = new System.Drawing.Point(596, 5);
            this.guna2HtmlLabel7.Name = "guna2HtmlLabel7";
            this.guna2HtmlLabel7.Size = new System.Drawing.Size(90, 26);
            this.guna2HtmlLabel7.TabIndex = 572;
            this.guna2HtmlLabel7.Text = "Taxable";
            this.guna2HtmlLabel7.ForeColor = System.Drawing.Color.Black;
            // 
            // Tottaxable_txt
            // 
            this.Tottaxable_txt.Location = new System.Drawing.Point(596, 33);
            this.Tottaxable_txt.Name = "Tottaxable_txt";
            this.Tottaxable_txt.Size = new System.Drawing.Size(90, 28);
            this.Tottaxable_txt.TabIndex = 573;
            // 
            // guna2HtmlLabel5
            // 
            this.guna2HtmlLabel5.Location = new System.Drawing.Point(694, 5);
            this.guna2HtmlLabel5.Name = "guna2HtmlLabel5";
            this.guna2HtmlLabel5.Size = new System.Drawing.Size(90, 26);
            this.guna2HtmlLabel5.TabIndex = 574;
            this.guna2HtmlLabel5.Text = "CGST";
            this.guna2HtmlLabel5.ForeColor = System.Drawing.Color.Black;
            // 
            // Totcgst_txt
            // 
            this.Totcgst_txt.Location = new System.Drawing.Point(694, 33);
            this.Totcgst_txt.Name = "Totcgst_txt";
            this.Totcgst_txt.Size = new System.Drawing.Size(90, 28);
            this.Totcgst_txt.TabIndex = 575;
            // 
            // guna2HtmlLabel6
            // 
            this.guna2HtmlLabel6.Location = new System.Drawing.Point(792, 5);
            this.guna2HtmlLabel6.Name = "guna2HtmlLabel6";
            this.guna2HtmlLabel6.Size = new System.Drawing.Size(90, 26);
            this.guna2HtmlLabel6.TabIndex = 576;
            this.guna2HtmlLabel6.Text = "SGST";
            this.guna2HtmlLabel6.ForeColor = System.Drawing.Color.Black;
            // 
            // Totsgst_txt
            // 
            this.Totsgst_txt.Location = new System.Drawing.Point(792, 33);
            this.Totsgst_txt.Name = "Totsgst_txt";
            this.Totsgst_txt.Size = new System.Drawing.Size(90, 28);
            this.Totsgst_txt.TabIndex = 577;
            // 
            // Save_btn
            // 
            this.Save_btn.Location = new System.Drawing.Point(890, 33);
            this.Save_btn.Name = "Save_btn";
            this.Save_btn.Size = new System.Drawing.Size(90, 30);
            this.Save_btn.TabIndex = 578;
            this.Save_btn.Text = "Save";
            this.Save_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Save_btn.ForeColor = System.Drawing.Color.White;
            // 
            // Clear_btn
            // 
            this.Clear_btn.Location = new System.Drawing.Point(988, 33);
            this.Clear_btn.Name = "Clear_btn";
            this.Clear_btn.Size = new System.Drawing.Size(90, 30);
            this.Clear_btn.TabIndex = 579;
            this.Clear_btn.Text = "Clear";
            this.Clear_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Clear_btn.ForeColor = System.Drawing.Color.White;
            // 
            // Print_txt
            // 
            this.Print_txt.Location = new System.Drawing.Point(1086, 33);
            this.Print_txt.Name = "Print_txt";
            this.Print_txt.Size = new System.Drawing.Size(90, 30);
            this.Print_txt.TabIndex = 580;
            this.Print_txt.Text = "Print";
            this.Print_txt.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Print_txt.ForeColor = System.Drawing.Color.White;
            // 
            // Submit_btn
            // 
            this.Submit_btn.Location = new System.Drawing.Point(1184, 33);
            this.Submit_btn.Name = "Submit_btn";
            this.Submit_btn.Size = new System.Drawing.Size(90, 30);
            this.Submit_btn.TabIndex = 581;
            this.Submit_btn.Text = "Submit";
            this.Submit_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Submit_btn.ForeColor = System.Drawing.Color.White;
            // 
            // Refresh_btn
            // 
            this.Refresh_btn.Location = new System.Drawing.Point(1282, 33);
            this.Refresh_btn.Name = "Refresh_btn";
            this.Refresh_btn.Size = new System.Drawing.Size(90, 30);
            this.Refresh_btn.TabIndex = 582;
            this.Refresh_btn.Text = "Refresh";
            this.Refresh_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Refresh_btn.ForeColor = System.Drawing.Color.White;
            // 
            // Close_btn
            // 
            this.Close_btn.Location = new System.Drawing.Point(1380, 33);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Size = new System.Drawing.Size(90, 30);
            this.Close_btn.TabIndex = 583;
            this.Close_btn.Text = "Close";
            this.Close_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Close_btn.ForeColor = System.Drawing.Color.White;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 65);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(90, 26);
            this.label18.TabIndex = 584;
            this.label18.Text = "";
            this.label18.ForeColor = System.Drawing.Color.Black;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(106, 65);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(90, 26);
            this.label27.TabIndex = 585;
            this.label27.Text = "";
            this.label27.ForeColor = System.Drawing.Color.Black;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(204, 65);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(90, 26);
            this.label40.TabIndex = 586;
            this.label40.Text = "";
            this.label40.ForeColor = System.Drawing.Color.Black;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(302, 65);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(90, 26);
            this.label46.TabIndex = 587;
            this.label46.Text = "";
            this.label46.ForeColor = System.Drawing.Color.Black;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(400, 65);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(90, 26);
            this.label50.TabIndex = 588;
            this.label50.Text = "";
            this.label50.ForeColor = System.Drawing.Color.Black;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(498, 65);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(90, 26);
            this.label52.TabIndex = 589;
            this.label52.Text = "";
            this.label52.ForeColor = System.Drawing.Color.Black;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(596, 65);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(90, 26);
            this.label53.TabIndex = 590;
            this.label53.Text = "";
            this.label53.ForeColor = System.Drawing.Color.Black;
            // 
            // guna2HtmlLabel12
            // 
            this.guna2HtmlLabel12.Location = new System.Drawing.Point(694, 65);
            this.guna2HtmlLabel12.Name = "guna2HtmlLabel12";
            this.guna2HtmlLabel12.Size = new System.Drawing.Size(90, 26);
            this.guna2HtmlLabel12.TabIndex = 591;
            this.guna2HtmlLabel12.Text = "";
            this.guna2HtmlLabel12.ForeColor = System.Drawing.Color.Black;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 26);
            this.label1.TabIndex = 592;
            this.label1.Text = "User";
            this.label1.ForeColor = System.Drawing.Color.Black;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 33);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 26);
            this.label17.TabIndex = 593;
            this.label17.Text = "";
            this.label17.ForeColor = System.Drawing.Color.Black;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(126, 5);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(110, 26);
            this.label45.TabIndex = 594;
            this.label45.Text = "Bill Serial";
            this.label45.ForeColor = System.Drawing.Color.Black;
            // 
            // BillSerial_txt
            // 
            this.BillSerial_txt.Location = new System.Drawing.Point(126, 33);
            this.BillSerial_txt.Name = "BillSerial_txt";
            this.BillSerial_txt.Size = new System.Drawing.Size(110, 28);
            this.BillSerial_txt.TabIndex = 595;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(244, 5);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(110, 26);
            this.label55.TabIndex = 596;
            this.label55.Text = "";
            this.label55.ForeColor = System.Drawing.Color.Black;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(362, 5);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(110, 26);
            this.label56.TabIndex = 597;
            this.label56.Text = "";
            this.label56.ForeColor = System.Drawing.Color.Black;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(480, 5);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(110, 26);
            this.label57.TabIndex = 598;
            this.label57.Text = "";
            this.label57.ForeColor = System.Drawing.Color.Black;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 322);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 26);
            this.label13.TabIndex = 599;
            this.label13.Text = "HSN";
            this.label13.ForeColor = System.Drawing.Color.Black;
            // 
            // Hsn_txt
            // 
            this.Hsn_txt.Location = new System.Drawing.Point(8, 350);
            this.Hsn_txt.Name = "Hsn_txt";
            this.Hsn_txt.Size = new System.Drawing.Size(88, 28);
            this.Hsn_txt.TabIndex = 600;
            // 
            // Vat_lbl
            // 
            this.Vat_lbl.Location = new System.Drawing.Point(104, 322);
            this.Vat_lbl.Name = "Vat_lbl";
            this.Vat_lbl.Size = new System.Drawing.Size(88, 26);
            this.Vat_lbl.TabIndex = 601;
            this.Vat_lbl.Text = "GST %";
            this.Vat_lbl.ForeColor = System.Drawing.Color.Black;
            // 
            // Vat_txt
            // 
            this.Vat_txt.Location = new System.Drawing.Point(104, 350);
            this.Vat_txt.Name = "Vat_txt";
            this.Vat_txt.Size = new System.Drawing.Size(88, 28);
            this.Vat_txt.TabIndex = 602;
            // 
            // guna2HtmlLabel3
            // 
            this.guna2HtmlLabel3.Location = new System.Drawing.Point(200, 322);
            this.guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            this.guna2HtmlLabel3.Size = new System.Drawing.Size(88, 26);
            this.guna2HtmlLabel3.TabIndex = 603;
            this.guna2HtmlLabel3.Text = "Taxable";
            this.guna2HtmlLabel3.ForeColor = System.Drawing.Color.Black;
            // 
            // Taxable_txt
            // 
            this.Taxable_txt.Location = new System.Drawing.Point(200, 350);
            this.Taxable_txt.Name = "Taxable_txt";
            this.Taxable_txt.Size = new System.Drawing.Size(88, 28);
            this.Taxable_txt.TabIndex = 604;
            // 
            // guna2HtmlLabel1
            // 
            this.guna2HtmlLabel1.Location = new System.Drawing.Point(296, 322);
            this.guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            this.guna2HtmlLabel1.Size = new System.Drawing.Size(88, 26);
            this.guna2HtmlLabel1.TabIndex = 605;
            this.guna2HtmlLabel1.Text = "CGST";
            this.guna2HtmlLabel1.ForeColor = System.Drawing.Color.Black;
            // 
            // Cgstamt_txt
            // 
            this.Cgstamt_txt.Location = new System.Drawing.Point(296, 350);
            this.Cgstamt_txt.Name = "Cgstamt_txt";
            this.Cgstamt_txt.Size = new System.Drawing.Size(88, 28);
            this.Cgstamt_txt.TabIndex = 606;
            // 
            // guna2HtmlLabel2
            // 
            this.guna2HtmlLabel2.Location = new System.Drawing.Point(392, 322);
            this.guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            this.guna2HtmlLabel2.Size = new System.Drawing.Size(88, 26);
            this.guna2HtmlLabel2.TabIndex = 607;
            this.guna2HtmlLabel2.Text = "SGST";
            this.guna2HtmlLabel2.ForeColor = System.Drawing.Color.Black;
            // 
            // Sgstamt_txt
            // 
            this.Sgstamt_txt.Location = new System.Drawing.Point(392, 350);
            this.Sgstamt_txt.Name = "Sgstamt_txt";
            this.Sgstamt_txt.Size = new System.Drawing.Size(88, 28);
            this.Sgstamt_txt.TabIndex = 608;
            // 
            // guna2HtmlLabel4
            // 
            this.guna2HtmlLabel4.Location = new System.Drawing.Point(488, 322);
            this.guna2HtmlLabel4.Name = "guna2HtmlLabel4";
            this.guna2HtmlLabel4.Size = new System.Drawing.Size(88, 26);
            this.guna2HtmlLabel4.TabIndex = 609;
            this.guna2HtmlLabel4.Text = "Final";
            this.guna2HtmlLabel4.ForeColor = System.Drawing.Color.Black;
            // 
            // Finalamt_txt
            // 
            this.Finalamt_txt.Location = new System.Drawing.Point(488, 350);
            this.Finalamt_txt.Name = "Finalamt_txt";
            this.Finalamt_txt.Size = new System.Drawing.Size(88, 28);
            this.Finalamt_txt.TabIndex = 610;
            // 
            // guna2HtmlLabel19
            // 
            this.guna2HtmlLabel19.Location = new System.Drawing.Point(584, 322);
            this.guna2HtmlLabel19.Name = "guna2HtmlLabel19";
            this.guna2HtmlLabel19.Size = new System.Drawing.Size(88, 26);
            this.guna2HtmlLabel19.TabIndex = 611;
            this.guna2HtmlLabel19.Text = "Gender";
            this.guna2HtmlLabel19.ForeColor = System.Drawing.Color.Black;
            // 
            // Gender_txt
            // 
            this.Gender_txt.Location = new System.Drawing.Point(584, 350);
            this.Gender_txt.Name = "Gender_txt";
            this.Gender_txt.Size = new System.Drawing.Size(88, 28);
            this.Gender_txt.TabIndex = 612;
            // 
            // guna2HtmlLabel9
            // 
            this.guna2HtmlLabel9.Location = new System.Drawing.Point(680, 322);
            this.guna2HtmlLabel9.Name = "guna2HtmlLabel9";
            this.guna2HtmlLabel9.Size = new System.Drawing.Size(88, 26);
            this.guna2HtmlLabel9.TabIndex = 613;
            this.guna2HtmlLabel9.Text = "Brand";
            this.guna2HtmlLabel9.ForeColor = System.Drawing.Color.Black;
            // 
            // brand_combo
            // 
            this.brand_combo.Location = new System.Drawing.Point(680, 350);
            this.brand_combo.Name = "brand_combo";
            this.brand_combo.Size = new System.Drawing.Size(88, 28);
            this.brand_combo.TabIndex = 614;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(776, 322);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(88, 26);
            this.label22.TabIndex = 615;
            this.label22.Text = "Stock";
            this.label22.ForeColor = System.Drawing.Color.Black;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(776, 350);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(88, 26);
            this.label23.TabIndex = 616;
            this.label23.Text = "";
            this.label23.ForeColor = System.Drawing.Color.Black;
            // 
            // Employee_check
            // 
            this.Employee_check.Location = new System.Drawing.Point(872, 350);
            this.Employee_check.Name = "Employee_check";
            this.Employee_check.Size = new System.Drawing.Size(88, 26);
            this.Employee_check.TabIndex = 617;
            this.Employee_check.Text = "Employee";
            this.Employee_check.ForeColor = System.Drawing.Color.Black;
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(968, 350);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(88, 26);
            this.checkBox2.TabIndex = 618;
            this.checkBox2.Text = "Redeem";
            this.checkBox2.ForeColor = System.Drawing.Color.Black;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(1064, 322);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(88, 26);
            this.label26.TabIndex = 619;
            this.label26.Text = "Redeem";
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Visible = false;
            // 
            // Redeem_txt
            // 
            this.Redeem_txt.Location = new System.Drawing.Point(1064, 350);
            this.Redeem_txt.Name = "Redeem_txt";
            this.Redeem_txt.Size = new System.Drawing.Size(88, 28);
            this.Redeem_txt.TabIndex = 620;
            this.Redeem_txt.Visible = false;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(1160, 322);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(88, 26);
            this.label47.TabIndex = 621;
            this.label47.Text = "";
            this.label47.ForeColor = System.Drawing.Color.Black;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(1256, 322);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(88, 26);
            this.label38.TabIndex = 622;
            this.label38.Text = "";
            this.label38.ForeColor = System.Drawing.Color.Black;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(1352, 322);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(88, 26);
            this.label39.TabIndex = 623;
            this.label39.Text = "";
            this.label39.ForeColor = System.Drawing.Color.Black;
            // 
            // BalAmt_lbl
            // 
            this.BalAmt_lbl.Location = new System.Drawing.Point(1448, 322);
            this.BalAmt_lbl.Name = "BalAmt_lbl";
            this.BalAmt_lbl.Size = new System.Drawing.Size(88, 26);
            this.BalAmt_lbl.TabIndex = 624;
            this.BalAmt_lbl.Text = "";
            this.BalAmt_lbl.ForeColor = System.Drawing.Color.Black;
            // 
            // guna2HtmlLabel14
            // 
            this.guna2HtmlLabel14.Location = new System.Drawing.Point(8, 5);
            this.guna2HtmlLabel14.Name = "guna2HtmlLabel14";
            this.guna2HtmlLabel14.Size = new System.Drawing.Size(110, 26);
            this.guna2HtmlLabel14.TabIndex = 625;
            this.guna2HtmlLabel14.Text = "Bill Amount";
            this.guna2HtmlLabel14.ForeColor = System.Drawing.Color.Black;
            // 
            // BillAmount_txt
            // 
            this.BillAmount_txt.Location = new System.Drawing.Point(8, 33);
            this.BillAmount_txt.Name = "BillAmount_txt";
            this.BillAmount_txt.Size = new System.Drawing.Size(110, 28);
            this.BillAmount_txt.TabIndex = 626;
            // 
            // guna2HtmlLabel15
            // 
            this.guna2HtmlLabel15.Location = new System.Drawing.Point(126, 5);
            this.guna2HtmlLabel15.Name = "guna2HtmlLabel15";
            this.guna2HtmlLabel15.Size = new System.Drawing.Size(110, 26);
            this.guna2HtmlLabel15.TabIndex = 627;
            this.guna2HtmlLabel15.Text = "Bill No";
            this.guna2HtmlLabel15.ForeColor = System.Drawing.Color.Black;
            // 
            // guna2TextBox1
            // 
            this.guna2TextBox1.Location = new System.Drawing.Point(126, 33);
            this.guna2TextBox1.Name = "guna2TextBox1";
            this.guna2TextBox1.Size = new System.Drawing.Size(110, 28);
            this.guna2TextBox1.TabIndex = 628;
            // 
            // guna2HtmlLabel17
            // 
            this.guna2HtmlLabel17.Location = new System.Drawing.Point(244, 5);
            this.guna2HtmlLabel17.Name = "guna2HtmlLabel17";
            this.guna2HtmlLabel17.Size = new System.Drawing.Size(110, 26);
            this.guna2HtmlLabel17.TabIndex = 629;
            this.guna2HtmlLabel17.Text = "Pay Type";
            this.guna2HtmlLabel17.ForeColor = System.Drawing.Color.Black;
            // 
            // guna2ComboBox1
            // 
            this.guna2ComboBox1.Location = new System.Drawing.Point(244, 33);
            this.guna2ComboBox1.Name = "guna2ComboBox1";
            this.guna2ComboBox1.Size = new System.Drawing.Size(110, 28);
            this.guna2ComboBox1.TabIndex = 630;
            // 
            // guna2HtmlLabel16
            // 
            this.guna2HtmlLabel16.Location = new System.Drawing.Point(362, 5);
            this.guna2HtmlLabel16.Name = "guna2HtmlLabel16";
            this.guna2HtmlLabel16.Size = new System.Drawing.Size(110, 26);
            this.guna2HtmlLabel16.TabIndex = 631;
            this.guna2HtmlLabel16.Text = "Amount";
            this.guna2HtmlLabel16.ForeColor = System.Drawing.Color.Black;
            // 
            // guna2TextBox2
            // 
            this.guna2TextBox2.Location = new System.Drawing.Point(362, 33);
            this.guna2TextBox2.Name = "guna2TextBox2";
            this.guna2TextBox2.Size = new System.Drawing.Size(110, 28);
            this.guna2TextBox2.TabIndex = 632;
            // 
            // guna2HtmlLabel18
            // 
            this.guna2HtmlLabel18.Location = new System.Drawing.Point(8, 65);
            this.guna2HtmlLabel18.Name = "guna2HtmlLabel18";
            this.guna2HtmlLabel18.Size = new System.Drawing.Size(110, 26);
            this.guna2HtmlLabel18.TabIndex = 633;
            this.guna2HtmlLabel18.Text = "Total";
            this.guna2HtmlLabel18.ForeColor = System.Drawing.Color.Black;
            // 
            // BillTotal_txt
            // 
            this.BillTotal_txt.Location = new System.Drawing.Point(8, 93);
            this.BillTotal_txt.Name = "BillTotal_txt";
            this.BillTotal_txt.Size = new System.Drawing.Size(110, 28);
            this.BillTotal_txt.TabIndex = 634;
            // 
            // guna2GradientButton2
            // 
            this.guna2GradientButton2.Location = new System.Drawing.Point(126, 93);
            this.guna2GradientButton2.Name = "guna2GradientButton2";
            this.guna2GradientButton2.Size = new System.Drawing.Size(100, 30);
            this.guna2GradientButton2.TabIndex = 635;
            this.guna2GradientButton2.Text = "Add";
            this.guna2GradientButton2.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.guna2GradientButton2.ForeColor = System.Drawing.Color.White;
            // 
            // guna2GradientButton1
            // 
            this.guna2GradientButton1.Location = new System.Drawing.Point(234, 93);
            this.guna2GradientButton1.Name = "guna2GradientButton1";
            this.guna2GradientButton1.Size = new System.Drawing.Size(100, 30);
            this.guna2GradientButton1.TabIndex = 636;
            this.guna2GradientButton1.Text = "Remove";
            this.guna2GradientButton1.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.guna2GradientButton1.ForeColor = System.Drawing.Color.White;
            // 
            // guna2HtmlLabel10
            // 
            this.guna2HtmlLabel10.Location = new System.Drawing.Point(5, 15);
            this.guna2HtmlLabel10.Name = "guna2HtmlLabel10";
            this.guna2HtmlLabel10.Size = new System.Drawing.Size(95, 26);
            this.guna2HtmlLabel10.TabIndex = 637;
            this.guna2HtmlLabel10.Text = "Total";
            this.guna2HtmlLabel10.ForeColor = System.Drawing.Color.Black;
            this.guna2HtmlLabel10.ForeColor = System.Drawing.Color.White;
            // 
            // Total_lbl
            // 
            this.Total_lbl.Location = new System.Drawing.Point(110, 10);
            this.Total_lbl.Name = "Total_lbl";
            this.Total_lbl.Size = new System.Drawing.Size(220, 34);
            this.Total_lbl.TabIndex = 638;
            this.Total_lbl.Text = "0.00";
            this.Total_lbl.ForeColor = System.Drawing.Color.Black;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(5, 15);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(90, 26);
            this.label49.TabIndex = 639;
            this.label49.Text = "Balance";
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.ForeColor = System.Drawing.Color.White;
            // 
            // Balance_lbl
            // 
            this.Balance_lbl.Location = new System.Drawing.Point(105, 10);
            this.Balance_lbl.Name = "Balance_lbl";
            this.Balance_lbl.Size = new System.Drawing.Size(220, 34);
            this.Balance_lbl.TabIndex = 640;
            this.Balance_lbl.Text = "0.00";
            this.Balance_lbl.ForeColor = System.Drawing.Color.Black;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(5, 15);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(90, 26);
            this.label34.TabIndex = 641;
            this.label34.Text = "Qty";
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.ForeColor = System.Drawing.Color.White;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(105, 10);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(220, 34);
            this.label33.TabIndex = 642;
            this.label33.Text = "0";
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.printPreviewDialog1.Load += new System.EventHandler(this.printPreviewDialog1_Load);
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            this.NongstA4print.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.NongstA4print_PrintPage);
            this.print4inch.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.print4inch_PrintPage);
            this.AddGst_btn.Click += new System.EventHandler(this.AddGst_btn_Click);
            this.PrintDetails_btn.Click += new System.EventHandler(this.PrintDetails_btn_Click);
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.Print_btn.Click += new System.EventHandler(this.Print_btn_Click);
            this.LastPrint.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.LastPrint_PrintPage);
            this.BillSerial_btn.Click += new System.EventHandler(this.BillSerial_btn_Click);
            this.PayType_combo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PayType_combo_KeyDown);
            this.dataGridView4.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView4_CellContentClick);
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.RedeemRef_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RedeemRef_txt_KeyDown);
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.dataGridView2.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellContentDoubleClick);
            this.SerialNo_txt.TextChanged += new System.EventHandler(this.SerialNo_txt_TextChanged);
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            this.Redeem_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Redeem_txt_KeyDown);
            this.RedeemDis_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RedeemDis_txt_KeyDown);
            this.CouponNo_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CouponNo_txt_KeyDown);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.guna2CustomGradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.guna2CustomGradientPanel1_Paint);
            this.BalAmt_lbl.Click += new System.EventHandler(this.BalAmt_lbl_Click);
            this.label49.Click += new System.EventHandler(this.label49_Click);
            this.label25.Click += new System.EventHandler(this.label25_Click);
            this.label53.Click += new System.EventHandler(this.label53_Click);
            this.label42.Click += new System.EventHandler(this.label42_Click);
            this.CouponNo_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CouponNo_txt_KeyPress);
            this.Discount_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Discount_txt_KeyPress);
            this.FinalDis_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FinalDis_txt_KeyPress);
            this.RedeemDis_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RedeemDis_txt_KeyPress);
            this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.guna2TextBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.guna2TextBox2_KeyPress);
            this.BillTotal_txt.TextChanged += new System.EventHandler(this.BillTotal_txt_TextChanged);
            this.Vat_txt.TextChanged += new System.EventHandler(this.Vat_txt_TextChanged);
            this.printDocument3.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument3_PrintPage);
            this.PaidAmount_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PaidAmount_txt_KeyDown);
            this.PaidAmount_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PaidAmount_txt_KeyPress);
            this.Print_txt.Click += new System.EventHandler(this.Print_txt_Click);
            this.Save_btn.Click += new System.EventHandler(this.Save_btn_Click);
            this.PayType_combo.SelectedIndexChanged += new System.EventHandler(this.PayType_combo_SelectedIndexChanged);
            this.guna2GradientButton4.Click += new System.EventHandler(this.guna2GradientButton4_Click);
            this.guna2DataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.guna2DataGridView1_KeyDown);
            this.guna2TextBox1.TextChanged += new System.EventHandler(this.guna2TextBox1_TextChanged);
            this.guna2GradientButton2.Click += new System.EventHandler(this.guna2GradientButton2_Click);
            this.guna2GradientButton1.Click += new System.EventHandler(this.guna2GradientButton1_Click_1);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.guna2ComboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.guna2ComboBox1_KeyDown);
            this.guna2TextBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.guna2TextBox2_KeyDown);
            this.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel2_Paint);
            this.label54.Click += new System.EventHandler(this.label54_Click);
            this.FinalAmount_txt.TextChanged += new System.EventHandler(this.FinalAmount_txt_TextChanged);
            this.guna2TextBox2.TextChanged += new System.EventHandler(this.guna2TextBox2_TextChanged);
            this.FinalDis_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FinalDis_txt_KeyDown);
            this.print3Inch.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.print3Inch_PrintPage);
            this.Submit_btn.Click += new System.EventHandler(this.Submit_btn_Click);
            this.PaidAmount_txt.TextChanged += new System.EventHandler(this.PaidAmount_txt_TextChanged);
            this.A4Print.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.A4Print_PrintPage);
            this.Refresh_btn.Click += new System.EventHandler(this.Refresh_btn_Click);
            this.Discount_txt.TextChanged += new System.EventHandler(this.Discount_txt_TextChanged);
            this.Discount_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Discount_txt_KeyDown);
            this.panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel5_Paint);
            this.Close_btn.Click += new System.EventHandler(this.Close_btn_Click);
            this.Clear_btn.Click += new System.EventHandler(this.Clear_btn_Click);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.ForReturn_check.CheckedChanged += new System.EventHandler(this.ForReturn_check_CheckedChanged);
            this.Panel9.Controls.Add(this.guna2GradientButton4);
            this.Panel9.Controls.Add(this.guna2DataGridView1);
            this.Panel2.Controls.Add(this.guna2DataGridView2);
            this.guna2CustomGradientPanel2.Controls.Add(this.dataGridView2);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2GradientButton5);
            this.guna2CustomGradientPanel3.Controls.Add(this.label3);
            this.guna2CustomGradientPanel3.Controls.Add(this.label21);
            this.guna2CustomGradientPanel3.Controls.Add(this.label24);
            this.guna2CustomGradientPanel3.Controls.Add(this.CustomerCard_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.CustomerName_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.button1);
            this.guna2CustomGradientPanel3.Controls.Add(this.Contact_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label29);
            this.guna2CustomGradientPanel3.Controls.Add(this.CouponNo_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label37);
            this.guna2CustomGradientPanel3.Controls.Add(this.RedeemRef_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.button4);
            this.guna2CustomGradientPanel3.Controls.Add(this.button3);
            this.guna2CustomGradientPanel3.Controls.Add(this.checkBox1);
            this.guna2CustomGradientPanel3.Controls.Add(this.label20);
            this.guna2CustomGradientPanel3.Controls.Add(this.label19);
            this.guna2CustomGradientPanel3.Controls.Add(this.label10);
            this.guna2CustomGradientPanel3.Controls.Add(this.label25);
            this.guna2CustomGradientPanel1.Controls.Add(this.label9);
            this.guna2CustomGradientPanel1.Controls.Add(this.System_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label42);
            this.guna2CustomGradientPanel1.Controls.Add(this.SerialNo_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.BillSerial_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.label43);
            this.guna2CustomGradientPanel1.Controls.Add(this.EmployeeName_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label44);
            this.guna2CustomGradientPanel1.Controls.Add(this.dateTimePicker1);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel40);
            this.guna2CustomGradientPanel1.Controls.Add(this.Salestype_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel20);
            this.guna2CustomGradientPanel1.Controls.Add(this.GstNum_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.WholeSale_check);
            this.guna2CustomGradientPanel1.Controls.Add(this.ForReturn_check);
            this.guna2CustomGradientPanel1.Controls.Add(this.iconPictureBox1);
            this.guna2CustomGradientPanel5.Controls.Add(this.label41);
            this.guna2CustomGradientPanel5.Controls.Add(this.PayType_combo);
            this.guna2CustomGradientPanel5.Controls.Add(this.label2);
            this.guna2CustomGradientPanel5.Controls.Add(this.PaidAmount_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label11);
            this.guna2CustomGradientPanel5.Controls.Add(this.BalanceAmoount_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.guna2HtmlLabel11);
            this.guna2CustomGradientPanel5.Controls.Add(this.Subatotal_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label54);
            this.guna2CustomGradientPanel5.Controls.Add(this.RountOf_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.guna2HtmlLabel13);
            this.guna2CustomGradientPanel5.Controls.Add(this.FinalAmount_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.guna2HtmlLabel7);
            this.guna2CustomGradientPanel5.Controls.Add(this.Tottaxable_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.guna2HtmlLabel5);
            this.guna2CustomGradientPanel5.Controls.Add(this.Totcgst_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.guna2HtmlLabel6);
            this.guna2CustomGradientPanel5.Controls.Add(this.Totsgst_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.Save_btn);
            this.guna2CustomGradientPanel5.Controls.Add(this.Clear_btn);
            this.guna2CustomGradientPanel5.Controls.Add(this.Print_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.Submit_btn);
            this.guna2CustomGradientPanel5.Controls.Add(this.Refresh_btn);
            this.guna2CustomGradientPanel5.Controls.Add(this.Close_btn);
            this.guna2CustomGradientPanel5.Controls.Add(this.label18);
            this.guna2CustomGradientPanel5.Controls.Add(this.label27);
            this.guna2CustomGradientPanel5.Controls.Add(this.label40);
            this.guna2CustomGradientPanel5.Controls.Add(this.label46);
            this.guna2CustomGradientPanel5.Controls.Add(this.label50);
            this.guna2CustomGradientPanel5.Controls.Add(this.label52);
            this.guna2CustomGradientPanel5.Controls.Add(this.label53);
            this.guna2CustomGradientPanel5.Controls.Add(this.guna2HtmlLabel12);
            this.Controls.Add(this.Hsn_txt);
            this.Controls.Add(this.Vat_lbl);
            this.Controls.Add(this.Vat_txt);
            this.Controls.Add(this.guna2HtmlLabel3);
            this.Controls.Add(this.Taxable_txt);
            this.Controls.Add(this.guna2HtmlLabel1);
            this.Controls.Add(this.Cgstamt_txt);
            this.Controls.Add(this.guna2HtmlLabel2);
            this.Controls.Add(this.Sgstamt_txt);
            this.Controls.Add(this.guna2HtmlLabel4);
            this.Controls.Add(this.Finalamt_txt);
            this.Controls.Add(this.guna2HtmlLabel19);
            this.Controls.Add(this.Gender_txt);
            this.Controls.Add(this.guna2HtmlLabel9);
            this.Controls.Add(this.brand_combo);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label23);
            this.Panel2.Controls.Add(this.guna2HtmlLabel14);
            this.Panel2.Controls.Add(this.BillAmount_txt);
            this.Panel2.Controls.Add(this.guna2HtmlLabel15);
            this.Panel2.Controls.Add(this.guna2TextBox1);
            this.Panel2.Controls.Add(this.guna2HtmlLabel17);
            this.Panel2.Controls.Add(this.guna2ComboBox1);
            this.Panel2.Controls.Add(this.guna2HtmlLabel16);
            this.Panel2.Controls.Add(this.guna2TextBox2);
            this.Panel2.Controls.Add(this.guna2HtmlLabel18);
            this.Panel2.Controls.Add(this.BillTotal_txt);
            this.Panel2.Controls.Add(this.guna2GradientButton2);
            this.Panel2.Controls.Add(this.guna2GradientButton1);
            this.InitializeComponentPart3();
            this.InitializeComponentPart6();
        }
    }
}
