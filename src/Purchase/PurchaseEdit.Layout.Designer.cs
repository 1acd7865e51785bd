namespace SalesShop.Purchase
{
    partial class PurchaseEdit
    {
        private void InitializeComponent()
        {
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.SerialNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.InvoiceNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.AgentName_combo = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.PerAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Quantity_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Amount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Delete_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Add_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2CustomGradientPanel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.panel5 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.NoOfItems_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.TotalQty_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.TotalAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.DisPerc_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Discount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.PayType_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.RounOff_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.FinalAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2CustomGradientPanel3 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.BarCode_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Clear_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Save_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label9 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label12 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label18 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label17 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label24 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label11 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label19 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label14 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label15 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label22 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label21 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label16 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label13 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label20 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.panel9 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.SalesAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2CustomGradientPanel4 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Vaatamt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Vat_txt = new Guna.UI2.WinForms.Guna2ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.guna2HtmlLabel3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Taxable_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Brand_combo = new System.Windows.Forms.ComboBox();
            this.ProductName_combo = new System.Windows.Forms.ComboBox();
            this.Category_Combo = new System.Windows.Forms.ComboBox();
            this.guna2HtmlLabel6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.HSN_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Total_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Name_txt = new System.Windows.Forms.ComboBox();
            this.System_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.SingleDelete_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Addnew_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.dataGridView2 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.GstMethod_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Gender_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.prodname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.puramount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesamount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sno1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hsn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.prodid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblbrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mrpamount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guna2CustomGradientPanel1.SuspendLayout();
            this.guna2CustomGradientPanel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.guna2CustomGradientPanel3.SuspendLayout();
            this.guna2CustomGradientPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // dateTimePicker1
            this.dateTimePicker1.Location = new System.Drawing.Point(522, 10);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(150, 26);
            // SerialNo_txt
            this.SerialNo_txt.Location = new System.Drawing.Point(246, 10);
            this.SerialNo_txt.Name = "SerialNo_txt";
            this.SerialNo_txt.Size = new System.Drawing.Size(150, 30);
            // InvoiceNo_txt
            this.InvoiceNo_txt.Location = new System.Drawing.Point(798, 10);
            this.InvoiceNo_txt.Name = "InvoiceNo_txt";
            this.InvoiceNo_txt.Size = new System.Drawing.Size(150, 30);
            // AgentName_combo
            this.AgentName_combo.Location = new System.Drawing.Point(1074, 10);
            this.AgentName_combo.Name = "AgentName_combo";
            this.AgentName_combo.Size = new System.Drawing.Size(150, 30);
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
            this.guna2CustomGradientPanel1.Controls.Add(this.label6);
            this.guna2CustomGradientPanel1.Controls.Add(this.System_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label20);
            this.guna2CustomGradientPanel1.Controls.Add(this.label27);
            this.guna2CustomGradientPanel1.Controls.Add(this.Close_btn);
            this.guna2CustomGradientPanel1.Location = new System.Drawing.Point(10, 10);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new System.Drawing.Size(1260, 92);
            // PerAmount_txt
            this.PerAmount_txt.Location = new System.Drawing.Point(838, 48);
            this.PerAmount_txt.Name = "PerAmount_txt";
            this.PerAmount_txt.Size = new System.Drawing.Size(150, 30);
            // Quantity_txt
            this.Quantity_txt.Location = new System.Drawing.Point(562, 48);
            this.Quantity_txt.Name = "Quantity_txt";
            this.Quantity_txt.Size = new System.Drawing.Size(150, 30);
            // Amount_txt
            this.Amount_txt.Location = new System.Drawing.Point(10, 86);
            this.Amount_txt.Name = "Amount_txt";
            this.Amount_txt.Size = new System.Drawing.Size(150, 30);
            // Delete_btn
            this.Delete_btn.Location = new System.Drawing.Point(916, 86);
            this.Delete_btn.Name = "Delete_btn";
            this.Delete_btn.Size = new System.Drawing.Size(110, 34);
            this.Delete_btn.Text = "Delete";
            // Add_btn
            this.Add_btn.Location = new System.Drawing.Point(562, 86);
            this.Add_btn.Name = "Add_btn";
            this.Add_btn.Size = new System.Drawing.Size(110, 34);
            this.Add_btn.Text = "Add";
            // guna2CustomGradientPanel2
            this.guna2CustomGradientPanel2.Controls.Add(this.label7);
            this.guna2CustomGradientPanel2.Controls.Add(this.Category_Combo);
            this.guna2CustomGradientPanel2.Controls.Add(this.label8);
            this.guna2CustomGradientPanel2.Controls.Add(this.ProductName_combo);
            this.guna2CustomGradientPanel2.Controls.Add(this.label9);
            this.guna2CustomGradientPanel2.Controls.Add(this.Name_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel4);
            this.guna2CustomGradientPanel2.Controls.Add(this.HSN_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel8);
            this.guna2CustomGradientPanel2.Controls.Add(this.Gender_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel5);
            this.guna2CustomGradientPanel2.Controls.Add(this.Brand_combo);
            this.guna2CustomGradientPanel2.Controls.Add(this.label10);
            this.guna2CustomGradientPanel2.Controls.Add(this.Quantity_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.label11);
            this.guna2CustomGradientPanel2.Controls.Add(this.PerAmount_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.label12);
            this.guna2CustomGradientPanel2.Controls.Add(this.Amount_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.label13);
            this.guna2CustomGradientPanel2.Controls.Add(this.SalesAmount_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.panel9);
            this.guna2CustomGradientPanel2.Controls.Add(this.Add_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.Addnew_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.SingleDelete_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.Delete_btn);
            this.guna2CustomGradientPanel2.Location = new System.Drawing.Point(10, 110);
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Size = new System.Drawing.Size(1260, 130);
            // panel5
            this.panel5.Controls.Add(this.guna2HtmlLabel6);
            this.panel5.Controls.Add(this.dataGridView2);
            this.panel5.Location = new System.Drawing.Point(10, 248);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1260, 208);
            // guna2HtmlLabel1
            this.guna2HtmlLabel1.Location = new System.Drawing.Point(168, 86);
            this.guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            this.guna2HtmlLabel1.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel1.Text = "Total";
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
            // PayType_txt
            this.PayType_txt.Location = new System.Drawing.Point(838, 86);
            this.PayType_txt.Name = "PayType_txt";
            this.PayType_txt.Size = new System.Drawing.Size(150, 30);
            // RounOff_txt
            this.RounOff_txt.Location = new System.Drawing.Point(562, 86);
            this.RounOff_txt.Name = "RounOff_txt";
            this.RounOff_txt.Size = new System.Drawing.Size(150, 30);
            // FinalAmount_txt
            this.FinalAmount_txt.Location = new System.Drawing.Point(10, 124);
            this.FinalAmount_txt.Name = "FinalAmount_txt";
            this.FinalAmount_txt.Size = new System.Drawing.Size(150, 30);
            // guna2CustomGradientPanel3
            this.guna2CustomGradientPanel3.Controls.Add(this.label14);
            this.guna2CustomGradientPanel3.Controls.Add(this.NoOfItems_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label15);
            this.guna2CustomGradientPanel3.Controls.Add(this.TotalQty_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label16);
            this.guna2CustomGradientPanel3.Controls.Add(this.TotalAmount_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label17);
            this.guna2CustomGradientPanel3.Controls.Add(this.DisPerc_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label18);
            this.guna2CustomGradientPanel3.Controls.Add(this.Discount_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel3);
            this.guna2CustomGradientPanel3.Controls.Add(this.Taxable_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label19);
            this.guna2CustomGradientPanel3.Controls.Add(this.Vat_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel2);
            this.guna2CustomGradientPanel3.Controls.Add(this.Vaatamt_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel7);
            this.guna2CustomGradientPanel3.Controls.Add(this.GstMethod_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel1);
            this.guna2CustomGradientPanel3.Controls.Add(this.Total_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label21);
            this.guna2CustomGradientPanel3.Controls.Add(this.RounOff_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label22);
            this.guna2CustomGradientPanel3.Controls.Add(this.PayType_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label24);
            this.guna2CustomGradientPanel3.Controls.Add(this.FinalAmount_txt);
            this.guna2CustomGradientPanel3.Location = new System.Drawing.Point(10, 464);
            this.guna2CustomGradientPanel3.Name = "guna2CustomGradientPanel3";
            this.guna2CustomGradientPanel3.Size = new System.Drawing.Size(1260, 164);
            // BarCode_btn
            this.BarCode_btn.Location = new System.Drawing.Point(246, 10);
            this.BarCode_btn.Name = "BarCode_btn";
            this.BarCode_btn.Size = new System.Drawing.Size(110, 34);
            this.BarCode_btn.Text = "Barcode";
            // Clear_btn
            this.Clear_btn.Location = new System.Drawing.Point(128, 10);
            this.Clear_btn.Name = "Clear_btn";
            this.Clear_btn.Size = new System.Drawing.Size(110, 34);
            this.Clear_btn.Text = "Clear";
            // Save_btn
            this.Save_btn.Location = new System.Drawing.Point(10, 10);
            this.Save_btn.Name = "Save_btn";
            this.Save_btn.Size = new System.Drawing.Size(110, 34);
            this.Save_btn.Text = "Save";
            // Close_btn
            this.Close_btn.Location = new System.Drawing.Point(522, 48);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Size = new System.Drawing.Size(110, 34);
            this.Close_btn.Text = "Close";
            // label1
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 22);
            this.label1.Text = "Purchase Edit";
            // label10
            this.label10.Location = new System.Drawing.Point(444, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 22);
            this.label10.Text = "Quantity";
            // label9
            this.label9.Location = new System.Drawing.Point(562, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 22);
            this.label9.Text = "Name";
            // label2
            this.label2.Location = new System.Drawing.Point(128, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 22);
            this.label2.Text = "Bill No";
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
            // label12
            this.label12.Location = new System.Drawing.Point(996, 48);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 22);
            this.label12.Text = "Amount";
            // label18
            this.label18.Location = new System.Drawing.Point(1114, 10);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 22);
            this.label18.Text = "Discount";
            // label17
            this.label17.Location = new System.Drawing.Point(838, 10);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 22);
            this.label17.Text = "Dis %";
            // label5
            this.label5.Location = new System.Drawing.Point(956, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 22);
            this.label5.Text = "Supplier";
            // label6
            this.label6.Location = new System.Drawing.Point(10, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 22);
            this.label6.Text = "System";
            // label24
            this.label24.Location = new System.Drawing.Point(996, 86);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(110, 22);
            this.label24.Text = "Final Amount";
            // label8
            this.label8.Location = new System.Drawing.Point(286, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 22);
            this.label8.Text = "Product Name";
            // label11
            this.label11.Location = new System.Drawing.Point(720, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 22);
            this.label11.Text = "Pur Amount";
            // label7
            this.label7.Location = new System.Drawing.Point(10, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 22);
            this.label7.Text = "Category";
            // label19
            this.label19.Location = new System.Drawing.Point(444, 48);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(110, 22);
            this.label19.Text = "GST";
            // label14
            this.label14.Location = new System.Drawing.Point(10, 10);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 22);
            this.label14.Text = "Items";
            // label15
            this.label15.Location = new System.Drawing.Point(286, 10);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 22);
            this.label15.Text = "Total Qty";
            // label22
            this.label22.Location = new System.Drawing.Point(720, 86);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(110, 22);
            this.label22.Text = "Pay Type";
            // label21
            this.label21.Location = new System.Drawing.Point(444, 86);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(110, 22);
            this.label21.Text = "Round Off";
            // label16
            this.label16.Location = new System.Drawing.Point(562, 10);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(110, 22);
            this.label16.Text = "Total Amount";
            // label13
            this.label13.Location = new System.Drawing.Point(168, 86);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 22);
            this.label13.Text = "Sales Amount";
            // label20
            this.label20.Location = new System.Drawing.Point(286, 48);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 22);
            this.label20.Text = "";
            // panel9
            this.panel9.Location = new System.Drawing.Point(444, 86);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(110, 34);
            this.panel9.Text = "OK";
            // SalesAmount_txt
            this.SalesAmount_txt.Location = new System.Drawing.Point(286, 86);
            this.SalesAmount_txt.Name = "SalesAmount_txt";
            this.SalesAmount_txt.Size = new System.Drawing.Size(150, 30);
            // guna2CustomGradientPanel4
            this.guna2CustomGradientPanel4.Controls.Add(this.Save_btn);
            this.guna2CustomGradientPanel4.Controls.Add(this.Clear_btn);
            this.guna2CustomGradientPanel4.Controls.Add(this.BarCode_btn);
            this.guna2CustomGradientPanel4.Location = new System.Drawing.Point(10, 636);
            this.guna2CustomGradientPanel4.Name = "guna2CustomGradientPanel4";
            this.guna2CustomGradientPanel4.Size = new System.Drawing.Size(1260, 54);
            // guna2HtmlLabel2
            this.guna2HtmlLabel2.Location = new System.Drawing.Point(720, 48);
            this.guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            this.guna2HtmlLabel2.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel2.Text = "GST Amount";
            // Vaatamt_txt
            this.Vaatamt_txt.Location = new System.Drawing.Point(838, 48);
            this.Vaatamt_txt.Name = "Vaatamt_txt";
            this.Vaatamt_txt.Size = new System.Drawing.Size(150, 30);
            // Vat_txt
            this.Vat_txt.Location = new System.Drawing.Point(562, 48);
            this.Vat_txt.Name = "Vat_txt";
            this.Vat_txt.Size = new System.Drawing.Size(150, 30);
            // label27
            this.label27.Location = new System.Drawing.Point(404, 48);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(110, 22);
            this.label27.Text = "";
            // guna2HtmlLabel3
            this.guna2HtmlLabel3.Location = new System.Drawing.Point(168, 48);
            this.guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            this.guna2HtmlLabel3.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel3.Text = "Taxable";
            // Taxable_txt
            this.Taxable_txt.Location = new System.Drawing.Point(286, 48);
            this.Taxable_txt.Name = "Taxable_txt";
            this.Taxable_txt.Size = new System.Drawing.Size(150, 30);
            // guna2HtmlLabel5
            this.guna2HtmlLabel5.Location = new System.Drawing.Point(168, 48);
            this.guna2HtmlLabel5.Name = "guna2HtmlLabel5";
            this.guna2HtmlLabel5.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel5.Text = "Brand";
            // guna2HtmlLabel4
            this.guna2HtmlLabel4.Location = new System.Drawing.Point(838, 10);
            this.guna2HtmlLabel4.Name = "guna2HtmlLabel4";
            this.guna2HtmlLabel4.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel4.Text = "HSN";
            // Brand_combo
            this.Brand_combo.Location = new System.Drawing.Point(286, 48);
            this.Brand_combo.Name = "Brand_combo";
            this.Brand_combo.Size = new System.Drawing.Size(150, 30);
            // ProductName_combo
            this.ProductName_combo.Location = new System.Drawing.Point(404, 10);
            this.ProductName_combo.Name = "ProductName_combo";
            this.ProductName_combo.Size = new System.Drawing.Size(150, 30);
            // Category_Combo
            this.Category_Combo.Location = new System.Drawing.Point(128, 10);
            this.Category_Combo.Name = "Category_Combo";
            this.Category_Combo.Size = new System.Drawing.Size(150, 30);
            // guna2HtmlLabel6
            this.guna2HtmlLabel6.Location = new System.Drawing.Point(10, 10);
            this.guna2HtmlLabel6.Name = "guna2HtmlLabel6";
            this.guna2HtmlLabel6.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel6.Text = "Sizes";
            // guna2HtmlLabel7
            this.guna2HtmlLabel7.Location = new System.Drawing.Point(996, 48);
            this.guna2HtmlLabel7.Name = "guna2HtmlLabel7";
            this.guna2HtmlLabel7.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel7.Text = "GST Method";
            // HSN_txt
            this.HSN_txt.Location = new System.Drawing.Point(956, 10);
            this.HSN_txt.Name = "HSN_txt";
            this.HSN_txt.Size = new System.Drawing.Size(150, 30);
            // Total_txt
            this.Total_txt.Location = new System.Drawing.Point(286, 86);
            this.Total_txt.Name = "Total_txt";
            this.Total_txt.Size = new System.Drawing.Size(150, 30);
            // Name_txt
            this.Name_txt.Location = new System.Drawing.Point(680, 10);
            this.Name_txt.Name = "Name_txt";
            this.Name_txt.Size = new System.Drawing.Size(150, 30);
            // System_txt
            this.System_txt.Location = new System.Drawing.Point(128, 48);
            this.System_txt.Name = "System_txt";
            this.System_txt.Size = new System.Drawing.Size(150, 30);
            // SingleDelete_btn
            this.SingleDelete_btn.Location = new System.Drawing.Point(798, 86);
            this.SingleDelete_btn.Name = "SingleDelete_btn";
            this.SingleDelete_btn.Size = new System.Drawing.Size(110, 34);
            this.SingleDelete_btn.Text = "Delete Size";
            // Addnew_btn
            this.Addnew_btn.Location = new System.Drawing.Point(680, 86);
            this.Addnew_btn.Name = "Addnew_btn";
            this.Addnew_btn.Size = new System.Drawing.Size(110, 34);
            this.Addnew_btn.Text = "Add New";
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
            this.prodid,
            this.tblbrand,
            this.mrpamount});
            // dataGridView1
            this.dataGridView1.Location = new System.Drawing.Point(10, 698);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(1260, 200);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.prodname,
            this.Cat,
            this.quantity,
            this.amount,
            this.puramount,
            this.salesamount,
            this.sno1,
            this.id,
            this.product,
            this.hsn,
            this.brand,
            this.gen});
            // GstMethod_txt
            this.GstMethod_txt.Location = new System.Drawing.Point(10, 86);
            this.GstMethod_txt.Name = "GstMethod_txt";
            this.GstMethod_txt.Size = new System.Drawing.Size(150, 30);
            // guna2HtmlLabel8
            this.guna2HtmlLabel8.Location = new System.Drawing.Point(1114, 10);
            this.guna2HtmlLabel8.Name = "guna2HtmlLabel8";
            this.guna2HtmlLabel8.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel8.Text = "Gender";
            // Gender_txt
            this.Gender_txt.Location = new System.Drawing.Point(10, 48);
            this.Gender_txt.Name = "Gender_txt";
            this.Gender_txt.Size = new System.Drawing.Size(150, 30);
            // prodname
            this.prodname.HeaderText = "prodname";
            this.prodname.Name = "prodname";
            // Cat
            this.Cat.HeaderText = "Cat";
            this.Cat.Name = "Cat";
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
            // id
            this.id.HeaderText = "id";
            this.id.Name = "id";
            // product
            this.product.HeaderText = "product";
            this.product.Name = "product";
            // hsn
            this.hsn.HeaderText = "hsn";
            this.hsn.Name = "hsn";
            // brand
            this.brand.HeaderText = "brand";
            this.brand.Name = "brand";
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
            // prodid
            this.prodid.HeaderText = "prodid";
            this.prodid.Name = "prodid";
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
            this.dataGridView2.CellEndEdit += this.dataGridView2_CellEndEdit;
            this.Add_btn.Click += this.Add_btn_Click;
            this.DisPerc_txt.KeyDown += this.DisPerc_txt_KeyDown;
            this.Clear_btn.Click += this.Clear_btn_Click;
            this.Discount_txt.TextChanged += this.Discount_txt_TextChanged;
            this.Vat_txt.KeyDown += this.Vat_txt_KeyDown;
            this.Save_btn.Click += this.Save_btn_Click;
            this.RounOff_txt.KeyDown += this.RounOff_txt_KeyDown;
            this.Load += this.PurchaseEdit_Load;
            this.printDocument1.PrintPage += this.printDocument1_PrintPage;
            this.dataGridView2.KeyDown += this.dataGridView2_KeyDown;
            this.ProductName_combo.KeyDown += this.ProductName_combo_KeyDown;
            this.panel9.Paint += this.panel9_Paint;
            this.BarCode_btn.Click += this.BarCode_btn_Click;
            this.Delete_btn.Click += this.Delete_btn_Click;
            this.label11.Click += this.label11_Click;
            this.label7.Click += this.label7_Click;
            this.Close_btn.Click += this.Close_btn_Click;
            this.ProductName_combo.SelectedIndexChanged += this.ProductName_combo_SelectedIndexChanged;
            this.label17.KeyPress += this.label17_KeyPress;
            this.Quantity_txt.KeyPress += this.Quantity_txt_KeyPress;
            this.DisPerc_txt.KeyPress += this.DisPerc_txt_KeyPress;
            this.Discount_txt.KeyPress += this.Discount_txt_KeyPress;
            this.Vat_txt.KeyPress += this.Vat_txt_KeyPress;
            this.RounOff_txt.KeyPress += this.RounOff_txt_KeyPress;
            this.Vat_txt.SelectedIndexChanged += this.Vat_txt_SelectedIndexChanged;
            this.DisPerc_txt.TextChanged += this.DisPerc_txt_TextChanged;
            this.Brand_combo.KeyDown += this.Brand_combo_KeyDown;
            this.Name_txt.SelectedIndexChanged += this.Name_txt_SelectedIndexChanged;
            this.Category_Combo.SelectedIndexChanged += this.Category_Combo_SelectedIndexChanged;
            this.PerAmount_txt.KeyDown += this.PerAmount_txt_KeyDown;
            this.dataGridView1.CellClick += this.dataGridView1_CellClick;
            this.dataGridView2.CellClick += this.dataGridView2_CellClick;
            this.SingleDelete_btn.Click += this.SingleDelete_btn_Click;
            this.Name_txt.KeyDown += this.Name_txt_KeyDown;
            this.Category_Combo.KeyDown += this.Category_Combo_KeyDown;
            this.SerialNo_txt.KeyDown += this.SerialNo_txt_KeyDown;
            this.dataGridView1.CellDoubleClick += this.dataGridView1_CellContentDoubleClick;
            this.panel9.Click += this.panel9_Click;
            // PurchaseEdit
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.Controls.Add(this.guna2CustomGradientPanel2);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.guna2CustomGradientPanel3);
            this.Controls.Add(this.guna2CustomGradientPanel4);
            this.Controls.Add(this.dataGridView1);
            this.Name = "PurchaseEdit";
            this.Text = "PurchaseEdit";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.guna2CustomGradientPanel4.ResumeLayout(false);
            this.guna2CustomGradientPanel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.guna2CustomGradientPanel2.ResumeLayout(false);
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
