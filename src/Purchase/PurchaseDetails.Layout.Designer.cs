using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlClient;
using Guna.UI2.WinForms;

namespace SalesShop.Purchase
{
    public partial class PurchaseDetails : Form
    {
        /// <summary>
        /// Designer-generated layout: keep the SuspendLayout/BeginInit and ResumeLayout/EndInit
        /// pairs matched when adding controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchaseDetails));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            dateTimePicker1 = new DateTimePicker();
            printDocument1 = new System.Drawing.Printing.PrintDocument();
            printPreviewDialog1 = new PrintPreviewDialog();
            ContinousPrint = new System.Drawing.Printing.PrintDocument();
            MediumBarcode = new System.Drawing.Printing.PrintDocument();
            SelectMediumPrint = new System.Drawing.Printing.PrintDocument();
            SerialNo_txt = new Guna2TextBox();
            label10 = new Guna2HtmlLabel();
            panel4 = new Guna2CustomGradientPanel();
            guna2CustomGradientPanel2 = new Guna2CustomGradientPanel();
            label15 = new Guna2HtmlLabel();
            Clear_btn = new Guna2GradientButton();
            Print_btn = new Guna2GradientButton();
            Print1_btn = new Guna2GradientButton();
            label14 = new Guna2HtmlLabel();
            label13 = new Guna2HtmlLabel();
            Size_Combo = new Guna2ComboBox();
            Totqty_txt = new Guna2TextBox();
            dataGridView3 = new Guna2DataGridView();
            checkBox1 = new Guna2CheckBox();
            label12 = new Guna2HtmlLabel();
            ProductName_combo = new Guna2ComboBox();
            NoOfItems_txt = new Guna2TextBox();
            guna2CustomGradientPanel1 = new Guna2CustomGradientPanel();
            guna2GradientButton1 = new Guna2GradientButton();
            label16 = new Guna2HtmlLabel();
            FinalAmount_txt = new Guna2TextBox();
            label4 = new Guna2HtmlLabel();
            Vat_txt = new Guna2TextBox();
            label5 = new Guna2HtmlLabel();
            Discount_txt = new Guna2TextBox();
            label7 = new Guna2HtmlLabel();
            TotalAmount_txt = new Guna2TextBox();
            label8 = new Guna2HtmlLabel();
            panel3 = new Guna2CustomGradientPanel();
            guna2CustomGradientPanel5 = new Guna2CustomGradientPanel();
            Close_btn = new Guna2GradientButton();
            label11 = new Guna2HtmlLabel();
            Totalqty_txt = new Guna2TextBox();
            label6 = new Guna2HtmlLabel();
            recno_txt = new Guna2TextBox();
            guna2CustomGradientPanel4 = new Guna2CustomGradientPanel();
            dataGridView2 = new Guna2DataGridView();
            dataGridView1 = new Guna2DataGridView();
            InvoiceNo_txt = new Guna2TextBox();
            label9 = new Guna2HtmlLabel();
            AgentName_txt = new Guna2TextBox();
            label2 = new Guna2HtmlLabel();
            label3 = new Guna2HtmlLabel();
            guna2CustomGradientPanel3 = new Guna2CustomGradientPanel();
            prodid_btn = new Guna2GradientButton();
            guna2CustomGradientPanel6 = new Guna2CustomGradientPanel();
            label1 = new Guna2HtmlLabel();
            SelectLargePrint = new System.Drawing.Printing.PrintDocument();
            SelectLargePrint1 = new System.Drawing.Printing.PrintDocument();
            ContinousPrint1 = new System.Drawing.Printing.PrintDocument();
            panel4.SuspendLayout();
            guna2CustomGradientPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView3).BeginInit();
            guna2CustomGradientPanel1.SuspendLayout();
            panel3.SuspendLayout();
            guna2CustomGradientPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            guna2CustomGradientPanel3.SuspendLayout();
            guna2CustomGradientPanel6.SuspendLayout();
            SuspendLayout();
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dateTimePicker1.Location = new Point(379, 33);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Size = new Size(195, 26);
            dateTimePicker1.TabIndex = 35;
            dateTimePicker1.TabStop = false;
            // 
            // printDocument1
            // 
            printDocument1.PrintPage += printDocument1_PrintPage;
            // 
            // printPreviewDialog1
            // 
            printPreviewDialog1.AutoScrollMargin = new Size(0, 0);
            printPreviewDialog1.AutoScrollMinSize = new Size(0, 0);
            printPreviewDialog1.ClientSize = new Size(400, 300);
            printPreviewDialog1.Enabled = true;
            printPreviewDialog1.Icon = (Icon)resources.GetObject("printPreviewDialog1.Icon");
            printPreviewDialog1.Name = "printPreviewDialog1";
            printPreviewDialog1.Visible = false;
            // 
            // ContinousPrint
            // 
            ContinousPrint.PrintPage += ContinousPrint_PrintPage;
            // 
            // MediumBarcode
            // 
            MediumBarcode.PrintPage += MediumBarcode_PrintPage;
            // 
            // SelectMediumPrint
            // 
            SelectMediumPrint.PrintPage += SelectMediumPrint_PrintPage;
            // 
            // SerialNo_txt
            // 
            SerialNo_txt.BackColor = SystemColors.Control;
            SerialNo_txt.BorderColor = Color.DimGray;
            SerialNo_txt.BorderRadius = 5;
            SerialNo_txt.Cursor = Cursors.IBeam;
            SerialNo_txt.DefaultText = "";
            SerialNo_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            SerialNo_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            SerialNo_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            SerialNo_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            SerialNo_txt.FillColor = SystemColors.Control;
            SerialNo_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            SerialNo_txt.Font = new Font("Cambria", 11.25F);
            SerialNo_txt.ForeColor = Color.Black;
            SerialNo_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            SerialNo_txt.Location = new Point(35, 94);
            SerialNo_txt.Margin = new Padding(4);
            SerialNo_txt.Name = "SerialNo_txt";
            SerialNo_txt.PasswordChar = '\0';
            SerialNo_txt.PlaceholderText = "";
            SerialNo_txt.ReadOnly = true;
            SerialNo_txt.SelectedText = "";
            SerialNo_txt.Size = new Size(171, 28);
            SerialNo_txt.TabIndex = 160;
            SerialNo_txt.TabStop = false;
            // 
            // label10
            // 
            label10.BackColor = Color.Transparent;
            label10.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label10.ForeColor = SystemColors.ActiveCaptionText;
            label10.Location = new Point(23, 6);
            label10.Name = "label10";
            label10.Size = new Size(75, 26);
            label10.TabIndex = 290;
            label10.TabStop = false;
            label10.Text = "RecordNo";
            // 
            // panel4
            // 
            panel4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel4.BackColor = SystemColors.Control;
            panel4.Controls.Add(guna2CustomGradientPanel2);
            panel4.Controls.Add(dataGridView3);
            panel4.Controls.Add(checkBox1);
            panel4.Controls.Add(label12);
            panel4.Controls.Add(ProductName_combo);
            panel4.FillColor = Color.Transparent;
            panel4.FillColor2 = Color.Transparent;
            panel4.FillColor3 = Color.Transparent;
            panel4.FillColor4 = Color.Transparent;
            panel4.Location = new Point(10, 137);
            panel4.Name = "panel4";
            panel4.Size = new Size(1288, 706);
            panel4.TabIndex = 42;
            panel4.Paint += panel4_Paint;
            // 
            // guna2CustomGradientPanel2
            // 
            guna2CustomGradientPanel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            guna2CustomGradientPanel2.BackColor = Color.Transparent;
            guna2CustomGradientPanel2.BorderColor = Color.Black;
            guna2CustomGradientPanel2.BorderThickness = 1;
            guna2CustomGradientPanel2.Controls.Add(label15);
            guna2CustomGradientPanel2.Controls.Add(Clear_btn);
            guna2CustomGradientPanel2.Controls.Add(Print_btn);
            guna2CustomGradientPanel2.Controls.Add(Print1_btn);
            guna2CustomGradientPanel2.Controls.Add(label14);
            guna2CustomGradientPanel2.Controls.Add(label13);
            guna2CustomGradientPanel2.Controls.Add(Size_Combo);
            guna2CustomGradientPanel2.Controls.Add(Totqty_txt);
            guna2CustomGradientPanel2.FillColor = Color.Transparent;
            guna2CustomGradientPanel2.FillColor2 = Color.Transparent;
            guna2CustomGradientPanel2.FillColor3 = Color.Transparent;
            guna2CustomGradientPanel2.FillColor4 = Color.Transparent;
            guna2CustomGradientPanel2.Location = new Point(10, 611);
            guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            guna2CustomGradientPanel2.Size = new Size(1265, 85);
            guna2CustomGradientPanel2.TabIndex = 294;
            // 
            // label15
            // 
            label15.BackColor = Color.Transparent;
            label15.Font = new Font("Cambria", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label15.ForeColor = Color.Firebrick;
            label15.Location = new Point(196, 41);
            label15.Name = "label15";
            label15.Size = new Size(371, 24);
            label15.TabIndex = 368;
            label15.TabStop = false;
            label15.Text = "Note: Barcode Size(3 Label, 35mm*22mm)";
            // 
            // Clear_btn
            // 
            Clear_btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Clear_btn.BackColor = Color.Transparent;
            Clear_btn.BorderRadius = 10;
            Clear_btn.DisabledState.BorderColor = Color.DarkGray;
            Clear_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            Clear_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            Clear_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            Clear_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            Clear_btn.FillColor = Color.FromArgb(128, 53, 136);
            Clear_btn.FillColor2 = Color.FromArgb(128, 53, 136);
            Clear_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            Clear_btn.ForeColor = Color.White;
            Clear_btn.Location = new Point(1152, 42);
            Clear_btn.Name = "Clear_btn";
            Clear_btn.Padding = new Padding(0, 0, 0, 3);
            Clear_btn.Size = new Size(89, 30);
            Clear_btn.TabIndex = 298;
            Clear_btn.Text = "Close";
            Clear_btn.Click += Clear_btn_Click;
            // 
            // Print_btn
            // 
            Print_btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Print_btn.BackColor = Color.Transparent;
            Print_btn.BorderRadius = 10;
            Print_btn.DisabledState.BorderColor = Color.DarkGray;
            Print_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            Print_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            Print_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            Print_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            Print_btn.FillColor = Color.FromArgb(0, 151, 220);
            Print_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            Print_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Print_btn.ForeColor = Color.White;
            Print_btn.Location = new Point(1061, 42);
            Print_btn.Name = "Print_btn";
            Print_btn.Padding = new Padding(0, 0, 0, 3);
            Print_btn.Size = new Size(89, 30);
            Print_btn.TabIndex = 297;
            Print_btn.Text = "PrintAll";
            Print_btn.Click += Print_btn_Click;
            // 
            // Print1_btn
            // 
            Print1_btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Print1_btn.BackColor = Color.Transparent;
            Print1_btn.BorderRadius = 10;
            Print1_btn.DisabledState.BorderColor = Color.DarkGray;
            Print1_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            Print1_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            Print1_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            Print1_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            Print1_btn.FillColor = Color.FromArgb(0, 151, 220);
            Print1_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            Print1_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Print1_btn.ForeColor = Color.White;
            Print1_btn.Location = new Point(969, 42);
            Print1_btn.Name = "Print1_btn";
            Print1_btn.Padding = new Padding(0, 0, 0, 3);
            Print1_btn.Size = new Size(89, 30);
            Print1_btn.TabIndex = 296;
            Print1_btn.Text = "Print";
            Print1_btn.Click += Print1_btn_Click;
            // 
            // label14
            // 
            label14.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            label14.BackColor = Color.Transparent;
            label14.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label14.ForeColor = SystemColors.ActiveCaptionText;
            label14.Location = new Point(793, 9);
            label14.Name = "label14";
            label14.Size = new Size(87, 26);
            label14.TabIndex = 295;
            label14.TabStop = false;
            label14.Text = "Choose Size";
            // 
            // label13
            // 
            label13.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label13.BackColor = Color.Transparent;
            label13.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label13.ForeColor = SystemColors.ActiveCaptionText;
            label13.Location = new Point(19, 9);
            label13.Name = "label13";
            label13.Size = new Size(108, 26);
            label13.TabIndex = 295;
            label13.TabStop = false;
            label13.Text = "Total Quantity";
            // 
            // Size_Combo
            // 
            Size_Combo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Size_Combo.BackColor = SystemColors.Control;
            Size_Combo.BorderColor = Color.DimGray;
            Size_Combo.BorderRadius = 5;
            Size_Combo.DrawMode = DrawMode.OwnerDrawFixed;
            Size_Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            Size_Combo.FillColor = SystemColors.Control;
            Size_Combo.FocusedColor = Color.FromArgb(94, 148, 255);
            Size_Combo.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            Size_Combo.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            Size_Combo.ForeColor = Color.Black;
            Size_Combo.IntegralHeight = false;
            Size_Combo.ItemHeight = 22;
            Size_Combo.Items.AddRange(new object[] { "MEDIUM", "LARGET1", "LARGET2" });
            Size_Combo.Location = new Point(793, 42);
            Size_Combo.Name = "Size_Combo";
            Size_Combo.Size = new Size(171, 28);
            Size_Combo.TabIndex = 295;
            // 
            // Totqty_txt
            // 
            Totqty_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Totqty_txt.BackColor = SystemColors.Control;
            Totqty_txt.BorderColor = Color.DimGray;
            Totqty_txt.BorderRadius = 5;
            Totqty_txt.Cursor = Cursors.IBeam;
            Totqty_txt.DefaultText = "";
            Totqty_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            Totqty_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            Totqty_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            Totqty_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            Totqty_txt.FillColor = SystemColors.Control;
            Totqty_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            Totqty_txt.Font = new Font("Cambria", 11.25F);
            Totqty_txt.ForeColor = Color.Black;
            Totqty_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            Totqty_txt.Location = new Point(19, 42);
            Totqty_txt.Margin = new Padding(4);
            Totqty_txt.Name = "Totqty_txt";
            Totqty_txt.PasswordChar = '\0';
            Totqty_txt.PlaceholderText = "";
            Totqty_txt.ReadOnly = true;
            Totqty_txt.SelectedText = "";
            Totqty_txt.Size = new Size(171, 28);
            Totqty_txt.TabIndex = 291;
            Totqty_txt.TabStop = false;
            // 
            // dataGridView3
            // 
            dataGridView3.AllowUserToAddRows = false;
            dataGridView3.AllowUserToDeleteRows = false;
            dataGridViewCellStyle13.BackColor = Color.White;
            dataGridView3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            dataGridView3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridView3.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = Color.FromArgb(0, 151, 220);
            dataGridViewCellStyle14.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle14.ForeColor = Color.White;
            dataGridViewCellStyle14.Padding = new Padding(0, 0, 0, 4);
            dataGridViewCellStyle14.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            dataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            dataGridView3.ColumnHeadersHeight = 27;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = Color.White;
            dataGridViewCellStyle15.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle15.ForeColor = SystemColors.ActiveCaptionText;
            dataGridViewCellStyle15.SelectionBackColor = Color.FromArgb(231, 229, 255);
            dataGridViewCellStyle15.SelectionForeColor = Color.Black;
            dataGridViewCellStyle15.WrapMode = DataGridViewTriState.False;
            dataGridView3.DefaultCellStyle = dataGridViewCellStyle15;
            dataGridView3.GridColor = Color.FromArgb(231, 229, 255);
            dataGridView3.Location = new Point(10, 73);
            dataGridView3.Name = "dataGridView3";
            dataGridView3.ReadOnly = true;
            dataGridView3.RowHeadersVisible = false;
            dataGridView3.RowTemplate.Height = 30;
            dataGridView3.Size = new Size(1265, 527);
            dataGridView3.TabIndex = 293;
            dataGridView3.TabStop = false;
            dataGridView3.ThemeStyle.AlternatingRowsStyle.BackColor = Color.White;
            dataGridView3.ThemeStyle.AlternatingRowsStyle.Font = null;
            dataGridView3.ThemeStyle.AlternatingRowsStyle.ForeColor = Color.Empty;
            dataGridView3.ThemeStyle.AlternatingRowsStyle.SelectionBackColor = Color.Empty;
            dataGridView3.ThemeStyle.AlternatingRowsStyle.SelectionForeColor = Color.Empty;
            dataGridView3.ThemeStyle.BackColor = Color.Gainsboro;
            dataGridView3.ThemeStyle.GridColor = Color.FromArgb(231, 229, 255);
            dataGridView3.ThemeStyle.HeaderStyle.BackColor = Color.FromArgb(94, 148, 255);
            dataGridView3.ThemeStyle.HeaderStyle.BorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridView3.ThemeStyle.HeaderStyle.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridView3.ThemeStyle.HeaderStyle.ForeColor = Color.White;
            dataGridView3.ThemeStyle.HeaderStyle.HeaightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView3.ThemeStyle.HeaderStyle.Height = 27;
            dataGridView3.ThemeStyle.ReadOnly = true;
            dataGridView3.ThemeStyle.RowsStyle.BackColor = Color.White;
            dataGridView3.ThemeStyle.RowsStyle.BorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridView3.ThemeStyle.RowsStyle.Font = new Font("Segoe UI", 10.5F);
            dataGridView3.ThemeStyle.RowsStyle.ForeColor = Color.FromArgb(71, 69, 94);
            dataGridView3.ThemeStyle.RowsStyle.Height = 22;
            dataGridView3.ThemeStyle.RowsStyle.SelectionBackColor = Color.FromArgb(231, 229, 255);
            dataGridView3.ThemeStyle.RowsStyle.SelectionForeColor = Color.FromArgb(71, 69, 94);
            // 
            // checkBox1
            // 
            checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox1.AutoSize = true;
            checkBox1.CheckedState.BorderColor = Color.FromArgb(0, 151, 220);
            checkBox1.CheckedState.BorderRadius = 0;
            checkBox1.CheckedState.BorderThickness = 0;
            checkBox1.CheckedState.FillColor = Color.FromArgb(0, 151, 220);
            checkBox1.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            checkBox1.ForeColor = Color.Black;
            checkBox1.Location = new Point(1160, 28);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(106, 28);
            checkBox1.TabIndex = 292;
            checkBox1.TabStop = false;
            checkBox1.Text = "New Stock";
            checkBox1.UncheckedState.BorderColor = Color.DimGray;
            checkBox1.UncheckedState.BorderRadius = 0;
            checkBox1.UncheckedState.BorderThickness = 1;
            checkBox1.UncheckedState.FillColor = Color.White;
            // 
            // label12
            // 
            label12.BackColor = Color.Transparent;
            label12.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label12.ForeColor = SystemColors.ActiveCaptionText;
            label12.Location = new Point(20, 7);
            label12.Name = "label12";
            label12.Size = new Size(105, 26);
            label12.TabIndex = 291;
            label12.TabStop = false;
            label12.Text = "Product Name";
            // 
            // ProductName_combo
            // 
            ProductName_combo.BackColor = SystemColors.Control;
            ProductName_combo.BorderColor = Color.DimGray;
            ProductName_combo.BorderRadius = 5;
            ProductName_combo.DrawMode = DrawMode.OwnerDrawFixed;
            ProductName_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            ProductName_combo.FillColor = SystemColors.Control;
            ProductName_combo.FocusedColor = Color.FromArgb(94, 148, 255);
            ProductName_combo.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            ProductName_combo.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            ProductName_combo.ForeColor = Color.Black;
            ProductName_combo.IntegralHeight = false;
            ProductName_combo.ItemHeight = 22;
            ProductName_combo.Location = new Point(20, 34);
            ProductName_combo.Name = "ProductName_combo";
            ProductName_combo.Size = new Size(232, 28);
            ProductName_combo.TabIndex = 165;
            ProductName_combo.SelectedIndexChanged += ProductName_combo_SelectedIndexChanged;
            // 
            // NoOfItems_txt
            // 
            NoOfItems_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            NoOfItems_txt.BackColor = SystemColors.Control;
            NoOfItems_txt.BorderColor = Color.DimGray;
            NoOfItems_txt.BorderRadius = 5;
            NoOfItems_txt.Cursor = Cursors.IBeam;
            NoOfItems_txt.DefaultText = "";
            NoOfItems_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            NoOfItems_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            NoOfItems_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            NoOfItems_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            NoOfItems_txt.FillColor = SystemColors.Control;
            NoOfItems_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            NoOfItems_txt.Font = new Font("Cambria", 11.25F);
            NoOfItems_txt.ForeColor = Color.Black;
            NoOfItems_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            NoOfItems_txt.Location = new Point(20, 39);
            NoOfItems_txt.Margin = new Padding(4);
            NoOfItems_txt.Name = "NoOfItems_txt";
            NoOfItems_txt.PasswordChar = '\0';
            NoOfItems_txt.PlaceholderText = "";
            NoOfItems_txt.ReadOnly = true;
            NoOfItems_txt.SelectedText = "";
            NoOfItems_txt.Size = new Size(171, 28);
            NoOfItems_txt.TabIndex = 299;
            NoOfItems_txt.TabStop = false;
            // 
            // guna2CustomGradientPanel1
            // 
            guna2CustomGradientPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            guna2CustomGradientPanel1.BackColor = Color.Transparent;
            guna2CustomGradientPanel1.BorderColor = Color.Black;
            guna2CustomGradientPanel1.BorderThickness = 1;
            guna2CustomGradientPanel1.Controls.Add(guna2GradientButton1);
            guna2CustomGradientPanel1.Controls.Add(label16);
            guna2CustomGradientPanel1.Controls.Add(FinalAmount_txt);
            guna2CustomGradientPanel1.Controls.Add(label4);
            guna2CustomGradientPanel1.Controls.Add(Vat_txt);
            guna2CustomGradientPanel1.Controls.Add(label5);
            guna2CustomGradientPanel1.Controls.Add(Discount_txt);
            guna2CustomGradientPanel1.Controls.Add(label7);
            guna2CustomGradientPanel1.Controls.Add(TotalAmount_txt);
            guna2CustomGradientPanel1.Controls.Add(label8);
            guna2CustomGradientPanel1.Controls.Add(NoOfItems_txt);
            guna2CustomGradientPanel1.FillColor = Color.Transparent;
            guna2CustomGradientPanel1.FillColor2 = Color.Transparent;
            guna2CustomGradientPanel1.FillColor3 = Color.Transparent;
            guna2CustomGradientPanel1.FillColor4 = Color.Transparent;
            guna2CustomGradientPanel1.Location = new Point(12, 765);
            guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            guna2CustomGradientPanel1.Size = new Size(1286, 78);
            guna2CustomGradientPanel1.TabIndex = 291;
            // 
            // guna2GradientButton1
            // 
            guna2GradientButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            guna2GradientButton1.BackColor = Color.Transparent;
            guna2GradientButton1.BorderRadius = 10;
            guna2GradientButton1.DisabledState.BorderColor = Color.DarkGray;
            guna2GradientButton1.DisabledState.CustomBorderColor = Color.DarkGray;
            guna2GradientButton1.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            guna2GradientButton1.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            guna2GradientButton1.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            guna2GradientButton1.FillColor = Color.FromArgb(128, 53, 136);
            guna2GradientButton1.FillColor2 = Color.FromArgb(128, 53, 136);
            guna2GradientButton1.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            guna2GradientButton1.ForeColor = Color.White;
            guna2GradientButton1.Location = new Point(1169, 36);
            guna2GradientButton1.Name = "guna2GradientButton1";
            guna2GradientButton1.Padding = new Padding(0, 0, 0, 3);
            guna2GradientButton1.Size = new Size(89, 30);
            guna2GradientButton1.TabIndex = 307;
            guna2GradientButton1.Text = "Close";
            guna2GradientButton1.Click += guna2GradientButton1_Click;
            // 
            // label16
            // 
            label16.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            label16.BackColor = Color.Transparent;
            label16.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label16.ForeColor = SystemColors.ActiveCaptionText;
            label16.Location = new Point(991, 9);
            label16.Name = "label16";
            label16.Size = new Size(102, 26);
            label16.TabIndex = 306;
            label16.TabStop = false;
            label16.Text = "Final Amount";
            // 
            // FinalAmount_txt
            // 
            FinalAmount_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            FinalAmount_txt.BackColor = SystemColors.Control;
            FinalAmount_txt.BorderColor = Color.DimGray;
            FinalAmount_txt.BorderRadius = 5;
            FinalAmount_txt.Cursor = Cursors.IBeam;
            FinalAmount_txt.DefaultText = "";
            FinalAmount_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            FinalAmount_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            FinalAmount_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            FinalAmount_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            FinalAmount_txt.FillColor = SystemColors.Control;
            FinalAmount_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            FinalAmount_txt.Font = new Font("Cambria", 11.25F);
            FinalAmount_txt.ForeColor = Color.Black;
            FinalAmount_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            FinalAmount_txt.Location = new Point(991, 39);
            FinalAmount_txt.Margin = new Padding(4);
            FinalAmount_txt.Name = "FinalAmount_txt";
            FinalAmount_txt.PasswordChar = '\0';
            FinalAmount_txt.PlaceholderText = "";
            FinalAmount_txt.ReadOnly = true;
            FinalAmount_txt.SelectedText = "";
            FinalAmount_txt.Size = new Size(171, 28);
            FinalAmount_txt.TabIndex = 305;
            FinalAmount_txt.TabStop = false;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.ForeColor = SystemColors.ActiveCaptionText;
            label4.Location = new Point(813, 9);
            label4.Name = "label4";
            label4.Size = new Size(43, 26);
            label4.TabIndex = 304;
            label4.TabStop = false;
            label4.Text = "Vat%";
            // 
            // Vat_txt
            // 
            Vat_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Vat_txt.BackColor = SystemColors.Control;
            Vat_txt.BorderColor = Color.DimGray;
            Vat_txt.BorderRadius = 5;
            Vat_txt.Cursor = Cursors.IBeam;
            Vat_txt.DefaultText = "";
            Vat_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            Vat_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            Vat_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            Vat_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            Vat_txt.FillColor = SystemColors.Control;
            Vat_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            Vat_txt.Font = new Font("Cambria", 11.25F);
            Vat_txt.ForeColor = Color.Black;
            Vat_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            Vat_txt.Location = new Point(813, 39);
            Vat_txt.Margin = new Padding(4);
            Vat_txt.Name = "Vat_txt";
            Vat_txt.PasswordChar = '\0';
            Vat_txt.PlaceholderText = "";
            Vat_txt.ReadOnly = true;
            Vat_txt.SelectedText = "";
            Vat_txt.Size = new Size(171, 28);
            Vat_txt.TabIndex = 303;
            Vat_txt.TabStop = false;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label5.ForeColor = SystemColors.ActiveCaptionText;
            label5.Location = new Point(634, 9);
            label5.Name = "label5";
            label5.Size = new Size(67, 26);
            label5.TabIndex = 302;
            label5.TabStop = false;
            label5.Text = "Discount";
            // 
            // Discount_txt
            // 
            Discount_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Discount_txt.BackColor = SystemColors.Control;
            Discount_txt.BorderColor = Color.DimGray;
            Discount_txt.BorderRadius = 5;
            Discount_txt.Cursor = Cursors.IBeam;
            Discount_txt.DefaultText = "";
            Discount_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            Discount_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            Discount_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            Discount_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            Discount_txt.FillColor = SystemColors.Control;
            Discount_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            Discount_txt.Font = new Font("Cambria", 11.25F);
            Discount_txt.ForeColor = Color.Black;
            Discount_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            Discount_txt.Location = new Point(634, 39);
            Discount_txt.Margin = new Padding(4);
            Discount_txt.Name = "Discount_txt";
            Discount_txt.PasswordChar = '\0';
            Discount_txt.PlaceholderText = "";
            Discount_txt.ReadOnly = true;
            Discount_txt.SelectedText = "";
            Discount_txt.Size = new Size(171, 28);
            Discount_txt.TabIndex = 301;
            Discount_txt.TabStop = false;
            // 
            // label7
            // 
            label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            label7.BackColor = Color.Transparent;
            label7.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label7.ForeColor = SystemColors.ActiveCaptionText;
            label7.Location = new Point(456, 9);
            label7.Name = "label7";
            label7.Size = new Size(103, 26);
            label7.TabIndex = 300;
            label7.TabStop = false;
            label7.Text = "Total Amount";
            // 
            // TotalAmount_txt
            // 
            TotalAmount_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            TotalAmount_txt.BackColor = SystemColors.Control;
            TotalAmount_txt.BorderColor = Color.DimGray;
            TotalAmount_txt.BorderRadius = 5;
            TotalAmount_txt.Cursor = Cursors.IBeam;
            TotalAmount_txt.DefaultText = "";
            TotalAmount_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            TotalAmount_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            TotalAmount_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            TotalAmount_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            TotalAmount_txt.FillColor = SystemColors.Control;
            TotalAmount_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            TotalAmount_txt.Font = new Font("Cambria", 11.25F);
            TotalAmount_txt.ForeColor = Color.Black;
            TotalAmount_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            TotalAmount_txt.Location = new Point(456, 39);
            TotalAmount_txt.Margin = new Padding(4);
            TotalAmount_txt.Name = "TotalAmount_txt";
            TotalAmount_txt.PasswordChar = '\0';
            TotalAmount_txt.PlaceholderText = "";
            TotalAmount_txt.ReadOnly = true;
            TotalAmount_txt.SelectedText = "";
            TotalAmount_txt.Size = new Size(171, 28);
            TotalAmount_txt.TabIndex = 300;
            TotalAmount_txt.TabStop = false;
            // 
            // label8
            // 
            label8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label8.ForeColor = SystemColors.ActiveCaptionText;
            label8.Location = new Point(20, 9);
            label8.Name = "label8";
            label8.Size = new Size(90, 26);
            label8.TabIndex = 299;
            label8.TabStop = false;
            label8.Text = "No.Of.Items";
            // 
            // panel3
            // 
            panel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel3.Controls.Add(guna2CustomGradientPanel5);
            panel3.Controls.Add(label6);
            panel3.Controls.Add(recno_txt);
            panel3.Controls.Add(guna2CustomGradientPanel4);
            panel3.Controls.Add(dataGridView2);
            panel3.Location = new Point(490, 217);
            panel3.Name = "panel3";
            panel3.Size = new Size(517, 352);
            panel3.TabIndex = 292;
            // 
            // guna2CustomGradientPanel5
            // 
            guna2CustomGradientPanel5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            guna2CustomGradientPanel5.BackColor = Color.Transparent;
            guna2CustomGradientPanel5.BorderColor = Color.Black;
            guna2CustomGradientPanel5.BorderThickness = 1;
            guna2CustomGradientPanel5.Controls.Add(Close_btn);
            guna2CustomGradientPanel5.Controls.Add(label11);
            guna2CustomGradientPanel5.Controls.Add(Totalqty_txt);
            guna2CustomGradientPanel5.FillColor = Color.Transparent;
            guna2CustomGradientPanel5.FillColor2 = Color.Transparent;
            guna2CustomGradientPanel5.FillColor3 = Color.Transparent;
            guna2CustomGradientPanel5.FillColor4 = Color.Transparent;
            guna2CustomGradientPanel5.Location = new Point(18, 266);
            guna2CustomGradientPanel5.Name = "guna2CustomGradientPanel5";
            guna2CustomGradientPanel5.Size = new Size(490, 60);
            guna2CustomGradientPanel5.TabIndex = 295;
            // 
            // Close_btn
            // 
            Close_btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Close_btn.BackColor = Color.Transparent;
            Close_btn.BorderRadius = 10;
            Close_btn.DisabledState.BorderColor = Color.DarkGray;
            Close_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            Close_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            Close_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            Close_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            Close_btn.FillColor = Color.FromArgb(128, 53, 136);
            Close_btn.FillColor2 = Color.FromArgb(128, 53, 136);
            Close_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            Close_btn.ForeColor = Color.White;
            Close_btn.Location = new Point(392, 18);
            Close_btn.Name = "Close_btn";
            Close_btn.Padding = new Padding(0, 0, 0, 3);
            Close_btn.Size = new Size(89, 30);
            Close_btn.TabIndex = 299;
            Close_btn.Text = "Close";
            Close_btn.Click += Close_btn_Click;
            // 
            // label11
            // 
            label11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label11.BackColor = Color.Transparent;
            label11.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label11.ForeColor = SystemColors.ActiveCaptionText;
            label11.Location = new Point(13, 16);
            label11.Name = "label11";
            label11.Size = new Size(108, 26);
            label11.TabIndex = 296;
            label11.TabStop = false;
            label11.Text = "Total Quantity";
            // 
            // Totalqty_txt
            // 
            Totalqty_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Totalqty_txt.BackColor = SystemColors.Control;
            Totalqty_txt.BorderColor = Color.DimGray;
            Totalqty_txt.BorderRadius = 5;
            Totalqty_txt.Cursor = Cursors.IBeam;
            Totalqty_txt.DefaultText = "";
            Totalqty_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            Totalqty_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            Totalqty_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            Totalqty_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            Totalqty_txt.FillColor = SystemColors.Control;
            Totalqty_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            Totalqty_txt.Font = new Font("Cambria", 11.25F);
            Totalqty_txt.ForeColor = Color.Black;
            Totalqty_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            Totalqty_txt.Location = new Point(128, 16);
            Totalqty_txt.Margin = new Padding(4);
            Totalqty_txt.Name = "Totalqty_txt";
            Totalqty_txt.PasswordChar = '\0';
            Totalqty_txt.PlaceholderText = "";
            Totalqty_txt.ReadOnly = true;
            Totalqty_txt.SelectedText = "";
            Totalqty_txt.Size = new Size(171, 28);
            Totalqty_txt.TabIndex = 292;
            Totalqty_txt.TabStop = false;
            // 
            // label6
            // 
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.ForeColor = SystemColors.ActiveCaptionText;
            label6.Location = new Point(27, 26);
            label6.Name = "label6";
            label6.Size = new Size(75, 26);
            label6.TabIndex = 292;
            label6.TabStop = false;
            label6.Text = "RecordNo";
            // 
            // recno_txt
            // 
            recno_txt.BackColor = SystemColors.Control;
            recno_txt.BorderColor = Color.DimGray;
            recno_txt.BorderRadius = 5;
            recno_txt.Cursor = Cursors.IBeam;
            recno_txt.DefaultText = "";
            recno_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            recno_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            recno_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            recno_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            recno_txt.FillColor = SystemColors.Control;
            recno_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            recno_txt.Font = new Font("Cambria", 11.25F);
            recno_txt.ForeColor = Color.Black;
            recno_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            recno_txt.Location = new Point(27, 56);
            recno_txt.Margin = new Padding(4);
            recno_txt.Name = "recno_txt";
            recno_txt.PasswordChar = '\0';
            recno_txt.PlaceholderText = "";
            recno_txt.ReadOnly = true;
            recno_txt.SelectedText = "";
            recno_txt.Size = new Size(171, 28);
            recno_txt.TabIndex = 291;
            recno_txt.TabStop = false;
            // 
            // guna2CustomGradientPanel4
            // 
            guna2CustomGradientPanel4.BackColor = Color.Transparent;
            guna2CustomGradientPanel4.BorderColor = Color.Black;
            guna2CustomGradientPanel4.BorderThickness = 1;
            guna2CustomGradientPanel4.FillColor = Color.Transparent;
            guna2CustomGradientPanel4.FillColor2 = Color.Transparent;
            guna2CustomGradientPanel4.FillColor3 = Color.Transparent;
            guna2CustomGradientPanel4.FillColor4 = Color.Transparent;
            guna2CustomGradientPanel4.Location = new Point(12, 20);
            guna2CustomGradientPanel4.Name = "guna2CustomGradientPanel4";
            guna2CustomGradientPanel4.Size = new Size(496, 74);
            guna2CustomGradientPanel4.TabIndex = 294;
            // 
            // dataGridView2
            // 
            dataGridView2.AllowUserToAddRows = false;
            dataGridView2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle16.BackColor = Color.White;
            dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            dataGridView2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            dataGridView2.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = Color.FromArgb(0, 151, 220);
            dataGridViewCellStyle17.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle17.ForeColor = Color.White;
            dataGridViewCellStyle17.Padding = new Padding(0, 0, 0, 4);
            dataGridViewCellStyle17.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.True;
            dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            dataGridView2.ColumnHeadersHeight = 27;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = Color.White;
            dataGridViewCellStyle18.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle18.ForeColor = SystemColors.ActiveCaptionText;
            dataGridViewCellStyle18.SelectionBackColor = Color.FromArgb(231, 229, 255);
            dataGridViewCellStyle18.SelectionForeColor = Color.Black;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.False;
            dataGridView2.DefaultCellStyle = dataGridViewCellStyle18;
            dataGridView2.GridColor = Color.FromArgb(231, 229, 255);
            dataGridView2.Location = new Point(12, 100);
            dataGridView2.Name = "dataGridView2";
            dataGridView2.ReadOnly = true;
            dataGridView2.RowHeadersVisible = false;
            dataGridView2.RowTemplate.Height = 30;
            dataGridView2.Size = new Size(496, 159);
            dataGridView2.TabIndex = 293;
            dataGridView2.TabStop = false;
            dataGridView2.ThemeStyle.AlternatingRowsStyle.BackColor = Color.White;
            dataGridView2.ThemeStyle.AlternatingRowsStyle.Font = null;
            dataGridView2.ThemeStyle.AlternatingRowsStyle.ForeColor = Color.Empty;
            dataGridView2.ThemeStyle.AlternatingRowsStyle.SelectionBackColor = Color.Empty;
            dataGridView2.ThemeStyle.AlternatingRowsStyle.SelectionForeColor = Color.Empty;
            dataGridView2.ThemeStyle.BackColor = Color.Gainsboro;
            dataGridView2.ThemeStyle.GridColor = Color.FromArgb(231, 229, 255);
            dataGridView2.ThemeStyle.HeaderStyle.BackColor = Color.FromArgb(94, 148, 255);
            dataGridView2.ThemeStyle.HeaderStyle.BorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridView2.ThemeStyle.HeaderStyle.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridView2.ThemeStyle.HeaderStyle.ForeColor = Color.White;
            dataGridView2.ThemeStyle.HeaderStyle.HeaightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView2.ThemeStyle.HeaderStyle.Height = 27;
            dataGridView2.ThemeStyle.ReadOnly = true;
            dataGridView2.ThemeStyle.RowsStyle.BackColor = Color.White;
            dataGridView2.ThemeStyle.RowsStyle.BorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridView2.ThemeStyle.RowsStyle.Font = new Font("Segoe UI", 10.5F);
            dataGridView2.ThemeStyle.RowsStyle.ForeColor = Color.FromArgb(71, 69, 94);
            dataGridView2.ThemeStyle.RowsStyle.Height = 22;
            dataGridView2.ThemeStyle.RowsStyle.SelectionBackColor = Color.FromArgb(231, 229, 255);
            dataGridView2.ThemeStyle.RowsStyle.SelectionForeColor = Color.FromArgb(71, 69, 94);
            dataGridView2.CellContentClick += dataGridView2_CellContentClick;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle19.BackColor = Color.White;
            dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridView1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = Color.FromArgb(0, 151, 220);
            dataGridViewCellStyle20.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle20.ForeColor = Color.White;
            dataGridViewCellStyle20.Padding = new Padding(0, 0, 0, 4);
            dataGridViewCellStyle20.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            dataGridView1.ColumnHeadersHeight = 27;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = Color.White;
            dataGridViewCellStyle21.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle21.ForeColor = SystemColors.ActiveCaptionText;
            dataGridViewCellStyle21.SelectionBackColor = Color.FromArgb(231, 229, 255);
            dataGridViewCellStyle21.SelectionForeColor = Color.Black;
            dataGridViewCellStyle21.WrapMode = DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = dataGridViewCellStyle21;
            dataGridView1.GridColor = Color.FromArgb(231, 229, 255);
            dataGridView1.Location = new Point(12, 217);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowTemplate.Height = 30;
            dataGridView1.Size = new Size(1285, 536);
            dataGridView1.TabIndex = 294;
            dataGridView1.TabStop = false;
            dataGridView1.ThemeStyle.AlternatingRowsStyle.BackColor = Color.White;
            dataGridView1.ThemeStyle.AlternatingRowsStyle.Font = null;
            dataGridView1.ThemeStyle.AlternatingRowsStyle.ForeColor = Color.Empty;
            dataGridView1.ThemeStyle.AlternatingRowsStyle.SelectionBackColor = Color.Empty;
            dataGridView1.ThemeStyle.AlternatingRowsStyle.SelectionForeColor = Color.Empty;
            dataGridView1.ThemeStyle.BackColor = Color.Gainsboro;
            dataGridView1.ThemeStyle.GridColor = Color.FromArgb(231, 229, 255);
            dataGridView1.ThemeStyle.HeaderStyle.BackColor = Color.FromArgb(94, 148, 255);
            dataGridView1.ThemeStyle.HeaderStyle.BorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridView1.ThemeStyle.HeaderStyle.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridView1.ThemeStyle.HeaderStyle.ForeColor = Color.White;
            dataGridView1.ThemeStyle.HeaderStyle.HeaightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView1.ThemeStyle.HeaderStyle.Height = 27;
            dataGridView1.ThemeStyle.ReadOnly = true;
            dataGridView1.ThemeStyle.RowsStyle.BackColor = Color.White;
            dataGridView1.ThemeStyle.RowsStyle.BorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridView1.ThemeStyle.RowsStyle.Font = new Font("Segoe UI", 10.5F);
            dataGridView1.ThemeStyle.RowsStyle.ForeColor = Color.FromArgb(71, 69, 94);
            dataGridView1.ThemeStyle.RowsStyle.Height = 22;
            dataGridView1.ThemeStyle.RowsStyle.SelectionBackColor = Color.FromArgb(231, 229, 255);
            dataGridView1.ThemeStyle.RowsStyle.SelectionForeColor = Color.FromArgb(71, 69, 94);
            dataGridView1.CellDoubleClick += dataGridView1_CellDoubleClick;
            // 
            // InvoiceNo_txt
            // 
            InvoiceNo_txt.BackColor = SystemColors.Control;
            InvoiceNo_txt.BorderColor = Color.DimGray;
            InvoiceNo_txt.BorderRadius = 5;
            InvoiceNo_txt.Cursor = Cursors.IBeam;
            InvoiceNo_txt.DefaultText = "";
            InvoiceNo_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            InvoiceNo_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            InvoiceNo_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            InvoiceNo_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            InvoiceNo_txt.FillColor = SystemColors.Control;
            InvoiceNo_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            InvoiceNo_txt.Font = new Font("Cambria", 11.25F);
            InvoiceNo_txt.ForeColor = Color.Black;
            InvoiceNo_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            InvoiceNo_txt.Location = new Point(23, 33);
            InvoiceNo_txt.Margin = new Padding(4);
            InvoiceNo_txt.Name = "InvoiceNo_txt";
            InvoiceNo_txt.PasswordChar = '\0';
            InvoiceNo_txt.PlaceholderText = "";
            InvoiceNo_txt.ReadOnly = true;
            InvoiceNo_txt.SelectedText = "";
            InvoiceNo_txt.Size = new Size(171, 28);
            InvoiceNo_txt.TabIndex = 295;
            InvoiceNo_txt.TabStop = false;
            // 
            // label9
            // 
            label9.BackColor = Color.Transparent;
            label9.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label9.ForeColor = SystemColors.ActiveCaptionText;
            label9.Location = new Point(22, 7);
            label9.Name = "label9";
            label9.Size = new Size(77, 26);
            label9.TabIndex = 296;
            label9.TabStop = false;
            label9.Text = "InvoiceNo";
            // 
            // AgentName_txt
            // 
            AgentName_txt.BackColor = SystemColors.Control;
            AgentName_txt.BorderColor = Color.DimGray;
            AgentName_txt.BorderRadius = 5;
            AgentName_txt.Cursor = Cursors.IBeam;
            AgentName_txt.DefaultText = "";
            AgentName_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            AgentName_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            AgentName_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            AgentName_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            AgentName_txt.FillColor = SystemColors.Control;
            AgentName_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            AgentName_txt.Font = new Font("Cambria", 11.25F);
            AgentName_txt.ForeColor = Color.Black;
            AgentName_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            AgentName_txt.Location = new Point(201, 33);
            AgentName_txt.Margin = new Padding(4);
            AgentName_txt.Name = "AgentName_txt";
            AgentName_txt.PasswordChar = '\0';
            AgentName_txt.PlaceholderText = "";
            AgentName_txt.ReadOnly = true;
            AgentName_txt.SelectedText = "";
            AgentName_txt.Size = new Size(171, 28);
            AgentName_txt.TabIndex = 297;
            AgentName_txt.TabStop = false;
            // 
            // label2
            // 
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = SystemColors.ActiveCaptionText;
            label2.Location = new Point(206, 7);
            label2.Name = "label2";
            label2.Size = new Size(92, 26);
            label2.TabIndex = 298;
            label2.TabStop = false;
            label2.Text = "Agent Name";
            // 
            // label3
            // 
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.ForeColor = SystemColors.ActiveCaptionText;
            label3.Location = new Point(379, 7);
            label3.Name = "label3";
            label3.Size = new Size(36, 26);
            label3.TabIndex = 299;
            label3.TabStop = false;
            label3.Text = "Date";
            // 
            // guna2CustomGradientPanel3
            // 
            guna2CustomGradientPanel3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            guna2CustomGradientPanel3.BackColor = Color.Transparent;
            guna2CustomGradientPanel3.BorderColor = Color.Black;
            guna2CustomGradientPanel3.BorderThickness = 1;
            guna2CustomGradientPanel3.Controls.Add(AgentName_txt);
            guna2CustomGradientPanel3.Controls.Add(label2);
            guna2CustomGradientPanel3.Controls.Add(label3);
            guna2CustomGradientPanel3.Controls.Add(dateTimePicker1);
            guna2CustomGradientPanel3.Controls.Add(InvoiceNo_txt);
            guna2CustomGradientPanel3.Controls.Add(label9);
            guna2CustomGradientPanel3.FillColor = Color.Transparent;
            guna2CustomGradientPanel3.FillColor2 = Color.Transparent;
            guna2CustomGradientPanel3.FillColor3 = Color.Transparent;
            guna2CustomGradientPanel3.FillColor4 = Color.Transparent;
            guna2CustomGradientPanel3.Location = new Point(10, 137);
            guna2CustomGradientPanel3.Name = "guna2CustomGradientPanel3";
            guna2CustomGradientPanel3.Size = new Size(1288, 74);
            guna2CustomGradientPanel3.TabIndex = 295;
            // 
            // prodid_btn
            // 
            prodid_btn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            prodid_btn.BackColor = Color.Transparent;
            prodid_btn.BorderRadius = 10;
            prodid_btn.DisabledState.BorderColor = Color.DarkGray;
            prodid_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            prodid_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            prodid_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            prodid_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            prodid_btn.FillColor = Color.FromArgb(0, 151, 220);
            prodid_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            prodid_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            prodid_btn.ForeColor = Color.White;
            prodid_btn.Location = new Point(1154, 20);
            prodid_btn.Name = "prodid_btn";
            prodid_btn.Padding = new Padding(0, 0, 0, 3);
            prodid_btn.Size = new Size(122, 33);
            prodid_btn.TabIndex = 297;
            prodid_btn.Text = "View Prodid";
            prodid_btn.Click += prodid_btn_Click;
            // 
            // guna2CustomGradientPanel6
            // 
            guna2CustomGradientPanel6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            guna2CustomGradientPanel6.BackColor = Color.Transparent;
            guna2CustomGradientPanel6.BorderColor = Color.Black;
            guna2CustomGradientPanel6.BorderThickness = 1;
            guna2CustomGradientPanel6.Controls.Add(prodid_btn);
            guna2CustomGradientPanel6.Controls.Add(label10);
            guna2CustomGradientPanel6.FillColor = Color.Transparent;
            guna2CustomGradientPanel6.FillColor2 = Color.Transparent;
            guna2CustomGradientPanel6.FillColor3 = Color.Transparent;
            guna2CustomGradientPanel6.FillColor4 = Color.Transparent;
            guna2CustomGradientPanel6.Location = new Point(12, 60);
            guna2CustomGradientPanel6.Name = "guna2CustomGradientPanel6";
            guna2CustomGradientPanel6.Size = new Size(1286, 71);
            guna2CustomGradientPanel6.TabIndex = 296;
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Sitka Display", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = SystemColors.ActiveCaptionText;
            label1.Location = new Point(10, 8);
            label1.Name = "label1";
            label1.Size = new Size(191, 41);
            label1.TabIndex = 297;
            label1.TabStop = false;
            label1.Text = "Purchase Details";
            // 
            // SelectLargePrint
            // 
            SelectLargePrint.PrintPage += SelectLargePrint_PrintPage;
            // 
            // SelectLargePrint1
            // 
            SelectLargePrint1.PrintPage += SelectLargePrint1_PrintPage;
            // 
            // ContinousPrint1
            // 
            ContinousPrint1.PrintPage += ContinousPrint1_PrintPage;
            // 
            // PurchaseDetails
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(1310, 848);
            Controls.Add(label1);
            Controls.Add(panel4);
            Controls.Add(guna2CustomGradientPanel1);
            Controls.Add(panel3);
            Controls.Add(SerialNo_txt);
            Controls.Add(dataGridView1);
            Controls.Add(guna2CustomGradientPanel3);
            Controls.Add(guna2CustomGradientPanel6);
            this.Name = "PurchaseDetails";
            StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PurchaseDetails";
            Load += PurchaseDetails_Load;
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            guna2CustomGradientPanel2.ResumeLayout(false);
            guna2CustomGradientPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView3).EndInit();
            guna2CustomGradientPanel1.ResumeLayout(false);
            guna2CustomGradientPanel1.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            guna2CustomGradientPanel5.ResumeLayout(false);
            guna2CustomGradientPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            guna2CustomGradientPanel3.ResumeLayout(false);
            guna2CustomGradientPanel3.PerformLayout();
            guna2CustomGradientPanel6.ResumeLayout(false);
            guna2CustomGradientPanel6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
