namespace SalesShop.Purchase
{
    partial class PurchaseEntryNew
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.SerialNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.System_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.InvoiceNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.button1 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Refresh_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.prodnameadd_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.prodnamerefresh_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.CategoryAdd_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.button2 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.PerAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Quantity_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Amount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Add_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Delete_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2CustomGradientPanel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.panel5 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.NoOfItems_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.TotalQty_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.TotalAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.DisPerc_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Discount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.RounOff_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.PayType_combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.FinalAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Save_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Clear_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.BarCode_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2CustomGradientPanel4 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Name_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.SalesAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label9 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label37 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label20 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label18 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label12 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label17 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label25 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label24 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label26 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2CustomGradientPanel3 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.label7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label11 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label15 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label14 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label19 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label16 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label23 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label22 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label13 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label21 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.panel9 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Product_combo = new System.Windows.Forms.ComboBox();
            this.guna2GradientButton1 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton2 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Vat_txt = new Guna.UI2.WinForms.Guna2ComboBox();
            this.guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Taxable_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.vaatamt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.RecordPlus_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2HtmlLabel3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.HSN_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Total_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Category_Combo = new System.Windows.Forms.ComboBox();
            this.ProductName_combo = new System.Windows.Forms.ComboBox();
            this.AgentName_combo = new System.Windows.Forms.ComboBox();
            this.guna2GradientButton3 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Brand_combo = new System.Windows.Forms.ComboBox();
            this.guna2HtmlLabel4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2GradientButton4 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton5 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.guna2HtmlLabel5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Gender_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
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
            this.guna2CustomGradientPanel4.SuspendLayout();
            this.guna2CustomGradientPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // dateTimePicker1
            this.dateTimePicker1.Location = new System.Drawing.Point(522, 10);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(150, 26);
            // dateTimePicker2
            this.dateTimePicker2.Location = new System.Drawing.Point(10, 90);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(150, 26);
            // SerialNo_txt
            this.SerialNo_txt.Location = new System.Drawing.Point(246, 10);
            this.SerialNo_txt.Name = "SerialNo_txt";
            this.SerialNo_txt.Size = new System.Drawing.Size(150, 30);
            // System_txt
            this.System_txt.Location = new System.Drawing.Point(600, 48);
            this.System_txt.Name = "System_txt";
            this.System_txt.Size = new System.Drawing.Size(150, 30);
            // InvoiceNo_txt
            this.InvoiceNo_txt.Location = new System.Drawing.Point(798, 10);
            this.InvoiceNo_txt.Name = "InvoiceNo_txt";
            this.InvoiceNo_txt.Size = new System.Drawing.Size(150, 30);
            // button1
            this.button1.Location = new System.Drawing.Point(10, 48);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 34);
            this.button1.Text = "Add Supplier";
            // Refresh_btn
            this.Refresh_btn.Location = new System.Drawing.Point(128, 48);
            this.Refresh_btn.Name = "Refresh_btn";
            this.Refresh_btn.Size = new System.Drawing.Size(110, 34);
            this.Refresh_btn.Text = "Refresh";
            // guna2CustomGradientPanel1
            this.guna2CustomGradientPanel1.Controls.Add(this.label1);
            this.guna2CustomGradientPanel1.Controls.Add(this.label2);
            this.guna2CustomGradientPanel1.Controls.Add(this.SerialNo_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label3);
            this.guna2CustomGradientPanel1.Controls.Add(this.dateTimePicker1);
            this.guna2CustomGradientPanel1.Controls.Add(this.label4);
            this.guna2CustomGradientPanel1.Controls.Add(this.InvoiceNo_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label5);
            this.guna2CustomGradientPanel1.Controls.Add(this.AgentName_combo);
            this.guna2CustomGradientPanel1.Controls.Add(this.button1);
            this.guna2CustomGradientPanel1.Controls.Add(this.Refresh_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2GradientButton1);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2GradientButton2);
            this.guna2CustomGradientPanel1.Controls.Add(this.label6);
            this.guna2CustomGradientPanel1.Controls.Add(this.System_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label21);
            this.guna2CustomGradientPanel1.Controls.Add(this.label27);
            this.guna2CustomGradientPanel1.Controls.Add(this.RecordPlus_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.Close_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.dateTimePicker2);
            this.guna2CustomGradientPanel1.Location = new System.Drawing.Point(10, 10);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new System.Drawing.Size(1260, 126);
            // prodnameadd_btn
            this.prodnameadd_btn.Location = new System.Drawing.Point(798, 10);
            this.prodnameadd_btn.Name = "prodnameadd_btn";
            this.prodnameadd_btn.Size = new System.Drawing.Size(110, 34);
            this.prodnameadd_btn.Text = "Add";
            // prodnamerefresh_btn
            this.prodnamerefresh_btn.Location = new System.Drawing.Point(916, 10);
            this.prodnamerefresh_btn.Name = "prodnamerefresh_btn";
            this.prodnamerefresh_btn.Size = new System.Drawing.Size(110, 34);
            this.prodnamerefresh_btn.Text = "Refresh";
            // CategoryAdd_btn
            this.CategoryAdd_btn.Location = new System.Drawing.Point(286, 10);
            this.CategoryAdd_btn.Name = "CategoryAdd_btn";
            this.CategoryAdd_btn.Size = new System.Drawing.Size(110, 34);
            this.CategoryAdd_btn.Text = "Add";
            // button2
            this.button2.Location = new System.Drawing.Point(404, 10);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(110, 34);
            this.button2.Text = "Refresh";
            // PerAmount_txt
            this.PerAmount_txt.Location = new System.Drawing.Point(798, 90);
            this.PerAmount_txt.Name = "PerAmount_txt";
            this.PerAmount_txt.Size = new System.Drawing.Size(150, 30);
            // Quantity_txt
            this.Quantity_txt.Location = new System.Drawing.Point(522, 90);
            this.Quantity_txt.Name = "Quantity_txt";
            this.Quantity_txt.Size = new System.Drawing.Size(150, 30);
            // Amount_txt
            this.Amount_txt.Location = new System.Drawing.Point(1074, 90);
            this.Amount_txt.Name = "Amount_txt";
            this.Amount_txt.Size = new System.Drawing.Size(150, 30);
            // Add_btn
            this.Add_btn.Location = new System.Drawing.Point(404, 132);
            this.Add_btn.Name = "Add_btn";
            this.Add_btn.Size = new System.Drawing.Size(110, 34);
            this.Add_btn.Text = "Add";
            // Delete_btn
            this.Delete_btn.Location = new System.Drawing.Point(522, 132);
            this.Delete_btn.Name = "Delete_btn";
            this.Delete_btn.Size = new System.Drawing.Size(110, 34);
            this.Delete_btn.Text = "Delete";
            // guna2CustomGradientPanel2
            this.guna2CustomGradientPanel2.Controls.Add(this.label7);
            this.guna2CustomGradientPanel2.Controls.Add(this.Category_Combo);
            this.guna2CustomGradientPanel2.Controls.Add(this.CategoryAdd_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.button2);
            this.guna2CustomGradientPanel2.Controls.Add(this.label8);
            this.guna2CustomGradientPanel2.Controls.Add(this.ProductName_combo);
            this.guna2CustomGradientPanel2.Controls.Add(this.prodnameadd_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.prodnamerefresh_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.label9);
            this.guna2CustomGradientPanel2.Controls.Add(this.Product_combo);
            this.guna2CustomGradientPanel2.Controls.Add(this.label10);
            this.guna2CustomGradientPanel2.Controls.Add(this.Name_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel3);
            this.guna2CustomGradientPanel2.Controls.Add(this.HSN_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel6);
            this.guna2CustomGradientPanel2.Controls.Add(this.Gender_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel4);
            this.guna2CustomGradientPanel2.Controls.Add(this.Brand_combo);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2GradientButton4);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2GradientButton5);
            this.guna2CustomGradientPanel2.Controls.Add(this.label11);
            this.guna2CustomGradientPanel2.Controls.Add(this.Quantity_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.label12);
            this.guna2CustomGradientPanel2.Controls.Add(this.PerAmount_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.label13);
            this.guna2CustomGradientPanel2.Controls.Add(this.Amount_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.label14);
            this.guna2CustomGradientPanel2.Controls.Add(this.SalesAmount_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.panel9);
            this.guna2CustomGradientPanel2.Controls.Add(this.Add_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.Delete_btn);
            this.guna2CustomGradientPanel2.Location = new System.Drawing.Point(10, 144);
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Size = new System.Drawing.Size(1260, 176);
            // panel5
            this.panel5.Controls.Add(this.guna2HtmlLabel5);
            this.panel5.Controls.Add(this.dataGridView2);
            this.panel5.Location = new System.Drawing.Point(10, 328);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1260, 208);
            // NoOfItems_txt
            this.NoOfItems_txt.Location = new System.Drawing.Point(128, 10);
            this.NoOfItems_txt.Name = "NoOfItems_txt";
            this.NoOfItems_txt.Size = new System.Drawing.Size(150, 30);
            // TotalQty_txt
            this.TotalQty_txt.Location = new System.Drawing.Point(404, 10);
            this.TotalQty_txt.Name = "TotalQty_txt";
            this.TotalQty_txt.Size = new System.Drawing.Size(150, 30);
            // TotalAmount_txt
            this.TotalAmount_txt.Location = new System.Drawing.Point(680, 10);
            this.TotalAmount_txt.Name = "TotalAmount_txt";
            this.TotalAmount_txt.Size = new System.Drawing.Size(150, 30);
            // DisPerc_txt
            this.DisPerc_txt.Location = new System.Drawing.Point(956, 10);
            this.DisPerc_txt.Name = "DisPerc_txt";
            this.DisPerc_txt.Size = new System.Drawing.Size(150, 30);
            // Discount_txt
            this.Discount_txt.Location = new System.Drawing.Point(10, 48);
            this.Discount_txt.Name = "Discount_txt";
            this.Discount_txt.Size = new System.Drawing.Size(150, 30);
            // RounOff_txt
            this.RounOff_txt.Location = new System.Drawing.Point(286, 90);
            this.RounOff_txt.Name = "RounOff_txt";
            this.RounOff_txt.Size = new System.Drawing.Size(150, 30);
            // PayType_combo
            this.PayType_combo.Location = new System.Drawing.Point(562, 90);
            this.PayType_combo.Name = "PayType_combo";
            this.PayType_combo.Size = new System.Drawing.Size(150, 30);
            this.PayType_combo.Items.AddRange(new object[] {"Cash", "Credit"});
            // FinalAmount_txt
            this.FinalAmount_txt.Location = new System.Drawing.Point(838, 90);
            this.FinalAmount_txt.Name = "FinalAmount_txt";
            this.FinalAmount_txt.Size = new System.Drawing.Size(150, 30);
            // Save_btn
            this.Save_btn.Location = new System.Drawing.Point(10, 10);
            this.Save_btn.Name = "Save_btn";
            this.Save_btn.Size = new System.Drawing.Size(110, 34);
            this.Save_btn.Text = "Save";
            // Clear_btn
            this.Clear_btn.Location = new System.Drawing.Point(128, 10);
            this.Clear_btn.Name = "Clear_btn";
            this.Clear_btn.Size = new System.Drawing.Size(110, 34);
            this.Clear_btn.Text = "Clear";
            // BarCode_btn
            this.BarCode_btn.Location = new System.Drawing.Point(246, 10);
            this.BarCode_btn.Name = "BarCode_btn";
            this.BarCode_btn.Size = new System.Drawing.Size(110, 34);
            this.BarCode_btn.Text = "Barcode";
            // guna2CustomGradientPanel4
            this.guna2CustomGradientPanel4.Controls.Add(this.Save_btn);
            this.guna2CustomGradientPanel4.Controls.Add(this.Clear_btn);
            this.guna2CustomGradientPanel4.Controls.Add(this.BarCode_btn);
            this.guna2CustomGradientPanel4.Location = new System.Drawing.Point(10, 544);
            this.guna2CustomGradientPanel4.Name = "guna2CustomGradientPanel4";
            this.guna2CustomGradientPanel4.Size = new System.Drawing.Size(1260, 54);
            // Name_txt
            this.Name_txt.Location = new System.Drawing.Point(286, 52);
            this.Name_txt.Name = "Name_txt";
            this.Name_txt.Size = new System.Drawing.Size(150, 30);
            // SalesAmount_txt
            this.SalesAmount_txt.Location = new System.Drawing.Point(128, 132);
            this.SalesAmount_txt.Name = "SalesAmount_txt";
            this.SalesAmount_txt.Size = new System.Drawing.Size(150, 30);
            // Close_btn
            this.Close_btn.Location = new System.Drawing.Point(1112, 48);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Size = new System.Drawing.Size(110, 34);
            this.Close_btn.Text = "Close";
            // label9
            this.label9.Location = new System.Drawing.Point(1034, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 22);
            this.label9.Text = "Product";
            // label37
            this.label37.Location = new System.Drawing.Point(1114, 90);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(110, 22);
            this.label37.Text = "";
            // label10
            this.label10.Location = new System.Drawing.Point(168, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 22);
            this.label10.Text = "Name";
            // label2
            this.label2.Location = new System.Drawing.Point(128, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 22);
            this.label2.Text = "Bill No";
            // label20
            this.label20.Location = new System.Drawing.Point(444, 48);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 22);
            this.label20.Text = "GST";
            // label3
            this.label3.Location = new System.Drawing.Point(404, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 22);
            this.label3.Text = "Date";
            // label4
            this.label4.Location = new System.Drawing.Point(680, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 22);
            this.label4.Text = "Invoice No";
            // label18
            this.label18.Location = new System.Drawing.Point(838, 10);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 22);
            this.label18.Text = "Dis %";
            // label12
            this.label12.Location = new System.Drawing.Point(680, 90);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 22);
            this.label12.Text = "Pur Amount";
            // label6
            this.label6.Location = new System.Drawing.Point(482, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 22);
            this.label6.Text = "System";
            // label5
            this.label5.Location = new System.Drawing.Point(956, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 22);
            this.label5.Text = "Supplier";
            // label17
            this.label17.Location = new System.Drawing.Point(562, 10);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 22);
            this.label17.Text = "Total Amount";
            // label25
            this.label25.Location = new System.Drawing.Point(720, 90);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(110, 22);
            this.label25.Text = "Final Amount";
            // label24
            this.label24.Location = new System.Drawing.Point(444, 90);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(110, 22);
            this.label24.Text = "Pay Type";
            // label26
            this.label26.Location = new System.Drawing.Point(996, 90);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(110, 22);
            this.label26.Text = "";
            // guna2CustomGradientPanel3
            this.guna2CustomGradientPanel3.Controls.Add(this.label15);
            this.guna2CustomGradientPanel3.Controls.Add(this.NoOfItems_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label16);
            this.guna2CustomGradientPanel3.Controls.Add(this.TotalQty_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label17);
            this.guna2CustomGradientPanel3.Controls.Add(this.TotalAmount_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label18);
            this.guna2CustomGradientPanel3.Controls.Add(this.DisPerc_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label19);
            this.guna2CustomGradientPanel3.Controls.Add(this.Discount_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel1);
            this.guna2CustomGradientPanel3.Controls.Add(this.Taxable_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label20);
            this.guna2CustomGradientPanel3.Controls.Add(this.Vat_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2GradientButton3);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel2);
            this.guna2CustomGradientPanel3.Controls.Add(this.vaatamt_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label22);
            this.guna2CustomGradientPanel3.Controls.Add(this.Total_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label23);
            this.guna2CustomGradientPanel3.Controls.Add(this.RounOff_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label24);
            this.guna2CustomGradientPanel3.Controls.Add(this.PayType_combo);
            this.guna2CustomGradientPanel3.Controls.Add(this.label25);
            this.guna2CustomGradientPanel3.Controls.Add(this.FinalAmount_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label26);
            this.guna2CustomGradientPanel3.Controls.Add(this.label37);
            this.guna2CustomGradientPanel3.Location = new System.Drawing.Point(10, 606);
            this.guna2CustomGradientPanel3.Name = "guna2CustomGradientPanel3";
            this.guna2CustomGradientPanel3.Size = new System.Drawing.Size(1260, 130);
            // label7
            this.label7.Location = new System.Drawing.Point(10, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 22);
            this.label7.Text = "Category";
            // label11
            this.label11.Location = new System.Drawing.Point(404, 90);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 22);
            this.label11.Text = "Quantity";
            // label8
            this.label8.Location = new System.Drawing.Point(522, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 22);
            this.label8.Text = "Product Name";
            // label15
            this.label15.Location = new System.Drawing.Point(10, 10);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 22);
            this.label15.Text = "Items";
            // label14
            this.label14.Location = new System.Drawing.Point(10, 132);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 22);
            this.label14.Text = "Sales Amount";
            // label19
            this.label19.Location = new System.Drawing.Point(1114, 10);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(110, 22);
            this.label19.Text = "Discount";
            // label16
            this.label16.Location = new System.Drawing.Point(286, 10);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(110, 22);
            this.label16.Text = "Total Qty";
            // label23
            this.label23.Location = new System.Drawing.Point(168, 90);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(110, 22);
            this.label23.Text = "Round Off";
            // label22
            this.label22.Location = new System.Drawing.Point(1114, 48);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(110, 22);
            this.label22.Text = "Total";
            // label13
            this.label13.Location = new System.Drawing.Point(956, 90);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 22);
            this.label13.Text = "Amount";
            // label1
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 22);
            this.label1.Text = "Purchase Entry";
            // label21
            this.label21.Location = new System.Drawing.Point(758, 48);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(110, 22);
            this.label21.Text = "";
            // panel9
            this.panel9.Location = new System.Drawing.Point(286, 132);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(110, 34);
            this.panel9.Text = "OK";
            // Product_combo
            this.Product_combo.Location = new System.Drawing.Point(10, 52);
            this.Product_combo.Name = "Product_combo";
            this.Product_combo.Size = new System.Drawing.Size(150, 30);
            // guna2GradientButton1
            this.guna2GradientButton1.Location = new System.Drawing.Point(246, 48);
            this.guna2GradientButton1.Name = "guna2GradientButton1";
            this.guna2GradientButton1.Size = new System.Drawing.Size(110, 34);
            this.guna2GradientButton1.Text = "Add Supplier";
            // guna2GradientButton2
            this.guna2GradientButton2.Location = new System.Drawing.Point(364, 48);
            this.guna2GradientButton2.Name = "guna2GradientButton2";
            this.guna2GradientButton2.Size = new System.Drawing.Size(110, 34);
            this.guna2GradientButton2.Text = "Refresh";
            // Vat_txt
            this.Vat_txt.Location = new System.Drawing.Point(562, 48);
            this.Vat_txt.Name = "Vat_txt";
            this.Vat_txt.Size = new System.Drawing.Size(150, 30);
            // guna2HtmlLabel1
            this.guna2HtmlLabel1.Location = new System.Drawing.Point(168, 48);
            this.guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            this.guna2HtmlLabel1.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel1.Text = "Taxable";
            // Taxable_txt
            this.Taxable_txt.Location = new System.Drawing.Point(286, 48);
            this.Taxable_txt.Name = "Taxable_txt";
            this.Taxable_txt.Size = new System.Drawing.Size(150, 30);
            // guna2HtmlLabel2
            this.guna2HtmlLabel2.Location = new System.Drawing.Point(838, 48);
            this.guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            this.guna2HtmlLabel2.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel2.Text = "GST Amount";
            // vaatamt_txt
            this.vaatamt_txt.Location = new System.Drawing.Point(956, 48);
            this.vaatamt_txt.Name = "vaatamt_txt";
            this.vaatamt_txt.Size = new System.Drawing.Size(150, 30);
            // label27
            this.label27.Location = new System.Drawing.Point(876, 48);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(110, 22);
            this.label27.Text = "";
            // RecordPlus_btn
            this.RecordPlus_btn.Location = new System.Drawing.Point(994, 48);
            this.RecordPlus_btn.Name = "RecordPlus_btn";
            this.RecordPlus_btn.Size = new System.Drawing.Size(110, 34);
            this.RecordPlus_btn.Text = "Bill No +";
            // guna2HtmlLabel3
            this.guna2HtmlLabel3.Location = new System.Drawing.Point(444, 52);
            this.guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            this.guna2HtmlLabel3.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel3.Text = "HSN";
            // HSN_txt
            this.HSN_txt.Location = new System.Drawing.Point(562, 52);
            this.HSN_txt.Name = "HSN_txt";
            this.HSN_txt.Size = new System.Drawing.Size(150, 30);
            // Total_txt
            this.Total_txt.Location = new System.Drawing.Point(10, 90);
            this.Total_txt.Name = "Total_txt";
            this.Total_txt.Size = new System.Drawing.Size(150, 30);
            // Category_Combo
            this.Category_Combo.Location = new System.Drawing.Point(128, 10);
            this.Category_Combo.Name = "Category_Combo";
            this.Category_Combo.Size = new System.Drawing.Size(150, 30);
            // ProductName_combo
            this.ProductName_combo.Location = new System.Drawing.Point(640, 10);
            this.ProductName_combo.Name = "ProductName_combo";
            this.ProductName_combo.Size = new System.Drawing.Size(150, 30);
            // AgentName_combo
            this.AgentName_combo.Location = new System.Drawing.Point(1074, 10);
            this.AgentName_combo.Name = "AgentName_combo";
            this.AgentName_combo.Size = new System.Drawing.Size(150, 30);
            // guna2GradientButton3
            this.guna2GradientButton3.Location = new System.Drawing.Point(720, 48);
            this.guna2GradientButton3.Name = "guna2GradientButton3";
            this.guna2GradientButton3.Size = new System.Drawing.Size(110, 34);
            this.guna2GradientButton3.Text = "GST";
            // Brand_combo
            this.Brand_combo.Location = new System.Drawing.Point(10, 90);
            this.Brand_combo.Name = "Brand_combo";
            this.Brand_combo.Size = new System.Drawing.Size(150, 30);
            // guna2HtmlLabel4
            this.guna2HtmlLabel4.Location = new System.Drawing.Point(996, 52);
            this.guna2HtmlLabel4.Name = "guna2HtmlLabel4";
            this.guna2HtmlLabel4.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel4.Text = "Brand";
            // guna2GradientButton4
            this.guna2GradientButton4.Location = new System.Drawing.Point(168, 90);
            this.guna2GradientButton4.Name = "guna2GradientButton4";
            this.guna2GradientButton4.Size = new System.Drawing.Size(110, 34);
            this.guna2GradientButton4.Text = "Add";
            // guna2GradientButton5
            this.guna2GradientButton5.Location = new System.Drawing.Point(286, 90);
            this.guna2GradientButton5.Name = "guna2GradientButton5";
            this.guna2GradientButton5.Size = new System.Drawing.Size(110, 34);
            this.guna2GradientButton5.Text = "Refresh";
            // dataGridView2
            this.dataGridView2.Location = new System.Drawing.Point(10, 40);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(1240, 150);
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
            // dataGridView1
            this.dataGridView1.Location = new System.Drawing.Point(10, 744);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1260, 200);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ReadOnly = true;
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
            // guna2HtmlLabel5
            this.guna2HtmlLabel5.Location = new System.Drawing.Point(10, 10);
            this.guna2HtmlLabel5.Name = "guna2HtmlLabel5";
            this.guna2HtmlLabel5.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel5.Text = "Sizes";
            // guna2HtmlLabel6
            this.guna2HtmlLabel6.Location = new System.Drawing.Point(720, 52);
            this.guna2HtmlLabel6.Name = "guna2HtmlLabel6";
            this.guna2HtmlLabel6.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel6.Text = "Gender";
            // Gender_txt
            this.Gender_txt.Location = new System.Drawing.Point(838, 52);
            this.Gender_txt.Name = "Gender_txt";
            this.Gender_txt.Size = new System.Drawing.Size(150, 30);
            // Cat
            this.Cat.HeaderText = "Cat";
            this.Cat.Name = "Cat";
            // prodname
            this.prodname.HeaderText = "prodname";
            this.prodname.Name = "prodname";
            // quantity
            this.quantity.HeaderText = "quantity";
            this.quantity.Name = "quantity";
            // amount
            this.amount.HeaderText = "amount";
            this.amount.Name = "amount";
            // puramount
            this.puramount.HeaderText = "puramount";
            this.puramount.Name = "puramount";
            // salesamount
            this.salesamount.HeaderText = "salesamount";
            this.salesamount.Name = "salesamount";
            // sno1
            this.sno1.HeaderText = "sno1";
            this.sno1.Name = "sno1";
            // product
            this.product.HeaderText = "product";
            this.product.Name = "product";
            // hsn
            this.hsn.HeaderText = "hsn";
            this.hsn.Name = "hsn";
            // brand
            this.brand.HeaderText = "brand";
            this.brand.Name = "brand";
            // TempID
            this.TempID.HeaderText = "TempID";
            this.TempID.Name = "TempID";
            // gen
            this.gen.HeaderText = "gen";
            this.gen.Name = "gen";
            // tblPurAmount
            this.tblPurAmount.HeaderText = "tblPurAmount";
            this.tblPurAmount.Name = "tblPurAmount";
            // tblProduct
            this.tblProduct.HeaderText = "tblProduct";
            this.tblProduct.Name = "tblProduct";
            // TblCat
            this.TblCat.HeaderText = "TblCat";
            this.TblCat.Name = "TblCat";
            // tblType
            this.tblType.HeaderText = "tblType";
            this.tblType.Name = "tblType";
            // tblQty
            this.tblQty.HeaderText = "tblQty";
            this.tblQty.Name = "tblQty";
            // tblSalesPerc
            this.tblSalesPerc.HeaderText = "tblSalesPerc";
            this.tblSalesPerc.Name = "tblSalesPerc";
            // tblSalesAmount
            this.tblSalesAmount.HeaderText = "tblSalesAmount";
            this.tblSalesAmount.Name = "tblSalesAmount";
            // wsaleperc
            this.wsaleperc.HeaderText = "wsaleperc";
            this.wsaleperc.Name = "wsaleperc";
            // wsaleamt
            this.wsaleamt.HeaderText = "wsaleamt";
            this.wsaleamt.Name = "wsaleamt";
            // oldbarcode
            this.oldbarcode.HeaderText = "oldbarcode";
            this.oldbarcode.Name = "oldbarcode";
            // name
            this.name.HeaderText = "name";
            this.name.Name = "name";
            // tblbrand
            this.tblbrand.HeaderText = "tblbrand";
            this.tblbrand.Name = "tblbrand";
            // mrpamount
            this.mrpamount.HeaderText = "mrpamount";
            this.mrpamount.Name = "mrpamount";
            // printPreviewDialog1
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // printDocument1
            // timer1
            this.timer1.Interval = 1000;
            this.Add_btn.Click += this.Add_btn_Click;
            this.Delete_btn.Click += this.Delete_btn_Click;
            this.Save_btn.Click += this.Save_btn_Click;
            this.Clear_btn.Click += this.Clear_btn_Click;
            this.Quantity_txt.KeyDown += this.Quantity_txt_KeyDown;
            this.Discount_txt.TextChanged += this.Discount_txt_TextChanged;
            this.Vat_txt.KeyDown += this.Vat_txt_KeyDown;
            this.PerAmount_txt.KeyDown += this.PerAmount_txt_KeyDown;
            this.dataGridView1.CellClick += this.dataGridView1_CellClick;
            this.dataGridView1.CellDoubleClick += this.dataGridView1_CellContentDoubleClick;
            this.InvoiceNo_txt.KeyDown += this.InvoiceNo_txt_KeyDown;
            this.AgentName_combo.KeyDown += this.AgentName_combo_KeyDown;
            this.dataGridView2.CellEndEdit += this.dataGridView2_CellEndEdit;
            this.ProductName_combo.KeyDown += this.ProductName_combo_KeyDown;
            this.Category_Combo.KeyDown += this.Category_Combo_KeyDown;
            this.panel9.Click += this.panel9_Click;
            this.Discount_txt.KeyDown += this.Discount_txt_KeyDown;
            this.panel5.MouseClick += this.panel5_MouseClick;
            this.Refresh_btn.Click += this.Refresh_btn_Click;
            this.button1.Click += this.button1_Click;
            this.prodnameadd_btn.Click += this.prodnameadd_btn_Click;
            this.prodnamerefresh_btn.Click += this.prodnamerefresh_btn_Click;
            this.button2.Click += this.button2_Click;
            this.CategoryAdd_btn.Click += this.CategoryAdd_btn_Click;
            this.BarCode_btn.Click += this.BarCode_btn_Click;
            this.Load += this.PurchaseEntryNew_Load;
            this.ProductName_combo.SelectedIndexChanged += this.ProductName_combo_SelectedIndexChanged;
            this.Category_Combo.SelectedIndexChanged += this.Category_Combo_SelectedIndexChanged;
            this.Name_txt.KeyDown += this.Name_txt_KeyDown;
            this.DisPerc_txt.KeyDown += this.DisPerc_txt_KeyDown;
            this.printDocument1.PrintPage += this.printDocument1_PrintPage;
            this.dataGridView2.CellEnter += this.dataGridView2_CellEnter;
            this.RounOff_txt.KeyDown += this.RounOff_txt_KeyDown;
            this.Name_txt.TextChanged += this.Name_txt_TextChanged;
            this.Product_combo.KeyDown += this.Product_combo_KeyDown;
            this.PayType_combo.KeyDown += this.PayType_combo_KeyDown;
            this.label8.Click += this.label8_Click;
            this.NoOfItems_txt.TextChanged += this.NoOfItems_txt_TextChanged;
            this.label11.Click += this.label11_Click;
            this.TotalQty_txt.TextChanged += this.TotalQty_txt_TextChanged;
            this.label7.Click += this.label7_Click;
            this.TotalAmount_txt.TextChanged += this.TotalAmount_txt_TextChanged;
            this.label19.Click += this.label19_Click;
            this.DisPerc_txt.TextChanged += this.DisPerc_txt_TextChanged;
            this.label14.Click += this.label14_Click;
            this.label15.Click += this.label15_Click;
            this.Vat_txt.TextChanged += this.Vat_txt_TextChanged;
            this.label22.Click += this.label22_Click;
            this.RounOff_txt.TextChanged += this.RounOff_txt_TextChanged;
            this.Product_combo.SelectedIndexChanged += this.Product_combo_SelectedIndexChanged;
            this.PerAmount_txt.TextChanged += this.PerAmount_txt_TextChanged;
            this.panel9.Paint += this.panel9_Paint;
            this.dataGridView2.KeyDown += this.dataGridView2_KeyDown;
            this.AgentName_combo.SelectedIndexChanged += this.AgentName_combo_SelectedIndexChanged;
            this.Close_btn.Click += this.Close_btn_Click;
            this.PerAmount_txt.KeyPress += this.PerAmount_txt_KeyPress;
            this.Quantity_txt.KeyPress += this.Quantity_txt_KeyPress;
            this.DisPerc_txt.KeyPress += this.DisPerc_txt_KeyPress;
            this.Discount_txt.KeyPress += this.Discount_txt_KeyPress;
            this.Vat_txt.KeyPress += this.Vat_txt_KeyPress;
            this.RounOff_txt.KeyPress += this.RounOff_txt_KeyPress;
            this.guna2GradientButton1.Click += this.guna2GradientButton1_Click;
            this.guna2GradientButton2.Click += this.guna2GradientButton2_Click;
            this.Vat_txt.SelectedIndexChanged += this.Vat_txt_SelectedIndexChanged;
            this.RecordPlus_btn.Click += this.RecordPlus_btn_Click;
            this.guna2GradientButton3.Click += this.guna2GradientButton3_Click;
            this.timer1.Tick += this.timer1_Tick;
            this.Brand_combo.KeyDown += this.Brand_combo_KeyDown;
            this.guna2GradientButton4.Click += this.guna2GradientButton4_Click;
            this.guna2GradientButton5.Click += this.guna2GradientButton5_Click;
            this.dataGridView2.CellContentClick += this.dataGridView2_CellContentClick;
            // PurchaseEntryNew
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.Controls.Add(this.guna2CustomGradientPanel2);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.guna2CustomGradientPanel4);
            this.Controls.Add(this.guna2CustomGradientPanel3);
            this.Controls.Add(this.dataGridView1);
            this.Name = "PurchaseEntryNew";
            this.Text = "PurchaseEntryNew";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.guna2CustomGradientPanel3.ResumeLayout(false);
            this.guna2CustomGradientPanel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.guna2CustomGradientPanel2.ResumeLayout(false);
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
