using Guna.UI2.WinForms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SalesShop.DebitNote
{
    partial class DebitNoteEntry
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DebitNoteEntry));
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            dateTimePicker2 = new DateTimePicker();
            dateTimePicker1 = new DateTimePicker();
            printDocument1 = new System.Drawing.Printing.PrintDocument();
            printPreviewDialog1 = new PrintPreviewDialog();
            guna2CustomGradientPanel1 = new Guna2CustomGradientPanel();
            Name_combo = new ComboBox();
            label8 = new Guna2HtmlLabel();
            Interest_check = new Guna2CheckBox();
            label28 = new Guna2HtmlLabel();
            label31 = new Guna2HtmlLabel();
            label23 = new Guna2HtmlLabel();
            label26 = new Guna2HtmlLabel();
            label30 = new Guna2HtmlLabel();
            label29 = new Guna2HtmlLabel();
            label27 = new Guna2HtmlLabel();
            label17 = new Guna2HtmlLabel();
            guna2HtmlLabel2 = new Guna2HtmlLabel();
            guna2HtmlLabel1 = new Guna2HtmlLabel();
            label2 = new Guna2HtmlLabel();
            DPincode_txt = new Guna2TextBox();
            DCode_txt = new Guna2TextBox();
            gstno_txt = new Guna2TextBox();
            State_txt = new Guna2TextBox();
            DCity_txt = new Guna2TextBox();
            DArea_txt = new Guna2TextBox();
            DStreet_txt = new Guna2TextBox();
            Mobile_txt = new Guna2TextBox();
            Serial_txt = new Guna2TextBox();
            Bill_txt = new Guna2TextBox();
            guna2CustomGradientPanel2 = new Guna2CustomGradientPanel();
            Size_combo = new ComboBox();
            Product_combo = new ComboBox();
            Address_txt = new Guna2TextBox();
            label19 = new Guna2HtmlLabel();
            label12 = new Guna2HtmlLabel();
            label21 = new Guna2HtmlLabel();
            label11 = new Guna2HtmlLabel();
            label10 = new Guna2HtmlLabel();
            label9 = new Guna2HtmlLabel();
            label18 = new Guna2HtmlLabel();
            label7 = new Guna2HtmlLabel();
            label6 = new Guna2HtmlLabel();
            label5 = new Guna2HtmlLabel();
            label4 = new Guna2HtmlLabel();
            Delete_btm = new Guna2GradientButton();
            Add_btm = new Guna2GradientButton();
            total_txt = new Guna2TextBox();
            discount1_txt = new Guna2TextBox();
            Amount_txt = new Guna2TextBox();
            Rate_txt = new Guna2TextBox();
            qty_txt = new Guna2TextBox();
            Hsn_txt = new Guna2TextBox();
            No_txt = new Guna2TextBox();
            label16 = new Guna2HtmlLabel();
            dataGridView2 = new Guna2DataGridView();
            Column7 = new DataGridViewTextBoxColumn();
            Column8 = new DataGridViewTextBoxColumn();
            Column9 = new DataGridViewTextBoxColumn();
            Column10 = new DataGridViewTextBoxColumn();
            Column11 = new DataGridViewTextBoxColumn();
            Column12 = new DataGridViewTextBoxColumn();
            Column13 = new DataGridViewTextBoxColumn();
            Column14 = new DataGridViewTextBoxColumn();
            guna2CustomGradientPanel3 = new Guna2CustomGradientPanel();
            guna2HtmlLabel3 = new Guna2HtmlLabel();
            TotalQty_txt = new Guna2TextBox();
            label50 = new Guna2HtmlLabel();
            ToalDiscount_txt = new Guna2TextBox();
            AddGst_btn = new Guna2GradientButton();
            PrintAdjustment_btn = new Guna2GradientButton();
            Sgst_txt = new Guna2TextBox();
            PrintDetails_btn = new Guna2GradientButton();
            cgst_txt = new Guna2TextBox();
            label13 = new Guna2HtmlLabel();
            Label22 = new Guna2HtmlLabel();
            label15 = new Guna2HtmlLabel();
            Gst_txt = new Guna2TextBox();
            txt_total1 = new Guna2TextBox();
            label25 = new Guna2HtmlLabel();
            label24 = new Guna2HtmlLabel();
            Roundoff_txt = new Guna2TextBox();
            taxamount_txt = new Guna2TextBox();
            Close_btn = new Guna2GradientButton();
            label14 = new Guna2HtmlLabel();
            Print_btm = new Guna2GradientButton();
            Clear_btm = new Guna2GradientButton();
            Save_btm = new Guna2GradientButton();
            finaltot_txt = new Guna2TextBox();
            label1 = new Guna2HtmlLabel();
            guna2CustomGradientPanel4 = new Guna2CustomGradientPanel();
            AllTotal_txt = new Guna2TextBox();
            timer1 = new System.Windows.Forms.Timer(components);
            guna2CustomGradientPanel1.SuspendLayout();
            guna2CustomGradientPanel2.SuspendLayout();
            dataGridView2.BeginInit();
            guna2CustomGradientPanel3.SuspendLayout();
            guna2CustomGradientPanel4.SuspendLayout();
            SuspendLayout();
            // 
            // dateTimePicker2
            // 
            dateTimePicker2.CalendarFont = new Font("Cambria", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dateTimePicker2.CustomFormat = "";
            dateTimePicker2.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dateTimePicker2.Location = new Point(778, 94);
            dateTimePicker2.Name = "dateTimePicker2";
            dateTimePicker2.Size = new Size(205, 26);
            dateTimePicker2.TabIndex = 11;
            dateTimePicker2.KeyDown += dateTimePicker2_KeyDown;
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.CalendarFont = new Font("Cambria", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dateTimePicker1.CustomFormat = "";
            dateTimePicker1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dateTimePicker1.Location = new Point(146, 34);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Size = new Size(186, 26);
            dateTimePicker1.TabIndex = 1;
            dateTimePicker1.KeyDown += dateTimePicker1_KeyDown;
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
            printPreviewDialog1.Icon = ((Icon)resources.GetObject("printPreviewDialog1.Icon"));
            printPreviewDialog1.Name = "printPreviewDialog1";
            printPreviewDialog1.Visible = false;
            printPreviewDialog1.Load += printPreviewDialog1_Load;
            // 
            // guna2CustomGradientPanel1
            // 
            guna2CustomGradientPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            guna2CustomGradientPanel1.BackColor = Color.Transparent;
            guna2CustomGradientPanel1.BorderColor = Color.Black;
            guna2CustomGradientPanel1.BorderThickness = 1;
            guna2CustomGradientPanel1.Controls.Add(Name_combo);
            guna2CustomGradientPanel1.Controls.Add(label8);
            guna2CustomGradientPanel1.Controls.Add(Interest_check);
            guna2CustomGradientPanel1.Controls.Add(label28);
            guna2CustomGradientPanel1.Controls.Add(label31);
            guna2CustomGradientPanel1.Controls.Add(label23);
            guna2CustomGradientPanel1.Controls.Add(label26);
            guna2CustomGradientPanel1.Controls.Add(label30);
            guna2CustomGradientPanel1.Controls.Add(label29);
            guna2CustomGradientPanel1.Controls.Add(label27);
            guna2CustomGradientPanel1.Controls.Add(label17);
            guna2CustomGradientPanel1.Controls.Add(guna2HtmlLabel2);
            guna2CustomGradientPanel1.Controls.Add(guna2HtmlLabel1);
            guna2CustomGradientPanel1.Controls.Add(label2);
            guna2CustomGradientPanel1.Controls.Add(DPincode_txt);
            guna2CustomGradientPanel1.Controls.Add(DCode_txt);
            guna2CustomGradientPanel1.Controls.Add(gstno_txt);
            guna2CustomGradientPanel1.Controls.Add(State_txt);
            guna2CustomGradientPanel1.Controls.Add(DCity_txt);
            guna2CustomGradientPanel1.Controls.Add(DArea_txt);
            guna2CustomGradientPanel1.Controls.Add(DStreet_txt);
            guna2CustomGradientPanel1.Controls.Add(Mobile_txt);
            guna2CustomGradientPanel1.Controls.Add(Serial_txt);
            guna2CustomGradientPanel1.Controls.Add(Bill_txt);
            guna2CustomGradientPanel1.Controls.Add(dateTimePicker2);
            guna2CustomGradientPanel1.FillColor = Color.Transparent;
            guna2CustomGradientPanel1.FillColor2 = Color.Transparent;
            guna2CustomGradientPanel1.FillColor3 = Color.Transparent;
            guna2CustomGradientPanel1.FillColor4 = Color.Transparent;
            guna2CustomGradientPanel1.Location = new Point(7, 61);
            guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            guna2CustomGradientPanel1.Size = new Size(1351, 133);
            guna2CustomGradientPanel1.TabIndex = 0;
            // 
            // Name_combo
            // 
            Name_combo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            Name_combo.AutoCompleteSource = AutoCompleteSource.ListItems;
            Name_combo.BackColor = SystemColors.Control;
            Name_combo.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Name_combo.FormattingEnabled = true;
            Name_combo.Location = new Point(336, 33);
            Name_combo.Name = "Name_combo";
            Name_combo.Size = new Size(202, 27);
            Name_combo.TabIndex = 402;
            Name_combo.SelectedIndexChanged += Name_combo_SelectedIndexChanged;
            Name_combo.KeyDown += Name_combo_KeyDown;
            // 
            // label8
            // 
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label8.ForeColor = SystemColors.ActiveCaptionText;
            label8.Location = new Point(785, 66);
            label8.Name = "label8";
            label8.Size = new Size(36, 26);
            label8.TabIndex = 390;
            label8.TabStop = false;
            label8.Text = "Date";
            // 
            // Interest_check
            // 
            Interest_check.AutoSize = true;
            Interest_check.CheckedState.BorderColor = Color.FromArgb(0, 151, 220);
            Interest_check.CheckedState.BorderRadius = 0;
            Interest_check.CheckedState.BorderThickness = 0;
            Interest_check.CheckedState.FillColor = Color.FromArgb(0, 151, 220);
            Interest_check.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold);
            Interest_check.ForeColor = Color.Black;
            Interest_check.Location = new Point(1003, 92);
            Interest_check.Name = "Interest_check";
            Interest_check.Size = new Size(65, 28);
            Interest_check.TabIndex = 12;
            Interest_check.TabStop = false;
            Interest_check.Text = "IGST";
            Interest_check.UncheckedState.BorderColor = Color.DimGray;
            Interest_check.UncheckedState.BorderRadius = 0;
            Interest_check.UncheckedState.BorderThickness = 1;
            Interest_check.UncheckedState.FillColor = Color.White;
            Interest_check.CheckedChanged += Interest_check_CheckedChanged;
            // 
            // label28
            // 
            label28.BackColor = Color.Transparent;
            label28.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label28.ForeColor = SystemColors.ActiveCaptionText;
            label28.Location = new Point(622, 62);
            label28.Name = "label28";
            label28.Size = new Size(60, 26);
            label28.TabIndex = 389;
            label28.TabStop = false;
            label28.Text = "Pincode";
            // 
            // label31
            // 
            label31.BackColor = Color.Transparent;
            label31.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label31.ForeColor = SystemColors.ActiveCaptionText;
            label31.Location = new Point(509, 66);
            label31.Name = "label31";
            label31.Size = new Size(38, 26);
            label31.TabIndex = 388;
            label31.TabStop = false;
            label31.Text = "Code";
            // 
            // label23
            // 
            label23.BackColor = Color.Transparent;
            label23.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label23.ForeColor = SystemColors.ActiveCaptionText;
            label23.Location = new Point(343, 66);
            label23.Name = "label23";
            label23.Size = new Size(48, 26);
            label23.TabIndex = 387;
            label23.TabStop = false;
            label23.Text = "GstNo";
            // 
            // label26
            // 
            label26.BackColor = Color.Transparent;
            label26.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label26.ForeColor = SystemColors.ActiveCaptionText;
            label26.Location = new Point(185, 66);
            label26.Name = "label26";
            label26.Size = new Size(40, 26);
            label26.TabIndex = 386;
            label26.TabStop = false;
            label26.Text = "State";
            // 
            // label30
            // 
            label30.BackColor = Color.Transparent;
            label30.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label30.ForeColor = SystemColors.ActiveCaptionText;
            label30.Location = new Point(12, 64);
            label30.Name = "label30";
            label30.Size = new Size(31, 26);
            label30.TabIndex = 385;
            label30.TabStop = false;
            label30.Text = "City";
            // 
            // label29
            // 
            label29.BackColor = Color.Transparent;
            label29.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label29.ForeColor = SystemColors.ActiveCaptionText;
            label29.Location = new Point(930, 2);
            label29.Name = "label29";
            label29.Size = new Size(36, 26);
            label29.TabIndex = 384;
            label29.TabStop = false;
            label29.Text = "Area";
            // 
            // label27
            // 
            label27.BackColor = Color.Transparent;
            label27.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label27.ForeColor = SystemColors.ActiveCaptionText;
            label27.Location = new Point(763, 2);
            label27.Name = "label27";
            label27.Size = new Size(90, 26);
            label27.TabIndex = 383;
            label27.TabStop = false;
            label27.Text = "Door/Street";
            // 
            // label17
            // 
            label17.BackColor = Color.Transparent;
            label17.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label17.ForeColor = SystemColors.ActiveCaptionText;
            label17.Location = new Point(545, 2);
            label17.Name = "label17";
            label17.Size = new Size(74, 26);
            label17.TabIndex = 382;
            label17.TabStop = false;
            label17.Text = "MobileNo";
            // 
            // guna2HtmlLabel2
            // 
            guna2HtmlLabel2.BackColor = Color.Transparent;
            guna2HtmlLabel2.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            guna2HtmlLabel2.ForeColor = SystemColors.ActiveCaptionText;
            guna2HtmlLabel2.Location = new Point(341, 3);
            guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            guna2HtmlLabel2.Size = new Size(88, 26);
            guna2HtmlLabel2.TabIndex = 381;
            guna2HtmlLabel2.TabStop = false;
            guna2HtmlLabel2.Text = "AgentName";
            // 
            // guna2HtmlLabel1
            // 
            guna2HtmlLabel1.BackColor = Color.Transparent;
            guna2HtmlLabel1.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            guna2HtmlLabel1.ForeColor = SystemColors.ActiveCaptionText;
            guna2HtmlLabel1.Location = new Point(178, 2);
            guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            guna2HtmlLabel1.Size = new Size(37, 26);
            guna2HtmlLabel1.TabIndex = 380;
            guna2HtmlLabel1.TabStop = false;
            guna2HtmlLabel1.Text = "S.No";
            // 
            // label2
            // 
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = SystemColors.ActiveCaptionText;
            label2.Location = new Point(14, 3);
            label2.Name = "label2";
            label2.Size = new Size(49, 26);
            label2.TabIndex = 379;
            label2.TabStop = false;
            label2.Text = "BillNo";
            // 
            // DPincode_txt
            // 
            DPincode_txt.BackColor = SystemColors.Control;
            DPincode_txt.BorderColor = Color.DimGray;
            DPincode_txt.BorderRadius = 5;
            DPincode_txt.Cursor = Cursors.IBeam;
            DPincode_txt.DefaultText = "";
            DPincode_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            DPincode_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            DPincode_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            DPincode_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            DPincode_txt.FillColor = SystemColors.Control;
            DPincode_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            DPincode_txt.Font = new Font("Cambria", 11.25F);
            DPincode_txt.ForeColor = Color.Black;
            DPincode_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            DPincode_txt.Location = new Point(615, 94);
            DPincode_txt.Margin = new Padding(4);
            DPincode_txt.Name = "DPincode_txt";
            DPincode_txt.PasswordChar = '\0';
            DPincode_txt.PlaceholderText = "";
            DPincode_txt.ReadOnly = true;
            DPincode_txt.SelectedText = "";
            DPincode_txt.Size = new Size(155, 28);
            DPincode_txt.TabIndex = 10;
            // 
            // DCode_txt
            // 
            DCode_txt.BackColor = SystemColors.Control;
            DCode_txt.BorderColor = Color.DimGray;
            DCode_txt.BorderRadius = 5;
            DCode_txt.Cursor = Cursors.IBeam;
            DCode_txt.DefaultText = "";
            DCode_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            DCode_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            DCode_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            DCode_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            DCode_txt.FillColor = SystemColors.Control;
            DCode_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            DCode_txt.Font = new Font("Cambria", 11.25F);
            DCode_txt.ForeColor = Color.Black;
            DCode_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            DCode_txt.Location = new Point(502, 94);
            DCode_txt.Margin = new Padding(4);
            DCode_txt.Name = "DCode_txt";
            DCode_txt.PasswordChar = '\0';
            DCode_txt.PlaceholderText = "";
            DCode_txt.ReadOnly = true;
            DCode_txt.SelectedText = "";
            DCode_txt.Size = new Size(105, 28);
            DCode_txt.TabIndex = 9;
            // 
            // gstno_txt
            // 
            gstno_txt.BackColor = SystemColors.Control;
            gstno_txt.BorderColor = Color.DimGray;
            gstno_txt.BorderRadius = 5;
            gstno_txt.Cursor = Cursors.IBeam;
            gstno_txt.DefaultText = "";
            gstno_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            gstno_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            gstno_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            gstno_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            gstno_txt.FillColor = SystemColors.Control;
            gstno_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            gstno_txt.Font = new Font("Cambria", 11.25F);
            gstno_txt.ForeColor = Color.Black;
            gstno_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            gstno_txt.Location = new Point(339, 94);
            gstno_txt.Margin = new Padding(4);
            gstno_txt.Name = "gstno_txt";
            gstno_txt.PasswordChar = '\0';
            gstno_txt.PlaceholderText = "";
            gstno_txt.ReadOnly = true;
            gstno_txt.SelectedText = "";
            gstno_txt.Size = new Size(155, 28);
            gstno_txt.TabIndex = 8;
            gstno_txt.KeyDown += gstno_txt_KeyDown;
            // 
            // State_txt
            // 
            State_txt.BackColor = SystemColors.Control;
            State_txt.BorderColor = Color.DimGray;
            State_txt.BorderRadius = 5;
            State_txt.Cursor = Cursors.IBeam;
            State_txt.DefaultText = "";
            State_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            State_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            State_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            State_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            State_txt.FillColor = SystemColors.Control;
            State_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            State_txt.Font = new Font("Cambria", 11.25F);
            State_txt.ForeColor = Color.Black;
            State_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            State_txt.Location = new Point(176, 94);
            State_txt.Margin = new Padding(4);
            State_txt.Name = "State_txt";
            State_txt.PasswordChar = '\0';
            State_txt.PlaceholderText = "";
            State_txt.ReadOnly = true;
            State_txt.SelectedText = "";
            State_txt.Size = new Size(155, 28);
            State_txt.TabIndex = 7;
            State_txt.KeyDown += State_txt_KeyDown;
            // 
            // DCity_txt
            // 
            DCity_txt.BackColor = SystemColors.Control;
            DCity_txt.BorderColor = Color.DimGray;
            DCity_txt.BorderRadius = 5;
            DCity_txt.Cursor = Cursors.IBeam;
            DCity_txt.DefaultText = "";
            DCity_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            DCity_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            DCity_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            DCity_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            DCity_txt.FillColor = SystemColors.Control;
            DCity_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            DCity_txt.Font = new Font("Cambria", 11.25F);
            DCity_txt.ForeColor = Color.Black;
            DCity_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            DCity_txt.Location = new Point(13, 94);
            DCity_txt.Margin = new Padding(4);
            DCity_txt.Name = "DCity_txt";
            DCity_txt.PasswordChar = '\0';
            DCity_txt.PlaceholderText = "";
            DCity_txt.SelectedText = "";
            DCity_txt.Size = new Size(155, 28);
            DCity_txt.TabIndex = 6;
            // 
            // DArea_txt
            // 
            DArea_txt.BackColor = SystemColors.Control;
            DArea_txt.BorderColor = Color.DimGray;
            DArea_txt.BorderRadius = 5;
            DArea_txt.Cursor = Cursors.IBeam;
            DArea_txt.DefaultText = "";
            DArea_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            DArea_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            DArea_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            DArea_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            DArea_txt.FillColor = SystemColors.Control;
            DArea_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            DArea_txt.Font = new Font("Cambria", 11.25F);
            DArea_txt.ForeColor = Color.Black;
            DArea_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            DArea_txt.Location = new Point(922, 33);
            DArea_txt.Margin = new Padding(4);
            DArea_txt.Name = "DArea_txt";
            DArea_txt.PasswordChar = '\0';
            DArea_txt.PlaceholderText = "";
            DArea_txt.SelectedText = "";
            DArea_txt.Size = new Size(155, 28);
            DArea_txt.TabIndex = 5;
            // 
            // DStreet_txt
            // 
            DStreet_txt.BackColor = SystemColors.Control;
            DStreet_txt.BorderColor = Color.DimGray;
            DStreet_txt.BorderRadius = 5;
            DStreet_txt.Cursor = Cursors.IBeam;
            DStreet_txt.DefaultText = "";
            DStreet_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            DStreet_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            DStreet_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            DStreet_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            DStreet_txt.FillColor = SystemColors.Control;
            DStreet_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            DStreet_txt.Font = new Font("Cambria", 11.25F);
            DStreet_txt.ForeColor = Color.Black;
            DStreet_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            DStreet_txt.Location = new Point(759, 33);
            DStreet_txt.Margin = new Padding(4);
            DStreet_txt.Name = "DStreet_txt";
            DStreet_txt.PasswordChar = '\0';
            DStreet_txt.PlaceholderText = "";
            DStreet_txt.SelectedText = "";
            DStreet_txt.Size = new Size(155, 28);
            DStreet_txt.TabIndex = 4;
            // 
            // Mobile_txt
            // 
            Mobile_txt.BackColor = SystemColors.Control;
            Mobile_txt.BorderColor = Color.DimGray;
            Mobile_txt.BorderRadius = 5;
            Mobile_txt.Cursor = Cursors.IBeam;
            Mobile_txt.DefaultText = "";
            Mobile_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            Mobile_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            Mobile_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            Mobile_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            Mobile_txt.FillColor = SystemColors.Control;
            Mobile_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            Mobile_txt.Font = new Font("Cambria", 11.25F);
            Mobile_txt.ForeColor = Color.Black;
            Mobile_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            Mobile_txt.Location = new Point(546, 33);
            Mobile_txt.Margin = new Padding(4);
            Mobile_txt.Name = "Mobile_txt";
            Mobile_txt.PasswordChar = '\0';
            Mobile_txt.PlaceholderText = "";
            Mobile_txt.ReadOnly = true;
            Mobile_txt.SelectedText = "";
            Mobile_txt.Size = new Size(205, 28);
            Mobile_txt.TabIndex = 3;
            // 
            // Serial_txt
            // 
            Serial_txt.BackColor = SystemColors.Control;
            Serial_txt.BorderColor = Color.DimGray;
            Serial_txt.BorderRadius = 5;
            Serial_txt.Cursor = Cursors.IBeam;
            Serial_txt.DefaultText = "";
            Serial_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            Serial_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            Serial_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            Serial_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            Serial_txt.FillColor = SystemColors.Control;
            Serial_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            Serial_txt.Font = new Font("Cambria", 11.25F);
            Serial_txt.ForeColor = Color.Black;
            Serial_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            Serial_txt.Location = new Point(176, 33);
            Serial_txt.Margin = new Padding(4);
            Serial_txt.Name = "Serial_txt";
            Serial_txt.PasswordChar = '\0';
            Serial_txt.PlaceholderText = "";
            Serial_txt.ReadOnly = true;
            Serial_txt.SelectedText = "";
            Serial_txt.Size = new Size(152, 28);
            Serial_txt.TabIndex = 1;
            // 
            // Bill_txt
            // 
            Bill_txt.BackColor = SystemColors.Control;
            Bill_txt.BorderColor = Color.DimGray;
            Bill_txt.BorderRadius = 5;
            Bill_txt.Cursor = Cursors.IBeam;
            Bill_txt.DefaultText = "";
            Bill_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            Bill_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            Bill_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            Bill_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            Bill_txt.FillColor = SystemColors.Control;
            Bill_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            Bill_txt.Font = new Font("Cambria", 11.25F);
            Bill_txt.ForeColor = Color.Black;
            Bill_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            Bill_txt.Location = new Point(13, 33);
            Bill_txt.Margin = new Padding(4);
            Bill_txt.Name = "Bill_txt";
            Bill_txt.PasswordChar = '\0';
            Bill_txt.PlaceholderText = "";
            Bill_txt.ReadOnly = true;
            Bill_txt.SelectedText = "";
            Bill_txt.Size = new Size(155, 28);
            Bill_txt.TabIndex = 0;
            Bill_txt.KeyDown += Bill_txt_KeyDown;
            // 
            // guna2CustomGradientPanel2
            // 
            guna2CustomGradientPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            guna2CustomGradientPanel2.BackColor = Color.Transparent;
            guna2CustomGradientPanel2.BorderColor = Color.Black;
            guna2CustomGradientPanel2.BorderThickness = 1;
            guna2CustomGradientPanel2.Controls.Add(Size_combo);
            guna2CustomGradientPanel2.Controls.Add(Product_combo);
            guna2CustomGradientPanel2.Controls.Add(Address_txt);
            guna2CustomGradientPanel2.Controls.Add(label19);
            guna2CustomGradientPanel2.Controls.Add(label12);
            guna2CustomGradientPanel2.Controls.Add(label21);
            guna2CustomGradientPanel2.Controls.Add(label11);
            guna2CustomGradientPanel2.Controls.Add(label10);
            guna2CustomGradientPanel2.Controls.Add(label9);
            guna2CustomGradientPanel2.Controls.Add(label18);
            guna2CustomGradientPanel2.Controls.Add(label7);
            guna2CustomGradientPanel2.Controls.Add(label6);
            guna2CustomGradientPanel2.Controls.Add(label5);
            guna2CustomGradientPanel2.Controls.Add(label4);
            guna2CustomGradientPanel2.Controls.Add(Delete_btm);
            guna2CustomGradientPanel2.Controls.Add(Add_btm);
            guna2CustomGradientPanel2.Controls.Add(total_txt);
            guna2CustomGradientPanel2.Controls.Add(discount1_txt);
            guna2CustomGradientPanel2.Controls.Add(Amount_txt);
            guna2CustomGradientPanel2.Controls.Add(Rate_txt);
            guna2CustomGradientPanel2.Controls.Add(qty_txt);
            guna2CustomGradientPanel2.Controls.Add(Hsn_txt);
            guna2CustomGradientPanel2.Controls.Add(No_txt);
            guna2CustomGradientPanel2.Controls.Add(dateTimePicker1);
            guna2CustomGradientPanel2.FillColor = Color.Transparent;
            guna2CustomGradientPanel2.FillColor2 = Color.Transparent;
            guna2CustomGradientPanel2.FillColor3 = Color.Transparent;
            guna2CustomGradientPanel2.FillColor4 = Color.Transparent;
            guna2CustomGradientPanel2.Location = new Point(9, 206);
            guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            guna2CustomGradientPanel2.Size = new Size(1349, 129);
            guna2CustomGradientPanel2.TabIndex = 1;
            // 
            // Size_combo
            // 
            Size_combo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            Size_combo.AutoCompleteSource = AutoCompleteSource.ListItems;
            Size_combo.BackColor = SystemColors.Control;
            Size_combo.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Size_combo.FormattingEnabled = true;
            Size_combo.Location = new Point(540, 34);
            Size_combo.Name = "Size_combo";
            Size_combo.Size = new Size(125, 27);
            Size_combo.TabIndex = 404;
            Size_combo.KeyDown += Size_combo_KeyDown;
            // 
            // Product_combo
            // 
            Product_combo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            Product_combo.AutoCompleteSource = AutoCompleteSource.ListItems;
            Product_combo.BackColor = SystemColors.Control;
            Product_combo.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Product_combo.FormattingEnabled = true;
            Product_combo.Location = new Point(335, 34);
            Product_combo.Name = "Product_combo";
            Product_combo.Size = new Size(197, 27);
            Product_combo.TabIndex = 403;
            Product_combo.SelectedIndexChanged += Product_combo_SelectedIndexChanged;
            Product_combo.KeyDown += Product_combo_KeyDown;
            // 
            // Address_txt
            // 
            Address_txt.BackColor = SystemColors.Control;
            Address_txt.BorderColor = Color.DimGray;
            Address_txt.BorderRadius = 5;
            Address_txt.Cursor = Cursors.IBeam;
            Address_txt.DefaultText = "";
            Address_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            Address_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            Address_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            Address_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            Address_txt.FillColor = SystemColors.Control;
            Address_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            Address_txt.Font = new Font("Cambria", 11.25F);
            Address_txt.ForeColor = Color.Black;
            Address_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            Address_txt.Location = new Point(747, 90);
            Address_txt.Margin = new Padding(4);
            Address_txt.Name = "Address_txt";
            Address_txt.PasswordChar = '\0';
            Address_txt.PlaceholderText = "";
            Address_txt.SelectedText = "";
            Address_txt.Size = new Size(172, 28);
            Address_txt.TabIndex = 401;
            Address_txt.TabStop = false;
            Address_txt.Visible = false;
            Address_txt.KeyDown += Address_txt_KeyDown;
            // 
            // label19
            // 
            label19.BackColor = Color.Transparent;
            label19.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label19.ForeColor = SystemColors.ActiveCaptionText;
            label19.Location = new Point(747, 65);
            label19.Name = "label19";
            label19.Size = new Size(60, 26);
            label19.TabIndex = 388;
            label19.TabStop = false;
            label19.Text = "Address";
            label19.Visible = false;
            // 
            // label12
            // 
            label12.BackColor = Color.Transparent;
            label12.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label12.ForeColor = SystemColors.ActiveCaptionText;
            label12.Location = new Point(351, 64);
            label12.Name = "label12";
            label12.Size = new Size(41, 26);
            label12.TabIndex = 400;
            label12.TabStop = false;
            label12.Text = "Total";
            // 
            // label21
            // 
            label21.BackColor = Color.Transparent;
            label21.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label21.ForeColor = SystemColors.ActiveCaptionText;
            label21.Location = new Point(174, 63);
            label21.Name = "label21";
            label21.Size = new Size(67, 26);
            label21.TabIndex = 399;
            label21.TabStop = false;
            label21.Text = "Discount";
            // 
            // label11
            // 
            label11.BackColor = Color.Transparent;
            label11.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label11.ForeColor = SystemColors.ActiveCaptionText;
            label11.Location = new Point(14, 65);
            label11.Name = "label11";
            label11.Size = new Size(61, 26);
            label11.TabIndex = 398;
            label11.TabStop = false;
            label11.Text = "Amount";
            // 
            // label10
            // 
            label10.BackColor = Color.Transparent;
            label10.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label10.ForeColor = SystemColors.ActiveCaptionText;
            label10.Location = new Point(944, 7);
            label10.Name = "label10";
            label10.Size = new Size(36, 26);
            label10.TabIndex = 397;
            label10.TabStop = false;
            label10.Text = "Rate";
            label10.Click += label10_Click;
            // 
            // label9
            // 
            label9.BackColor = Color.Transparent;
            label9.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label9.ForeColor = SystemColors.ActiveCaptionText;
            label9.Location = new Point(838, 7);
            label9.Name = "label9";
            label9.Size = new Size(28, 26);
            label9.TabIndex = 396;
            label9.TabStop = false;
            label9.Text = "Qty";
            // 
            // label18
            // 
            label18.BackColor = Color.Transparent;
            label18.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label18.ForeColor = SystemColors.ActiveCaptionText;
            label18.Location = new Point(682, 7);
            label18.Name = "label18";
            label18.Size = new Size(32, 26);
            label18.TabIndex = 395;
            label18.TabStop = false;
            label18.Text = "Hsn";
            // 
            // label7
            // 
            label7.BackColor = Color.Transparent;
            label7.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label7.ForeColor = SystemColors.ActiveCaptionText;
            label7.Location = new Point(544, 7);
            label7.Name = "label7";
            label7.Size = new Size(32, 26);
            label7.TabIndex = 394;
            label7.TabStop = false;
            label7.Text = "Size";
            // 
            // label6
            // 
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.ForeColor = SystemColors.ActiveCaptionText;
            label6.Location = new Point(342, 7);
            label6.Name = "label6";
            label6.Size = new Size(59, 26);
            label6.TabIndex = 393;
            label6.TabStop = false;
            label6.Text = "Product";
            // 
            // label5
            // 
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label5.ForeColor = SystemColors.ActiveCaptionText;
            label5.Location = new Point(151, 7);
            label5.Name = "label5";
            label5.Size = new Size(89, 26);
            label5.TabIndex = 392;
            label5.TabStop = false;
            label5.Text = "InvoiceDate";
            // 
            // label4
            // 
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.ForeColor = SystemColors.ActiveCaptionText;
            label4.Location = new Point(12, 7);
            label4.Name = "label4";
            label4.Size = new Size(77, 26);
            label4.TabIndex = 391;
            label4.TabStop = false;
            label4.Text = "InvoiceNo";
            // 
            // Delete_btm
            // 
            Delete_btm.BackColor = Color.Transparent;
            Delete_btm.BorderRadius = 10;
            Delete_btm.DisabledState.BorderColor = Color.DarkGray;
            Delete_btm.DisabledState.CustomBorderColor = Color.DarkGray;
            Delete_btm.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            Delete_btm.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            Delete_btm.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            Delete_btm.FillColor = Color.FromArgb(0, 151, 220);
            Delete_btm.FillColor2 = Color.FromArgb(0, 151, 220);
            Delete_btm.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Delete_btm.ForeColor = Color.White;
            Delete_btm.Location = new Point(623, 89);
            Delete_btm.Name = "Delete_btm";
            Delete_btm.Padding = new Padding(0, 0, 0, 3);
            Delete_btm.Size = new Size(89, 30);
            Delete_btm.TabIndex = 11;
            Delete_btm.Text = "Delete";
            Delete_btm.Click += Delete_btm_Click;
            // 
            // Add_btm
            // 
            Add_btm.BackColor = Color.Transparent;
            Add_btm.BorderRadius = 10;
            Add_btm.DisabledState.BorderColor = Color.DarkGray;
            Add_btm.DisabledState.CustomBorderColor = Color.DarkGray;
            Add_btm.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            Add_btm.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            Add_btm.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            Add_btm.FillColor = Color.FromArgb(0, 151, 220);
            Add_btm.FillColor2 = Color.FromArgb(0, 151, 220);
            Add_btm.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Add_btm.ForeColor = Color.White;
            Add_btm.Location = new Point(527, 89);
            Add_btm.Name = "Add_btm";
            Add_btm.Padding = new Padding(0, 0, 0, 3);
            Add_btm.Size = new Size(89, 30);
            Add_btm.TabIndex = 10;
            Add_btm.Text = "Add";
            Add_btm.Click += Add_btm_Click;
            // 
            // total_txt
            // 
            total_txt.BackColor = SystemColors.Control;
            total_txt.BorderColor = Color.DimGray;
            total_txt.BorderRadius = 5;
            total_txt.Cursor = Cursors.IBeam;
            total_txt.DefaultText = "";
            total_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            total_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            total_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            total_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            total_txt.FillColor = SystemColors.Control;
            total_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            total_txt.Font = new Font("Cambria", 11.25F);
            total_txt.ForeColor = Color.Black;
            total_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            total_txt.Location = new Point(348, 92);
            total_txt.Margin = new Padding(4);
            total_txt.Name = "total_txt";
            total_txt.PasswordChar = '\0';
            total_txt.PlaceholderText = "";
            total_txt.ReadOnly = true;
            total_txt.SelectedText = "";
            total_txt.Size = new Size(172, 28);
            total_txt.TabIndex = 9;
            total_txt.KeyDown += total_txt_KeyDown;
            // 
            // discount1_txt
            // 
            discount1_txt.BackColor = SystemColors.Control;
            discount1_txt.BorderColor = Color.DimGray;
            discount1_txt.BorderRadius = 5;
            discount1_txt.Cursor = Cursors.IBeam;
            discount1_txt.DefaultText = "";
            discount1_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            discount1_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            discount1_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            discount1_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            discount1_txt.FillColor = SystemColors.Control;
            discount1_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            discount1_txt.Font = new Font("Cambria", 11.25F);
            discount1_txt.ForeColor = Color.Black;
            discount1_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            discount1_txt.Location = new Point(169, 92);
            discount1_txt.Margin = new Padding(4);
            discount1_txt.Name = "discount1_txt";
            discount1_txt.PasswordChar = '\0';
            discount1_txt.PlaceholderText = "";
            discount1_txt.SelectedText = "";
            discount1_txt.Size = new Size(172, 28);
            discount1_txt.TabIndex = 8;
            discount1_txt.KeyDown += discount1_txt_KeyDown;
            discount1_txt.KeyPress += discount1_txt_KeyPress;
            // 
            // Amount_txt
            // 
            Amount_txt.BackColor = SystemColors.Control;
            Amount_txt.BorderColor = Color.DimGray;
            Amount_txt.BorderRadius = 5;
            Amount_txt.Cursor = Cursors.IBeam;
            Amount_txt.DefaultText = "";
            Amount_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            Amount_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            Amount_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            Amount_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            Amount_txt.FillColor = SystemColors.Control;
            Amount_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            Amount_txt.Font = new Font("Cambria", 11.25F);
            Amount_txt.ForeColor = Color.Black;
            Amount_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            Amount_txt.Location = new Point(10, 92);
            Amount_txt.Margin = new Padding(4);
            Amount_txt.Name = "Amount_txt";
            Amount_txt.PasswordChar = '\0';
            Amount_txt.PlaceholderText = "";
            Amount_txt.ReadOnly = true;
            Amount_txt.SelectedText = "";
            Amount_txt.Size = new Size(152, 28);
            Amount_txt.TabIndex = 7;
            Amount_txt.KeyDown += Amount_txt_KeyDown;
            // 
            // Rate_txt
            // 
            Rate_txt.BackColor = SystemColors.Control;
            Rate_txt.BorderColor = Color.DimGray;
            Rate_txt.BorderRadius = 5;
            Rate_txt.Cursor = Cursors.IBeam;
            Rate_txt.DefaultText = "";
            Rate_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            Rate_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            Rate_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            Rate_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            Rate_txt.FillColor = SystemColors.Control;
            Rate_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            Rate_txt.Font = new Font("Cambria", 11.25F);
            Rate_txt.ForeColor = Color.Black;
            Rate_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            Rate_txt.Location = new Point(940, 34);
            Rate_txt.Margin = new Padding(4);
            Rate_txt.Name = "Rate_txt";
            Rate_txt.PasswordChar = '\0';
            Rate_txt.PlaceholderText = "";
            Rate_txt.SelectedText = "";
            Rate_txt.Size = new Size(122, 28);
            Rate_txt.TabIndex = 6;
            Rate_txt.TextChanged += Rate_txt_TextChanged;
            Rate_txt.KeyDown += Rate_txt_KeyDown;
            Rate_txt.KeyPress += Rate_txt_KeyPress;
            // 
            // qty_txt
            // 
            qty_txt.BackColor = SystemColors.Control;
            qty_txt.BorderColor = Color.DimGray;
            qty_txt.BorderRadius = 5;
            qty_txt.Cursor = Cursors.IBeam;
            qty_txt.DefaultText = "";
            qty_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            qty_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            qty_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            qty_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            qty_txt.FillColor = SystemColors.Control;
            qty_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            qty_txt.Font = new Font("Cambria", 11.25F);
            qty_txt.ForeColor = Color.Black;
            qty_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            qty_txt.Location = new Point(831, 34);
            qty_txt.Margin = new Padding(4);
            qty_txt.Name = "qty_txt";
            qty_txt.PasswordChar = '\0';
            qty_txt.PlaceholderText = "";
            qty_txt.SelectedText = "";
            qty_txt.Size = new Size(102, 28);
            qty_txt.TabIndex = 5;
            qty_txt.KeyDown += qty_txt_KeyDown;
            qty_txt.KeyPress += qty_txt_KeyPress;
            // 
            // Hsn_txt
            // 
            Hsn_txt.BackColor = SystemColors.Control;
            Hsn_txt.BorderColor = Color.DimGray;
            Hsn_txt.BorderRadius = 5;
            Hsn_txt.Cursor = Cursors.IBeam;
            Hsn_txt.DefaultText = "";
            Hsn_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            Hsn_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            Hsn_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            Hsn_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            Hsn_txt.FillColor = SystemColors.Control;
            Hsn_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            Hsn_txt.Font = new Font("Cambria", 11.25F);
            Hsn_txt.ForeColor = Color.Black;
            Hsn_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            Hsn_txt.Location = new Point(672, 34);
            Hsn_txt.Margin = new Padding(4);
            Hsn_txt.Name = "Hsn_txt";
            Hsn_txt.PasswordChar = '\0';
            Hsn_txt.PlaceholderText = "";
            Hsn_txt.SelectedText = "";
            Hsn_txt.Size = new Size(152, 28);
            Hsn_txt.TabIndex = 4;
            Hsn_txt.KeyDown += Hsn_txt_KeyDown;
            Hsn_txt.KeyPress += Hsn_txt_KeyPress;
            // 
            // No_txt
            // 
            No_txt.BackColor = SystemColors.Control;
            No_txt.BorderColor = Color.DimGray;
            No_txt.BorderRadius = 5;
            No_txt.Cursor = Cursors.IBeam;
            No_txt.DefaultText = "";
            No_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            No_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            No_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            No_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            No_txt.FillColor = SystemColors.Control;
            No_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            No_txt.Font = new Font("Cambria", 11.25F);
            No_txt.ForeColor = Color.Black;
            No_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            No_txt.Location = new Point(12, 34);
            No_txt.Margin = new Padding(4);
            No_txt.Name = "No_txt";
            No_txt.PasswordChar = '\0';
            No_txt.PlaceholderText = "";
            No_txt.SelectedText = "";
            No_txt.Size = new Size(130, 28);
            No_txt.TabIndex = 0;
            No_txt.KeyDown += No_txt_KeyDown;
            // 
            // label16
            // 
            label16.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label16.BackColor = Color.Transparent;
            label16.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label16.ForeColor = SystemColors.ActiveCaptionText;
            label16.Location = new Point(371, 2);
            label16.Name = "label16";
            label16.Size = new Size(42, 26);
            label16.TabIndex = 403;
            label16.TabStop = false;
            label16.Text = "CGST";
            // 
            // dataGridView2
            // 
            dataGridView2.AllowUserToAddRows = false;
            dataGridView2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle13.BackColor = Color.White;
            dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            dataGridView2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridView2.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = Color.FromArgb(0, 151, 220);
            dataGridViewCellStyle14.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle14.ForeColor = Color.White;
            dataGridViewCellStyle14.Padding = new Padding(0, 0, 0, 4);
            dataGridViewCellStyle14.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            dataGridView2.ColumnHeadersHeight = 27;
            dataGridView2.Columns.AddRange(new DataGridViewColumn[] { Column7, Column8, Column9, Column10, Column11, Column12, Column13, Column14 });
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = Color.White;
            dataGridViewCellStyle15.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle15.ForeColor = Color.Black;
            dataGridViewCellStyle15.SelectionBackColor = Color.FromArgb(231, 229, 255);
            dataGridViewCellStyle15.SelectionForeColor = Color.Black;
            dataGridViewCellStyle15.WrapMode = DataGridViewTriState.False;
            dataGridView2.DefaultCellStyle = dataGridViewCellStyle15;
            dataGridView2.GridColor = Color.FromArgb(231, 229, 255);
            dataGridView2.Location = new Point(9, 339);
            dataGridView2.Name = "dataGridView2";
            dataGridView2.ReadOnly = true;
            dataGridView2.RowHeadersVisible = false;
            dataGridView2.Size = new Size(1350, 232);
            dataGridView2.TabIndex = 218;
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
            dataGridView2.RowTemplate.Height = 30;
            dataGridView2.ThemeStyle.RowsStyle.SelectionBackColor = Color.FromArgb(231, 229, 255);
            dataGridView2.ThemeStyle.RowsStyle.SelectionForeColor = Color.FromArgb(71, 69, 94);
            // 
            // Column7
            // 
            Column7.HeaderText = "SNo";
            Column7.Name = "Column7";
            Column7.ReadOnly = true;
            // 
            // Column8
            // 
            Column8.HeaderText = "ProdName";
            Column8.Name = "Column8";
            Column8.ReadOnly = true;
            // 
            // Column9
            // 
            Column9.HeaderText = "HSN";
            Column9.Name = "Column9";
            Column9.ReadOnly = true;
            // 
            // Column10
            // 
            Column10.HeaderText = "Qty";
            Column10.Name = "Column10";
            Column10.ReadOnly = true;
            // 
            // Column11
            // 
            Column11.HeaderText = "Rate";
            Column11.Name = "Column11";
            Column11.ReadOnly = true;
            // 
            // Column12
            // 
            Column12.HeaderText = "Amount";
            Column12.Name = "Column12";
            Column12.ReadOnly = true;
            // 
            // Column13
            // 
            Column13.HeaderText = "Discount";
            Column13.Name = "Column13";
            Column13.ReadOnly = true;
            // 
            // Column14
            // 
            Column14.HeaderText = "Total";
            Column14.Name = "Column14";
            Column14.ReadOnly = true;
            // 
            // guna2CustomGradientPanel3
            // 
            guna2CustomGradientPanel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            guna2CustomGradientPanel3.BackColor = Color.Transparent;
            guna2CustomGradientPanel3.BorderColor = Color.Black;
            guna2CustomGradientPanel3.BorderThickness = 1;
            guna2CustomGradientPanel3.Controls.Add(guna2HtmlLabel3);
            guna2CustomGradientPanel3.Controls.Add(TotalQty_txt);
            guna2CustomGradientPanel3.Controls.Add(label50);
            guna2CustomGradientPanel3.Controls.Add(ToalDiscount_txt);
            guna2CustomGradientPanel3.Controls.Add(AddGst_btn);
            guna2CustomGradientPanel3.Controls.Add(PrintAdjustment_btn);
            guna2CustomGradientPanel3.Controls.Add(Sgst_txt);
            guna2CustomGradientPanel3.Controls.Add(PrintDetails_btn);
            guna2CustomGradientPanel3.Controls.Add(cgst_txt);
            guna2CustomGradientPanel3.Controls.Add(label13);
            guna2CustomGradientPanel3.Controls.Add(Label22);
            guna2CustomGradientPanel3.Controls.Add(label15);
            guna2CustomGradientPanel3.Controls.Add(label16);
            guna2CustomGradientPanel3.Controls.Add(Gst_txt);
            guna2CustomGradientPanel3.Controls.Add(txt_total1);
            guna2CustomGradientPanel3.FillColor = Color.Transparent;
            guna2CustomGradientPanel3.FillColor2 = Color.Transparent;
            guna2CustomGradientPanel3.FillColor3 = Color.Transparent;
            guna2CustomGradientPanel3.FillColor4 = Color.Transparent;
            guna2CustomGradientPanel3.Location = new Point(12, 577);
            guna2CustomGradientPanel3.Name = "guna2CustomGradientPanel3";
            guna2CustomGradientPanel3.Size = new Size(1346, 73);
            guna2CustomGradientPanel3.TabIndex = 2;
            // 
            // guna2HtmlLabel3
            // 
            guna2HtmlLabel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            guna2HtmlLabel3.BackColor = Color.Transparent;
            guna2HtmlLabel3.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            guna2HtmlLabel3.ForeColor = SystemColors.ActiveCaptionText;
            guna2HtmlLabel3.Location = new Point(590, 6);
            guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            guna2HtmlLabel3.Size = new Size(70, 26);
            guna2HtmlLabel3.TabIndex = 409;
            guna2HtmlLabel3.TabStop = false;
            guna2HtmlLabel3.Text = "Total Qty";
            // 
            // TotalQty_txt
            // 
            TotalQty_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            TotalQty_txt.BackColor = SystemColors.Control;
            TotalQty_txt.BorderColor = Color.DimGray;
            TotalQty_txt.BorderRadius = 5;
            TotalQty_txt.Cursor = Cursors.IBeam;
            TotalQty_txt.DefaultText = "";
            TotalQty_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            TotalQty_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            TotalQty_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            TotalQty_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            TotalQty_txt.FillColor = SystemColors.Control;
            TotalQty_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            TotalQty_txt.Font = new Font("Cambria", 11.25F);
            TotalQty_txt.ForeColor = Color.Black;
            TotalQty_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            TotalQty_txt.Location = new Point(590, 34);
            TotalQty_txt.Margin = new Padding(4);
            TotalQty_txt.Name = "TotalQty_txt";
            TotalQty_txt.PasswordChar = '\0';
            TotalQty_txt.PlaceholderText = "";
            TotalQty_txt.ReadOnly = true;
            TotalQty_txt.SelectedText = "";
            TotalQty_txt.Size = new Size(102, 28);
            TotalQty_txt.TabIndex = 408;
            // 
            // label50
            // 
            label50.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label50.BackColor = Color.Transparent;
            label50.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label50.ForeColor = SystemColors.ActiveCaptionText;
            label50.Location = new Point(474, 2);
            label50.Name = "label50";
            label50.Size = new Size(109, 26);
            label50.TabIndex = 407;
            label50.TabStop = false;
            label50.Text = "Total Discount";
            // 
            // ToalDiscount_txt
            // 
            ToalDiscount_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ToalDiscount_txt.BackColor = SystemColors.Control;
            ToalDiscount_txt.BorderColor = Color.DimGray;
            ToalDiscount_txt.BorderRadius = 5;
            ToalDiscount_txt.Cursor = Cursors.IBeam;
            ToalDiscount_txt.DefaultText = "";
            ToalDiscount_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            ToalDiscount_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            ToalDiscount_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            ToalDiscount_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            ToalDiscount_txt.FillColor = SystemColors.Control;
            ToalDiscount_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            ToalDiscount_txt.Font = new Font("Cambria", 11.25F);
            ToalDiscount_txt.ForeColor = Color.Black;
            ToalDiscount_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            ToalDiscount_txt.Location = new Point(474, 34);
            ToalDiscount_txt.Margin = new Padding(4);
            ToalDiscount_txt.Name = "ToalDiscount_txt";
            ToalDiscount_txt.PasswordChar = '\0';
            ToalDiscount_txt.PlaceholderText = "";
            ToalDiscount_txt.ReadOnly = true;
            ToalDiscount_txt.SelectedText = "";
            ToalDiscount_txt.Size = new Size(102, 28);
            ToalDiscount_txt.TabIndex = 406;
            // 
            // AddGst_btn
            // 
            AddGst_btn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            AddGst_btn.BackColor = Color.Transparent;
            AddGst_btn.BorderRadius = 10;
            AddGst_btn.DisabledState.BorderColor = Color.DarkGray;
            AddGst_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            AddGst_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            AddGst_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            AddGst_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            AddGst_btn.FillColor = Color.FromArgb(0, 151, 220);
            AddGst_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            AddGst_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            AddGst_btn.ForeColor = Color.White;
            AddGst_btn.Location = new Point(998, 31);
            AddGst_btn.Name = "AddGst_btn";
            AddGst_btn.Padding = new Padding(0, 0, 0, 3);
            AddGst_btn.Size = new Size(155, 30);
            AddGst_btn.TabIndex = 405;
            AddGst_btn.Text = "Add Gst";
            AddGst_btn.Click += AddGst_btn_Click;
            // 
            // PrintAdjustment_btn
            // 
            PrintAdjustment_btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            PrintAdjustment_btn.BackColor = Color.Transparent;
            PrintAdjustment_btn.BorderRadius = 10;
            PrintAdjustment_btn.DisabledState.BorderColor = Color.DarkGray;
            PrintAdjustment_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            PrintAdjustment_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            PrintAdjustment_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            PrintAdjustment_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            PrintAdjustment_btn.FillColor = Color.FromArgb(0, 151, 220);
            PrintAdjustment_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            PrintAdjustment_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            PrintAdjustment_btn.ForeColor = Color.White;
            PrintAdjustment_btn.Location = new Point(742, 31);
            PrintAdjustment_btn.Name = "PrintAdjustment_btn";
            PrintAdjustment_btn.Padding = new Padding(0, 0, 0, 3);
            PrintAdjustment_btn.Size = new Size(155, 30);
            PrintAdjustment_btn.TabIndex = 5;
            PrintAdjustment_btn.Text = "Print Adjustment";
            PrintAdjustment_btn.TextAlign = HorizontalAlignment.Left;
            PrintAdjustment_btn.Visible = false;
            PrintAdjustment_btn.Click += PrintAdjustment_btn_Click;
            // 
            // Sgst_txt
            // 
            Sgst_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Sgst_txt.BackColor = SystemColors.Control;
            Sgst_txt.BorderColor = Color.DimGray;
            Sgst_txt.BorderRadius = 5;
            Sgst_txt.Cursor = Cursors.IBeam;
            Sgst_txt.DefaultText = "2.5";
            Sgst_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            Sgst_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            Sgst_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            Sgst_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            Sgst_txt.FillColor = SystemColors.Control;
            Sgst_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            Sgst_txt.Font = new Font("Cambria", 11.25F);
            Sgst_txt.ForeColor = Color.Black;
            Sgst_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            Sgst_txt.Location = new Point(254, 34);
            Sgst_txt.Margin = new Padding(4);
            Sgst_txt.Name = "Sgst_txt";
            Sgst_txt.PasswordChar = '\0';
            Sgst_txt.PlaceholderText = "";
            Sgst_txt.SelectedText = "";
            Sgst_txt.Size = new Size(102, 28);
            Sgst_txt.TabIndex = 2;
            Sgst_txt.TextChanged += Sgst_txt_TextChanged;
            Sgst_txt.KeyDown += Sgst_txt_KeyDown;
            // 
            // PrintDetails_btn
            // 
            PrintDetails_btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            PrintDetails_btn.BackColor = Color.Transparent;
            PrintDetails_btn.BorderRadius = 10;
            PrintDetails_btn.DisabledState.BorderColor = Color.DarkGray;
            PrintDetails_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            PrintDetails_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            PrintDetails_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            PrintDetails_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            PrintDetails_btn.FillColor = Color.FromArgb(0, 151, 220);
            PrintDetails_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            PrintDetails_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            PrintDetails_btn.ForeColor = Color.White;
            PrintDetails_btn.Location = new Point(1159, 31);
            PrintDetails_btn.Name = "PrintDetails_btn";
            PrintDetails_btn.Padding = new Padding(0, 0, 0, 3);
            PrintDetails_btn.Size = new Size(155, 30);
            PrintDetails_btn.TabIndex = 4;
            PrintDetails_btn.Text = "Print Details";
            PrintDetails_btn.Click += PrintDetails_btn_Click;
            // 
            // cgst_txt
            // 
            cgst_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cgst_txt.BackColor = SystemColors.Control;
            cgst_txt.BorderColor = Color.DimGray;
            cgst_txt.BorderRadius = 5;
            cgst_txt.Cursor = Cursors.IBeam;
            cgst_txt.DefaultText = "2.5";
            cgst_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            cgst_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            cgst_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            cgst_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            cgst_txt.FillColor = SystemColors.Control;
            cgst_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            cgst_txt.Font = new Font("Cambria", 11.25F);
            cgst_txt.ForeColor = Color.Black;
            cgst_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            cgst_txt.Location = new Point(364, 34);
            cgst_txt.Margin = new Padding(4);
            cgst_txt.Name = "cgst_txt";
            cgst_txt.PasswordChar = '\0';
            cgst_txt.PlaceholderText = "";
            cgst_txt.SelectedText = "";
            cgst_txt.Size = new Size(102, 28);
            cgst_txt.TabIndex = 3;
            cgst_txt.TextChanged += cgst_txt_TextChanged;
            cgst_txt.KeyDown += cgst_txt_KeyDown;
            // 
            // label13
            // 
            label13.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label13.BackColor = Color.Transparent;
            label13.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label13.ForeColor = SystemColors.ActiveCaptionText;
            label13.Location = new Point(143, 5);
            label13.Name = "label13";
            label13.Size = new Size(39, 26);
            label13.TabIndex = 404;
            label13.TabStop = false;
            label13.Text = "IGST";
            // 
            // Label22
            // 
            Label22.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Label22.BackColor = Color.Transparent;
            Label22.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label22.ForeColor = SystemColors.ActiveCaptionText;
            Label22.Location = new Point(14, 5);
            Label22.Name = "Label22";
            Label22.Size = new Size(41, 26);
            Label22.TabIndex = 401;
            Label22.TabStop = false;
            Label22.Text = "Total";
            // 
            // label15
            // 
            label15.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label15.BackColor = Color.Transparent;
            label15.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label15.ForeColor = SystemColors.ActiveCaptionText;
            label15.Location = new Point(254, 3);
            label15.Name = "label15";
            label15.Size = new Size(42, 26);
            label15.TabIndex = 402;
            label15.TabStop = false;
            label15.Text = "SGST";
            // 
            // Gst_txt
            // 
            Gst_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Gst_txt.BackColor = SystemColors.Control;
            Gst_txt.BorderColor = Color.DimGray;
            Gst_txt.BorderRadius = 5;
            Gst_txt.Cursor = Cursors.IBeam;
            Gst_txt.DefaultText = "5";
            Gst_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            Gst_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            Gst_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            Gst_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            Gst_txt.FillColor = SystemColors.Control;
            Gst_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            Gst_txt.Font = new Font("Cambria", 11.25F);
            Gst_txt.ForeColor = Color.Black;
            Gst_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            Gst_txt.Location = new Point(144, 34);
            Gst_txt.Margin = new Padding(4);
            Gst_txt.Name = "Gst_txt";
            Gst_txt.PasswordChar = '\0';
            Gst_txt.PlaceholderText = "";
            Gst_txt.SelectedText = "";
            Gst_txt.Size = new Size(102, 28);
            Gst_txt.TabIndex = 1;
            Gst_txt.TextChanged += Gst_txt_TextChanged;
            Gst_txt.KeyDown += Gst_txt_KeyDown;
            // 
            // txt_total1
            // 
            txt_total1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            txt_total1.BackColor = SystemColors.Control;
            txt_total1.BorderColor = Color.DimGray;
            txt_total1.BorderRadius = 5;
            txt_total1.Cursor = Cursors.IBeam;
            txt_total1.DefaultText = "";
            txt_total1.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            txt_total1.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            txt_total1.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            txt_total1.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            txt_total1.FillColor = SystemColors.Control;
            txt_total1.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            txt_total1.Font = new Font("Cambria", 11.25F);
            txt_total1.ForeColor = Color.Black;
            txt_total1.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            txt_total1.Location = new Point(14, 34);
            txt_total1.Margin = new Padding(4);
            txt_total1.Name = "txt_total1";
            txt_total1.PasswordChar = '\0';
            txt_total1.PlaceholderText = "";
            txt_total1.ReadOnly = true;
            txt_total1.SelectedText = "";
            txt_total1.Size = new Size(122, 28);
            txt_total1.TabIndex = 0;
            txt_total1.KeyDown += txt_total1_KeyDown;
            // 
            // label25
            // 
            label25.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label25.BackColor = Color.Transparent;
            label25.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label25.ForeColor = SystemColors.ActiveCaptionText;
            label25.Location = new Point(193, 7);
            label25.Name = "label25";
            label25.Size = new Size(74, 26);
            label25.TabIndex = 406;
            label25.TabStop = false;
            label25.Text = "RoundOff";
            // 
            // label24
            // 
            label24.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label24.BackColor = Color.Transparent;
            label24.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label24.ForeColor = SystemColors.ActiveCaptionText;
            label24.Location = new Point(14, 7);
            label24.Name = "label24";
            label24.Size = new Size(87, 26);
            label24.TabIndex = 405;
            label24.TabStop = false;
            label24.Text = "TaxAmount";
            // 
            // Roundoff_txt
            // 
            Roundoff_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Roundoff_txt.BackColor = SystemColors.Control;
            Roundoff_txt.BorderColor = Color.DimGray;
            Roundoff_txt.BorderRadius = 5;
            Roundoff_txt.Cursor = Cursors.IBeam;
            Roundoff_txt.DefaultText = "";
            Roundoff_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            Roundoff_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            Roundoff_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            Roundoff_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            Roundoff_txt.FillColor = SystemColors.Control;
            Roundoff_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            Roundoff_txt.Font = new Font("Cambria", 11.25F);
            Roundoff_txt.ForeColor = Color.Black;
            Roundoff_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            Roundoff_txt.Location = new Point(193, 36);
            Roundoff_txt.Margin = new Padding(4);
            Roundoff_txt.Name = "Roundoff_txt";
            Roundoff_txt.PasswordChar = '\0';
            Roundoff_txt.PlaceholderText = "";
            Roundoff_txt.SelectedText = "";
            Roundoff_txt.Size = new Size(172, 28);
            Roundoff_txt.TabIndex = 1;
            Roundoff_txt.TextChanged += Roundoff_txt_TextChanged;
            Roundoff_txt.KeyDown += Roundoff_txt_KeyDown;
            Roundoff_txt.KeyPress += Roundoff_txt_KeyPress;
            // 
            // taxamount_txt
            // 
            taxamount_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            taxamount_txt.BackColor = SystemColors.Control;
            taxamount_txt.BorderColor = Color.DimGray;
            taxamount_txt.BorderRadius = 5;
            taxamount_txt.Cursor = Cursors.IBeam;
            taxamount_txt.DefaultText = "";
            taxamount_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            taxamount_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            taxamount_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            taxamount_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            taxamount_txt.FillColor = SystemColors.Control;
            taxamount_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            taxamount_txt.Font = new Font("Cambria", 11.25F);
            taxamount_txt.ForeColor = Color.Black;
            taxamount_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            taxamount_txt.Location = new Point(13, 36);
            taxamount_txt.Margin = new Padding(4);
            taxamount_txt.Name = "taxamount_txt";
            taxamount_txt.PasswordChar = '\0';
            taxamount_txt.PlaceholderText = "";
            taxamount_txt.ReadOnly = true;
            taxamount_txt.SelectedText = "";
            taxamount_txt.Size = new Size(172, 28);
            taxamount_txt.TabIndex = 0;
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
            Close_btn.FillColor = Color.Purple;
            Close_btn.FillColor2 = Color.Purple;
            Close_btn.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Close_btn.ForeColor = Color.White;
            Close_btn.Location = new Point(1238, 29);
            Close_btn.Name = "Close_btn";
            Close_btn.Padding = new Padding(0, 0, 0, 3);
            Close_btn.Size = new Size(89, 30);
            Close_btn.TabIndex = 6;
            Close_btn.Text = "Close";
            Close_btn.Click += Close_btn_Click;
            // 
            // label14
            // 
            label14.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label14.BackColor = Color.Transparent;
            label14.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label14.ForeColor = SystemColors.ActiveCaptionText;
            label14.Location = new Point(373, 7);
            label14.Name = "label14";
            label14.Size = new Size(78, 26);
            label14.TabIndex = 407;
            label14.TabStop = false;
            label14.Text = "FinalTotal";
            // 
            // Print_btm
            // 
            Print_btm.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Print_btm.BackColor = Color.Transparent;
            Print_btm.BorderRadius = 10;
            Print_btm.DisabledState.BorderColor = Color.DarkGray;
            Print_btm.DisabledState.CustomBorderColor = Color.DarkGray;
            Print_btm.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            Print_btm.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            Print_btm.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            Print_btm.FillColor = Color.FromArgb(0, 151, 220);
            Print_btm.FillColor2 = Color.FromArgb(0, 151, 220);
            Print_btm.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Print_btm.ForeColor = Color.White;
            Print_btm.Location = new Point(953, 30);
            Print_btm.Name = "Print_btm";
            Print_btm.Padding = new Padding(0, 0, 0, 3);
            Print_btm.Size = new Size(89, 30);
            Print_btm.TabIndex = 3;
            Print_btm.Text = "Preview";
            Print_btm.Click += Print_btm_Click;
            // 
            // Clear_btm
            // 
            Clear_btm.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Clear_btm.BackColor = Color.Transparent;
            Clear_btm.BorderRadius = 10;
            Clear_btm.DisabledState.BorderColor = Color.DarkGray;
            Clear_btm.DisabledState.CustomBorderColor = Color.DarkGray;
            Clear_btm.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            Clear_btm.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            Clear_btm.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            Clear_btm.FillColor = Color.FromArgb(0, 151, 220);
            Clear_btm.FillColor2 = Color.FromArgb(0, 151, 220);
            Clear_btm.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Clear_btm.ForeColor = Color.White;
            Clear_btm.Location = new Point(1143, 29);
            Clear_btm.Name = "Clear_btm";
            Clear_btm.Padding = new Padding(0, 0, 0, 3);
            Clear_btm.Size = new Size(89, 30);
            Clear_btm.TabIndex = 5;
            Clear_btm.Text = "Clear";
            Clear_btm.Click += Clear_btm_Click;
            // 
            // Save_btm
            // 
            Save_btm.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Save_btm.BackColor = Color.Transparent;
            Save_btm.BorderRadius = 10;
            Save_btm.DisabledState.BorderColor = Color.DarkGray;
            Save_btm.DisabledState.CustomBorderColor = Color.DarkGray;
            Save_btm.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            Save_btm.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            Save_btm.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            Save_btm.FillColor = Color.FromArgb(0, 151, 220);
            Save_btm.FillColor2 = Color.FromArgb(0, 151, 220);
            Save_btm.Font = new Font("Sitka Display", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Save_btm.ForeColor = Color.White;
            Save_btm.Location = new Point(1048, 30);
            Save_btm.Name = "Save_btm";
            Save_btm.Padding = new Padding(0, 0, 0, 3);
            Save_btm.Size = new Size(89, 30);
            Save_btm.TabIndex = 4;
            Save_btm.Text = "Save";
            Save_btm.Click += Save_btm_Click;
            // 
            // finaltot_txt
            // 
            finaltot_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            finaltot_txt.BackColor = SystemColors.Control;
            finaltot_txt.BorderColor = Color.DimGray;
            finaltot_txt.BorderRadius = 5;
            finaltot_txt.Cursor = Cursors.IBeam;
            finaltot_txt.DefaultText = "";
            finaltot_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            finaltot_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            finaltot_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            finaltot_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            finaltot_txt.FillColor = SystemColors.Control;
            finaltot_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            finaltot_txt.Font = new Font("Cambria", 11.25F);
            finaltot_txt.ForeColor = Color.Black;
            finaltot_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            finaltot_txt.Location = new Point(373, 36);
            finaltot_txt.Margin = new Padding(4);
            finaltot_txt.Name = "finaltot_txt";
            finaltot_txt.PasswordChar = '\0';
            finaltot_txt.PlaceholderText = "";
            finaltot_txt.ReadOnly = true;
            finaltot_txt.SelectedText = "";
            finaltot_txt.Size = new Size(172, 28);
            finaltot_txt.TabIndex = 2;
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Sitka Display", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = SystemColors.ActiveCaptionText;
            label1.Location = new Point(9, 9);
            label1.Name = "label1";
            label1.Size = new Size(475, 41);
            label1.TabIndex = 387;
            label1.TabStop = false;
            label1.Text = "DebitNote Entry(Return Before Purchase)";
            // 
            // guna2CustomGradientPanel4
            // 
            guna2CustomGradientPanel4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            guna2CustomGradientPanel4.BackColor = Color.Transparent;
            guna2CustomGradientPanel4.BorderColor = Color.Black;
            guna2CustomGradientPanel4.BorderThickness = 1;
            guna2CustomGradientPanel4.Controls.Add(AllTotal_txt);
            guna2CustomGradientPanel4.Controls.Add(Close_btn);
            guna2CustomGradientPanel4.Controls.Add(Print_btm);
            guna2CustomGradientPanel4.Controls.Add(Clear_btm);
            guna2CustomGradientPanel4.Controls.Add(label25);
            guna2CustomGradientPanel4.Controls.Add(label14);
            guna2CustomGradientPanel4.Controls.Add(label24);
            guna2CustomGradientPanel4.Controls.Add(Save_btm);
            guna2CustomGradientPanel4.Controls.Add(finaltot_txt);
            guna2CustomGradientPanel4.Controls.Add(taxamount_txt);
            guna2CustomGradientPanel4.Controls.Add(Roundoff_txt);
            guna2CustomGradientPanel4.FillColor = Color.Transparent;
            guna2CustomGradientPanel4.FillColor2 = Color.Transparent;
            guna2CustomGradientPanel4.FillColor3 = Color.Transparent;
            guna2CustomGradientPanel4.FillColor4 = Color.Transparent;
            guna2CustomGradientPanel4.Location = new Point(13, 658);
            guna2CustomGradientPanel4.Name = "guna2CustomGradientPanel4";
            guna2CustomGradientPanel4.Size = new Size(1346, 73);
            guna2CustomGradientPanel4.TabIndex = 3;
            // 
            // AllTotal_txt
            // 
            AllTotal_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            AllTotal_txt.BackColor = SystemColors.Control;
            AllTotal_txt.BorderColor = Color.DimGray;
            AllTotal_txt.BorderRadius = 5;
            AllTotal_txt.Cursor = Cursors.IBeam;
            AllTotal_txt.DefaultText = "";
            AllTotal_txt.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            AllTotal_txt.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            AllTotal_txt.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            AllTotal_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            AllTotal_txt.FillColor = SystemColors.Control;
            AllTotal_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            AllTotal_txt.Font = new Font("Cambria", 11.25F);
            AllTotal_txt.ForeColor = Color.Black;
            AllTotal_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            AllTotal_txt.Location = new Point(552, 36);
            AllTotal_txt.Margin = new Padding(4);
            AllTotal_txt.Name = "AllTotal_txt";
            AllTotal_txt.PasswordChar = '\0';
            AllTotal_txt.PlaceholderText = "";
            AllTotal_txt.ReadOnly = true;
            AllTotal_txt.SelectedText = "";
            AllTotal_txt.Size = new Size(172, 28);
            AllTotal_txt.TabIndex = 408;
            AllTotal_txt.Visible = false;
            // 
            // timer1
            // 
            timer1.Tick += timer1_Tick;
            // 
            // DebitNoteEntry
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(1370, 749);
            Controls.Add(guna2CustomGradientPanel4);
            Controls.Add(label1);
            Controls.Add(guna2CustomGradientPanel3);
            Controls.Add(dataGridView2);
            Controls.Add(guna2CustomGradientPanel1);
            Controls.Add(guna2CustomGradientPanel2);
            Name = "DebitNoteEntry";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "DebitNoteEntry";
            Load += DebitNoteEntry_Load;
            guna2CustomGradientPanel1.ResumeLayout(false);
            guna2CustomGradientPanel1.PerformLayout();
            guna2CustomGradientPanel2.ResumeLayout(false);
            guna2CustomGradientPanel2.PerformLayout();
            dataGridView2.EndInit();
            guna2CustomGradientPanel3.ResumeLayout(false);
            guna2CustomGradientPanel3.PerformLayout();
            guna2CustomGradientPanel4.ResumeLayout(false);
            guna2CustomGradientPanel4.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }


        #endregion
        private Guna2CheckBox Interest_check;
        private Guna2HtmlLabel label28;
        private Guna2HtmlLabel label31;
        private Guna2HtmlLabel label23;
        private Guna2HtmlLabel label26;
        private Guna2HtmlLabel label30;
        private Guna2HtmlLabel label29;
        private Guna2HtmlLabel label27;
        private Guna2HtmlLabel label17;
        private Guna2HtmlLabel guna2HtmlLabel2;
        private Guna2HtmlLabel guna2HtmlLabel1;
        private Guna2HtmlLabel label2;
        private Guna2TextBox DPincode_txt;
        private Guna2TextBox DCode_txt;
        private Guna2TextBox gstno_txt;
        private Guna2TextBox State_txt;
        private Guna2TextBox DCity_txt;
        private Guna2TextBox DArea_txt;
        private Guna2TextBox DStreet_txt;
        private Guna2TextBox Mobile_txt;
        private Guna2TextBox Serial_txt;
        private Guna2TextBox Bill_txt;
        internal Guna2CustomGradientPanel guna2CustomGradientPanel1;
        internal Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna2HtmlLabel label11;
        private Guna2HtmlLabel label10;
        private Guna2HtmlLabel label9;
        private Guna2HtmlLabel label18;
        private Guna2HtmlLabel label7;
        private Guna2HtmlLabel label6;
        private Guna2HtmlLabel label5;
        private Guna2HtmlLabel label4;
        private Guna2GradientButton Delete_btm;
        private Guna2GradientButton Add_btm;
        private Guna2TextBox total_txt;
        private Guna2TextBox discount1_txt;
        private Guna2TextBox Amount_txt;
        private Guna2TextBox Rate_txt;
        private Guna2TextBox qty_txt;
        private Guna2TextBox Hsn_txt;
        private Guna2TextBox No_txt;
        private Guna2Button grid;
        private Guna2HtmlLabel label16;
        internal Guna2DataGridView dataGridView2;
        internal Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna2TextBox cgst_txt;
        private Guna2HtmlLabel label13;
        private Guna2HtmlLabel Label22;
        private Guna2HtmlLabel label15;
        private Guna2TextBox Gst_txt;
        private Guna2TextBox txt_total1;
        private Guna2TextBox Sgst_txt;
        private Guna2GradientButton PrintDetails_btn;
        private Guna2HtmlLabel label25;
        private Guna2HtmlLabel label24;
        private Guna2TextBox Roundoff_txt;
        private Guna2TextBox taxamount_txt;
        private Guna2GradientButton Close_btn;
        private Guna2HtmlLabel label14;
        private Guna2GradientButton Print_btm;
        private Guna2GradientButton Clear_btm;
        private Guna2GradientButton Save_btm;
        private Guna2TextBox finaltot_txt;
        internal Guna2HtmlLabel label1;
        private Guna2GradientButton PrintAdjustment_btn;
        private Guna2GradientButton AddGst_btn;
        internal Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private Guna2HtmlLabel label50;
        private Guna2TextBox ToalDiscount_txt;
        private Guna2HtmlLabel guna2HtmlLabel3;
        private Guna2TextBox TotalQty_txt;
        private Guna2HtmlLabel label12;
        private Guna2HtmlLabel label21;
        internal Guna2Button Edit_btn;
        private Guna2TextBox Address_txt;
        private Guna2HtmlLabel label19;
        private TextBox EditLooseRate_txt;
        private TextBox EditQty_txt;
        private ComboBox Product_combo;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private Guna2HtmlLabel label8;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        private ComboBox Name_combo;
        private ComboBox Size_combo;
        private TextBox textBox1;
        private TextBox textBox3;
        private TextBox textBox2;
        private TextBox textBox4;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;
        internal Guna2Button Save;
        internal Guna2Button PrintDetails;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.Timer timer1;
        private Guna2TextBox AllTotal_txt;
    }
}
