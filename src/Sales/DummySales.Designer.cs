namespace SalesShop.Sales
{
    partial class DummySales
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.print3Inch = new System.Drawing.Printing.PrintDocument();
            this.printDocument3 = new System.Drawing.Printing.PrintDocument();
            this.label11 = new System.Windows.Forms.Label();
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Balance_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label13 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SerialNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.guna2CustomGradientPanel3 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.label6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label12 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label30 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Delete_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Add_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Amount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Quantity_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Price_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Meter_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label32 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label31 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.DisAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.DisPerc_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label9 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.From_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.System_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label33 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label34 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2CustomGradientPanel4 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.label36 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.FinalDis_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label18 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label16 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label15 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label35 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.PayType_combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.NetAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Discount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.TotQty_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.TotalAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.NoOfItems_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2CustomGradientPanel5 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Print_txt = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Clear_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Save_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label44 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label46 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label43 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label17 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.PrintAdjustment_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.PrintDetails_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Product_txt = new System.Windows.Forms.ComboBox();
            this.print4inch = new System.Drawing.Printing.PrintDocument();
            this.BillSerial_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.EmpId_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label14 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.button1 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.CustomerName_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label20 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Contact_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.checkBox1 = new Guna.UI2.WinForms.Guna2CheckBox();
            this.label42 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CustomerCard_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.BalanceAmoount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.PaidAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.EmpId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prodname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dsisperc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prevamount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.A4Print = new System.Drawing.Printing.PrintDocument();
            this.A5Print = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.guna2CustomGradientPanel1.SuspendLayout();
            this.guna2CustomGradientPanel3.SuspendLayout();
            this.guna2CustomGradientPanel4.SuspendLayout();
            this.guna2CustomGradientPanel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.Location = new System.Drawing.Point(5, 5);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new System.Drawing.Size(930, 70);
            this.guna2CustomGradientPanel1.TabIndex = 501;
            // 
            // guna2CustomGradientPanel3
            // 
            this.guna2CustomGradientPanel3.Location = new System.Drawing.Point(5, 80);
            this.guna2CustomGradientPanel3.Name = "guna2CustomGradientPanel3";
            this.guna2CustomGradientPanel3.Size = new System.Drawing.Size(1350, 130);
            this.guna2CustomGradientPanel3.TabIndex = 502;
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(5, 215);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1350, 340);
            this.dataGridView1.TabIndex = 503;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.EmpId.HeaderText = "EmpId";
            this.EmpId.Name = "EmpId";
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
            this.dsisperc.HeaderText = "Dis%";
            this.dsisperc.Name = "dsisperc";
            this.prevamount.HeaderText = "PrevAmount";
            this.prevamount.Name = "prevamount";
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.EmpId, this.prodname, this.unitprice, this.quantity, this.amount, this.discount, this.dsisperc, this.prevamount });
            // 
            // dataGridView2
            // 
            this.dataGridView2.Location = new System.Drawing.Point(5, 215);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(560, 160);
            this.dataGridView2.TabIndex = 504;
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.ReadOnly = true;
            // 
            // guna2CustomGradientPanel4
            // 
            this.guna2CustomGradientPanel4.Location = new System.Drawing.Point(5, 560);
            this.guna2CustomGradientPanel4.Name = "guna2CustomGradientPanel4";
            this.guna2CustomGradientPanel4.Size = new System.Drawing.Size(1350, 65);
            this.guna2CustomGradientPanel4.TabIndex = 505;
            // 
            // guna2CustomGradientPanel5
            // 
            this.guna2CustomGradientPanel5.Location = new System.Drawing.Point(5, 630);
            this.guna2CustomGradientPanel5.Name = "guna2CustomGradientPanel5";
            this.guna2CustomGradientPanel5.Size = new System.Drawing.Size(1350, 65);
            this.guna2CustomGradientPanel5.TabIndex = 506;
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(940, 10);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(200, 60);
            this.panel3.TabIndex = 507;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(-1, -1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(80, 60);
            this.panel1.TabIndex = 508;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(5, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 26);
            this.label11.TabIndex = 509;
            this.label11.Text = "Total";
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.ForeColor = System.Drawing.Color.White;
            // 
            // Balance_lbl
            // 
            this.Balance_lbl.Location = new System.Drawing.Point(85, 15);
            this.Balance_lbl.Name = "Balance_lbl";
            this.Balance_lbl.Size = new System.Drawing.Size(110, 30);
            this.Balance_lbl.TabIndex = 510;
            this.Balance_lbl.Text = "0.00";
            this.Balance_lbl.ForeColor = System.Drawing.Color.Black;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(1150, 10);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 60);
            this.panel2.TabIndex = 511;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(-1, -1);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(80, 60);
            this.panel4.TabIndex = 512;
            this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(5, 20);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(70, 26);
            this.label34.TabIndex = 513;
            this.label34.Text = "Qty";
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.ForeColor = System.Drawing.Color.White;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(85, 15);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(110, 30);
            this.label33.TabIndex = 514;
            this.label33.Text = "0";
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.printDocument1.DocumentName = "printDocument1";
            this.printDocument2.DocumentName = "printDocument2";
            this.print3Inch.DocumentName = "print3Inch";
            this.printDocument3.DocumentName = "printDocument3";
            this.print4inch.DocumentName = "print4inch";
            this.A4Print.DocumentName = "A4Print";
            this.A5Print.DocumentName = "A5Print";
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 5);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 26);
            this.label13.TabIndex = 515;
            this.label13.Text = "System";
            this.label13.ForeColor = System.Drawing.Color.Black;
            // 
            // System_txt
            // 
            this.System_txt.Location = new System.Drawing.Point(8, 33);
            this.System_txt.Name = "System_txt";
            this.System_txt.Size = new System.Drawing.Size(110, 28);
            this.System_txt.TabIndex = 516;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(126, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 26);
            this.label3.TabIndex = 517;
            this.label3.Text = "Bill No";
            this.label3.ForeColor = System.Drawing.Color.Black;
            // 
            // SerialNo_txt
            // 
            this.SerialNo_txt.Location = new System.Drawing.Point(126, 33);
            this.SerialNo_txt.Name = "SerialNo_txt";
            this.SerialNo_txt.Size = new System.Drawing.Size(110, 28);
            this.SerialNo_txt.TabIndex = 518;
            // 
            // BillSerial_btn
            // 
            this.BillSerial_btn.Location = new System.Drawing.Point(244, 33);
            this.BillSerial_btn.Name = "BillSerial_btn";
            this.BillSerial_btn.Size = new System.Drawing.Size(100, 30);
            this.BillSerial_btn.TabIndex = 519;
            this.BillSerial_btn.Text = "Bill Serial";
            this.BillSerial_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.BillSerial_btn.ForeColor = System.Drawing.Color.White;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(352, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 26);
            this.label10.TabIndex = 520;
            this.label10.Text = "Date";
            this.label10.ForeColor = System.Drawing.Color.Black;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(352, 33);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 28);
            this.dateTimePicker1.TabIndex = 521;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(470, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 26);
            this.label9.TabIndex = 522;
            this.label9.Text = "From";
            this.label9.ForeColor = System.Drawing.Color.Black;
            // 
            // From_txt
            // 
            this.From_txt.Location = new System.Drawing.Point(470, 33);
            this.From_txt.Name = "From_txt";
            this.From_txt.Size = new System.Drawing.Size(110, 28);
            this.From_txt.TabIndex = 523;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(588, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 26);
            this.label1.TabIndex = 524;
            this.label1.Text = "User";
            this.label1.ForeColor = System.Drawing.Color.Black;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(588, 33);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 26);
            this.label17.TabIndex = 525;
            this.label17.Text = "";
            this.label17.ForeColor = System.Drawing.Color.Black;
            // 
            // guna2HtmlLabel2
            // 
            this.guna2HtmlLabel2.Location = new System.Drawing.Point(8, 5);
            this.guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            this.guna2HtmlLabel2.Size = new System.Drawing.Size(110, 26);
            this.guna2HtmlLabel2.TabIndex = 526;
            this.guna2HtmlLabel2.Text = "Customer Card";
            this.guna2HtmlLabel2.ForeColor = System.Drawing.Color.Black;
            // 
            // CustomerCard_txt
            // 
            this.CustomerCard_txt.Location = new System.Drawing.Point(8, 33);
            this.CustomerCard_txt.Name = "CustomerCard_txt";
            this.CustomerCard_txt.Size = new System.Drawing.Size(110, 28);
            this.CustomerCard_txt.TabIndex = 527;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(126, 5);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 26);
            this.label20.TabIndex = 528;
            this.label20.Text = "Customer Name";
            this.label20.ForeColor = System.Drawing.Color.Black;
            // 
            // CustomerName_txt
            // 
            this.CustomerName_txt.Location = new System.Drawing.Point(126, 33);
            this.CustomerName_txt.Name = "CustomerName_txt";
            this.CustomerName_txt.Size = new System.Drawing.Size(110, 28);
            this.CustomerName_txt.TabIndex = 529;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(244, 33);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 30);
            this.button1.TabIndex = 530;
            this.button1.Text = "+";
            this.button1.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.button1.ForeColor = System.Drawing.Color.White;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(352, 5);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(110, 26);
            this.label42.TabIndex = 531;
            this.label42.Text = "Contact";
            this.label42.ForeColor = System.Drawing.Color.Black;
            // 
            // Contact_txt
            // 
            this.Contact_txt.Location = new System.Drawing.Point(352, 33);
            this.Contact_txt.Name = "Contact_txt";
            this.Contact_txt.Size = new System.Drawing.Size(110, 28);
            this.Contact_txt.TabIndex = 532;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(470, 33);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(110, 26);
            this.checkBox1.TabIndex = 533;
            this.checkBox1.Text = "Contact Search";
            this.checkBox1.ForeColor = System.Drawing.Color.Black;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 65);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 26);
            this.label14.TabIndex = 534;
            this.label14.Text = "Employee Id";
            this.label14.ForeColor = System.Drawing.Color.Black;
            // 
            // EmpId_txt
            // 
            this.EmpId_txt.Location = new System.Drawing.Point(8, 93);
            this.EmpId_txt.Name = "EmpId_txt";
            this.EmpId_txt.Size = new System.Drawing.Size(110, 28);
            this.EmpId_txt.TabIndex = 535;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(126, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 26);
            this.label4.TabIndex = 536;
            this.label4.Text = "ProductName";
            this.label4.ForeColor = System.Drawing.Color.Black;
            // 
            // Product_txt
            // 
            this.Product_txt.Location = new System.Drawing.Point(126, 93);
            this.Product_txt.Name = "Product_txt";
            this.Product_txt.Size = new System.Drawing.Size(110, 28);
            this.Product_txt.TabIndex = 537;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(244, 65);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 26);
            this.label12.TabIndex = 538;
            this.label12.Text = "UnitPrice";
            this.label12.ForeColor = System.Drawing.Color.Black;
            // 
            // Price_txt
            // 
            this.Price_txt.Location = new System.Drawing.Point(244, 93);
            this.Price_txt.Name = "Price_txt";
            this.Price_txt.Size = new System.Drawing.Size(110, 28);
            this.Price_txt.TabIndex = 539;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(362, 65);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(110, 26);
            this.label30.TabIndex = 540;
            this.label30.Text = "Meter";
            this.label30.ForeColor = System.Drawing.Color.Black;
            // 
            // Meter_txt
            // 
            this.Meter_txt.Location = new System.Drawing.Point(362, 93);
            this.Meter_txt.Name = "Meter_txt";
            this.Meter_txt.Size = new System.Drawing.Size(110, 28);
            this.Meter_txt.TabIndex = 541;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(480, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 26);
            this.label5.TabIndex = 542;
            this.label5.Text = "Quantity";
            this.label5.ForeColor = System.Drawing.Color.Black;
            // 
            // Quantity_txt
            // 
            this.Quantity_txt.Location = new System.Drawing.Point(480, 93);
            this.Quantity_txt.Name = "Quantity_txt";
            this.Quantity_txt.Size = new System.Drawing.Size(110, 28);
            this.Quantity_txt.TabIndex = 543;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(598, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 26);
            this.label6.TabIndex = 544;
            this.label6.Text = "Amount";
            this.label6.ForeColor = System.Drawing.Color.Black;
            // 
            // Amount_txt
            // 
            this.Amount_txt.Location = new System.Drawing.Point(598, 93);
            this.Amount_txt.Name = "Amount_txt";
            this.Amount_txt.Size = new System.Drawing.Size(110, 28);
            this.Amount_txt.TabIndex = 545;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(716, 65);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(110, 26);
            this.label31.TabIndex = 546;
            this.label31.Text = "Dis%";
            this.label31.ForeColor = System.Drawing.Color.Black;
            // 
            // DisPerc_txt
            // 
            this.DisPerc_txt.Location = new System.Drawing.Point(716, 93);
            this.DisPerc_txt.Name = "DisPerc_txt";
            this.DisPerc_txt.Size = new System.Drawing.Size(110, 28);
            this.DisPerc_txt.TabIndex = 547;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(834, 65);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(110, 26);
            this.label32.TabIndex = 548;
            this.label32.Text = "Dis Amt";
            this.label32.ForeColor = System.Drawing.Color.Black;
            // 
            // DisAmt_txt
            // 
            this.DisAmt_txt.Location = new System.Drawing.Point(834, 93);
            this.DisAmt_txt.Name = "DisAmt_txt";
            this.DisAmt_txt.Size = new System.Drawing.Size(110, 28);
            this.DisAmt_txt.TabIndex = 549;
            // 
            // Add_btn
            // 
            this.Add_btn.Location = new System.Drawing.Point(952, 93);
            this.Add_btn.Name = "Add_btn";
            this.Add_btn.Size = new System.Drawing.Size(100, 30);
            this.Add_btn.TabIndex = 550;
            this.Add_btn.Text = "Add";
            this.Add_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Add_btn.ForeColor = System.Drawing.Color.White;
            // 
            // Delete_btn
            // 
            this.Delete_btn.Location = new System.Drawing.Point(1060, 93);
            this.Delete_btn.Name = "Delete_btn";
            this.Delete_btn.Size = new System.Drawing.Size(100, 30);
            this.Delete_btn.TabIndex = 551;
            this.Delete_btn.Text = "Delete";
            this.Delete_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Delete_btn.ForeColor = System.Drawing.Color.White;
            // 
            // guna2HtmlLabel1
            // 
            this.guna2HtmlLabel1.Location = new System.Drawing.Point(1168, 65);
            this.guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            this.guna2HtmlLabel1.Size = new System.Drawing.Size(110, 26);
            this.guna2HtmlLabel1.TabIndex = 552;
            this.guna2HtmlLabel1.Text = "";
            this.guna2HtmlLabel1.ForeColor = System.Drawing.Color.Black;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 26);
            this.label7.TabIndex = 553;
            this.label7.Text = "No Of Items";
            this.label7.ForeColor = System.Drawing.Color.Black;
            // 
            // NoOfItems_txt
            // 
            this.NoOfItems_txt.Location = new System.Drawing.Point(8, 31);
            this.NoOfItems_txt.Name = "NoOfItems_txt";
            this.NoOfItems_txt.Size = new System.Drawing.Size(110, 28);
            this.NoOfItems_txt.TabIndex = 554;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(126, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 26);
            this.label8.TabIndex = 555;
            this.label8.Text = "Total Qty";
            this.label8.ForeColor = System.Drawing.Color.Black;
            // 
            // TotQty_txt
            // 
            this.TotQty_txt.Location = new System.Drawing.Point(126, 31);
            this.TotQty_txt.Name = "TotQty_txt";
            this.TotQty_txt.Size = new System.Drawing.Size(110, 28);
            this.TotQty_txt.TabIndex = 556;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(244, 3);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(110, 26);
            this.label35.TabIndex = 557;
            this.label35.Text = "Total Amount";
            this.label35.ForeColor = System.Drawing.Color.Black;
            // 
            // TotalAmount_txt
            // 
            this.TotalAmount_txt.Location = new System.Drawing.Point(244, 31);
            this.TotalAmount_txt.Name = "TotalAmount_txt";
            this.TotalAmount_txt.Size = new System.Drawing.Size(110, 28);
            this.TotalAmount_txt.TabIndex = 558;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(362, 3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 26);
            this.label15.TabIndex = 559;
            this.label15.Text = "Discount";
            this.label15.ForeColor = System.Drawing.Color.Black;
            // 
            // Discount_txt
            // 
            this.Discount_txt.Location = new System.Drawing.Point(362, 31);
            this.Discount_txt.Name = "Discount_txt";
            this.Discount_txt.Size = new System.Drawing.Size(110, 28);
            this.Discount_txt.TabIndex = 560;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(480, 3);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(110, 26);
            this.label36.TabIndex = 561;
            this.label36.Text = "Dis %";
            this.label36.ForeColor = System.Drawing.Color.Black;
            // 
            // FinalDis_txt
            // 
            this.FinalDis_txt.Location = new System.Drawing.Point(480, 31);
            this.FinalDis_txt.Name = "FinalDis_txt";
            this.FinalDis_txt.Size = new System.Drawing.Size(110, 28);
            this.FinalDis_txt.TabIndex = 562;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(598, 3);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(110, 26);
            this.label16.TabIndex = 563;
            this.label16.Text = "Net Amount";
            this.label16.ForeColor = System.Drawing.Color.Black;
            // 
            // NetAmount_txt
            // 
            this.NetAmount_txt.Location = new System.Drawing.Point(598, 31);
            this.NetAmount_txt.Name = "NetAmount_txt";
            this.NetAmount_txt.Size = new System.Drawing.Size(110, 28);
            this.NetAmount_txt.TabIndex = 564;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(716, 3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 26);
            this.label18.TabIndex = 565;
            this.label18.Text = "Pay Type";
            this.label18.ForeColor = System.Drawing.Color.Black;
            // 
            // PayType_combo
            // 
            this.PayType_combo.Location = new System.Drawing.Point(716, 31);
            this.PayType_combo.Name = "PayType_combo";
            this.PayType_combo.Size = new System.Drawing.Size(110, 28);
            this.PayType_combo.TabIndex = 566;
            // 
            // guna2HtmlLabel4
            // 
            this.guna2HtmlLabel4.Location = new System.Drawing.Point(834, 3);
            this.guna2HtmlLabel4.Name = "guna2HtmlLabel4";
            this.guna2HtmlLabel4.Size = new System.Drawing.Size(110, 26);
            this.guna2HtmlLabel4.TabIndex = 567;
            this.guna2HtmlLabel4.Text = "Paid Amount";
            this.guna2HtmlLabel4.ForeColor = System.Drawing.Color.Black;
            // 
            // PaidAmount_txt
            // 
            this.PaidAmount_txt.Location = new System.Drawing.Point(834, 31);
            this.PaidAmount_txt.Name = "PaidAmount_txt";
            this.PaidAmount_txt.Size = new System.Drawing.Size(110, 28);
            this.PaidAmount_txt.TabIndex = 568;
            // 
            // guna2HtmlLabel3
            // 
            this.guna2HtmlLabel3.Location = new System.Drawing.Point(952, 3);
            this.guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            this.guna2HtmlLabel3.Size = new System.Drawing.Size(110, 26);
            this.guna2HtmlLabel3.TabIndex = 569;
            this.guna2HtmlLabel3.Text = "Balance";
            this.guna2HtmlLabel3.ForeColor = System.Drawing.Color.Black;
            // 
            // BalanceAmoount_txt
            // 
            this.BalanceAmoount_txt.Location = new System.Drawing.Point(952, 31);
            this.BalanceAmoount_txt.Name = "BalanceAmoount_txt";
            this.BalanceAmoount_txt.Size = new System.Drawing.Size(110, 28);
            this.BalanceAmoount_txt.TabIndex = 570;
            // 
            // Save_btn
            // 
            this.Save_btn.Location = new System.Drawing.Point(8, 31);
            this.Save_btn.Name = "Save_btn";
            this.Save_btn.Size = new System.Drawing.Size(100, 30);
            this.Save_btn.TabIndex = 571;
            this.Save_btn.Text = "Save";
            this.Save_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Save_btn.ForeColor = System.Drawing.Color.White;
            // 
            // Clear_btn
            // 
            this.Clear_btn.Location = new System.Drawing.Point(116, 31);
            this.Clear_btn.Name = "Clear_btn";
            this.Clear_btn.Size = new System.Drawing.Size(100, 30);
            this.Clear_btn.TabIndex = 572;
            this.Clear_btn.Text = "Clear";
            this.Clear_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Clear_btn.ForeColor = System.Drawing.Color.White;
            // 
            // Print_txt
            // 
            this.Print_txt.Location = new System.Drawing.Point(224, 31);
            this.Print_txt.Name = "Print_txt";
            this.Print_txt.Size = new System.Drawing.Size(100, 30);
            this.Print_txt.TabIndex = 573;
            this.Print_txt.Text = "Print";
            this.Print_txt.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Print_txt.ForeColor = System.Drawing.Color.White;
            // 
            // Close_btn
            // 
            this.Close_btn.Location = new System.Drawing.Point(332, 31);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Size = new System.Drawing.Size(100, 30);
            this.Close_btn.TabIndex = 574;
            this.Close_btn.Text = "Close";
            this.Close_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Close_btn.ForeColor = System.Drawing.Color.White;
            // 
            // PrintDetails_btn
            // 
            this.PrintDetails_btn.Location = new System.Drawing.Point(440, 31);
            this.PrintDetails_btn.Name = "PrintDetails_btn";
            this.PrintDetails_btn.Size = new System.Drawing.Size(100, 30);
            this.PrintDetails_btn.TabIndex = 575;
            this.PrintDetails_btn.Text = "Printer";
            this.PrintDetails_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.PrintDetails_btn.ForeColor = System.Drawing.Color.White;
            // 
            // PrintAdjustment_btn
            // 
            this.PrintAdjustment_btn.Location = new System.Drawing.Point(548, 31);
            this.PrintAdjustment_btn.Name = "PrintAdjustment_btn";
            this.PrintAdjustment_btn.Size = new System.Drawing.Size(100, 30);
            this.PrintAdjustment_btn.TabIndex = 576;
            this.PrintAdjustment_btn.Text = "Print Adjustment";
            this.PrintAdjustment_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.PrintAdjustment_btn.ForeColor = System.Drawing.Color.White;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(656, 3);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(110, 26);
            this.label43.TabIndex = 577;
            this.label43.Text = "";
            this.label43.ForeColor = System.Drawing.Color.Black;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(774, 3);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(110, 26);
            this.label44.TabIndex = 578;
            this.label44.Text = "";
            this.label44.ForeColor = System.Drawing.Color.Black;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(892, 3);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(110, 26);
            this.label46.TabIndex = 579;
            this.label46.Text = "";
            this.label46.ForeColor = System.Drawing.Color.Black;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(1010, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 26);
            this.label2.TabIndex = 580;
            this.label2.Text = "";
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.FinalDis_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FinalDis_txt_KeyDown);
            this.printDocument3.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument3_PrintPage);
            this.Close_btn.Click += new System.EventHandler(this.Close_btn_Click);
            this.Price_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Price_txt_KeyPress);
            this.Quantity_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Quantity_txt_KeyPress);
            this.DisPerc_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DisPerc_txt_KeyPress);
            this.DisAmt_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DisAmt_txt_KeyPress);
            this.A4Print.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.A4Print_PrintPage);
            this.A5Print.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.A5Print_PrintPage);
            this.Product_txt.SelectedIndexChanged += new System.EventHandler(this.Product_txt_SelectedIndexChanged);
            this.DisAmt_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DisAmt_txt_KeyDown);
            this.Print_txt.Click += new System.EventHandler(this.Print_txt_Click);
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            this.Discount_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Discount_txt_KeyDown);
            this.FinalDis_txt.TextChanged += new System.EventHandler(this.FinalDis_txt_TextChanged);
            this.print3Inch.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.print3Inch_PrintPage);
            this.print4inch.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.print4inch_PrintPage);
            this.Discount_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Discount_txt_KeyPress);
            this.FinalDis_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FinalDis_txt_KeyPress);
            this.Load += new System.EventHandler(this.DummySales_Load);
            this.PrintDetails_btn.Click += new System.EventHandler(this.PrintDetails_btn_Click);
            this.PrintAdjustment_btn.Click += new System.EventHandler(this.PrintAdjustment_btn_Click);
            this.PayType_combo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PayType_combo_KeyDown);
            this.guna2CustomGradientPanel5.Paint += new System.Windows.Forms.PaintEventHandler(this.guna2CustomGradientPanel5_Paint);
            this.Meter_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Meter_txt_KeyPress);
            this.BillSerial_btn.Click += new System.EventHandler(this.BillSerial_btn_Click);
            this.Save_btn.Click += new System.EventHandler(this.Save_btn_Click);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.Meter_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Meter_txt_KeyDown);
            this.Delete_btn.Click += new System.EventHandler(this.Delete_btn_Click);
            this.Clear_btn.Click += new System.EventHandler(this.Clear_btn_Click);
            this.Quantity_txt.TextChanged += new System.EventHandler(this.Quantity_txt_TextChanged);
            this.Amount_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Amount_txt_KeyDown);
            this.DisPerc_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DisPerc_txt_KeyDown);
            this.Product_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Product_txt_KeyDown);
            this.Price_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Price_txt_KeyDown);
            this.Quantity_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Quantity_txt_KeyDown);
            this.Add_btn.Click += new System.EventHandler(this.Add_btn_Click);
            this.EmpId_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EmpId_txt_KeyDown);
            this.Discount_txt.TextChanged += new System.EventHandler(this.Discount_txt_TextChanged);
            this.CustomerName_txt.TextChanged += new System.EventHandler(this.CustomerName_txt_TextChanged);
            this.dataGridView2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView2_KeyDown);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.CustomerName_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomerName_txt_KeyDown);
            this.Contact_txt.TextChanged += new System.EventHandler(this.Contact_txt_TextChanged);
            this.Contact_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Contact_txt_KeyDown);
            this.CustomerCard_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomerCard_txt_KeyDown);
            this.CustomerCard_txt.TextChanged += new System.EventHandler(this.CustomerCard_txt_TextChanged);
            this.PaidAmount_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PaidAmount_txt_KeyDown);
            this.PaidAmount_txt.TextChanged += new System.EventHandler(this.PaidAmount_txt_TextChanged);
            this.PaidAmount_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PaidAmount_txt_KeyPress);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.Balance_lbl);
            this.panel1.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.label33);
            this.panel4.Controls.Add(this.label34);
            this.guna2CustomGradientPanel1.Controls.Add(this.label13);
            this.guna2CustomGradientPanel1.Controls.Add(this.System_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label3);
            this.guna2CustomGradientPanel1.Controls.Add(this.SerialNo_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.BillSerial_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.label10);
            this.guna2CustomGradientPanel1.Controls.Add(this.dateTimePicker1);
            this.guna2CustomGradientPanel1.Controls.Add(this.label9);
            this.guna2CustomGradientPanel1.Controls.Add(this.From_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label1);
            this.guna2CustomGradientPanel1.Controls.Add(this.label17);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel2);
            this.guna2CustomGradientPanel3.Controls.Add(this.CustomerCard_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label20);
            this.guna2CustomGradientPanel3.Controls.Add(this.CustomerName_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.button1);
            this.guna2CustomGradientPanel3.Controls.Add(this.label42);
            this.guna2CustomGradientPanel3.Controls.Add(this.Contact_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.checkBox1);
            this.guna2CustomGradientPanel3.Controls.Add(this.label14);
            this.guna2CustomGradientPanel3.Controls.Add(this.EmpId_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label4);
            this.guna2CustomGradientPanel3.Controls.Add(this.Product_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label12);
            this.guna2CustomGradientPanel3.Controls.Add(this.Price_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label30);
            this.guna2CustomGradientPanel3.Controls.Add(this.Meter_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label5);
            this.guna2CustomGradientPanel3.Controls.Add(this.Quantity_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label6);
            this.guna2CustomGradientPanel3.Controls.Add(this.Amount_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label31);
            this.guna2CustomGradientPanel3.Controls.Add(this.DisPerc_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.label32);
            this.guna2CustomGradientPanel3.Controls.Add(this.DisAmt_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.Add_btn);
            this.guna2CustomGradientPanel3.Controls.Add(this.Delete_btn);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel1);
            this.guna2CustomGradientPanel4.Controls.Add(this.label7);
            this.guna2CustomGradientPanel4.Controls.Add(this.NoOfItems_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.label8);
            this.guna2CustomGradientPanel4.Controls.Add(this.TotQty_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.label35);
            this.guna2CustomGradientPanel4.Controls.Add(this.TotalAmount_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.label15);
            this.guna2CustomGradientPanel4.Controls.Add(this.Discount_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.label36);
            this.guna2CustomGradientPanel4.Controls.Add(this.FinalDis_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.label16);
            this.guna2CustomGradientPanel4.Controls.Add(this.NetAmount_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.label18);
            this.guna2CustomGradientPanel4.Controls.Add(this.PayType_combo);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel4);
            this.guna2CustomGradientPanel4.Controls.Add(this.PaidAmount_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel3);
            this.guna2CustomGradientPanel4.Controls.Add(this.BalanceAmoount_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.Save_btn);
            this.guna2CustomGradientPanel5.Controls.Add(this.Clear_btn);
            this.guna2CustomGradientPanel5.Controls.Add(this.Print_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.Close_btn);
            this.guna2CustomGradientPanel5.Controls.Add(this.PrintDetails_btn);
            this.guna2CustomGradientPanel5.Controls.Add(this.PrintAdjustment_btn);
            this.guna2CustomGradientPanel5.Controls.Add(this.label43);
            this.guna2CustomGradientPanel5.Controls.Add(this.label44);
            this.guna2CustomGradientPanel5.Controls.Add(this.label46);
            this.guna2CustomGradientPanel5.Controls.Add(this.label2);
            // 
            // DummySales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1360, 700);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.guna2CustomGradientPanel5);
            this.Controls.Add(this.guna2CustomGradientPanel4);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.guna2CustomGradientPanel3);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.KeyPreview = true;
            this.Name = "DummySales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DummySales";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.guna2CustomGradientPanel3.ResumeLayout(false);
            this.guna2CustomGradientPanel4.ResumeLayout(false);
            this.guna2CustomGradientPanel5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
