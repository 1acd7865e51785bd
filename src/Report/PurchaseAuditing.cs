/*
 * Lays out a read-only report screen with three parts: a top panel holding two date pickers and
 * Search and Export buttons, a grid of bill rows, and a bottom panel of read-only total boxes. The
 * constructor only calls InitializeComponent. That method creates every control and nests them in
 * the two panels. It brackets the setup with SuspendLayout/BeginInit and ResumeLayout/EndInit, so
 * layout runs once at the end.
 */
using FontAwesome.Sharp;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using SalesShop.Report;
using Guna.UI2.WinForms;
using System.Data.OleDb;


namespace SalesShop.Report
{
    public class PurchaseAuditing : Form
    {
        private Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna2GradientButton Export_btn;
        private Guna2GradientButton Search_btn;
        private DateTimePicker dateTimePicker1;
        private Label label2;
        private Label label3;
        private DateTimePicker dateTimePicker2;
        private Guna2DataGridView dataGridView1;
        private DataGridViewTextBoxColumn date;
        /// <summary>
        /// Discount and Total are added to the grid but start hidden, so each row still has those
        /// cells.
        /// </summary>
        private DataGridViewTextBoxColumn discount;
        private DataGridViewTextBoxColumn total;
        /// <summary>
        /// Shown to the user under the header Taxable.
        /// </summary>
        private DataGridViewTextBoxColumn finalamount;
        private DataGridViewTextBoxColumn cgst25;
        private DataGridViewTextBoxColumn sgst25;
        private DataGridViewTextBoxColumn cgst6;
        private DataGridViewTextBoxColumn sgst6;
        private DataGridViewTextBoxColumn Final;
        private DataGridViewTextBoxColumn BillNo;
        private Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna2TextBox Cgst6_txt;
        private Guna2GradientButton Close_btn;
        private Guna2HtmlLabel label13;
        private Guna2HtmlLabel label15;
        /// <summary>
        /// Placed under the FinalTotal label in the footer.
        /// </summary>
        private Guna2TextBox CancelAmount_txt;
        private Guna2TextBox Count_txt;
        private Guna2HtmlLabel label5;
        private Guna2TextBox CashAmount_txt;
        private Guna2TextBox Balance_txt;
        private Guna2HtmlLabel label4;
        private Guna2TextBox TotalSales_txt;
        private Guna2TextBox Sgst6_txt;
        private Guna2HtmlLabel label9;
        private Guna2HtmlLabel label7;
        private Guna2HtmlLabel label6;
        private Guna2HtmlLabel guna2HtmlLabel9;
        private IContainer components = null;

