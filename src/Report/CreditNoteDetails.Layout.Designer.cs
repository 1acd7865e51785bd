#pragma warning disable CS8618, CS8600, CS0067
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using Guna.UI2.WinForms.Enums;

namespace SalesShop.Report
{
    public partial class CreditNoteDetails : Form
    {
        /// <summary>
        /// Builds only the layout; filling the bill, customer, grid and totals happens outside this
        /// constructor.
        /// </summary>
        public CreditNoteDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Print handlers are wired here, so each PrintDocument needs its matching PrintPage method
        /// in the class.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreditNoteDetails));
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            this.PictureBox1 = new Guna2PictureBox();
            this.NongstA4print = new PrintDocument();
            this.A4Print = new PrintDocument();
            this.print4inch = new PrintDocument();
            this.label6 = new Guna2HtmlLabel();
            this.A5Print = new PrintDocument();
            this.label51 = new Guna2HtmlLabel();
            this.RedeemDis_txt = new Guna2TextBox();
            this.guna2CustomGradientPanel2 = new Guna2CustomGradientPanel();
            this.label54 = new Label();
            this.TotalAmount_txt = new Guna2TextBox();
            this.label5 = new Guna2HtmlLabel();
            this.RountOf_txt = new Guna2TextBox();
            this.guna2GradientButton1 = new Guna2GradientButton();
            this.TotalSales_txt = new Guna2TextBox();
            this.label8 = new Guna2HtmlLabel();
            this.Discount_txt = new Guna2TextBox();
            this.label7 = new Guna2HtmlLabel();
            this.Print_btn = new Guna2GradientButton();
            this.label9 = new Guna2HtmlLabel();
            this.label4 = new Guna2HtmlLabel();
            this.Close_btn = new Guna2GradientButton();
            this.TotQty_txt = new Guna2TextBox();
            this.Count_txt = new Guna2TextBox();
            this.label1 = new Guna2HtmlLabel();
            this.BillNo_txt = new Guna2TextBox();
            this.Savings_txt = new Guna2TextBox();
            this.label3 = new Guna2HtmlLabel();
            this.printDocument1 = new PrintDocument();
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.printDocument2 = new PrintDocument();
            this.print3Inch = new PrintDocument();
            this.printDocument3 = new PrintDocument();
            this.CustomerNm_txt = new Guna2TextBox();
            this.guna2CustomGradientPanel1 = new Guna2CustomGradientPanel();
            this.SubTotal_txt = new Guna2TextBox();
            this.guna2HtmlLabel1 = new Guna2HtmlLabel();
            this.FinalTaxableAmt_txt = new Guna2TextBox();
            this.guna2HtmlLabel37 = new Guna2HtmlLabel();
            this.label2 = new Guna2HtmlLabel();
            this.dataGridView1 = new Guna2DataGridView();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
            this.guna2CustomGradientPanel2.SuspendLayout();
            this.guna2CustomGradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dataGridView1).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBox1
            // 
            this.PictureBox1.ImageRotate = 0F;
            this.PictureBox1.Location = new Point(576, 5);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new Size(117, 70);
            this.PictureBox1.TabIndex = 155;
            this.PictureBox1.TabStop = false;
            this.PictureBox1.Visible = false;
            // 
            // NongstA4print
            // 
            this.NongstA4print.PrintPage += new PrintPageEventHandler(this.NongstA4print_PrintPage);
            // 
            // A4Print
            // 
            this.A4Print.PrintPage += new PrintPageEventHandler(this.A4Print_PrintPage);
            // 
            // print4inch
            // 
            this.print4inch.PrintPage += new PrintPageEventHandler(this.print4inch_PrintPage);
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Sitka Display", 20.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label6.ForeColor = SystemColors.ActiveCaptionText;
            this.label6.Location = new Point(12, 17);
            this.label6.Name = "label6";
            this.label6.Size = new Size(210, 41);
            this.label6.TabIndex = 303;
            this.label6.TabStop = false;
            this.label6.Text = "CreditNote Details";
            // 
            // A5Print
            // 
            this.A5Print.PrintPage += new PrintPageEventHandler(this.A5Print_PrintPage);
            // 
            // label51
            // 
            this.label51.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label51.BackColor = Color.Transparent;
            this.label51.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label51.ForeColor = SystemColors.ActiveCaptionText;
            this.label51.Location = new Point(454, -4);
            this.label51.Name = "label51";
            this.label51.Size = new Size(61, 26);
            this.label51.TabIndex = 427;
            this.label51.TabStop = false;
            this.label51.Text = "Redeem";
            // 
            // RedeemDis_txt
            // 
            this.RedeemDis_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.RedeemDis_txt.BackColor = SystemColors.Control;
            this.RedeemDis_txt.BorderColor = Color.DimGray;
            this.RedeemDis_txt.BorderRadius = 5;
            this.RedeemDis_txt.Cursor = Cursors.IBeam;
            this.RedeemDis_txt.DefaultText = "";
            this.RedeemDis_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.RedeemDis_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.RedeemDis_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.RedeemDis_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.RedeemDis_txt.FillColor = SystemColors.Control;
            this.RedeemDis_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.RedeemDis_txt.Font = new Font("Cambria", 11.25F);
            this.RedeemDis_txt.ForeColor = Color.Black;
            this.RedeemDis_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.RedeemDis_txt.Location = new Point(453, 27);
            this.RedeemDis_txt.Margin = new Padding(4);
            this.RedeemDis_txt.Name = "RedeemDis_txt";
            this.RedeemDis_txt.PasswordChar = '\0';
            this.RedeemDis_txt.PlaceholderText = "";
            this.RedeemDis_txt.SelectedText = "";
            this.RedeemDis_txt.Size = new Size(120, 28);
            this.RedeemDis_txt.TabIndex = 426;
            // 
            // guna2CustomGradientPanel2
            // 
            this.guna2CustomGradientPanel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.guna2CustomGradientPanel2.BackColor = Color.Transparent;
            this.guna2CustomGradientPanel2.BorderColor = Color.Black;
            this.guna2CustomGradientPanel2.BorderThickness = 1;
            this.guna2CustomGradientPanel2.Controls.Add(this.label51);
            this.guna2CustomGradientPanel2.Controls.Add(this.RedeemDis_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.label54);
            this.guna2CustomGradientPanel2.Controls.Add(this.TotalAmount_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.label5);
            this.guna2CustomGradientPanel2.Controls.Add(this.RountOf_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2GradientButton1);
            this.guna2CustomGradientPanel2.Controls.Add(this.TotalSales_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.label8);
            this.guna2CustomGradientPanel2.Controls.Add(this.Discount_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.label7);
            this.guna2CustomGradientPanel2.Controls.Add(this.Print_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.label9);
            this.guna2CustomGradientPanel2.Controls.Add(this.label4);
            this.guna2CustomGradientPanel2.Controls.Add(this.Close_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.TotQty_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.Count_txt);
            this.guna2CustomGradientPanel2.FillColor = Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor2 = Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor3 = Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor4 = Color.Transparent;
            this.guna2CustomGradientPanel2.Location = new Point(12, 621);
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Size = new Size(1345, 67);
            this.guna2CustomGradientPanel2.TabIndex = 302;
            // 
            // label54
            // 
            this.label54.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label54.AutoSize = true;
            this.label54.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label54.ForeColor = SystemColors.ActiveCaptionText;
            this.label54.Location = new Point(732, 4);
            this.label54.Name = "label54";
            this.label54.Size = new Size(140, 19);
            this.label54.TabIndex = 425;
            this.label54.Text = "Round Off ( + / - )";
            // 
            // TotalAmount_txt
            // 
            this.TotalAmount_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.TotalAmount_txt.BackColor = SystemColors.Control;
            this.TotalAmount_txt.BorderColor = Color.DimGray;
            this.TotalAmount_txt.BorderRadius = 5;
            this.TotalAmount_txt.Cursor = Cursors.IBeam;
            this.TotalAmount_txt.DefaultText = "";
            this.TotalAmount_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.TotalAmount_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.TotalAmount_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.TotalAmount_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.TotalAmount_txt.FillColor = SystemColors.Control;
            this.TotalAmount_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.TotalAmount_txt.Font = new Font("Cambria", 11.25F);
            this.TotalAmount_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.TotalAmount_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.TotalAmount_txt.Location = new Point(876, 27);
            this.TotalAmount_txt.Margin = new Padding(4);
            this.TotalAmount_txt.Name = "TotalAmount_txt";
            this.TotalAmount_txt.PasswordChar = '\0';
            this.TotalAmount_txt.PlaceholderText = "";
            this.TotalAmount_txt.ReadOnly = true;
            this.TotalAmount_txt.SelectedText = "";
            this.TotalAmount_txt.Size = new Size(156, 28);
            this.TotalAmount_txt.TabIndex = 159;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label5.ForeColor = SystemColors.ActiveCaptionText;
            this.label5.Location = new Point(876, -1);
            this.label5.Name = "label5";
            this.label5.Size = new Size(102, 26);
            this.label5.TabIndex = 160;
            this.label5.TabStop = false;
            this.label5.Text = "Final Amount";
            // 
            // RountOf_txt
            // 
            this.RountOf_txt.BackColor = SystemColors.Control;
            this.RountOf_txt.BorderColor = Color.DimGray;
            this.RountOf_txt.BorderRadius = 5;
            this.RountOf_txt.Cursor = Cursors.IBeam;
            this.RountOf_txt.DefaultText = "";
            this.RountOf_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.RountOf_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.RountOf_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.RountOf_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.RountOf_txt.FillColor = SystemColors.Control;
            this.RountOf_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.RountOf_txt.Font = new Font("Cambria", 11.25F);
            this.RountOf_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.RountOf_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.RountOf_txt.Location = new Point(736, 28);
            this.RountOf_txt.Margin = new Padding(4);
            this.RountOf_txt.Name = "RountOf_txt";
            this.RountOf_txt.PasswordChar = '\0';
            this.RountOf_txt.PlaceholderText = "";
            this.RountOf_txt.SelectedText = "";
            this.RountOf_txt.Size = new Size(134, 26);
            this.RountOf_txt.TabIndex = 424;
            // 
            // guna2GradientButton1
            // 
            this.guna2GradientButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.guna2GradientButton1.BackColor = Color.Transparent;
            this.guna2GradientButton1.BorderRadius = 10;
            this.guna2GradientButton1.DisabledState.BorderColor = Color.DarkGray;
            this.guna2GradientButton1.DisabledState.CustomBorderColor = Color.DarkGray;
            this.guna2GradientButton1.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.guna2GradientButton1.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.guna2GradientButton1.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.guna2GradientButton1.FillColor = Color.FromArgb(0, 151, 220);
            this.guna2GradientButton1.FillColor2 = Color.FromArgb(0, 151, 220);
            this.guna2GradientButton1.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.guna2GradientButton1.ForeColor = Color.White;
            this.guna2GradientButton1.Location = new Point(1142, 26);
            this.guna2GradientButton1.Name = "guna2GradientButton1";
            this.guna2GradientButton1.Padding = new Padding(0, 0, 0, 3);
            this.guna2GradientButton1.Size = new Size(89, 30);
            this.guna2GradientButton1.TabIndex = 163;
            this.guna2GradientButton1.Text = "Preview";
            this.guna2GradientButton1.Click += new EventHandler(this.guna2GradientButton1_Click);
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
            this.TotalSales_txt.Location = new Point(579, 27);
            this.TotalSales_txt.Margin = new Padding(4);
            this.TotalSales_txt.Name = "TotalSales_txt";
            this.TotalSales_txt.PasswordChar = '\0';
            this.TotalSales_txt.PlaceholderText = "";
            this.TotalSales_txt.ReadOnly = true;
            this.TotalSales_txt.SelectedText = "";
            this.TotalSales_txt.Size = new Size(152, 28);
            this.TotalSales_txt.TabIndex = 153;
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label8.ForeColor = SystemColors.ActiveCaptionText;
            this.label8.Location = new Point(581, -3);
            this.label8.Name = "label8";
            this.label8.Size = new Size(41, 26);
            this.label8.TabIndex = 156;
            this.label8.TabStop = false;
            this.label8.Text = "Total";
            // 
            // Discount_txt
            // 
            this.Discount_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Discount_txt.BackColor = SystemColors.Control;
            this.Discount_txt.BorderColor = Color.DimGray;
            this.Discount_txt.BorderRadius = 5;
            this.Discount_txt.Cursor = Cursors.IBeam;
            this.Discount_txt.DefaultText = "";
            this.Discount_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.Discount_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.Discount_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.Discount_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.Discount_txt.FillColor = SystemColors.Control;
            this.Discount_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Discount_txt.Font = new Font("Cambria", 11.25F);
            this.Discount_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.Discount_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Discount_txt.Location = new Point(307, 27);
            this.Discount_txt.Margin = new Padding(4);
            this.Discount_txt.Name = "Discount_txt";
            this.Discount_txt.PasswordChar = '\0';
            this.Discount_txt.PlaceholderText = "";
            this.Discount_txt.ReadOnly = true;
            this.Discount_txt.SelectedText = "";
            this.Discount_txt.Size = new Size(140, 28);
            this.Discount_txt.TabIndex = 154;
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label7.ForeColor = SystemColors.ActiveCaptionText;
            this.label7.Location = new Point(308, -3);
            this.label7.Name = "label7";
            this.label7.Size = new Size(67, 26);
            this.label7.TabIndex = 157;
            this.label7.TabStop = false;
            this.label7.Text = "Discount";
            // 
            // Print_btn
            // 
            this.Print_btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Print_btn.BackColor = Color.Transparent;
            this.Print_btn.BorderRadius = 10;
            this.Print_btn.DisabledState.BorderColor = Color.DarkGray;
            this.Print_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            this.Print_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.Print_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.Print_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.Print_btn.FillColor = Color.FromArgb(0, 151, 220);
            this.Print_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            this.Print_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Print_btn.ForeColor = Color.White;
            this.Print_btn.Location = new Point(1047, 27);
            this.Print_btn.Name = "Print_btn";
            this.Print_btn.Padding = new Padding(0, 0, 0, 3);
            this.Print_btn.Size = new Size(89, 30);
            this.Print_btn.TabIndex = 158;
            this.Print_btn.Text = "Print";
            this.Print_btn.Click += new EventHandler(this.Print_btn_Click);
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label9.ForeColor = SystemColors.ActiveCaptionText;
            this.label9.Location = new Point(176, -3);
            this.label9.Name = "label9";
            this.label9.Size = new Size(30, 26);
            this.label9.TabIndex = 156;
            this.label9.TabStop = false;
            this.label9.Text = "Pcs.";
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label4.ForeColor = SystemColors.ActiveCaptionText;
            this.label4.Location = new Point(28, -3);
            this.label4.Name = "label4";
            this.label4.Size = new Size(46, 26);
            this.label4.TabIndex = 151;
            this.label4.TabStop = false;
            this.label4.Text = "Count";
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
            this.Close_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Close_btn.ForeColor = Color.White;
            this.Close_btn.Location = new Point(1237, 27);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Padding = new Padding(0, 0, 0, 3);
            this.Close_btn.Size = new Size(89, 30);
            this.Close_btn.TabIndex = 155;
            this.Close_btn.Text = "Close";
            // 
            // TotQty_txt
            // 
            this.TotQty_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.TotQty_txt.BackColor = SystemColors.Control;
            this.TotQty_txt.BorderColor = Color.DimGray;
            this.TotQty_txt.BorderRadius = 5;
            this.TotQty_txt.Cursor = Cursors.IBeam;
            this.TotQty_txt.DefaultText = "";
            this.TotQty_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.TotQty_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.TotQty_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.TotQty_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.TotQty_txt.FillColor = SystemColors.Control;
            this.TotQty_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.TotQty_txt.Font = new Font("Cambria", 11.25F);
            this.TotQty_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.TotQty_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.TotQty_txt.Location = new Point(172, 27);
            this.TotQty_txt.Margin = new Padding(4);
            this.TotQty_txt.Name = "TotQty_txt";
            this.TotQty_txt.PasswordChar = '\0';
            this.TotQty_txt.PlaceholderText = "";
            this.TotQty_txt.ReadOnly = true;
            this.TotQty_txt.SelectedText = "";
            this.TotQty_txt.Size = new Size(130, 28);
            this.TotQty_txt.TabIndex = 153;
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
            this.Count_txt.Location = new Point(28, 27);
            this.Count_txt.Margin = new Padding(4);
            this.Count_txt.Name = "Count_txt";
            this.Count_txt.PasswordChar = '\0';
            this.Count_txt.PlaceholderText = "";
            this.Count_txt.ReadOnly = true;
            this.Count_txt.SelectedText = "";
            this.Count_txt.Size = new Size(136, 28);
            this.Count_txt.TabIndex = 151;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label1.ForeColor = SystemColors.ActiveCaptionText;
            this.label1.Location = new Point(26, 4);
            this.label1.Name = "label1";
            this.label1.Size = new Size(49, 26);
            this.label1.TabIndex = 151;
            this.label1.TabStop = false;
            this.label1.Text = "BillNo";
            // 
            // BillNo_txt
            // 
            this.BillNo_txt.BackColor = SystemColors.Control;
            this.BillNo_txt.BorderColor = Color.DimGray;
            this.BillNo_txt.BorderRadius = 5;
            this.BillNo_txt.Cursor = Cursors.IBeam;
            this.BillNo_txt.DefaultText = "";
            this.BillNo_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.BillNo_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.BillNo_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.BillNo_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.BillNo_txt.FillColor = SystemColors.Control;
            this.BillNo_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.BillNo_txt.Font = new Font("Cambria", 11.25F);
            this.BillNo_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.BillNo_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.BillNo_txt.Location = new Point(26, 37);
            this.BillNo_txt.Margin = new Padding(4);
            this.BillNo_txt.Name = "BillNo_txt";
            this.BillNo_txt.PasswordChar = '\0';
            this.BillNo_txt.PlaceholderText = "";
            this.BillNo_txt.ReadOnly = true;
            this.BillNo_txt.SelectedText = "";
            this.BillNo_txt.Size = new Size(176, 28);
            this.BillNo_txt.TabIndex = 150;
            // 
            // Savings_txt
            // 
            this.Savings_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Savings_txt.BackColor = SystemColors.Control;
            this.Savings_txt.BorderColor = Color.DimGray;
            this.Savings_txt.BorderRadius = 5;
            this.Savings_txt.Cursor = Cursors.IBeam;
            this.Savings_txt.DefaultText = "";
            this.Savings_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.Savings_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.Savings_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.Savings_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.Savings_txt.FillColor = SystemColors.Control;
            this.Savings_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Savings_txt.Font = new Font("Cambria", 11.25F);
            this.Savings_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.Savings_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.Savings_txt.Location = new Point(990, 37);
            this.Savings_txt.Margin = new Padding(4);
            this.Savings_txt.Name = "Savings_txt";
            this.Savings_txt.PasswordChar = '\0';
            this.Savings_txt.PlaceholderText = "";
            this.Savings_txt.ReadOnly = true;
            this.Savings_txt.SelectedText = "";
            this.Savings_txt.Size = new Size(176, 28);
            this.Savings_txt.TabIndex = 161;
            this.Savings_txt.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label3.ForeColor = SystemColors.ActiveCaptionText;
            this.label3.Location = new Point(980, 5);
            this.label3.Name = "label3";
            this.label3.Size = new Size(59, 26);
            this.label3.TabIndex = 162;
            this.label3.TabStop = false;
            this.label3.Text = "Savings";
            this.label3.Visible = false;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new Size(0, 0);
            this.printPreviewDialog1.ClientSize = new Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = (Icon)resources.GetObject("printPreviewDialog1.Icon");
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDocument3
            // 
            this.printDocument3.PrintPage += new PrintPageEventHandler(this.printDocument3_PrintPage);
            // 
            // CustomerNm_txt
            // 
            this.CustomerNm_txt.BackColor = SystemColors.Control;
            this.CustomerNm_txt.BorderColor = Color.DimGray;
            this.CustomerNm_txt.BorderRadius = 5;
            this.CustomerNm_txt.Cursor = Cursors.IBeam;
            this.CustomerNm_txt.DefaultText = "";
            this.CustomerNm_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.CustomerNm_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.CustomerNm_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.CustomerNm_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.CustomerNm_txt.FillColor = SystemColors.Control;
            this.CustomerNm_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.CustomerNm_txt.Font = new Font("Cambria", 11.25F);
            this.CustomerNm_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.CustomerNm_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.CustomerNm_txt.Location = new Point(210, 37);
            this.CustomerNm_txt.Margin = new Padding(4);
            this.CustomerNm_txt.Name = "CustomerNm_txt";
            this.CustomerNm_txt.PasswordChar = '\0';
            this.CustomerNm_txt.PlaceholderText = "";
            this.CustomerNm_txt.SelectedText = "";
            this.CustomerNm_txt.Size = new Size(176, 28);
            this.CustomerNm_txt.TabIndex = 152;
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.guna2CustomGradientPanel1.BackColor = Color.Transparent;
            this.guna2CustomGradientPanel1.BorderColor = Color.Black;
            this.guna2CustomGradientPanel1.BorderThickness = 1;
            this.guna2CustomGradientPanel1.Controls.Add(this.SubTotal_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel1);
            this.guna2CustomGradientPanel1.Controls.Add(this.FinalTaxableAmt_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel37);
            this.guna2CustomGradientPanel1.Controls.Add(this.PictureBox1);
            this.guna2CustomGradientPanel1.Controls.Add(this.label2);
            this.guna2CustomGradientPanel1.Controls.Add(this.CustomerNm_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label1);
            this.guna2CustomGradientPanel1.Controls.Add(this.BillNo_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.Savings_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label3);
            this.guna2CustomGradientPanel1.FillColor = Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor2 = Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor3 = Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor4 = Color.Transparent;
            this.guna2CustomGradientPanel1.Location = new Point(12, 75);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new Size(1345, 78);
            this.guna2CustomGradientPanel1.TabIndex = 301;
            // 
            // SubTotal_txt
            // 
            this.SubTotal_txt.BackColor = SystemColors.Control;
            this.SubTotal_txt.BorderColor = Color.DimGray;
            this.SubTotal_txt.BorderRadius = 5;
            this.SubTotal_txt.Cursor = Cursors.IBeam;
            this.SubTotal_txt.DefaultText = "";
            this.SubTotal_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.SubTotal_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.SubTotal_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.SubTotal_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.SubTotal_txt.FillColor = SystemColors.Control;
            this.SubTotal_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.SubTotal_txt.Font = new Font("Cambria", 11.25F);
            this.SubTotal_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.SubTotal_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.SubTotal_txt.Location = new Point(844, 37);
            this.SubTotal_txt.Margin = new Padding(4);
            this.SubTotal_txt.Name = "SubTotal_txt";
            this.SubTotal_txt.PasswordChar = '\0';
            this.SubTotal_txt.PlaceholderText = "";
            this.SubTotal_txt.ReadOnly = true;
            this.SubTotal_txt.SelectedText = "";
            this.SubTotal_txt.Size = new Size(120, 28);
            this.SubTotal_txt.TabIndex = 429;
            this.SubTotal_txt.Visible = false;
            // 
            // guna2HtmlLabel1
            // 
            this.guna2HtmlLabel1.BackColor = Color.Transparent;
            this.guna2HtmlLabel1.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.guna2HtmlLabel1.ForeColor = SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel1.Location = new Point(843, 10);
            this.guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            this.guna2HtmlLabel1.Size = new Size(64, 26);
            this.guna2HtmlLabel1.TabIndex = 428;
            this.guna2HtmlLabel1.TabStop = false;
            this.guna2HtmlLabel1.Text = "Subtotal";
            this.guna2HtmlLabel1.Visible = false;
            // 
            // FinalTaxableAmt_txt
            // 
            this.FinalTaxableAmt_txt.BackColor = SystemColors.Control;
            this.FinalTaxableAmt_txt.BorderColor = Color.DimGray;
            this.FinalTaxableAmt_txt.BorderRadius = 5;
            this.FinalTaxableAmt_txt.Cursor = Cursors.IBeam;
            this.FinalTaxableAmt_txt.DefaultText = "";
            this.FinalTaxableAmt_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.FinalTaxableAmt_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.FinalTaxableAmt_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.FinalTaxableAmt_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.FinalTaxableAmt_txt.FillColor = SystemColors.Control;
            this.FinalTaxableAmt_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.FinalTaxableAmt_txt.Font = new Font("Cambria", 11.25F);
            this.FinalTaxableAmt_txt.ForeColor = SystemColors.ActiveCaptionText;
            this.FinalTaxableAmt_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.FinalTaxableAmt_txt.Location = new Point(716, 37);
            this.FinalTaxableAmt_txt.Margin = new Padding(4);
            this.FinalTaxableAmt_txt.Name = "FinalTaxableAmt_txt";
            this.FinalTaxableAmt_txt.PasswordChar = '\0';
            this.FinalTaxableAmt_txt.PlaceholderText = "";
            this.FinalTaxableAmt_txt.ReadOnly = true;
            this.FinalTaxableAmt_txt.SelectedText = "";
            this.FinalTaxableAmt_txt.Size = new Size(120, 28);
            this.FinalTaxableAmt_txt.TabIndex = 427;
            this.FinalTaxableAmt_txt.Visible = false;
            // 
            // guna2HtmlLabel37
            // 
            this.guna2HtmlLabel37.BackColor = Color.Transparent;
            this.guna2HtmlLabel37.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.guna2HtmlLabel37.ForeColor = SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel37.Location = new Point(715, 10);
            this.guna2HtmlLabel37.Name = "guna2HtmlLabel37";
            this.guna2HtmlLabel37.Size = new Size(126, 26);
            this.guna2HtmlLabel37.TabIndex = 426;
            this.guna2HtmlLabel37.TabStop = false;
            this.guna2HtmlLabel37.Text = "FinalTaxableAmt";
            this.guna2HtmlLabel37.Visible = false;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label2.ForeColor = SystemColors.ActiveCaptionText;
            this.label2.Location = new Point(210, 4);
            this.label2.Name = "label2";
            this.label2.Size = new Size(72, 26);
            this.label2.TabIndex = 153;
            this.label2.TabStop = false;
            this.label2.Text = "Customer";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            alternatingRowsStyle.BackColor = Color.White;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.BackgroundColor = Color.Gainsboro;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = Color.FromArgb(0, 151, 220);
            columnHeadersStyle.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            columnHeadersStyle.ForeColor = Color.White;
            columnHeadersStyle.Padding = new Padding(0, 0, 0, 4);
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dataGridView1.ColumnHeadersHeight = 27;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = Color.White;
            defaultCellStyle.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            defaultCellStyle.ForeColor = SystemColors.ActiveCaptionText;
            defaultCellStyle.SelectionBackColor = Color.FromArgb(231, 229, 255);
            defaultCellStyle.SelectionForeColor = Color.Black;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = defaultCellStyle;
            this.dataGridView1.GridColor = Color.FromArgb(231, 229, 255);
            this.dataGridView1.Location = new Point(12, 164);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.Size = new Size(1345, 448);
            this.dataGridView1.TabIndex = 300;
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
            this.dataGridView1.ThemeStyle.HeaderStyle.Font = new Font("Cambria", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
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
            // CreditNoteDetails
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1369, 705);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.guna2CustomGradientPanel2);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.Controls.Add(this.dataGridView1);
            this.Name = "CreditNoteDetails";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CreditNoteDetails";
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
            this.guna2CustomGradientPanel2.ResumeLayout(false);
            this.guna2CustomGradientPanel2.PerformLayout();
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.guna2CustomGradientPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dataGridView1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
