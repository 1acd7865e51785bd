using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SalesShop.Barcode
{
    public partial class BarcodeGenerator
    {
        private void InitializeComponent()
        {
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.SelectMedium = new PrintDocument();
            this.SelectLarge = new PrintDocument();
            this.LargeBarcode = new PrintDocument();
            this.MediumPrint = new PrintDocument();
            this.MediumBarcode = new PrintDocument();
            this.SingleBarcode = new PrintDocument();
            this.SelectLarge1 = new PrintDocument();
            this.LargeBarcode1 = new PrintDocument();
            this.dataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.id = new DataGridViewTextBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.amount = new DataGridViewTextBoxColumn();
            this.crossamt = new DataGridViewTextBoxColumn();
            this.qty = new DataGridViewTextBoxColumn();
            this.size = new DataGridViewTextBoxColumn();
            this.agentbar = new DataGridViewTextBoxColumn();
            this.oldbar = new DataGridViewTextBoxColumn();
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.label2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.comboBox1 = new Guna.UI2.WinForms.Guna2TextBox();
            this.Id_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.ProdName_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Amount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.CrossAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Quan_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Gen_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Delete_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.queuedelete_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2CustomGradientPanel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.label10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Totqty_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Size_Combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.checkBox1 = new Guna.UI2.WinForms.Guna2CheckBox();
            this.guna2GradientButton1 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Print_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.PrintAll_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label15 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.guna2CustomGradientPanel1.SuspendLayout();
            this.guna2CustomGradientPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.ClientSize = new Size(400, 300);
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // SelectMedium
            // 
            this.SelectMedium.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // SelectLarge
            // 
            this.SelectLarge.PrintPage += new PrintPageEventHandler(this.SelectLarge_PrintPage);
            // 
            // LargeBarcode
            // 
            this.LargeBarcode.PrintPage += new PrintPageEventHandler(this.printDocument3_PrintPage);
            // 
            // MediumPrint
            // 
            this.MediumPrint.PrintPage += new PrintPageEventHandler(this.MediumPrint_PrintPage);
            // 
            // MediumBarcode
            // 
            this.MediumBarcode.PrintPage += new PrintPageEventHandler(this.MediumBarcode_PrintPage);
            // 
            // SingleBarcode
            // 
            this.SingleBarcode.PrintPage += new PrintPageEventHandler(this.SingleBarcode_PrintPage);
            // 
            // SelectLarge1
            // 
            this.SelectLarge1.PrintPage += new PrintPageEventHandler(this.SelectLarge1_PrintPage);
            // 
            // LargeBarcode1
            // 
            this.LargeBarcode1.PrintPage += new PrintPageEventHandler(this.LargeBarcode1_PrintPage);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = Color.Gainsboro;
            this.dataGridView1.ColumnHeadersHeight = 27;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.id,
            this.name,
            this.amount,
            this.crossamt,
            this.qty,
            this.size,
            this.agentbar,
            this.oldbar});
            this.dataGridView1.Location = new Point(15, 139);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(944, 354);
            this.dataGridView1.TabIndex = 214;
            this.dataGridView1.TabStop = false;
            // 
            // id
            // 
            this.id.HeaderText = "Product Id";
            this.id.Name = "id";
            // 
            // name
            // 
            this.name.HeaderText = "Product Name";
            this.name.Name = "name";
            // 
            // amount
            // 
            this.amount.HeaderText = "Amount";
            this.amount.Name = "amount";
            // 
            // crossamt
            // 
            this.crossamt.HeaderText = "MRP";
            this.crossamt.Name = "crossamt";
            // 
            // qty
            // 
            this.qty.HeaderText = "Qty";
            this.qty.Name = "qty";
            // 
            // size
            // 
            this.size.HeaderText = "Size";
            this.size.Name = "size";
            // 
            // agentbar
            // 
            this.agentbar.HeaderText = "Code";
            this.agentbar.Name = "agentbar";
            // 
            // oldbar
            // 
            this.oldbar.HeaderText = "Old Barcode";
            this.oldbar.Name = "oldbar";
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.guna2CustomGradientPanel1.BorderColor = Color.Black;
            this.guna2CustomGradientPanel1.BorderThickness = 1;
            this.guna2CustomGradientPanel1.Controls.Add(this.label2);
            this.guna2CustomGradientPanel1.Controls.Add(this.label7);
            this.guna2CustomGradientPanel1.Controls.Add(this.label3);
            this.guna2CustomGradientPanel1.Controls.Add(this.label4);
            this.guna2CustomGradientPanel1.Controls.Add(this.label5);
            this.guna2CustomGradientPanel1.Controls.Add(this.label6);
            this.guna2CustomGradientPanel1.Controls.Add(this.comboBox1);
            this.guna2CustomGradientPanel1.Controls.Add(this.Id_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.ProdName_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.Amount_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.CrossAmt_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.Quan_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.Gen_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.Delete_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.queuedelete_btn);
            this.guna2CustomGradientPanel1.Location = new Point(15, 58);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new Size(948, 75);
            this.guna2CustomGradientPanel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            this.label2.Location = new Point(8, 7);
            this.label2.Name = "label2";
            this.label2.TabStop = false;
            this.label2.Text = "Barcode";
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            this.label7.Location = new Point(133, 7);
            this.label7.Name = "label7";
            this.label7.TabStop = false;
            this.label7.Text = "Product Id";
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            this.label3.Location = new Point(238, 7);
            this.label3.Name = "label3";
            this.label3.TabStop = false;
            this.label3.Text = "Product Name";
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            this.label4.Location = new Point(413, 7);
            this.label4.Name = "label4";
            this.label4.TabStop = false;
            this.label4.Text = "Amount";
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            this.label5.Location = new Point(508, 7);
            this.label5.Name = "label5";
            this.label5.TabStop = false;
            this.label5.Text = "MRP";
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            this.label6.Location = new Point(603, 7);
            this.label6.Name = "label6";
            this.label6.TabStop = false;
            this.label6.Text = "Quantity";
            // 
            // comboBox1
            // 
            this.comboBox1.BorderColor = Color.DimGray;
            this.comboBox1.BorderRadius = 5;
            this.comboBox1.DefaultText = "";
            this.comboBox1.Font = new Font("Cambria", 11.25F);
            this.comboBox1.ForeColor = Color.Black;
            this.comboBox1.Location = new Point(8, 35);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.PlaceholderText = "";
            this.comboBox1.SelectedText = "";
            this.comboBox1.Size = new Size(120, 28);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.KeyDown += new KeyEventHandler(this.comboBox1_KeyDown);
            this.comboBox1.KeyPress += new KeyPressEventHandler(this.comboBox1_KeyPress);
            // 
            // Id_txt
            // 
            this.Id_txt.BorderColor = Color.DimGray;
            this.Id_txt.BorderRadius = 5;
            this.Id_txt.DefaultText = "";
            this.Id_txt.Font = new Font("Cambria", 11.25F);
            this.Id_txt.ForeColor = Color.Black;
            this.Id_txt.Location = new Point(133, 35);
            this.Id_txt.Name = "Id_txt";
            this.Id_txt.PlaceholderText = "";
            this.Id_txt.SelectedText = "";
            this.Id_txt.Size = new Size(100, 28);
            this.Id_txt.TabIndex = 6;
            this.Id_txt.ReadOnly = true;
            this.Id_txt.TabStop = false;
            // 
            // ProdName_txt
            // 
            this.ProdName_txt.BorderColor = Color.DimGray;
            this.ProdName_txt.BorderRadius = 5;
            this.ProdName_txt.DefaultText = "";
            this.ProdName_txt.Font = new Font("Cambria", 11.25F);
            this.ProdName_txt.ForeColor = Color.Black;
            this.ProdName_txt.Location = new Point(238, 35);
            this.ProdName_txt.Name = "ProdName_txt";
            this.ProdName_txt.PlaceholderText = "";
            this.ProdName_txt.SelectedText = "";
            this.ProdName_txt.Size = new Size(170, 28);
            this.ProdName_txt.TabIndex = 7;
            // 
            // Amount_txt
            // 
            this.Amount_txt.BorderColor = Color.DimGray;
            this.Amount_txt.BorderRadius = 5;
            this.Amount_txt.DefaultText = "";
            this.Amount_txt.Font = new Font("Cambria", 11.25F);
            this.Amount_txt.ForeColor = Color.Black;
            this.Amount_txt.Location = new Point(413, 35);
            this.Amount_txt.Name = "Amount_txt";
            this.Amount_txt.PlaceholderText = "";
            this.Amount_txt.SelectedText = "";
            this.Amount_txt.Size = new Size(90, 28);
            this.Amount_txt.TabIndex = 1;
            this.Amount_txt.KeyDown += new KeyEventHandler(this.Amount_txt_KeyDown);
            // 
            // CrossAmt_txt
            // 
            this.CrossAmt_txt.BorderColor = Color.DimGray;
            this.CrossAmt_txt.BorderRadius = 5;
            this.CrossAmt_txt.DefaultText = "";
            this.CrossAmt_txt.Font = new Font("Cambria", 11.25F);
            this.CrossAmt_txt.ForeColor = Color.Black;
            this.CrossAmt_txt.Location = new Point(508, 35);
            this.CrossAmt_txt.Name = "CrossAmt_txt";
            this.CrossAmt_txt.PlaceholderText = "";
            this.CrossAmt_txt.SelectedText = "";
            this.CrossAmt_txt.Size = new Size(90, 28);
            this.CrossAmt_txt.TabIndex = 2;
            this.CrossAmt_txt.KeyDown += new KeyEventHandler(this.CrossAmt_txt_KeyDown);
            // 
            // Quan_txt
            // 
            this.Quan_txt.BorderColor = Color.DimGray;
            this.Quan_txt.BorderRadius = 5;
            this.Quan_txt.DefaultText = "";
            this.Quan_txt.Font = new Font("Cambria", 11.25F);
            this.Quan_txt.ForeColor = Color.Black;
            this.Quan_txt.Location = new Point(603, 35);
            this.Quan_txt.Name = "Quan_txt";
            this.Quan_txt.PlaceholderText = "";
            this.Quan_txt.SelectedText = "";
            this.Quan_txt.Size = new Size(80, 28);
            this.Quan_txt.TabIndex = 3;
            this.Quan_txt.KeyDown += new KeyEventHandler(this.Quan_txt_KeyDown);
            // 
            // Gen_btn
            // 
            this.Gen_btn.BorderRadius = 10;
            this.Gen_btn.FillColor = Color.FromArgb(0, 151, 220);
            this.Gen_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            this.Gen_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            this.Gen_btn.ForeColor = Color.White;
            this.Gen_btn.Location = new Point(690, 34);
            this.Gen_btn.Name = "Gen_btn";
            this.Gen_btn.Size = new Size(89, 30);
            this.Gen_btn.TabIndex = 4;
            this.Gen_btn.Text = "Add";
            this.Gen_btn.Click += new EventHandler(this.Gen_btn_Click);
            // 
            // Delete_btn
            // 
            this.Delete_btn.BorderRadius = 10;
            this.Delete_btn.FillColor = Color.FromArgb(0, 151, 220);
            this.Delete_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            this.Delete_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            this.Delete_btn.ForeColor = Color.White;
            this.Delete_btn.Location = new Point(783, 34);
            this.Delete_btn.Name = "Delete_btn";
            this.Delete_btn.Size = new Size(89, 30);
            this.Delete_btn.TabIndex = 5;
            this.Delete_btn.Text = "Delete";
            this.Delete_btn.Click += new EventHandler(this.Delete_btn_Click);
            // 
            // queuedelete_btn
            // 
            this.queuedelete_btn.BorderRadius = 10;
            this.queuedelete_btn.FillColor = Color.Purple;
            this.queuedelete_btn.FillColor2 = Color.Purple;
            this.queuedelete_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            this.queuedelete_btn.ForeColor = Color.White;
            this.queuedelete_btn.Location = new Point(876, 34);
            this.queuedelete_btn.Name = "queuedelete_btn";
            this.queuedelete_btn.Size = new Size(64, 30);
            this.queuedelete_btn.TabIndex = 8;
            this.queuedelete_btn.Text = "Clear";
            this.queuedelete_btn.Click += new EventHandler(this.queuedelete_btn_Click);
            // 
            // guna2CustomGradientPanel2
            // 
            this.guna2CustomGradientPanel2.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.guna2CustomGradientPanel2.BorderColor = Color.Black;
            this.guna2CustomGradientPanel2.BorderThickness = 1;
            this.guna2CustomGradientPanel2.Controls.Add(this.label10);
            this.guna2CustomGradientPanel2.Controls.Add(this.label8);
            this.guna2CustomGradientPanel2.Controls.Add(this.Totqty_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.Size_Combo);
            this.guna2CustomGradientPanel2.Controls.Add(this.checkBox1);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2GradientButton1);
            this.guna2CustomGradientPanel2.Controls.Add(this.Print_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.PrintAll_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.Close_btn);
            this.guna2CustomGradientPanel2.Location = new Point(15, 502);
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Size = new Size(948, 63);
            this.guna2CustomGradientPanel2.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            this.label10.Location = new Point(17, 2);
            this.label10.Name = "label10";
            this.label10.TabStop = false;
            this.label10.Text = "Total Qty";
            // 
            // label8
            // 
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            this.label8.Location = new Point(160, 2);
            this.label8.Name = "label8";
            this.label8.TabStop = false;
            this.label8.Text = "Choose Size";
            // 
            // Totqty_txt
            // 
            this.Totqty_txt.BorderColor = Color.DimGray;
            this.Totqty_txt.BorderRadius = 5;
            this.Totqty_txt.DefaultText = "";
            this.Totqty_txt.Font = new Font("Cambria", 11.25F);
            this.Totqty_txt.ForeColor = Color.Black;
            this.Totqty_txt.Location = new Point(17, 28);
            this.Totqty_txt.Name = "Totqty_txt";
            this.Totqty_txt.PlaceholderText = "";
            this.Totqty_txt.SelectedText = "";
            this.Totqty_txt.Size = new Size(120, 28);
            this.Totqty_txt.TabIndex = 9;
            this.Totqty_txt.ReadOnly = true;
            this.Totqty_txt.TabStop = false;
            // 
            // Size_Combo
            // 
            this.Size_Combo.BorderColor = Color.DimGray;
            this.Size_Combo.BorderRadius = 5;
            this.Size_Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Size_Combo.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            this.Size_Combo.ForeColor = Color.Black;
            this.Size_Combo.Items.AddRange(new object[] {
            "MEDIUM",
            "LARGET1",
            "LARGET2",
            "SMALL"});
            this.Size_Combo.Location = new Point(160, 28);
            this.Size_Combo.Name = "Size_Combo";
            this.Size_Combo.Size = new Size(150, 28);
            this.Size_Combo.TabIndex = 10;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            this.checkBox1.ForeColor = Color.Black;
            this.checkBox1.Location = new Point(325, 30);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(100, 28);
            this.checkBox1.TabIndex = 11;
            this.checkBox1.TabStop = false;
            this.checkBox1.Text = "Print Size";
            // 
            // guna2GradientButton1
            // 
            this.guna2GradientButton1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.guna2GradientButton1.BorderRadius = 10;
            this.guna2GradientButton1.FillColor = Color.FromArgb(0, 151, 220);
            this.guna2GradientButton1.FillColor2 = Color.FromArgb(0, 151, 220);
            this.guna2GradientButton1.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            this.guna2GradientButton1.ForeColor = Color.White;
            this.guna2GradientButton1.Location = new Point(556, 26);
            this.guna2GradientButton1.Name = "guna2GradientButton1";
            this.guna2GradientButton1.Size = new Size(89, 30);
            this.guna2GradientButton1.TabIndex = 12;
            this.guna2GradientButton1.Text = "Preview";
            this.guna2GradientButton1.Click += new EventHandler(this.guna2GradientButton1_Click);
            // 
            // Print_btn
            // 
            this.Print_btn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Print_btn.BorderRadius = 10;
            this.Print_btn.FillColor = Color.FromArgb(0, 151, 220);
            this.Print_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            this.Print_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            this.Print_btn.ForeColor = Color.White;
            this.Print_btn.Location = new Point(651, 26);
            this.Print_btn.Name = "Print_btn";
            this.Print_btn.Size = new Size(89, 30);
            this.Print_btn.TabIndex = 13;
            this.Print_btn.Text = "Print";
            this.Print_btn.Click += new EventHandler(this.Print_btn_Click);
            // 
            // PrintAll_btn
            // 
            this.PrintAll_btn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.PrintAll_btn.BorderRadius = 10;
            this.PrintAll_btn.FillColor = Color.FromArgb(0, 151, 220);
            this.PrintAll_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            this.PrintAll_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            this.PrintAll_btn.ForeColor = Color.White;
            this.PrintAll_btn.Location = new Point(746, 26);
            this.PrintAll_btn.Name = "PrintAll_btn";
            this.PrintAll_btn.Size = new Size(110, 30);
            this.PrintAll_btn.TabIndex = 14;
            this.PrintAll_btn.Text = "PrintAll";
            this.PrintAll_btn.Click += new EventHandler(this.PrintAll_btn_Click);
            // 
            // Close_btn
            // 
            this.Close_btn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Close_btn.BorderRadius = 10;
            this.Close_btn.FillColor = Color.Purple;
            this.Close_btn.FillColor2 = Color.Purple;
            this.Close_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            this.Close_btn.ForeColor = Color.White;
            this.Close_btn.Location = new Point(841, 26);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Size = new Size(89, 30);
            this.Close_btn.TabIndex = 15;
            this.Close_btn.Text = "Close";
            this.Close_btn.Click += new EventHandler(this.Close_btn_Click);
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Sitka Display", 20.25F, FontStyle.Bold);
            this.label1.Location = new Point(11, 11);
            this.label1.Name = "label1";
            this.label1.TabStop = false;
            this.label1.Text = "Barcode Generator";
            // 
            // label15
            // 
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            this.label15.Location = new Point(700, 20);
            this.label15.Name = "label15";
            this.label15.TabStop = false;
            this.label15.Text = "Price Tags";
            // 
            // BarcodeGenerator
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(974, 578);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.Controls.Add(this.guna2CustomGradientPanel2);
            this.Name = "BarcodeGenerator";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BarcodeGenerator";
            this.Load += new EventHandler(this.BarcodeGenerator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.guna2CustomGradientPanel1.PerformLayout();
            this.guna2CustomGradientPanel2.ResumeLayout(false);
            this.guna2CustomGradientPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