        public PurchaseAuditing()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The null check matters because InitializeComponent never assigns components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AddRange order fixes the column order. The anchors let the grid stretch on resize while
        /// the panels stay pinned to the top and bottom.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.guna2CustomGradientPanel1 = new Guna2CustomGradientPanel();
            this.Export_btn = new Guna2GradientButton();
            this.Search_btn = new Guna2GradientButton();
            this.dateTimePicker1 = new DateTimePicker();
            this.label2 = new Label();
            this.label3 = new Label();
            this.dateTimePicker2 = new DateTimePicker();
            this.dataGridView1 = new Guna2DataGridView();
            this.date = new DataGridViewTextBoxColumn();
            this.discount = new DataGridViewTextBoxColumn();
            this.total = new DataGridViewTextBoxColumn();
            this.finalamount = new DataGridViewTextBoxColumn();
            this.cgst25 = new DataGridViewTextBoxColumn();
            this.sgst25 = new DataGridViewTextBoxColumn();
            this.cgst6 = new DataGridViewTextBoxColumn();
            this.sgst6 = new DataGridViewTextBoxColumn();
            this.Final = new DataGridViewTextBoxColumn();
            this.BillNo = new DataGridViewTextBoxColumn();
            this.guna2CustomGradientPanel2 = new Guna2CustomGradientPanel();
            this.Cgst6_txt = new Guna2TextBox();
            this.Close_btn = new Guna2GradientButton();
            this.label13 = new Guna2HtmlLabel();
            this.label15 = new Guna2HtmlLabel();
            this.CancelAmount_txt = new Guna2TextBox();
            this.Count_txt = new Guna2TextBox();
            this.label5 = new Guna2HtmlLabel();
            this.CashAmount_txt = new Guna2TextBox();
            this.Balance_txt = new Guna2TextBox();
            this.label4 = new Guna2HtmlLabel();
            this.TotalSales_txt = new Guna2TextBox();
            this.Sgst6_txt = new Guna2TextBox();
            this.label9 = new Guna2HtmlLabel();
            this.label7 = new Guna2HtmlLabel();
            this.label6 = new Guna2HtmlLabel();
            this.guna2HtmlLabel9 = new Guna2HtmlLabel();
            this.guna2CustomGradientPanel1.SuspendLayout();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.guna2CustomGradientPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.guna2CustomGradientPanel1.BackColor = Color.Transparent;
            this.guna2CustomGradientPanel1.BorderColor = Color.Black;
            this.guna2CustomGradientPanel1.BorderThickness = 1;
            this.guna2CustomGradientPanel1.Controls.Add(this.Export_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.Search_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.dateTimePicker1);
            this.guna2CustomGradientPanel1.Controls.Add(this.label2);
            this.guna2CustomGradientPanel1.Controls.Add(this.label3);
            this.guna2CustomGradientPanel1.Controls.Add(this.dateTimePicker2);
            this.guna2CustomGradientPanel1.FillColor = Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor2 = Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor3 = Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor4 = Color.Transparent;
            this.guna2CustomGradientPanel1.Location = new Point(12, 55);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new Size(1148, 69);
            this.guna2CustomGradientPanel1.TabIndex = 75;
            // 
            // Export_btn
            // 
            this.Export_btn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Export_btn.BackColor = Color.Transparent;
            this.Export_btn.BorderRadius = 10;
            this.Export_btn.DisabledState.BorderColor = Color.DarkGray;
            this.Export_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            this.Export_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.Export_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.Export_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.Export_btn.FillColor = Color.FromArgb(0, 151, 220);
            this.Export_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            this.Export_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Export_btn.ForeColor = Color.White;
            this.Export_btn.Location = new Point(1038, 28);
            this.Export_btn.Name = "Export_btn";
            this.Export_btn.Padding = new Padding(0, 0, 0, 3);
            this.Export_btn.Size = new Size(89, 30);
            this.Export_btn.TabIndex = 115;
            this.Export_btn.Text = "Export";
            // 
            // Search_btn
            // 
            this.Search_btn.BackColor = Color.Transparent;
            this.Search_btn.BorderRadius = 10;
            this.Search_btn.DisabledState.BorderColor = Color.DarkGray;
            this.Search_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            this.Search_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.Search_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.Search_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.Search_btn.FillColor = Color.FromArgb(0, 151, 220);
            this.Search_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            this.Search_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Search_btn.ForeColor = Color.White;
            this.Search_btn.Location = new Point(436, 28);
            this.Search_btn.Name = "Search_btn";
            this.Search_btn.Padding = new Padding(0, 0, 0, 3);
            this.Search_btn.Size = new Size(89, 30);
            this.Search_btn.TabIndex = 114;
            this.Search_btn.Text = "Search";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CalendarFont = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.dateTimePicker1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.dateTimePicker1.Location = new Point(16, 32);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(200, 26);
            this.dateTimePicker1.TabIndex = 58;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = SystemColors.ActiveCaptionText;
            this.label2.Location = new Point(12, 8);
            this.label2.Name = "label2";
            this.label2.Size = new Size(48, 19);
            this.label2.TabIndex = 56;
            this.label2.Text = "From";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.ForeColor = SystemColors.ActiveCaptionText;
            this.label3.Location = new Point(223, 8);
            this.label3.Name = "label3";
            this.label3.Size = new Size(27, 19);
            this.label3.TabIndex = 55;
            this.label3.Text = "To";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CalendarFont = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.dateTimePicker2.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.dateTimePicker2.Location = new Point(227, 32);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(200, 26);
            this.dateTimePicker2.TabIndex = 57;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.White;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(0, 151, 220);
            dataGridViewCellStyle2.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.Padding = new Padding(0, 0, 0, 4);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeight = 27;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.date,
                this.discount,
                this.total,
                this.finalamount,
                this.cgst25,
                this.sgst25,
                this.cgst6,
                this.sgst6,
                this.Final,
                this.BillNo});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(231, 229, 255);
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.GridColor = Color.FromArgb(231, 229, 255);
            this.dataGridView1.Location = new Point(13, 135);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new Size(1148, 535);
            this.dataGridView1.TabIndex = 106;
            this.dataGridView1.TabStop = false;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.BackColor = Color.White;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.Font = null;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.ForeColor = Color.Empty;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.SelectionBackColor = Color.Empty;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.SelectionForeColor = Color.Empty;
            this.dataGridView1.ThemeStyle.BackColor = Color.Gainsboro;
            this.dataGridView1.ThemeStyle.GridColor = Color.FromArgb(231, 229, 255);
            this.dataGridView1.ThemeStyle.HeaderStyle.BackColor = Color.FromArgb(94, 148, 255);
            this.dataGridView1.ThemeStyle.HeaderStyle.BorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dataGridView1.ThemeStyle.HeaderStyle.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dataGridView1.ThemeStyle.HeaderStyle.ForeColor = Color.White;
            this.dataGridView1.ThemeStyle.HeaderStyle.HeaightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.ThemeStyle.HeaderStyle.Height = 27;
            this.dataGridView1.ThemeStyle.ReadOnly = true;
            this.dataGridView1.ThemeStyle.RowsStyle.BackColor = Color.White;
            this.dataGridView1.ThemeStyle.RowsStyle.BorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView1.ThemeStyle.RowsStyle.Font = new Font("Segoe UI", 10.5F);
            this.dataGridView1.ThemeStyle.RowsStyle.ForeColor = Color.FromArgb(71, 69, 94);
            this.dataGridView1.ThemeStyle.RowsStyle.Height = 22;
            this.dataGridView1.ThemeStyle.RowsStyle.SelectionBackColor = Color.FromArgb(231, 229, 255);
            this.dataGridView1.ThemeStyle.RowsStyle.SelectionForeColor = Color.FromArgb(71, 69, 94);
            // 
            // date
            // 
            this.date.HeaderText = "Date";
            this.date.Name = "date";
            this.date.ReadOnly = true;
            // 
            // discount
            // 
            this.discount.HeaderText = "Discount";
            this.discount.Name = "discount";
            this.discount.ReadOnly = true;
            this.discount.Visible = false;
            // 
            // total
            // 
            this.total.HeaderText = "Total";
            this.total.Name = "total";
            this.total.ReadOnly = true;
            this.total.Visible = false;
            // 
            // finalamount
            // 
            this.finalamount.HeaderText = "Taxable";
            this.finalamount.Name = "finalamount";
            this.finalamount.ReadOnly = true;
            // 
            // cgst25
            // 
            this.cgst25.HeaderText = "Cgst2.5";
            this.cgst25.Name = "cgst25";
            this.cgst25.ReadOnly = true;
            // 
            // sgst25
            // 
            this.sgst25.HeaderText = "Sgst2.5";
            this.sgst25.Name = "sgst25";
            this.sgst25.ReadOnly = true;
            // 
            // cgst6
            // 
            this.cgst6.HeaderText = "Cgst6";
            this.cgst6.Name = "cgst6";
            this.cgst6.ReadOnly = true;
            // 
            // sgst6
            // 
            this.sgst6.HeaderText = "Sgst6";
            this.sgst6.Name = "sgst6";
            this.sgst6.ReadOnly = true;
            // 
            // Final
            // 
            this.Final.HeaderText = "Final";
            this.Final.Name = "Final";
            this.Final.ReadOnly = true;
            // 
            // BillNo
            // 
            this.BillNo.HeaderText = "BillNo";
            this.BillNo.Name = "BillNo";
            this.BillNo.ReadOnly = true;
            // 
            // guna2CustomGradientPanel2
            // 
            this.guna2CustomGradientPanel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.guna2CustomGradientPanel2.BackColor = Color.Transparent;
            this.guna2CustomGradientPanel2.BorderColor = Color.Black;
            this.guna2CustomGradientPanel2.BorderThickness = 1;
            this.guna2CustomGradientPanel2.Controls.Add(this.Cgst6_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.Close_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.label13);
            this.guna2CustomGradientPanel2.Controls.Add(this.label15);
            this.guna2CustomGradientPanel2.Controls.Add(this.CancelAmount_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.Count_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.label5);
            this.guna2CustomGradientPanel2.Controls.Add(this.CashAmount_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.Balance_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.label4);
            this.guna2CustomGradientPanel2.Controls.Add(this.TotalSales_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.Sgst6_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.label9);
            this.guna2CustomGradientPanel2.Controls.Add(this.label7);
            this.guna2CustomGradientPanel2.Controls.Add(this.label6);
            this.guna2CustomGradientPanel2.FillColor = Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor2 = Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor3 = Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor4 = Color.Transparent;
            this.guna2CustomGradientPanel2.Location = new Point(14, 690);
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Size = new Size(1148, 83);
            this.guna2CustomGradientPanel2.TabIndex = 107;
            // 
            // Cgst6_txt
            // 
            this.Cgst6_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Cgst6_txt.BackColor = SystemColors.Control;
            this.Cgst6_txt.BorderColor = Color.DimGray;
            this.Cgst6_txt.BorderRadius = 5;
            this.Cgst6_txt.Cursor = Cursors.IBeam;
            this.Cgst6_txt.DefaultText = "";
            this.Cgst6_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.Cgst6_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.Cgst6_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.Cgst6_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.Cgst6_txt.FillColor = SystemColors.Control;
            this.Cgst6_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Cgst6_txt.Font = new Font("Cambria", 11.25F);
            this.Cgst6_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.Cgst6_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Cgst6_txt.Location = new Point(608, 39);
            this.Cgst6_txt.Margin = new Padding(4);
            this.Cgst6_txt.Name = "Cgst6_txt";
            this.Cgst6_txt.PasswordChar = '\0';
            this.Cgst6_txt.PlaceholderText = "";
            this.Cgst6_txt.ReadOnly = true;
            this.Cgst6_txt.SelectedText = "";
            this.Cgst6_txt.Size = new Size(141, 28);
            this.Cgst6_txt.TabIndex = 177;
            // 
            // Close_btn
            // 
            this.Close_btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Close_btn.BackColor = Color.Transparent;
            this.Close_btn.BorderRadius = 10;
            this.Close_btn.DisabledState.BorderColor = Color.DarkGray;
            this.Close_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            this.Close_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.Close_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.Close_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.Close_btn.FillColor = Color.FromArgb(128, 53, 136);
            this.Close_btn.FillColor2 = Color.FromArgb(128, 53, 136);
            this.Close_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Close_btn.ForeColor = Color.White;
            this.Close_btn.Location = new Point(1052, 37);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Padding = new Padding(0, 0, 0, 3);
            this.Close_btn.Size = new Size(89, 30);
            this.Close_btn.TabIndex = 178;
            this.Close_btn.Text = "Close";
            // 
            // label13
            // 
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label13.ForeColor = SystemColors.ActiveCaptionText;
            this.label13.Location = new Point(902, 8);
            this.label13.Name = "label13";
            this.label13.Size = new Size(78, 26);
            this.label13.TabIndex = 171;
            this.label13.TabStop = false;
            this.label13.Text = "FinalTotal";
            // 
            // label15
            // 
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label15.ForeColor = SystemColors.ActiveCaptionText;
            this.label15.Location = new Point(16, 8);
            this.label15.Name = "label15";
            this.label15.Size = new Size(46, 26);
            this.label15.TabIndex = 163;
            this.label15.TabStop = false;
            this.label15.Text = "Count";
            // 
            // CancelAmount_txt
            // 
            this.CancelAmount_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.CancelAmount_txt.BackColor = SystemColors.Control;
            this.CancelAmount_txt.BorderColor = Color.DimGray;
            this.CancelAmount_txt.BorderRadius = 5;
            this.CancelAmount_txt.Cursor = Cursors.IBeam;
            this.CancelAmount_txt.DefaultText = "";
            this.CancelAmount_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.CancelAmount_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.CancelAmount_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.CancelAmount_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.CancelAmount_txt.FillColor = SystemColors.Control;
            this.CancelAmount_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.CancelAmount_txt.Font = new Font("Cambria", 11.25F);
            this.CancelAmount_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.CancelAmount_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.CancelAmount_txt.Location = new Point(904, 39);
            this.CancelAmount_txt.Margin = new Padding(4);
            this.CancelAmount_txt.Name = "CancelAmount_txt";
            this.CancelAmount_txt.PasswordChar = '\0';
            this.CancelAmount_txt.PlaceholderText = "";
            this.CancelAmount_txt.ReadOnly = true;
            this.CancelAmount_txt.SelectedText = "";
            this.CancelAmount_txt.Size = new Size(141, 28);
            this.CancelAmount_txt.TabIndex = 168;
            // 
            // Count_txt
            // 
            this.Count_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Count_txt.BackColor = SystemColors.Control;
            this.Count_txt.BorderColor = Color.DimGray;
            this.Count_txt.BorderRadius = 5;
            this.Count_txt.Cursor = Cursors.IBeam;
            this.Count_txt.DefaultText = "";
            this.Count_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.Count_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.Count_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.Count_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.Count_txt.FillColor = SystemColors.Control;
            this.Count_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Count_txt.Font = new Font("Cambria", 11.25F);
            this.Count_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.Count_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Count_txt.Location = new Point(16, 39);
            this.Count_txt.Margin = new Padding(4);
            this.Count_txt.Name = "Count_txt";
            this.Count_txt.PasswordChar = '\0';
            this.Count_txt.PlaceholderText = "";
            this.Count_txt.ReadOnly = true;
            this.Count_txt.SelectedText = "";
            this.Count_txt.Size = new Size(141, 28);
            this.Count_txt.TabIndex = 160;
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.ForeColor = SystemColors.ActiveCaptionText;
            this.label5.Location = new Point(608, 8);
            this.label5.Name = "label5";
            this.label5.Size = new Size(43, 26);
            this.label5.TabIndex = 176;
            this.label5.TabStop = false;
            this.label5.Text = "Cgst6";
            // 
            // CashAmount_txt
            // 
            this.CashAmount_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.CashAmount_txt.BackColor = SystemColors.Control;
            this.CashAmount_txt.BorderColor = Color.DimGray;
            this.CashAmount_txt.BorderRadius = 5;
            this.CashAmount_txt.Cursor = Cursors.IBeam;
            this.CashAmount_txt.DefaultText = "";
            this.CashAmount_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.CashAmount_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.CashAmount_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.CashAmount_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.CashAmount_txt.FillColor = SystemColors.Control;
            this.CashAmount_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.CashAmount_txt.Font = new Font("Cambria", 11.25F);
            this.CashAmount_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.CashAmount_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.CashAmount_txt.Location = new Point(164, 39);
            this.CashAmount_txt.Margin = new Padding(4);
            this.CashAmount_txt.Name = "CashAmount_txt";
            this.CashAmount_txt.PasswordChar = '\0';
            this.CashAmount_txt.PlaceholderText = "";
            this.CashAmount_txt.ReadOnly = true;
            this.CashAmount_txt.SelectedText = "";
            this.CashAmount_txt.Size = new Size(141, 28);
            this.CashAmount_txt.TabIndex = 164;
            // 
            // Balance_txt
            // 
            this.Balance_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Balance_txt.BackColor = SystemColors.Control;
            this.Balance_txt.BorderColor = Color.DimGray;
            this.Balance_txt.BorderRadius = 5;
            this.Balance_txt.Cursor = Cursors.IBeam;
            this.Balance_txt.DefaultText = "";
            this.Balance_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.Balance_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.Balance_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.Balance_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.Balance_txt.FillColor = SystemColors.Control;
            this.Balance_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Balance_txt.Font = new Font("Cambria", 11.25F);
            this.Balance_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.Balance_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Balance_txt.Location = new Point(312, 39);
            this.Balance_txt.Margin = new Padding(4);
            this.Balance_txt.Name = "Balance_txt";
            this.Balance_txt.PasswordChar = '\0';
            this.Balance_txt.PlaceholderText = "";
            this.Balance_txt.ReadOnly = true;
            this.Balance_txt.SelectedText = "";
            this.Balance_txt.Size = new Size(141, 28);
            this.Balance_txt.TabIndex = 166;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Cambria", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.ForeColor = SystemColors.ActiveCaptionText;
            this.label4.Location = new Point(311, 14);
            this.label4.Name = "label4";
            this.label4.Size = new Size(56, 19);
            this.label4.TabIndex = 169;
            this.label4.TabStop = false;
            this.label4.Text = "Cgst 2.5";
            // 
            // TotalSales_txt
            // 
            this.TotalSales_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.TotalSales_txt.BackColor = SystemColors.Control;
            this.TotalSales_txt.BorderColor = Color.DimGray;
            this.TotalSales_txt.BorderRadius = 5;
            this.TotalSales_txt.Cursor = Cursors.IBeam;
            this.TotalSales_txt.DefaultText = "";
            this.TotalSales_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.TotalSales_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.TotalSales_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.TotalSales_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.TotalSales_txt.FillColor = SystemColors.Control;
            this.TotalSales_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.TotalSales_txt.Font = new Font("Cambria", 11.25F);
            this.TotalSales_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.TotalSales_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.TotalSales_txt.Location = new Point(460, 39);
            this.TotalSales_txt.Margin = new Padding(4);
            this.TotalSales_txt.Name = "TotalSales_txt";
            this.TotalSales_txt.PasswordChar = '\0';
            this.TotalSales_txt.PlaceholderText = "";
            this.TotalSales_txt.ReadOnly = true;
            this.TotalSales_txt.SelectedText = "";
            this.TotalSales_txt.Size = new Size(141, 28);
            this.TotalSales_txt.TabIndex = 172;
            // 
            // Sgst6_txt
            // 
            this.Sgst6_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Sgst6_txt.BackColor = SystemColors.Control;
            this.Sgst6_txt.BorderColor = Color.DimGray;
            this.Sgst6_txt.BorderRadius = 5;
            this.Sgst6_txt.Cursor = Cursors.IBeam;
            this.Sgst6_txt.DefaultText = "";
            this.Sgst6_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.Sgst6_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.Sgst6_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.Sgst6_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.Sgst6_txt.FillColor = SystemColors.Control;
            this.Sgst6_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Sgst6_txt.Font = new Font("Cambria", 11.25F);
            this.Sgst6_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.Sgst6_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Sgst6_txt.Location = new Point(756, 39);
            this.Sgst6_txt.Margin = new Padding(4);
            this.Sgst6_txt.Name = "Sgst6_txt";
            this.Sgst6_txt.PasswordChar = '\0';
            this.Sgst6_txt.PlaceholderText = "";
            this.Sgst6_txt.ReadOnly = true;
            this.Sgst6_txt.SelectedText = "";
            this.Sgst6_txt.Size = new Size(141, 28);
            this.Sgst6_txt.TabIndex = 175;
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label9.ForeColor = SystemColors.ActiveCaptionText;
            this.label9.Location = new Point(757, 8);
            this.label9.Name = "label9";
            this.label9.Size = new Size(43, 26);
            this.label9.TabIndex = 174;
            this.label9.TabStop = false;
            this.label9.Text = "Sgst6";
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label7.ForeColor = SystemColors.ActiveCaptionText;
            this.label7.Location = new Point(163, 8);
            this.label7.Name = "label7";
            this.label7.Size = new Size(59, 26);
            this.label7.TabIndex = 165;
            this.label7.TabStop = false;
            this.label7.Text = "Taxable";
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Cambria", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label6.ForeColor = SystemColors.ActiveCaptionText;
            this.label6.Location = new Point(461, 14);
            this.label6.Name = "label6";
            this.label6.Size = new Size(55, 19);
            this.label6.TabIndex = 170;
            this.label6.TabStop = false;
            this.label6.Text = "Sgst 2.5";
            // 
            // guna2HtmlLabel9
            // 
            this.guna2HtmlLabel9.BackColor = Color.Transparent;
            this.guna2HtmlLabel9.Font = new Font("Sitka Display", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.guna2HtmlLabel9.ForeColor = SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel9.Location = new Point(12, 8);
            this.guna2HtmlLabel9.Name = "guna2HtmlLabel9";
            this.guna2HtmlLabel9.Size = new Size(295, 41);
            this.guna2HtmlLabel9.TabIndex = 249;
            this.guna2HtmlLabel9.TabStop = false;
            this.guna2HtmlLabel9.Text = "Purchase Auditing Report";
            // 
            // PurchaseAuditing
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1174, 782);
            this.Controls.Add(this.guna2HtmlLabel9);
            this.Controls.Add(this.guna2CustomGradientPanel2);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.Name = "PurchaseAuditing";
            this.Text = "PurchaseAuditing";
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.guna2CustomGradientPanel1.PerformLayout();
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.guna2CustomGradientPanel2.ResumeLayout(false);
            this.guna2CustomGradientPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
