namespace SalesShop.Setting
{
    partial class ShopinfoSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.InfoPanel_pnl = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.GST_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel15 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Contact_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Pincode_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel14 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Area2_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel13 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.DoorNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.ShopInfoUpdate_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2HtmlLabel6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Place_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.ShopName_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.DlNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Addres_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.InfoPanel_pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // InfoPanel_pnl
            // 
            this.InfoPanel_pnl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.InfoPanel_pnl.BackColor = System.Drawing.Color.Transparent;
            this.InfoPanel_pnl.BorderRadius = 20;
            this.InfoPanel_pnl.Controls.Add(this.GST_txt);
            this.InfoPanel_pnl.Controls.Add(this.guna2HtmlLabel15);
            this.InfoPanel_pnl.Controls.Add(this.Contact_txt);
            this.InfoPanel_pnl.Controls.Add(this.guna2HtmlLabel3);
            this.InfoPanel_pnl.Controls.Add(this.Pincode_txt);
            this.InfoPanel_pnl.Controls.Add(this.guna2HtmlLabel14);
            this.InfoPanel_pnl.Controls.Add(this.Area2_txt);
            this.InfoPanel_pnl.Controls.Add(this.guna2HtmlLabel13);
            this.InfoPanel_pnl.Controls.Add(this.guna2HtmlLabel7);
            this.InfoPanel_pnl.Controls.Add(this.DoorNo_txt);
            this.InfoPanel_pnl.Controls.Add(this.ShopInfoUpdate_btn);
            this.InfoPanel_pnl.Controls.Add(this.guna2HtmlLabel6);
            this.InfoPanel_pnl.Controls.Add(this.Place_txt);
            this.InfoPanel_pnl.Controls.Add(this.ShopName_txt);
            this.InfoPanel_pnl.Controls.Add(this.DlNo_txt);
            this.InfoPanel_pnl.Controls.Add(this.Addres_txt);
            this.InfoPanel_pnl.Controls.Add(this.guna2HtmlLabel4);
            this.InfoPanel_pnl.Controls.Add(this.guna2HtmlLabel1);
            this.InfoPanel_pnl.Controls.Add(this.guna2HtmlLabel2);
            this.InfoPanel_pnl.Location = new System.Drawing.Point(323, 60);
            this.InfoPanel_pnl.Name = "InfoPanel_pnl";
            this.InfoPanel_pnl.ShadowDecoration.BorderRadius = 20;
            this.InfoPanel_pnl.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            this.InfoPanel_pnl.ShadowDecoration.Enabled = true;
            this.InfoPanel_pnl.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(10, 0, 0, 10);
            this.InfoPanel_pnl.Size = new System.Drawing.Size(339, 590);
            this.InfoPanel_pnl.TabIndex = 76;
            // 
            // GST_txt
            // 
            this.GST_txt.BorderColor = System.Drawing.Color.LightGray;
            this.GST_txt.BorderRadius = 5;
            this.GST_txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.GST_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.GST_txt.DefaultText = "";
            this.GST_txt.DisabledState.BorderColor = System.Drawing.Color.LightGray;
            this.GST_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.GST_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.GST_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.GST_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.GST_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.GST_txt.ForeColor = System.Drawing.Color.DimGray;
            this.GST_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.GST_txt.Location = new System.Drawing.Point(20, 489);
            this.GST_txt.Name = "GST_txt";
            this.GST_txt.PasswordChar = '\0';
            this.GST_txt.PlaceholderText = "";
            this.GST_txt.SelectedText = "";
            this.GST_txt.Size = new System.Drawing.Size(299, 27);
            this.GST_txt.TabIndex = 337;
            // 
            // guna2HtmlLabel15
            // 
            this.guna2HtmlLabel15.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel15.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel15.ForeColor = System.Drawing.Color.Black;
            this.guna2HtmlLabel15.Location = new System.Drawing.Point(20, 459);
            this.guna2HtmlLabel15.Name = "guna2HtmlLabel15";
            this.guna2HtmlLabel15.Size = new System.Drawing.Size(33, 26);
            this.guna2HtmlLabel15.TabIndex = 336;
            this.guna2HtmlLabel15.TabStop = false;
            this.guna2HtmlLabel15.Text = "GST";
            // 
            // Contact_txt
            // 
            this.Contact_txt.BorderColor = System.Drawing.Color.LightGray;
            this.Contact_txt.BorderRadius = 5;
            this.Contact_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Contact_txt.DefaultText = "";
            this.Contact_txt.DisabledState.BorderColor = System.Drawing.Color.LightGray;
            this.Contact_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Contact_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Contact_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Contact_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Contact_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Contact_txt.ForeColor = System.Drawing.Color.DimGray;
            this.Contact_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Contact_txt.Location = new System.Drawing.Point(23, 428);
            this.Contact_txt.Name = "Contact_txt";
            this.Contact_txt.PasswordChar = '\0';
            this.Contact_txt.PlaceholderText = "";
            this.Contact_txt.SelectedText = "";
            this.Contact_txt.Size = new System.Drawing.Size(299, 27);
            this.Contact_txt.TabIndex = 333;
            // 
            // guna2HtmlLabel3
            // 
            this.guna2HtmlLabel3.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel3.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel3.ForeColor = System.Drawing.Color.Black;
            this.guna2HtmlLabel3.Location = new System.Drawing.Point(23, 398);
            this.guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            this.guna2HtmlLabel3.Size = new System.Drawing.Size(58, 26);
            this.guna2HtmlLabel3.TabIndex = 334;
            this.guna2HtmlLabel3.TabStop = false;
            this.guna2HtmlLabel3.Text = "Contact";
            // 
            // Pincode_txt
            // 
            this.Pincode_txt.BorderColor = System.Drawing.Color.LightGray;
            this.Pincode_txt.BorderRadius = 5;
            this.Pincode_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Pincode_txt.DefaultText = "";
            this.Pincode_txt.DisabledState.BorderColor = System.Drawing.Color.LightGray;
            this.Pincode_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Pincode_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Pincode_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Pincode_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Pincode_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Pincode_txt.ForeColor = System.Drawing.Color.DimGray;
            this.Pincode_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Pincode_txt.Location = new System.Drawing.Point(20, 367);
            this.Pincode_txt.Name = "Pincode_txt";
            this.Pincode_txt.PasswordChar = '\0';
            this.Pincode_txt.PlaceholderText = "";
            this.Pincode_txt.SelectedText = "";
            this.Pincode_txt.Size = new System.Drawing.Size(299, 27);
            this.Pincode_txt.TabIndex = 331;
            // 
            // guna2HtmlLabel14
            // 
            this.guna2HtmlLabel14.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel14.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel14.ForeColor = System.Drawing.Color.Black;
            this.guna2HtmlLabel14.Location = new System.Drawing.Point(20, 337);
            this.guna2HtmlLabel14.Name = "guna2HtmlLabel14";
            this.guna2HtmlLabel14.Size = new System.Drawing.Size(60, 26);
            this.guna2HtmlLabel14.TabIndex = 332;
            this.guna2HtmlLabel14.TabStop = false;
            this.guna2HtmlLabel14.Text = "Pincode";
            // 
            // Area2_txt
            // 
            this.Area2_txt.AutoScroll = true;
            this.Area2_txt.BorderColor = System.Drawing.Color.LightGray;
            this.Area2_txt.BorderRadius = 5;
            this.Area2_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Area2_txt.DefaultText = "";
            this.Area2_txt.DisabledState.BorderColor = System.Drawing.Color.LightGray;
            this.Area2_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Area2_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Area2_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Area2_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Area2_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Area2_txt.ForeColor = System.Drawing.Color.DimGray;
            this.Area2_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Area2_txt.Location = new System.Drawing.Point(20, 245);
            this.Area2_txt.Name = "Area2_txt";
            this.Area2_txt.PasswordChar = '\0';
            this.Area2_txt.PlaceholderText = "";
            this.Area2_txt.SelectedText = "";
            this.Area2_txt.Size = new System.Drawing.Size(299, 27);
            this.Area2_txt.TabIndex = 330;
            // 
            // guna2HtmlLabel13
            // 
            this.guna2HtmlLabel13.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel13.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel13.ForeColor = System.Drawing.Color.Black;
            this.guna2HtmlLabel13.Location = new System.Drawing.Point(20, 215);
            this.guna2HtmlLabel13.Name = "guna2HtmlLabel13";
            this.guna2HtmlLabel13.Size = new System.Drawing.Size(113, 26);
            this.guna2HtmlLabel13.TabIndex = 329;
            this.guna2HtmlLabel13.TabStop = false;
            this.guna2HtmlLabel13.Text = "Area(Optional)";
            // 
            // guna2HtmlLabel7
            // 
            this.guna2HtmlLabel7.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel7.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel7.ForeColor = System.Drawing.Color.Black;
            this.guna2HtmlLabel7.Location = new System.Drawing.Point(14, 93);
            this.guna2HtmlLabel7.Name = "guna2HtmlLabel7";
            this.guna2HtmlLabel7.Size = new System.Drawing.Size(64, 26);
            this.guna2HtmlLabel7.TabIndex = 328;
            this.guna2HtmlLabel7.TabStop = false;
            this.guna2HtmlLabel7.Text = "Door No";
            // 
            // DoorNo_txt
            // 
            this.DoorNo_txt.BorderColor = System.Drawing.Color.LightGray;
            this.DoorNo_txt.BorderRadius = 5;
            this.DoorNo_txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.DoorNo_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.DoorNo_txt.DefaultText = "";
            this.DoorNo_txt.DisabledState.BorderColor = System.Drawing.Color.LightGray;
            this.DoorNo_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.DoorNo_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.DoorNo_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.DoorNo_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.DoorNo_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.DoorNo_txt.ForeColor = System.Drawing.Color.DimGray;
            this.DoorNo_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.DoorNo_txt.Location = new System.Drawing.Point(14, 123);
            this.DoorNo_txt.Name = "DoorNo_txt";
            this.DoorNo_txt.PasswordChar = '\0';
            this.DoorNo_txt.PlaceholderText = "";
            this.DoorNo_txt.SelectedText = "";
            this.DoorNo_txt.Size = new System.Drawing.Size(299, 27);
            this.DoorNo_txt.TabIndex = 327;
            // 
            // ShopInfoUpdate_btn
            // 
            this.ShopInfoUpdate_btn.AutoRoundedCorners = true;
            this.ShopInfoUpdate_btn.BorderColor = System.Drawing.Color.DimGray;
            this.ShopInfoUpdate_btn.BorderRadius = 14;
            this.ShopInfoUpdate_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.ShopInfoUpdate_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.ShopInfoUpdate_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.ShopInfoUpdate_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.ShopInfoUpdate_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.ShopInfoUpdate_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.ShopInfoUpdate_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.ShopInfoUpdate_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            this.ShopInfoUpdate_btn.ForeColor = System.Drawing.Color.White;
            this.ShopInfoUpdate_btn.Location = new System.Drawing.Point(226, 526);
            this.ShopInfoUpdate_btn.Name = "ShopInfoUpdate_btn";
            this.ShopInfoUpdate_btn.Size = new System.Drawing.Size(90, 30);
            this.ShopInfoUpdate_btn.TabIndex = 5;
            this.ShopInfoUpdate_btn.Text = "Update";
            this.ShopInfoUpdate_btn.Click += new System.EventHandler(this.ShopInfoUpdate_btn_Click);
            // 
            // guna2HtmlLabel6
            // 
            this.guna2HtmlLabel6.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel6.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel6.ForeColor = System.Drawing.Color.DimGray;
            this.guna2HtmlLabel6.Location = new System.Drawing.Point(15, 420);
            this.guna2HtmlLabel6.Name = "guna2HtmlLabel6";
            this.guna2HtmlLabel6.Size = new System.Drawing.Size(48, 26);
            this.guna2HtmlLabel6.TabIndex = 7;
            this.guna2HtmlLabel6.TabStop = false;
            this.guna2HtmlLabel6.Text = "DL No";
            this.guna2HtmlLabel6.Visible = false;
            // 
            // Place_txt
            // 
            this.Place_txt.BorderColor = System.Drawing.Color.LightGray;
            this.Place_txt.BorderRadius = 5;
            this.Place_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Place_txt.DefaultText = "";
            this.Place_txt.DisabledState.BorderColor = System.Drawing.Color.LightGray;
            this.Place_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Place_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Place_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Place_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Place_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Place_txt.ForeColor = System.Drawing.Color.DimGray;
            this.Place_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Place_txt.Location = new System.Drawing.Point(18, 306);
            this.Place_txt.Name = "Place_txt";
            this.Place_txt.PasswordChar = '\0';
            this.Place_txt.PlaceholderText = "";
            this.Place_txt.SelectedText = "";
            this.Place_txt.Size = new System.Drawing.Size(299, 27);
            this.Place_txt.TabIndex = 4;
            // 
            // ShopName_txt
            // 
            this.ShopName_txt.BorderColor = System.Drawing.Color.LightGray;
            this.ShopName_txt.BorderRadius = 5;
            this.ShopName_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ShopName_txt.DefaultText = "";
            this.ShopName_txt.DisabledState.BorderColor = System.Drawing.Color.LightGray;
            this.ShopName_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.ShopName_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.ShopName_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.ShopName_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.ShopName_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.ShopName_txt.ForeColor = System.Drawing.Color.DimGray;
            this.ShopName_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.ShopName_txt.Location = new System.Drawing.Point(18, 62);
            this.ShopName_txt.Name = "ShopName_txt";
            this.ShopName_txt.PasswordChar = '\0';
            this.ShopName_txt.PlaceholderText = "";
            this.ShopName_txt.SelectedText = "";
            this.ShopName_txt.Size = new System.Drawing.Size(299, 27);
            this.ShopName_txt.TabIndex = 0;
            // 
            // DlNo_txt
            // 
            this.DlNo_txt.BorderColor = System.Drawing.Color.LightGray;
            this.DlNo_txt.BorderRadius = 5;
            this.DlNo_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.DlNo_txt.DefaultText = "";
            this.DlNo_txt.DisabledState.BorderColor = System.Drawing.Color.LightGray;
            this.DlNo_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.DlNo_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.DlNo_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.DlNo_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.DlNo_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.DlNo_txt.ForeColor = System.Drawing.Color.DimGray;
            this.DlNo_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.DlNo_txt.Location = new System.Drawing.Point(15, 472);
            this.DlNo_txt.Name = "DlNo_txt";
            this.DlNo_txt.PasswordChar = '\0';
            this.DlNo_txt.PlaceholderText = "";
            this.DlNo_txt.SelectedText = "";
            this.DlNo_txt.Size = new System.Drawing.Size(81, 27);
            this.DlNo_txt.TabIndex = 6;
            this.DlNo_txt.TabStop = false;
            this.DlNo_txt.Visible = false;
            // 
            // Addres_txt
            // 
            this.Addres_txt.AutoScroll = true;
            this.Addres_txt.BorderColor = System.Drawing.Color.LightGray;
            this.Addres_txt.BorderRadius = 5;
            this.Addres_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Addres_txt.DefaultText = "";
            this.Addres_txt.DisabledState.BorderColor = System.Drawing.Color.LightGray;
            this.Addres_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Addres_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Addres_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Addres_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Addres_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Addres_txt.ForeColor = System.Drawing.Color.DimGray;
            this.Addres_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Addres_txt.Location = new System.Drawing.Point(18, 184);
            this.Addres_txt.Name = "Addres_txt";
            this.Addres_txt.PasswordChar = '\0';
            this.Addres_txt.PlaceholderText = "";
            this.Addres_txt.SelectedText = "";
            this.Addres_txt.Size = new System.Drawing.Size(299, 27);
            this.Addres_txt.TabIndex = 3;
            // 
            // guna2HtmlLabel4
            // 
            this.guna2HtmlLabel4.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel4.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel4.ForeColor = System.Drawing.Color.Black;
            this.guna2HtmlLabel4.Location = new System.Drawing.Point(18, 276);
            this.guna2HtmlLabel4.Name = "guna2HtmlLabel4";
            this.guna2HtmlLabel4.Size = new System.Drawing.Size(31, 26);
            this.guna2HtmlLabel4.TabIndex = 5;
            this.guna2HtmlLabel4.TabStop = false;
            this.guna2HtmlLabel4.Text = "City ";
            // 
            // guna2HtmlLabel1
            // 
            this.guna2HtmlLabel1.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel1.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel1.ForeColor = System.Drawing.Color.Black;
            this.guna2HtmlLabel1.Location = new System.Drawing.Point(18, 32);
            this.guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            this.guna2HtmlLabel1.Size = new System.Drawing.Size(85, 26);
            this.guna2HtmlLabel1.TabIndex = 1;
            this.guna2HtmlLabel1.TabStop = false;
            this.guna2HtmlLabel1.Text = "Shop Name\r\n";
            // 
            // guna2HtmlLabel2
            // 
            this.guna2HtmlLabel2.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel2.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel2.ForeColor = System.Drawing.Color.Black;
            this.guna2HtmlLabel2.Location = new System.Drawing.Point(18, 154);
            this.guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            this.guna2HtmlLabel2.Size = new System.Drawing.Size(36, 26);
            this.guna2HtmlLabel2.TabIndex = 1;
            this.guna2HtmlLabel2.TabStop = false;
            this.guna2HtmlLabel2.Text = "Area";
            // 
            // guna2HtmlLabel8
            // 
            this.guna2HtmlLabel8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.guna2HtmlLabel8.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel8.Font = new System.Drawing.Font("Sitka Display", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel8.Location = new System.Drawing.Point(396, 13);
            this.guna2HtmlLabel8.Name = "guna2HtmlLabel8";
            this.guna2HtmlLabel8.Size = new System.Drawing.Size(195, 41);
            this.guna2HtmlLabel8.TabIndex = 118;
            this.guna2HtmlLabel8.Text = "ShopInfo Setting";
            // 
            // ShopinfoSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 711);
            this.Controls.Add(this.guna2HtmlLabel8);
            this.Controls.Add(this.InfoPanel_pnl);
            this.Name = "ShopinfoSetting";
            this.Text = "ShopinfoSetting";
            this.InfoPanel_pnl.ResumeLayout(false);
            this.InfoPanel_pnl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Guna.UI2.WinForms.Guna2CustomGradientPanel InfoPanel_pnl;
        private Guna.UI2.WinForms.Guna2TextBox GST_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel15;
        private Guna.UI2.WinForms.Guna2TextBox Contact_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel3;
        private Guna.UI2.WinForms.Guna2TextBox Pincode_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel14;
        private Guna.UI2.WinForms.Guna2TextBox Area2_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel13;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel7;
        private Guna.UI2.WinForms.Guna2TextBox DoorNo_txt;
        private Guna.UI2.WinForms.Guna2GradientButton ShopInfoUpdate_btn;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel6;
        private Guna.UI2.WinForms.Guna2TextBox Place_txt;
        private Guna.UI2.WinForms.Guna2TextBox ShopName_txt;
        private Guna.UI2.WinForms.Guna2TextBox DlNo_txt;
        private Guna.UI2.WinForms.Guna2TextBox Addres_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel4;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel1;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel2;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel8;
    }
}
