namespace SalesShop.Purchase
{
    partial class PurchaseReturn
    {
        private void InitializeComponent()
        {
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.ReturnNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Mobile_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.DArea_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.DStreet_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.DCity_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.DPincode_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.DCode_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.State_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.gstno_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.InvoiceNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Quantity_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Price_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Hsn_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Id_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.DisAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.RecNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Gst_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Amount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.FinalGst_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Delete_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Add_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2CustomGradientPanel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.NoOfItems_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Vat_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Discount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.TotalQty_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.TotalAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.TotalGst_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.FinalAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Save_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Clear_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Print_txt = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label26 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label30 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label29 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label27 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label14 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label13 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label9 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label12 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label25 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label21 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label24 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label18 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label23 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label28 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label31 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label20 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel9 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2CustomGradientPanel4 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2CustomGradientPanel3 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.PrintAdjustment_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.PrintDetails_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2HtmlLabel10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Taxable_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.TotalTaxable_tzt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel11 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Product_txt = new System.Windows.Forms.ComboBox();
            this.AgentName_combo = new System.Windows.Forms.ComboBox();
            this.Stock_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel12 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Panel9 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2GradientButton4 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2DataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.barid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prodname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.puramount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesamount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gstamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finalgst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gstperc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invoiceno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hsn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guna2CustomGradientPanel1.SuspendLayout();
            this.guna2CustomGradientPanel2.SuspendLayout();
            this.guna2CustomGradientPanel4.SuspendLayout();
            this.guna2CustomGradientPanel3.SuspendLayout();
            this.Panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guna2DataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // dateTimePicker1
            this.dateTimePicker1.Location = new System.Drawing.Point(404, 10);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(150, 26);
            // guna2CustomGradientPanel1
            this.guna2CustomGradientPanel1.Controls.Add(this.label2);
            this.guna2CustomGradientPanel1.Controls.Add(this.ReturnNo_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label3);
            this.guna2CustomGradientPanel1.Controls.Add(this.dateTimePicker1);
            this.guna2CustomGradientPanel1.Controls.Add(this.label4);
            this.guna2CustomGradientPanel1.Controls.Add(this.AgentName_combo);
            this.guna2CustomGradientPanel1.Controls.Add(this.label5);
            this.guna2CustomGradientPanel1.Controls.Add(this.Mobile_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label6);
            this.guna2CustomGradientPanel1.Controls.Add(this.DStreet_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label9);
            this.guna2CustomGradientPanel1.Controls.Add(this.DArea_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label10);
            this.guna2CustomGradientPanel1.Controls.Add(this.DCity_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label12);
            this.guna2CustomGradientPanel1.Controls.Add(this.DPincode_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label13);
            this.guna2CustomGradientPanel1.Controls.Add(this.State_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label14);
            this.guna2CustomGradientPanel1.Controls.Add(this.DCode_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label18);
            this.guna2CustomGradientPanel1.Controls.Add(this.gstno_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label20);
            this.guna2CustomGradientPanel1.Controls.Add(this.Close_btn);
            this.guna2CustomGradientPanel1.Location = new System.Drawing.Point(10, 10);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new System.Drawing.Size(1260, 130);
            // ReturnNo_txt
            this.ReturnNo_txt.Location = new System.Drawing.Point(128, 10);
            this.ReturnNo_txt.Name = "ReturnNo_txt";
            this.ReturnNo_txt.Size = new System.Drawing.Size(150, 30);
            // label10
            this.label10.Location = new System.Drawing.Point(444, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 22);
            this.label10.Text = "City";
            // Mobile_txt
            this.Mobile_txt.Location = new System.Drawing.Point(956, 10);
            this.Mobile_txt.Name = "Mobile_txt";
            this.Mobile_txt.Size = new System.Drawing.Size(150, 30);
            // DArea_txt
            this.DArea_txt.Location = new System.Drawing.Point(286, 48);
            this.DArea_txt.Name = "DArea_txt";
            this.DArea_txt.Size = new System.Drawing.Size(150, 30);
            // DStreet_txt
            this.DStreet_txt.Location = new System.Drawing.Point(10, 48);
            this.DStreet_txt.Name = "DStreet_txt";
            this.DStreet_txt.Size = new System.Drawing.Size(150, 30);
            // DCity_txt
            this.DCity_txt.Location = new System.Drawing.Point(562, 48);
            this.DCity_txt.Name = "DCity_txt";
            this.DCity_txt.Size = new System.Drawing.Size(150, 30);
            // DPincode_txt
            this.DPincode_txt.Location = new System.Drawing.Point(838, 48);
            this.DPincode_txt.Name = "DPincode_txt";
            this.DPincode_txt.Size = new System.Drawing.Size(150, 30);
            // DCode_txt
            this.DCode_txt.Location = new System.Drawing.Point(286, 86);
            this.DCode_txt.Name = "DCode_txt";
            this.DCode_txt.Size = new System.Drawing.Size(150, 30);
            // State_txt
            this.State_txt.Location = new System.Drawing.Point(10, 86);
            this.State_txt.Name = "State_txt";
            this.State_txt.Size = new System.Drawing.Size(150, 30);
            // gstno_txt
            this.gstno_txt.Location = new System.Drawing.Point(562, 86);
            this.gstno_txt.Name = "gstno_txt";
            this.gstno_txt.Size = new System.Drawing.Size(150, 30);
            // InvoiceNo_txt
            this.InvoiceNo_txt.Location = new System.Drawing.Point(798, 10);
            this.InvoiceNo_txt.Name = "InvoiceNo_txt";
            this.InvoiceNo_txt.Size = new System.Drawing.Size(150, 30);
            // Quantity_txt
            this.Quantity_txt.Location = new System.Drawing.Point(680, 48);
            this.Quantity_txt.Name = "Quantity_txt";
            this.Quantity_txt.Size = new System.Drawing.Size(150, 30);
            // Price_txt
            this.Price_txt.Location = new System.Drawing.Point(404, 48);
            this.Price_txt.Name = "Price_txt";
            this.Price_txt.Size = new System.Drawing.Size(150, 30);
            // Hsn_txt
            this.Hsn_txt.Location = new System.Drawing.Point(128, 48);
            this.Hsn_txt.Name = "Hsn_txt";
            this.Hsn_txt.Size = new System.Drawing.Size(150, 30);
            // Id_txt
            this.Id_txt.Location = new System.Drawing.Point(128, 10);
            this.Id_txt.Name = "Id_txt";
            this.Id_txt.Size = new System.Drawing.Size(150, 30);
            // DisAmt_txt
            this.DisAmt_txt.Location = new System.Drawing.Point(10, 86);
            this.DisAmt_txt.Name = "DisAmt_txt";
            this.DisAmt_txt.Size = new System.Drawing.Size(150, 30);
            // RecNo_txt
            this.RecNo_txt.Location = new System.Drawing.Point(1074, 10);
            this.RecNo_txt.Name = "RecNo_txt";
            this.RecNo_txt.Size = new System.Drawing.Size(150, 30);
            // Gst_txt
            this.Gst_txt.Location = new System.Drawing.Point(562, 86);
            this.Gst_txt.Name = "Gst_txt";
            this.Gst_txt.Size = new System.Drawing.Size(150, 30);
            // Amount_txt
            this.Amount_txt.Location = new System.Drawing.Point(956, 48);
            this.Amount_txt.Name = "Amount_txt";
            this.Amount_txt.Size = new System.Drawing.Size(150, 30);
            // FinalGst_txt
            this.FinalGst_txt.Location = new System.Drawing.Point(838, 86);
            this.FinalGst_txt.Name = "FinalGst_txt";
            this.FinalGst_txt.Size = new System.Drawing.Size(150, 30);
            // Delete_btn
            this.Delete_btn.Location = new System.Drawing.Point(1114, 86);
            this.Delete_btn.Name = "Delete_btn";
            this.Delete_btn.Size = new System.Drawing.Size(110, 34);
            this.Delete_btn.Text = "Delete";
            // Add_btn
            this.Add_btn.Location = new System.Drawing.Point(996, 86);
            this.Add_btn.Name = "Add_btn";
            this.Add_btn.Size = new System.Drawing.Size(110, 34);
            this.Add_btn.Text = "Add";
            // guna2CustomGradientPanel2
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel2);
            this.guna2CustomGradientPanel2.Controls.Add(this.NoOfItems_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel3);
            this.guna2CustomGradientPanel2.Controls.Add(this.TotalQty_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel4);
            this.guna2CustomGradientPanel2.Controls.Add(this.TotalAmount_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel5);
            this.guna2CustomGradientPanel2.Controls.Add(this.Discount_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel11);
            this.guna2CustomGradientPanel2.Controls.Add(this.TotalTaxable_tzt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel6);
            this.guna2CustomGradientPanel2.Controls.Add(this.Vat_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel7);
            this.guna2CustomGradientPanel2.Controls.Add(this.TotalGst_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel8);
            this.guna2CustomGradientPanel2.Controls.Add(this.FinalAmount_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel9);
            this.guna2CustomGradientPanel2.Location = new System.Drawing.Point(10, 148);
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Size = new System.Drawing.Size(1260, 88);
            // NoOfItems_txt
            this.NoOfItems_txt.Location = new System.Drawing.Point(128, 10);
            this.NoOfItems_txt.Name = "NoOfItems_txt";
            this.NoOfItems_txt.Size = new System.Drawing.Size(150, 30);
            // Vat_txt
            this.Vat_txt.Location = new System.Drawing.Point(286, 48);
            this.Vat_txt.Name = "Vat_txt";
            this.Vat_txt.Size = new System.Drawing.Size(150, 30);
            // Discount_txt
            this.Discount_txt.Location = new System.Drawing.Point(956, 10);
            this.Discount_txt.Name = "Discount_txt";
            this.Discount_txt.Size = new System.Drawing.Size(150, 30);
            // TotalQty_txt
            this.TotalQty_txt.Location = new System.Drawing.Point(404, 10);
            this.TotalQty_txt.Name = "TotalQty_txt";
            this.TotalQty_txt.Size = new System.Drawing.Size(150, 30);
            // TotalAmount_txt
            this.TotalAmount_txt.Location = new System.Drawing.Point(680, 10);
            this.TotalAmount_txt.Name = "TotalAmount_txt";
            this.TotalAmount_txt.Size = new System.Drawing.Size(150, 30);
            // TotalGst_txt
            this.TotalGst_txt.Location = new System.Drawing.Point(562, 48);
            this.TotalGst_txt.Name = "TotalGst_txt";
            this.TotalGst_txt.Size = new System.Drawing.Size(150, 30);
            // FinalAmount_txt
            this.FinalAmount_txt.Location = new System.Drawing.Point(838, 48);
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
            // Print_txt
            this.Print_txt.Location = new System.Drawing.Point(246, 10);
            this.Print_txt.Name = "Print_txt";
            this.Print_txt.Size = new System.Drawing.Size(110, 34);
            this.Print_txt.Text = "Print";
            // Close_btn
            this.Close_btn.Location = new System.Drawing.Point(838, 86);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Size = new System.Drawing.Size(110, 34);
            this.Close_btn.Text = "Close";
            // label3
            this.label3.Location = new System.Drawing.Point(286, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 22);
            this.label3.Text = "Date";
            // label26
            this.label26.Location = new System.Drawing.Point(10, 48);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(110, 22);
            this.label26.Text = "HSN";
            // label30
            this.label30.Location = new System.Drawing.Point(1114, 48);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(110, 22);
            this.label30.Text = "Discount";
            // label29
            this.label29.Location = new System.Drawing.Point(838, 48);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(110, 22);
            this.label29.Text = "Amount";
            // label27
            this.label27.Location = new System.Drawing.Point(286, 48);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(110, 22);
            this.label27.Text = "Price";
            // guna2HtmlLabel1
            this.guna2HtmlLabel1.Location = new System.Drawing.Point(720, 86);
            this.guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            this.guna2HtmlLabel1.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel1.Text = "GST %";
            // label2
            this.label2.Location = new System.Drawing.Point(10, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 22);
            this.label2.Text = "Return No";
            // label14
            this.label14.Location = new System.Drawing.Point(168, 86);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 22);
            this.label14.Text = "Code";
            // label13
            this.label13.Location = new System.Drawing.Point(996, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 22);
            this.label13.Text = "State";
            // label6
            this.label6.Location = new System.Drawing.Point(1114, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 22);
            this.label6.Text = "Street";
            // label9
            this.label9.Location = new System.Drawing.Point(168, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 22);
            this.label9.Text = "Area";
            // label12
            this.label12.Location = new System.Drawing.Point(720, 48);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 22);
            this.label12.Text = "Pincode";
            // label25
            this.label25.Location = new System.Drawing.Point(956, 10);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(110, 22);
            this.label25.Text = "Rec No";
            // label5
            this.label5.Location = new System.Drawing.Point(838, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 22);
            this.label5.Text = "Mobile";
            // label4
            this.label4.Location = new System.Drawing.Point(562, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 22);
            this.label4.Text = "Supplier";
            // label21
            this.label21.Location = new System.Drawing.Point(10, 10);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(110, 22);
            this.label21.Text = "Barcode";
            // label24
            this.label24.Location = new System.Drawing.Point(680, 10);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(110, 22);
            this.label24.Text = "Invoice No";
            // label18
            this.label18.Location = new System.Drawing.Point(444, 86);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 22);
            this.label18.Text = "GST No";
            // label23
            this.label23.Location = new System.Drawing.Point(286, 10);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(110, 22);
            this.label23.Text = "Product";
            // label28
            this.label28.Location = new System.Drawing.Point(562, 48);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(110, 22);
            this.label28.Text = "Quantity";
            // label31
            this.label31.Location = new System.Drawing.Point(444, 86);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(110, 22);
            this.label31.Text = "GST Amount";
            // guna2HtmlLabel2
            this.guna2HtmlLabel2.Location = new System.Drawing.Point(10, 10);
            this.guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            this.guna2HtmlLabel2.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel2.Text = "Items";
            // guna2HtmlLabel5
            this.guna2HtmlLabel5.Location = new System.Drawing.Point(838, 10);
            this.guna2HtmlLabel5.Name = "guna2HtmlLabel5";
            this.guna2HtmlLabel5.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel5.Text = "Discount";
            // guna2HtmlLabel4
            this.guna2HtmlLabel4.Location = new System.Drawing.Point(562, 10);
            this.guna2HtmlLabel4.Name = "guna2HtmlLabel4";
            this.guna2HtmlLabel4.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel4.Text = "Total Amount";
            // guna2HtmlLabel3
            this.guna2HtmlLabel3.Location = new System.Drawing.Point(286, 10);
            this.guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            this.guna2HtmlLabel3.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel3.Text = "Total Qty";
            // guna2HtmlLabel6
            this.guna2HtmlLabel6.Location = new System.Drawing.Point(168, 48);
            this.guna2HtmlLabel6.Name = "guna2HtmlLabel6";
            this.guna2HtmlLabel6.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel6.Text = "GST";
            // guna2HtmlLabel8
            this.guna2HtmlLabel8.Location = new System.Drawing.Point(720, 48);
            this.guna2HtmlLabel8.Name = "guna2HtmlLabel8";
            this.guna2HtmlLabel8.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel8.Text = "Final Amount";
            // guna2HtmlLabel7
            this.guna2HtmlLabel7.Location = new System.Drawing.Point(444, 48);
            this.guna2HtmlLabel7.Name = "guna2HtmlLabel7";
            this.guna2HtmlLabel7.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel7.Text = "Total GST";
            // label20
            this.label20.Location = new System.Drawing.Point(720, 86);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 22);
            this.label20.Text = "";
            // guna2HtmlLabel9
            this.guna2HtmlLabel9.Location = new System.Drawing.Point(996, 48);
            this.guna2HtmlLabel9.Name = "guna2HtmlLabel9";
            this.guna2HtmlLabel9.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel9.Text = "";
            // guna2CustomGradientPanel4
            this.guna2CustomGradientPanel4.Controls.Add(this.Save_btn);
            this.guna2CustomGradientPanel4.Controls.Add(this.Clear_btn);
            this.guna2CustomGradientPanel4.Controls.Add(this.Print_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.PrintDetails_btn);
            this.guna2CustomGradientPanel4.Controls.Add(this.PrintAdjustment_btn);
            this.guna2CustomGradientPanel4.Location = new System.Drawing.Point(10, 244);
            this.guna2CustomGradientPanel4.Name = "guna2CustomGradientPanel4";
            this.guna2CustomGradientPanel4.Size = new System.Drawing.Size(1260, 54);
            // guna2CustomGradientPanel3
            this.guna2CustomGradientPanel3.Controls.Add(this.label21);
            this.guna2CustomGradientPanel3.Controls.Add(this.Id_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label23);
            this.guna2CustomGradientPanel3.Controls.Add(this.Product_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.Stock_lbl);
            this.guna2CustomGradientPanel3.Controls.Add(this.label24);
            this.guna2CustomGradientPanel3.Controls.Add(this.InvoiceNo_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label25);
            this.guna2CustomGradientPanel3.Controls.Add(this.RecNo_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label26);
            this.guna2CustomGradientPanel3.Controls.Add(this.Hsn_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label27);
            this.guna2CustomGradientPanel3.Controls.Add(this.Price_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label28);
            this.guna2CustomGradientPanel3.Controls.Add(this.Quantity_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label29);
            this.guna2CustomGradientPanel3.Controls.Add(this.Amount_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label30);
            this.guna2CustomGradientPanel3.Controls.Add(this.DisAmt_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel10);
            this.guna2CustomGradientPanel3.Controls.Add(this.Taxable_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label31);
            this.guna2CustomGradientPanel3.Controls.Add(this.Gst_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel1);
            this.guna2CustomGradientPanel3.Controls.Add(this.FinalGst_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.Add_btn);
            this.guna2CustomGradientPanel3.Controls.Add(this.Delete_btn);
            this.guna2CustomGradientPanel3.Location = new System.Drawing.Point(10, 306);
            this.guna2CustomGradientPanel3.Name = "guna2CustomGradientPanel3";
            this.guna2CustomGradientPanel3.Size = new System.Drawing.Size(1260, 130);
            // PrintAdjustment_btn
            this.PrintAdjustment_btn.Location = new System.Drawing.Point(482, 10);
            this.PrintAdjustment_btn.Name = "PrintAdjustment_btn";
            this.PrintAdjustment_btn.Size = new System.Drawing.Size(110, 34);
            this.PrintAdjustment_btn.Text = "Print Adjustment";
            // PrintDetails_btn
            this.PrintDetails_btn.Location = new System.Drawing.Point(364, 10);
            this.PrintDetails_btn.Name = "PrintDetails_btn";
            this.PrintDetails_btn.Size = new System.Drawing.Size(110, 34);
            this.PrintDetails_btn.Text = "Print Details";
            // guna2HtmlLabel10
            this.guna2HtmlLabel10.Location = new System.Drawing.Point(168, 86);
            this.guna2HtmlLabel10.Name = "guna2HtmlLabel10";
            this.guna2HtmlLabel10.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel10.Text = "Taxable";
            // Taxable_txt
            this.Taxable_txt.Location = new System.Drawing.Point(286, 86);
            this.Taxable_txt.Name = "Taxable_txt";
            this.Taxable_txt.Size = new System.Drawing.Size(150, 30);
            // TotalTaxable_tzt
            this.TotalTaxable_tzt.Location = new System.Drawing.Point(10, 48);
            this.TotalTaxable_tzt.Name = "TotalTaxable_tzt";
            this.TotalTaxable_tzt.Size = new System.Drawing.Size(150, 30);
            // guna2HtmlLabel11
            this.guna2HtmlLabel11.Location = new System.Drawing.Point(1114, 10);
            this.guna2HtmlLabel11.Name = "guna2HtmlLabel11";
            this.guna2HtmlLabel11.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel11.Text = "Taxable";
            // Product_txt
            this.Product_txt.Location = new System.Drawing.Point(404, 10);
            this.Product_txt.Name = "Product_txt";
            this.Product_txt.Size = new System.Drawing.Size(150, 30);
            // AgentName_combo
            this.AgentName_combo.Location = new System.Drawing.Point(680, 10);
            this.AgentName_combo.Name = "AgentName_combo";
            this.AgentName_combo.Size = new System.Drawing.Size(150, 30);
            // Stock_lbl
            this.Stock_lbl.Location = new System.Drawing.Point(562, 10);
            this.Stock_lbl.Name = "Stock_lbl";
            this.Stock_lbl.Size = new System.Drawing.Size(110, 22);
            this.Stock_lbl.Text = "0";
            // guna2HtmlLabel12
            this.guna2HtmlLabel12.Location = new System.Drawing.Point(10, 10);
            this.guna2HtmlLabel12.Name = "guna2HtmlLabel12";
            this.guna2HtmlLabel12.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel12.Text = "Stock";
            // Panel9
            this.Panel9.Controls.Add(this.guna2HtmlLabel12);
            this.Panel9.Controls.Add(this.guna2DataGridView1);
            this.Panel9.Controls.Add(this.guna2GradientButton4);
            this.Panel9.Location = new System.Drawing.Point(10, 444);
            this.Panel9.Name = "Panel9";
            this.Panel9.Size = new System.Drawing.Size(1260, 242);
            this.Panel9.Visible = false;
            // guna2GradientButton4
            this.guna2GradientButton4.Location = new System.Drawing.Point(10, 198);
            this.guna2GradientButton4.Name = "guna2GradientButton4";
            this.guna2GradientButton4.Size = new System.Drawing.Size(110, 34);
            this.guna2GradientButton4.Text = "Close";
            // guna2DataGridView1
            this.guna2DataGridView1.Location = new System.Drawing.Point(10, 40);
            this.guna2DataGridView1.Name = "guna2DataGridView1";
            this.guna2DataGridView1.Size = new System.Drawing.Size(1240, 150);
            this.guna2DataGridView1.AllowUserToAddRows = false;
            this.guna2DataGridView1.ReadOnly = true;
            // dataGridView1
            this.dataGridView1.Location = new System.Drawing.Point(10, 694);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1260, 200);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.barid,
            this.prodname,
            this.puramount,
            this.quantity,
            this.amount,
            this.salesamount,
            this.gstamt,
            this.finalgst,
            this.gstperc,
            this.invoiceno,
            this.Discount,
            this.serial,
            this.Hsn});
            // barid
            this.barid.HeaderText = "barid";
            this.barid.Name = "barid";
            // prodname
            this.prodname.HeaderText = "prodname";
            this.prodname.Name = "prodname";
            // puramount
            this.puramount.HeaderText = "puramount";
            this.puramount.Name = "puramount";
            // quantity
            this.quantity.HeaderText = "quantity";
            this.quantity.Name = "quantity";
            // amount
            this.amount.HeaderText = "amount";
            this.amount.Name = "amount";
            // salesamount
            this.salesamount.HeaderText = "salesamount";
            this.salesamount.Name = "salesamount";
            // gstamt
            this.gstamt.HeaderText = "gstamt";
            this.gstamt.Name = "gstamt";
            // finalgst
            this.finalgst.HeaderText = "finalgst";
            this.finalgst.Name = "finalgst";
            // gstperc
            this.gstperc.HeaderText = "gstperc";
            this.gstperc.Name = "gstperc";
            // invoiceno
            this.invoiceno.HeaderText = "invoiceno";
            this.invoiceno.Name = "invoiceno";
            // Discount
            this.Discount.HeaderText = "Discount";
            this.Discount.Name = "Discount";
            // serial
            this.serial.HeaderText = "serial";
            this.serial.Name = "serial";
            // Hsn
            this.Hsn.HeaderText = "Hsn";
            this.Hsn.Name = "Hsn";
            // printDocument1
            // printPreviewDialog1
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // printDocument2
            this.Quantity_txt.KeyDown += this.Quantity_txt_KeyDown;
            this.Add_btn.Click += this.Add_btn_Click;
            this.Save_btn.Click += this.Save_btn_Click;
            this.Vat_txt.KeyDown += this.Vat_txt_KeyDown;
            this.printDocument1.PrintPage += this.printDocument1_PrintPage;
            this.Print_txt.Click += this.Print_txt_Click;
            this.AgentName_combo.KeyDown += this.AgentName_combo_KeyDown;
            this.Clear_btn.Click += this.Clear_btn_Click;
            this.printDocument2.PrintPage += this.printDocument2_PrintPage;
            this.Hsn_txt.KeyDown += this.Hsn_txt_KeyDown;
            this.Delete_btn.Click += this.Delete_btn_Click;
            this.dataGridView1.CellClick += this.dataGridView1_CellClick;
            this.Load += this.PurchaseReturn_Load;
            this.NoOfItems_txt.TextChanged += this.NoOfItems_txt_TextChanged;
            this.guna2HtmlLabel6.Click += this.guna2HtmlLabel6_Click;
            this.Close_btn.Click += this.Close_btn_Click;
            this.Id_txt.KeyDown += this.Id_txt_KeyDown_1;
            this.Hsn_txt.KeyPress += this.Hsn_txt_KeyPress;
            this.Price_txt.KeyPress += this.Price_txt_KeyPress;
            this.Quantity_txt.KeyPress += this.Quantity_txt_KeyPress;
            this.Gst_txt.KeyPress += this.Gst_txt_KeyPress;
            this.PrintDetails_btn.Click += this.PrintDetails_btn_Click;
            this.PrintAdjustment_btn.Click += this.PrintAdjustment_btn_Click;
            this.Product_txt.SelectedIndexChanged += this.Product_txt_SelectedIndexChanged;
            this.Product_txt.KeyDown += this.Product_txt_KeyDown;
            this.guna2DataGridView1.KeyDown += this.guna2DataGridView1_KeyDown;
            this.guna2GradientButton4.Click += this.guna2GradientButton4_Click;
            this.dataGridView1.CellBorderStyleChanged += this.dataGridView1_CellBorderStyleChanged;
            // PurchaseReturn
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.Controls.Add(this.guna2CustomGradientPanel2);
            this.Controls.Add(this.guna2CustomGradientPanel4);
            this.Controls.Add(this.guna2CustomGradientPanel3);
            this.Controls.Add(this.Panel9);
            this.Controls.Add(this.dataGridView1);
            this.Name = "PurchaseReturn";
            this.Text = "PurchaseReturn";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.guna2DataGridView1)).EndInit();
            this.Panel9.ResumeLayout(false);
            this.guna2CustomGradientPanel3.ResumeLayout(false);
            this.guna2CustomGradientPanel4.ResumeLayout(false);
            this.guna2CustomGradientPanel2.ResumeLayout(false);
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
