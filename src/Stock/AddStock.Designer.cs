namespace SalesShop.Stock
{
    partial class AddStock
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.guna2HtmlLabel10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.RecordPlus_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton1 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton2 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label20 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label9 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label37 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.Refresh_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.button1 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.InvoiceNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.System_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.SerialNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.AgentName_combo = new System.Windows.Forms.ComboBox();
            this.guna2CustomGradientPanel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Brand_combo = new System.Windows.Forms.ComboBox();
            this.guna2HtmlLabel4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2GradientButton4 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton5 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Category_Combo = new System.Windows.Forms.ComboBox();
            this.ProductName_combo = new System.Windows.Forms.ComboBox();
            this.guna2HtmlLabel3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.HSN_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Product_combo = new System.Windows.Forms.ComboBox();
            this.label25 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label24 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label17 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label18 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label12 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.prodnameadd_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.prodnamerefresh_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.CategoryAdd_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Delete_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.button2 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Add_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Amount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.PerAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Quantity_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.dataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.panel5 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.panel9 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label26 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.dataGridView2 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.guna2CustomGradientPanel3 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2GradientButton3 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Taxable_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label14 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label19 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label11 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label13 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Name_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.SalesAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2CustomGradientPanel4 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Total_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.guna2HtmlLabel2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.vaatamt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label16 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Vat_txt = new Guna.UI2.WinForms.Guna2ComboBox();
            this.label23 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label22 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.BarCode_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.FinalAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.PayType_combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.label15 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.RounOff_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Clear_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Save_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Discount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.DisPerc_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.TotalAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.TotalQty_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.NoOfItems_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label21 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.guna2HtmlLabel6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Gender_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Cat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prodname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.puramount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesamount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sno1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hsn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TempID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblPurAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblProduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TblCat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblSalesPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblSalesAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wsaleperc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wsaleamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oldbarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblbrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mrpamount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guna2CustomGradientPanel1.SuspendLayout();
            this.guna2CustomGradientPanel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.guna2CustomGradientPanel3.SuspendLayout();
            this.guna2CustomGradientPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // guna2HtmlLabel10
            // 
            this.guna2HtmlLabel10.Location = new System.Drawing.Point(10, 8);
            this.guna2HtmlLabel10.Name = "guna2HtmlLabel10";
            this.guna2HtmlLabel10.Size = new System.Drawing.Size(200, 30);
            this.guna2HtmlLabel10.Text = "Add Stock";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(1080, 12);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 22);
            this.label27.Text = "User :";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(1145, 12);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(125, 22);
            this.label21.Text = "";
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.Controls.Add(this.label2);
            this.guna2CustomGradientPanel1.Controls.Add(this.SerialNo_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.RecordPlus_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.label3);
            this.guna2CustomGradientPanel1.Controls.Add(this.dateTimePicker1);
            this.guna2CustomGradientPanel1.Controls.Add(this.label20);
            this.guna2CustomGradientPanel1.Controls.Add(this.InvoiceNo_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label10);
            this.guna2CustomGradientPanel1.Controls.Add(this.System_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.Close_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.label9);
            this.guna2CustomGradientPanel1.Controls.Add(this.AgentName_combo);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2GradientButton1);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2GradientButton2);
            this.guna2CustomGradientPanel1.Controls.Add(this.button1);
            this.guna2CustomGradientPanel1.Controls.Add(this.Refresh_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.label37);
            this.guna2CustomGradientPanel1.Controls.Add(this.dateTimePicker2);
            this.guna2CustomGradientPanel1.Location = new System.Drawing.Point(10, 45);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new System.Drawing.Size(1260, 90);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 22);
            this.label2.Text = "Bill No";
            // 
            // SerialNo_txt
            // 
            this.SerialNo_txt.Location = new System.Drawing.Point(85, 10);
            this.SerialNo_txt.Name = "SerialNo_txt";
            this.SerialNo_txt.Size = new System.Drawing.Size(100, 30);
            // 
            // RecordPlus_btn
            // 
            this.RecordPlus_btn.Location = new System.Drawing.Point(200, 10);
            this.RecordPlus_btn.Name = "RecordPlus_btn";
            this.RecordPlus_btn.Size = new System.Drawing.Size(40, 30);
            this.RecordPlus_btn.Text = "+";
            this.RecordPlus_btn.Click += new System.EventHandler(this.RecordPlus_btn_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(248, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 22);
            this.label3.Text = "Date";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(303, 10);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(230, 26);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(548, 14);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(85, 22);
            this.label20.Text = "Invoice No";
            // 
            // InvoiceNo_txt
            // 
            this.InvoiceNo_txt.Location = new System.Drawing.Point(638, 10);
            this.InvoiceNo_txt.Name = "InvoiceNo_txt";
            this.InvoiceNo_txt.Size = new System.Drawing.Size(140, 30);
            this.InvoiceNo_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InvoiceNo_txt_KeyDown);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(793, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 22);
            this.label10.Text = "System";
            // 
            // System_txt
            // 
            this.System_txt.Location = new System.Drawing.Point(858, 10);
            this.System_txt.Name = "System_txt";
            this.System_txt.Size = new System.Drawing.Size(110, 30);
            // 
            // Close_btn
            // 
            this.Close_btn.Location = new System.Drawing.Point(983, 10);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Size = new System.Drawing.Size(80, 30);
            this.Close_btn.Text = "Close";
            this.Close_btn.Click += new System.EventHandler(this.Close_btn_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 22);
            this.label9.Text = "Supplier";
            // 
            // AgentName_combo
            // 
            this.AgentName_combo.Location = new System.Drawing.Point(85, 50);
            this.AgentName_combo.Name = "AgentName_combo";
            this.AgentName_combo.Size = new System.Drawing.Size(200, 26);
            this.AgentName_combo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AgentName_combo_KeyDown);
            // 
            // guna2GradientButton1
            // 
            this.guna2GradientButton1.Location = new System.Drawing.Point(300, 50);
            this.guna2GradientButton1.Name = "guna2GradientButton1";
            this.guna2GradientButton1.Size = new System.Drawing.Size(100, 30);
            this.guna2GradientButton1.Text = "Shift Agent";
            this.guna2GradientButton1.Click += new System.EventHandler(this.guna2GradientButton1_Click);
            // 
            // guna2GradientButton2
            // 
            this.guna2GradientButton2.Location = new System.Drawing.Point(408, 50);
            this.guna2GradientButton2.Name = "guna2GradientButton2";
            this.guna2GradientButton2.Size = new System.Drawing.Size(80, 30);
            this.guna2GradientButton2.Text = "Reload";
            this.guna2GradientButton2.Click += new System.EventHandler(this.guna2GradientButton2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(496, 50);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 30);
            this.button1.Text = "Agent Info";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Refresh_btn
            // 
            this.Refresh_btn.Location = new System.Drawing.Point(604, 50);
            this.Refresh_btn.Name = "Refresh_btn";
            this.Refresh_btn.Size = new System.Drawing.Size(80, 30);
            this.Refresh_btn.Text = "Refresh";
            this.Refresh_btn.Click += new System.EventHandler(this.Refresh_btn_Click);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(692, 54);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(75, 22);
            this.label37.Text = "Due Date";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new System.Drawing.Point(772, 50);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(230, 26);
            // 
            // guna2CustomGradientPanel2
            // 
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel4);
            this.guna2CustomGradientPanel2.Controls.Add(this.Brand_combo);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2GradientButton4);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2GradientButton5);
            this.guna2CustomGradientPanel2.Controls.Add(this.label25);
            this.guna2CustomGradientPanel2.Controls.Add(this.ProductName_combo);
            this.guna2CustomGradientPanel2.Controls.Add(this.prodnameadd_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.prodnamerefresh_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.label24);
            this.guna2CustomGradientPanel2.Controls.Add(this.Category_Combo);
            this.guna2CustomGradientPanel2.Controls.Add(this.CategoryAdd_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.button2);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel3);
            this.guna2CustomGradientPanel2.Controls.Add(this.HSN_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel6);
            this.guna2CustomGradientPanel2.Controls.Add(this.Gender_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.label6);
            this.guna2CustomGradientPanel2.Controls.Add(this.Product_combo);
            this.guna2CustomGradientPanel2.Controls.Add(this.label5);
            this.guna2CustomGradientPanel2.Controls.Add(this.Name_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.label17);
            this.guna2CustomGradientPanel2.Controls.Add(this.PerAmount_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.label18);
            this.guna2CustomGradientPanel2.Controls.Add(this.Quantity_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.label12);
            this.guna2CustomGradientPanel2.Controls.Add(this.Amount_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.label4);
            this.guna2CustomGradientPanel2.Controls.Add(this.SalesAmount_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.Add_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.Delete_btn);
            this.guna2CustomGradientPanel2.Location = new System.Drawing.Point(10, 145);
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Size = new System.Drawing.Size(1260, 130);
            // 
            // guna2HtmlLabel4
            // 
            this.guna2HtmlLabel4.Location = new System.Drawing.Point(10, 14);
            this.guna2HtmlLabel4.Name = "guna2HtmlLabel4";
            this.guna2HtmlLabel4.Size = new System.Drawing.Size(90, 22);
            this.guna2HtmlLabel4.Text = "Brand";
            // 
            // Brand_combo
            // 
            this.Brand_combo.Location = new System.Drawing.Point(105, 10);
            this.Brand_combo.Name = "Brand_combo";
            this.Brand_combo.Size = new System.Drawing.Size(140, 26);
            this.Brand_combo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Brand_combo_KeyDown);
            // 
            // guna2GradientButton4
            // 
            this.guna2GradientButton4.Location = new System.Drawing.Point(260, 10);
            this.guna2GradientButton4.Name = "guna2GradientButton4";
            this.guna2GradientButton4.Size = new System.Drawing.Size(55, 30);
            this.guna2GradientButton4.Text = "Add";
            this.guna2GradientButton4.Click += new System.EventHandler(this.guna2GradientButton4_Click);
            // 
            // guna2GradientButton5
            // 
            this.guna2GradientButton5.Location = new System.Drawing.Point(323, 10);
            this.guna2GradientButton5.Name = "guna2GradientButton5";
            this.guna2GradientButton5.Size = new System.Drawing.Size(70, 30);
            this.guna2GradientButton5.Text = "Refresh";
            this.guna2GradientButton5.Click += new System.EventHandler(this.guna2GradientButton5_Click);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(401, 14);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(100, 22);
            this.label25.Text = "Product Name";
            // 
            // ProductName_combo
            // 
            this.ProductName_combo.Location = new System.Drawing.Point(506, 10);
            this.ProductName_combo.Name = "ProductName_combo";
            this.ProductName_combo.Size = new System.Drawing.Size(140, 26);
            this.ProductName_combo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductName_combo_KeyDown);
            this.ProductName_combo.SelectedIndexChanged += new System.EventHandler(this.ProductName_combo_SelectedIndexChanged);
            // 
            // prodnameadd_btn
            // 
            this.prodnameadd_btn.Location = new System.Drawing.Point(661, 10);
            this.prodnameadd_btn.Name = "prodnameadd_btn";
            this.prodnameadd_btn.Size = new System.Drawing.Size(55, 30);
            this.prodnameadd_btn.Text = "Add";
            this.prodnameadd_btn.Click += new System.EventHandler(this.prodnameadd_btn_Click);
            // 
            // prodnamerefresh_btn
            // 
            this.prodnamerefresh_btn.Location = new System.Drawing.Point(724, 10);
            this.prodnamerefresh_btn.Name = "prodnamerefresh_btn";
            this.prodnamerefresh_btn.Size = new System.Drawing.Size(70, 30);
            this.prodnamerefresh_btn.Text = "Refresh";
            this.prodnamerefresh_btn.Click += new System.EventHandler(this.prodnamerefresh_btn_Click);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(802, 14);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(75, 22);
            this.label24.Text = "Category";
            // 
            // Category_Combo
            // 
            this.Category_Combo.Location = new System.Drawing.Point(882, 10);
            this.Category_Combo.Name = "Category_Combo";
            this.Category_Combo.Size = new System.Drawing.Size(140, 26);
            this.Category_Combo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Category_Combo_KeyDown);
            this.Category_Combo.SelectedIndexChanged += new System.EventHandler(this.Category_Combo_SelectedIndexChanged);
            // 
            // CategoryAdd_btn
            // 
            this.CategoryAdd_btn.Location = new System.Drawing.Point(1037, 10);
            this.CategoryAdd_btn.Name = "CategoryAdd_btn";
            this.CategoryAdd_btn.Size = new System.Drawing.Size(55, 30);
            this.CategoryAdd_btn.Text = "Add";
            this.CategoryAdd_btn.Click += new System.EventHandler(this.CategoryAdd_btn_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(1100, 10);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(70, 30);
            this.button2.Text = "Refresh";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // guna2HtmlLabel3
            // 
            this.guna2HtmlLabel3.Location = new System.Drawing.Point(10, 54);
            this.guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            this.guna2HtmlLabel3.Size = new System.Drawing.Size(90, 22);
            this.guna2HtmlLabel3.Text = "HSN";
            // 
            // HSN_txt
            // 
            this.HSN_txt.Location = new System.Drawing.Point(105, 50);
            this.HSN_txt.Name = "HSN_txt";
            this.HSN_txt.Size = new System.Drawing.Size(140, 30);
            // 
            // guna2HtmlLabel6
            // 
            this.guna2HtmlLabel6.Location = new System.Drawing.Point(260, 54);
            this.guna2HtmlLabel6.Name = "guna2HtmlLabel6";
            this.guna2HtmlLabel6.Size = new System.Drawing.Size(70, 22);
            this.guna2HtmlLabel6.Text = "Gender";
            // 
            // Gender_txt
            // 
            this.Gender_txt.Location = new System.Drawing.Point(335, 50);
            this.Gender_txt.Name = "Gender_txt";
            this.Gender_txt.Size = new System.Drawing.Size(140, 30);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(490, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 22);
            this.label6.Text = "Product";
            // 
            // Product_combo
            // 
            this.Product_combo.Location = new System.Drawing.Point(565, 50);
            this.Product_combo.Name = "Product_combo";
            this.Product_combo.Size = new System.Drawing.Size(160, 26);
            this.Product_combo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Product_combo_KeyDown);
            this.Product_combo.SelectedIndexChanged += new System.EventHandler(this.Product_combo_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(740, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 22);
            this.label5.Text = "Name";
            // 
            // Name_txt
            // 
            this.Name_txt.Location = new System.Drawing.Point(805, 50);
            this.Name_txt.Name = "Name_txt";
            this.Name_txt.Size = new System.Drawing.Size(160, 30);
            this.Name_txt.TextChanged += new System.EventHandler(this.Name_txt_TextChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 94);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(90, 22);
            this.label17.Text = "Pur Amount";
            // 
            // PerAmount_txt
            // 
            this.PerAmount_txt.Location = new System.Drawing.Point(105, 90);
            this.PerAmount_txt.Name = "PerAmount_txt";
            this.PerAmount_txt.Size = new System.Drawing.Size(140, 30);
            this.PerAmount_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PerAmount_txt_KeyDown);
            this.PerAmount_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PerAmount_txt_KeyPress);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(260, 94);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(70, 22);
            this.label18.Text = "Quantity";
            // 
            // Quantity_txt
            // 
            this.Quantity_txt.Location = new System.Drawing.Point(335, 90);
            this.Quantity_txt.Name = "Quantity_txt";
            this.Quantity_txt.Size = new System.Drawing.Size(140, 30);
            this.Quantity_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Quantity_txt_KeyDown);
            this.Quantity_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Quantity_txt_KeyPress);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(490, 94);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 22);
            this.label12.Text = "Amount";
            // 
            // Amount_txt
            // 
            this.Amount_txt.Location = new System.Drawing.Point(565, 90);
            this.Amount_txt.Name = "Amount_txt";
            this.Amount_txt.Size = new System.Drawing.Size(160, 30);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(740, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 22);
            this.label4.Text = "Sales Amount";
            // 
            // SalesAmount_txt
            // 
            this.SalesAmount_txt.Location = new System.Drawing.Point(845, 90);
            this.SalesAmount_txt.Name = "SalesAmount_txt";
            this.SalesAmount_txt.Size = new System.Drawing.Size(140, 30);
            // 
            // Add_btn
            // 
            this.Add_btn.Location = new System.Drawing.Point(1000, 90);
            this.Add_btn.Name = "Add_btn";
            this.Add_btn.Size = new System.Drawing.Size(80, 30);
            this.Add_btn.Text = "Add";
            this.Add_btn.Click += new System.EventHandler(this.Add_btn_Click);
            // 
            // Delete_btn
            // 
            this.Delete_btn.Location = new System.Drawing.Point(1088, 90);
            this.Delete_btn.Name = "Delete_btn";
            this.Delete_btn.Size = new System.Drawing.Size(80, 30);
            this.Delete_btn.Text = "Delete";
            this.Delete_btn.Click += new System.EventHandler(this.Delete_btn_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(10, 285);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(620, 230);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Cat,
            this.prodname,
            this.quantity,
            this.amount,
            this.puramount,
            this.salesamount,
            this.sno1,
            this.product,
            this.hsn,
            this.brand,
            this.TempID,
            this.gen});
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentDoubleClick);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label26);
            this.panel5.Controls.Add(this.panel9);
            this.panel5.Controls.Add(this.dataGridView2);
            this.panel5.Location = new System.Drawing.Point(640, 285);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(630, 230);
            this.panel5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel5_MouseClick);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(10, 8);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(200, 22);
            this.label26.Text = "Sizes";
            // 
            // panel9
            // 
            this.panel9.Location = new System.Drawing.Point(540, 5);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(80, 28);
            this.panel9.Text = "OK";
            this.panel9.Click += new System.EventHandler(this.panel9_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.Location = new System.Drawing.Point(10, 38);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(610, 185);
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tblPurAmount,
            this.tblProduct,
            this.TblCat,
            this.tblType,
            this.tblQty,
            this.tblSalesPerc,
            this.tblSalesAmount,
            this.wsaleperc,
            this.wsaleamt,
            this.oldbarcode,
            this.name,
            this.tblbrand,
            this.mrpamount});
            this.dataGridView2.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellEndEdit);
            this.dataGridView2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView2_KeyDown);
            // 
            // guna2CustomGradientPanel3
            // 
            this.guna2CustomGradientPanel3.Controls.Add(this.label14);
            this.guna2CustomGradientPanel3.Controls.Add(this.NoOfItems_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label19);
            this.guna2CustomGradientPanel3.Controls.Add(this.TotalQty_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label7);
            this.guna2CustomGradientPanel3.Controls.Add(this.TotalAmount_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label11);
            this.guna2CustomGradientPanel3.Controls.Add(this.DisPerc_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label13);
            this.guna2CustomGradientPanel3.Controls.Add(this.Discount_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel1);
            this.guna2CustomGradientPanel3.Controls.Add(this.Taxable_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label16);
            this.guna2CustomGradientPanel3.Controls.Add(this.Vat_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2GradientButton3);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel2);
            this.guna2CustomGradientPanel3.Controls.Add(this.vaatamt_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label23);
            this.guna2CustomGradientPanel3.Controls.Add(this.Total_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label22);
            this.guna2CustomGradientPanel3.Controls.Add(this.RounOff_txt);
            this.guna2CustomGradientPanel3.Location = new System.Drawing.Point(10, 525);
            this.guna2CustomGradientPanel3.Name = "guna2CustomGradientPanel3";
            this.guna2CustomGradientPanel3.Size = new System.Drawing.Size(1260, 90);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 14);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 22);
            this.label14.Text = "Items";
            // 
            // NoOfItems_txt
            // 
            this.NoOfItems_txt.Location = new System.Drawing.Point(95, 10);
            this.NoOfItems_txt.Name = "NoOfItems_txt";
            this.NoOfItems_txt.Size = new System.Drawing.Size(110, 30);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(220, 14);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 22);
            this.label19.Text = "Total Qty";
            // 
            // TotalQty_txt
            // 
            this.TotalQty_txt.Location = new System.Drawing.Point(305, 10);
            this.TotalQty_txt.Name = "TotalQty_txt";
            this.TotalQty_txt.Size = new System.Drawing.Size(110, 30);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(430, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 22);
            this.label7.Text = "Total Amount";
            // 
            // TotalAmount_txt
            // 
            this.TotalAmount_txt.Location = new System.Drawing.Point(535, 10);
            this.TotalAmount_txt.Name = "TotalAmount_txt";
            this.TotalAmount_txt.Size = new System.Drawing.Size(130, 30);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(680, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 22);
            this.label11.Text = "Dis %";
            // 
            // DisPerc_txt
            // 
            this.DisPerc_txt.Location = new System.Drawing.Point(735, 10);
            this.DisPerc_txt.Name = "DisPerc_txt";
            this.DisPerc_txt.Size = new System.Drawing.Size(80, 30);
            this.DisPerc_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DisPerc_txt_KeyDown);
            this.DisPerc_txt.TextChanged += new System.EventHandler(this.DisPerc_txt_TextChanged);
            this.DisPerc_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DisPerc_txt_KeyPress);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(830, 14);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 22);
            this.label13.Text = "Discount";
            // 
            // Discount_txt
            // 
            this.Discount_txt.Location = new System.Drawing.Point(905, 10);
            this.Discount_txt.Name = "Discount_txt";
            this.Discount_txt.Size = new System.Drawing.Size(110, 30);
            this.Discount_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Discount_txt_KeyDown);
            this.Discount_txt.TextChanged += new System.EventHandler(this.Discount_txt_TextChanged);
            this.Discount_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Discount_txt_KeyPress);
            // 
            // guna2HtmlLabel1
            // 
            this.guna2HtmlLabel1.Location = new System.Drawing.Point(1030, 14);
            this.guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            this.guna2HtmlLabel1.Size = new System.Drawing.Size(70, 22);
            this.guna2HtmlLabel1.Text = "Taxable";
            // 
            // Taxable_txt
            // 
            this.Taxable_txt.Location = new System.Drawing.Point(1105, 10);
            this.Taxable_txt.Name = "Taxable_txt";
            this.Taxable_txt.Size = new System.Drawing.Size(110, 30);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 54);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 22);
            this.label16.Text = "GST %";
            // 
            // Vat_txt
            // 
            this.Vat_txt.Location = new System.Drawing.Point(95, 50);
            this.Vat_txt.Name = "Vat_txt";
            this.Vat_txt.Size = new System.Drawing.Size(80, 30);
            this.Vat_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Vat_txt_KeyPress);
            this.Vat_txt.SelectedIndexChanged += new System.EventHandler(this.Vat_txt_SelectedIndexChanged);
            // 
            // guna2GradientButton3
            // 
            this.guna2GradientButton3.Location = new System.Drawing.Point(190, 50);
            this.guna2GradientButton3.Name = "guna2GradientButton3";
            this.guna2GradientButton3.Size = new System.Drawing.Size(80, 30);
            this.guna2GradientButton3.Text = "Add GST";
            this.guna2GradientButton3.Click += new System.EventHandler(this.guna2GradientButton3_Click);
            // 
            // guna2HtmlLabel2
            // 
            this.guna2HtmlLabel2.Location = new System.Drawing.Point(278, 54);
            this.guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            this.guna2HtmlLabel2.Size = new System.Drawing.Size(90, 22);
            this.guna2HtmlLabel2.Text = "GST Amount";
            // 
            // vaatamt_txt
            // 
            this.vaatamt_txt.Location = new System.Drawing.Point(373, 50);
            this.vaatamt_txt.Name = "vaatamt_txt";
            this.vaatamt_txt.Size = new System.Drawing.Size(110, 30);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(498, 54);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(50, 22);
            this.label23.Text = "Total";
            // 
            // Total_txt
            // 
            this.Total_txt.Location = new System.Drawing.Point(553, 50);
            this.Total_txt.Name = "Total_txt";
            this.Total_txt.Size = new System.Drawing.Size(130, 30);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(698, 54);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(80, 22);
            this.label22.Text = "Round Off";
            // 
            // RounOff_txt
            // 
            this.RounOff_txt.Location = new System.Drawing.Point(783, 50);
            this.RounOff_txt.Name = "RounOff_txt";
            this.RounOff_txt.Size = new System.Drawing.Size(110, 30);
            this.RounOff_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RounOff_txt_KeyDown);
            this.RounOff_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RounOff_txt_KeyPress);
            // 
            // guna2CustomGradientPanel4
            // 
            this.guna2CustomGradientPanel4.Controls.Add(this.Save_btn);
            this.guna2CustomGradientPanel4.Controls.Add(this.Clear_btn);
            this.guna2CustomGradientPanel4.Controls.Add(this.BarCode_btn);
            this.guna2CustomGradientPanel4.Controls.Add(this.label15);
            this.guna2CustomGradientPanel4.Controls.Add(this.PayType_combo);
            this.guna2CustomGradientPanel4.Controls.Add(this.label8);
            this.guna2CustomGradientPanel4.Controls.Add(this.FinalAmount_txt);
            this.guna2CustomGradientPanel4.Location = new System.Drawing.Point(10, 625);
            this.guna2CustomGradientPanel4.Name = "guna2CustomGradientPanel4";
            this.guna2CustomGradientPanel4.Size = new System.Drawing.Size(1260, 50);
            // 
            // Save_btn
            // 
            this.Save_btn.Location = new System.Drawing.Point(10, 10);
            this.Save_btn.Name = "Save_btn";
            this.Save_btn.Size = new System.Drawing.Size(90, 30);
            this.Save_btn.Text = "Save";
            this.Save_btn.Click += new System.EventHandler(this.Save_btn_Click);
            // 
            // Clear_btn
            // 
            this.Clear_btn.Location = new System.Drawing.Point(108, 10);
            this.Clear_btn.Name = "Clear_btn";
            this.Clear_btn.Size = new System.Drawing.Size(90, 30);
            this.Clear_btn.Text = "Clear";
            this.Clear_btn.Click += new System.EventHandler(this.Clear_btn_Click);
            // 
            // BarCode_btn
            // 
            this.BarCode_btn.Location = new System.Drawing.Point(206, 10);
            this.BarCode_btn.Name = "BarCode_btn";
            this.BarCode_btn.Size = new System.Drawing.Size(90, 30);
            this.BarCode_btn.Text = "Barcode";
            this.BarCode_btn.Click += new System.EventHandler(this.BarCode_btn_Click);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(304, 14);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 22);
            this.label15.Text = "Pay Type";
            // 
            // PayType_combo
            // 
            this.PayType_combo.Location = new System.Drawing.Point(389, 10);
            this.PayType_combo.Name = "PayType_combo";
            this.PayType_combo.Size = new System.Drawing.Size(130, 30);
            this.PayType_combo.Items.AddRange(new object[] {
            "Cash",
            "Credit"});
            this.PayType_combo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PayType_combo_KeyDown);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(534, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 22);
            this.label8.Text = "Final Amount";
            // 
            // FinalAmount_txt
            // 
            this.FinalAmount_txt.Location = new System.Drawing.Point(639, 10);
            this.FinalAmount_txt.Name = "FinalAmount_txt";
            this.FinalAmount_txt.Size = new System.Drawing.Size(140, 30);
            // 
            // Cat
            // 
            this.Cat.HeaderText = "Category";
            this.Cat.Name = "Cat";
            // 
            // prodname
            // 
            this.prodname.HeaderText = "Product Name";
            this.prodname.Name = "prodname";
            // 
            // quantity
            // 
            this.quantity.HeaderText = "Qty";
            this.quantity.Name = "quantity";
            // 
            // amount
            // 
            this.amount.HeaderText = "Amount";
            this.amount.Name = "amount";
            // 
            // puramount
            // 
            this.puramount.HeaderText = "Pur Amount";
            this.puramount.Name = "puramount";
            // 
            // salesamount
            // 
            this.salesamount.HeaderText = "Sales Amount";
            this.salesamount.Name = "salesamount";
            // 
            // sno1
            // 
            this.sno1.HeaderText = "SNo";
            this.sno1.Name = "sno1";
            // 
            // product
            // 
            this.product.HeaderText = "Product";
            this.product.Name = "product";
            // 
            // hsn
            // 
            this.hsn.HeaderText = "HSN";
            this.hsn.Name = "hsn";
            // 
            // brand
            // 
            this.brand.HeaderText = "Brand";
            this.brand.Name = "brand";
            // 
            // TempID
            // 
            this.TempID.HeaderText = "TempID";
            this.TempID.Name = "TempID";
            // 
            // gen
            // 
            this.gen.HeaderText = "Gender";
            this.gen.Name = "gen";
            // 
            // tblPurAmount
            // 
            this.tblPurAmount.HeaderText = "Pur Amount";
            this.tblPurAmount.Name = "tblPurAmount";
            // 
            // tblProduct
            // 
            this.tblProduct.HeaderText = "Product Name";
            this.tblProduct.Name = "tblProduct";
            // 
            // TblCat
            // 
            this.TblCat.HeaderText = "Category";
            this.TblCat.Name = "TblCat";
            // 
            // tblType
            // 
            this.tblType.HeaderText = "Size";
            this.tblType.Name = "tblType";
            // 
            // tblQty
            // 
            this.tblQty.HeaderText = "Qty";
            this.tblQty.Name = "tblQty";
            // 
            // tblSalesPerc
            // 
            this.tblSalesPerc.HeaderText = "Sales %";
            this.tblSalesPerc.Name = "tblSalesPerc";
            // 
            // tblSalesAmount
            // 
            this.tblSalesAmount.HeaderText = "Sales Amount";
            this.tblSalesAmount.Name = "tblSalesAmount";
            // 
            // wsaleperc
            // 
            this.wsaleperc.HeaderText = "WSale %";
            this.wsaleperc.Name = "wsaleperc";
            // 
            // wsaleamt
            // 
            this.wsaleamt.HeaderText = "WSale Amount";
            this.wsaleamt.Name = "wsaleamt";
            // 
            // oldbarcode
            // 
            this.oldbarcode.HeaderText = "Old Barcode";
            this.oldbarcode.Name = "oldbarcode";
            // 
            // name
            // 
            this.name.HeaderText = "Product";
            this.name.Name = "name";
            // 
            // tblbrand
            // 
            this.tblbrand.HeaderText = "Brand";
            this.tblbrand.Name = "tblbrand";
            // 
            // mrpamount
            // 
            this.mrpamount.HeaderText = "MRP";
            this.mrpamount.Name = "mrpamount";
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // AddStock
            // 
            this.ClientSize = new System.Drawing.Size(1280, 685);
            this.Controls.Add(this.guna2CustomGradientPanel4);
            this.Controls.Add(this.guna2CustomGradientPanel3);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.guna2CustomGradientPanel2);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.guna2HtmlLabel10);
            this.Name = "AddStock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AddStock";
            this.Load += new System.EventHandler(this.AddStock_Load);
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.guna2CustomGradientPanel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.guna2CustomGradientPanel3.ResumeLayout(false);
            this.guna2CustomGradientPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
