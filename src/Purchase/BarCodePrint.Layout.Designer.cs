namespace SalesShop.Purchase
{
    partial class BarCodePrint
    {
        private void InitializeComponent()
        {
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.PCName_combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.checkBox1 = new Guna.UI2.WinForms.Guna2CheckBox();
            this.checkBox2 = new Guna.UI2.WinForms.Guna2CheckBox();
            this.label6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Size_Combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.button1 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.button2 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Print_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Totqty_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.PrintAll_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2CustomGradientPanel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.label8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label15 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.PrintStatus_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.SelectLargePrint1 = new System.Drawing.Printing.PrintDocument();
            this.ContinousPrint1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.LargePrintDoc = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.ContinousPrint = new System.Drawing.Printing.PrintDocument();
            this.MediumBarcode = new System.Drawing.Printing.PrintDocument();
            this.SelectMediumPrint = new System.Drawing.Printing.PrintDocument();
            this.SelectLargePrint = new System.Drawing.Printing.PrintDocument();
            this.guna2CustomGradientPanel1.SuspendLayout();
            this.guna2CustomGradientPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // guna2CustomGradientPanel1
            this.guna2CustomGradientPanel1.Controls.Add(this.label2);
            this.guna2CustomGradientPanel1.Controls.Add(this.Size_Combo);
            this.guna2CustomGradientPanel1.Controls.Add(this.checkBox1);
            this.guna2CustomGradientPanel1.Controls.Add(this.checkBox2);
            this.guna2CustomGradientPanel1.Controls.Add(this.label6);
            this.guna2CustomGradientPanel1.Controls.Add(this.PCName_combo);
            this.guna2CustomGradientPanel1.Controls.Add(this.button1);
            this.guna2CustomGradientPanel1.Controls.Add(this.button2);
            this.guna2CustomGradientPanel1.Location = new System.Drawing.Point(10, 10);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new System.Drawing.Size(980, 96);
            // PCName_combo
            this.PCName_combo.Location = new System.Drawing.Point(680, 10);
            this.PCName_combo.Name = "PCName_combo";
            this.PCName_combo.Size = new System.Drawing.Size(150, 30);
            // checkBox1
            this.checkBox1.Location = new System.Drawing.Point(286, 10);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(130, 24);
            this.checkBox1.Text = "Print size";
            // checkBox2
            this.checkBox2.Location = new System.Drawing.Point(424, 10);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(130, 24);
            this.checkBox2.Text = "Other PC";
            // label6
            this.label6.Location = new System.Drawing.Point(562, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 22);
            this.label6.Text = "PC Name";
            // label2
            this.label2.Location = new System.Drawing.Point(10, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 22);
            this.label2.Text = "Size";
            // Size_Combo
            this.Size_Combo.Location = new System.Drawing.Point(128, 10);
            this.Size_Combo.Name = "Size_Combo";
            this.Size_Combo.Size = new System.Drawing.Size(150, 30);
            this.Size_Combo.Items.AddRange(new object[] {"MEDIUM", "LARGET1", "LARGET2"});
            // button1
            this.button1.Location = new System.Drawing.Point(838, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 34);
            this.button1.Text = "button1";
            // button2
            this.button2.Location = new System.Drawing.Point(10, 52);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(110, 34);
            this.button2.Text = "button2";
            // Print_btn
            this.Print_btn.Location = new System.Drawing.Point(522, 10);
            this.Print_btn.Name = "Print_btn";
            this.Print_btn.Size = new System.Drawing.Size(110, 34);
            this.Print_btn.Text = "Print";
            // Totqty_txt
            this.Totqty_txt.Location = new System.Drawing.Point(128, 10);
            this.Totqty_txt.Name = "Totqty_txt";
            this.Totqty_txt.Size = new System.Drawing.Size(150, 30);
            // PrintAll_btn
            this.PrintAll_btn.Location = new System.Drawing.Point(640, 10);
            this.PrintAll_btn.Name = "PrintAll_btn";
            this.PrintAll_btn.Size = new System.Drawing.Size(110, 34);
            this.PrintAll_btn.Text = "Print All";
            // Close_btn
            this.Close_btn.Location = new System.Drawing.Point(10, 52);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Size = new System.Drawing.Size(110, 34);
            this.Close_btn.Text = "Close";
            // guna2CustomGradientPanel2
            this.guna2CustomGradientPanel2.Controls.Add(this.label8);
            this.guna2CustomGradientPanel2.Controls.Add(this.Totqty_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel6);
            this.guna2CustomGradientPanel2.Controls.Add(this.label15);
            this.guna2CustomGradientPanel2.Controls.Add(this.Print_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.PrintAll_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.PrintStatus_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.Close_btn);
            this.guna2CustomGradientPanel2.Location = new System.Drawing.Point(10, 114);
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Size = new System.Drawing.Size(980, 96);
            // label8
            this.label8.Location = new System.Drawing.Point(10, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 22);
            this.label8.Text = "Total Qty";
            // guna2HtmlLabel6
            this.guna2HtmlLabel6.Location = new System.Drawing.Point(286, 10);
            this.guna2HtmlLabel6.Name = "guna2HtmlLabel6";
            this.guna2HtmlLabel6.Size = new System.Drawing.Size(110, 22);
            this.guna2HtmlLabel6.Text = "";
            // label15
            this.label15.Location = new System.Drawing.Point(404, 10);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 22);
            this.label15.Text = "";
            // PrintStatus_btn
            this.PrintStatus_btn.Location = new System.Drawing.Point(758, 10);
            this.PrintStatus_btn.Name = "PrintStatus_btn";
            this.PrintStatus_btn.Size = new System.Drawing.Size(110, 34);
            this.PrintStatus_btn.Text = "Mark Printed";
            // dataGridView1
            this.dataGridView1.Location = new System.Drawing.Point(10, 218);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(980, 200);
            this.dataGridView1.AllowUserToAddRows = false;
            // SelectLargePrint1
            // ContinousPrint1
            // printDocument1
            // LargePrintDoc
            // printPreviewDialog1
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // ContinousPrint
            // MediumBarcode
            // SelectMediumPrint
            // SelectLargePrint
            this.SelectMediumPrint.PrintPage += this.SelectPrint_PrintPage;
            this.SelectLargePrint.PrintPage += this.SelectLargePrint_PrintPage;
            this.checkBox2.CheckedChanged += this.checkBox2_CheckedChanged;
            this.PCName_combo.SelectedIndexChanged += this.PCName_combo_SelectedIndexChanged;
            this.dataGridView1.CellBeginEdit += this.dataGridView1_CellBeginEdit;
            this.dataGridView1.CellEndEdit += this.dataGridView1_CellEndEdit;
            this.button1.Click += this.button1_Click;
            this.button2.Click += this.button2_Click;
            this.Close_btn.Click += this.Close_btn_Click;
            this.PrintStatus_btn.Click += this.PrintStatus_btn_Click;
            this.SelectLargePrint1.PrintPage += this.SelectLargePrint1_PrintPage;
            this.ContinousPrint1.PrintPage += this.ContinousPrint1_PrintPage;
            this.ContinousPrint.PrintPage += this.ContinousPrint_PrintPage;
            this.Print_btn.Click += this.Print_btn_Click;
            this.printDocument1.PrintPage += this.printDocument1_PrintPage;
            this.PrintAll_btn.Click += this.PrintAll_btn_Click;
            this.MediumBarcode.PrintPage += this.MediumBarcode_PrintPage;
            // BarCodePrint
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.Controls.Add(this.guna2CustomGradientPanel2);
            this.Controls.Add(this.dataGridView1);
            this.Name = "BarCodePrint";
            this.Text = "BarCodePrint";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.guna2CustomGradientPanel2.ResumeLayout(false);
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
