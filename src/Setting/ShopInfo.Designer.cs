namespace SalesShop.Setting
{
    partial class ShopInfo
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
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.ShopName_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.GST_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.DlNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Addres_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Place_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Contact_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Update_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.AdminClose_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2HtmlLabel7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2CustomGradientPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.BorderColor = System.Drawing.Color.Black;
            this.guna2CustomGradientPanel1.BorderThickness = 1;
            this.guna2CustomGradientPanel1.Controls.Add(this.AdminClose_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.Update_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel6);
            this.guna2CustomGradientPanel1.Controls.Add(this.Contact_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel5);
            this.guna2CustomGradientPanel1.Controls.Add(this.Place_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel4);
            this.guna2CustomGradientPanel1.Controls.Add(this.Addres_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel3);
            this.guna2CustomGradientPanel1.Controls.Add(this.DlNo_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel1);
            this.guna2CustomGradientPanel1.Controls.Add(this.GST_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel2);
            this.guna2CustomGradientPanel1.Controls.Add(this.ShopName_txt);
            this.guna2CustomGradientPanel1.FillColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor2 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor3 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor4 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.Location = new System.Drawing.Point(35, 55);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new System.Drawing.Size(313, 475);
            this.guna2CustomGradientPanel1.TabIndex = 11;
            // 
            // ShopName_txt
            // 
            this.ShopName_txt.BackColor = System.Drawing.SystemColors.Control;
            this.ShopName_txt.BorderColor = System.Drawing.Color.DimGray;
            this.ShopName_txt.BorderRadius = 5;
            this.ShopName_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ShopName_txt.DefaultText = "";
            this.ShopName_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.ShopName_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.ShopName_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.ShopName_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.ShopName_txt.FillColor = System.Drawing.SystemColors.Control;
            this.ShopName_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.ShopName_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.ShopName_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ShopName_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.ShopName_txt.Location = new System.Drawing.Point(25, 44);
            this.ShopName_txt.Margin = new System.Windows.Forms.Padding(4);
            this.ShopName_txt.Name = "ShopName_txt";
            this.ShopName_txt.PasswordChar = '\0';
            this.ShopName_txt.PlaceholderText = "";
            this.ShopName_txt.SelectedText = "";
            this.ShopName_txt.Size = new System.Drawing.Size(264, 28);
            this.ShopName_txt.TabIndex = 61;
            // 
            // guna2HtmlLabel2
            // 
            this.guna2HtmlLabel2.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel2.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel2.ForeColor = System.Drawing.Color.Black;
            this.guna2HtmlLabel2.Location = new System.Drawing.Point(25, 14);
            this.guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            this.guna2HtmlLabel2.Size = new System.Drawing.Size(85, 26);
            this.guna2HtmlLabel2.TabIndex = 68;
            this.guna2HtmlLabel2.TabStop = false;
            this.guna2HtmlLabel2.Text = "Shop Name";
            // 
            // GST_txt
            // 
            this.GST_txt.BackColor = System.Drawing.SystemColors.Control;
            this.GST_txt.BorderColor = System.Drawing.Color.DimGray;
            this.GST_txt.BorderRadius = 5;
            this.GST_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.GST_txt.DefaultText = "";
            this.GST_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.GST_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.GST_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.GST_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.GST_txt.FillColor = System.Drawing.SystemColors.Control;
            this.GST_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.GST_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.GST_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.GST_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.GST_txt.Location = new System.Drawing.Point(25, 106);
            this.GST_txt.Margin = new System.Windows.Forms.Padding(4);
            this.GST_txt.Name = "GST_txt";
            this.GST_txt.PasswordChar = '\0';
            this.GST_txt.PlaceholderText = "";
            this.GST_txt.SelectedText = "";
            this.GST_txt.Size = new System.Drawing.Size(264, 28);
            this.GST_txt.TabIndex = 61;
            // 
            // guna2HtmlLabel1
            // 
            this.guna2HtmlLabel1.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel1.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel1.ForeColor = System.Drawing.Color.Black;
            this.guna2HtmlLabel1.Location = new System.Drawing.Point(25, 76);
            this.guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            this.guna2HtmlLabel1.Size = new System.Drawing.Size(58, 26);
            this.guna2HtmlLabel1.TabIndex = 68;
            this.guna2HtmlLabel1.TabStop = false;
            this.guna2HtmlLabel1.Text = "GST No";
            // 
            // DlNo_txt
            // 
            this.DlNo_txt.BackColor = System.Drawing.SystemColors.Control;
            this.DlNo_txt.BorderColor = System.Drawing.Color.DimGray;
            this.DlNo_txt.BorderRadius = 5;
            this.DlNo_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.DlNo_txt.DefaultText = "";
            this.DlNo_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.DlNo_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.DlNo_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.DlNo_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.DlNo_txt.FillColor = System.Drawing.SystemColors.Control;
            this.DlNo_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.DlNo_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.DlNo_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DlNo_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.DlNo_txt.Location = new System.Drawing.Point(25, 171);
            this.DlNo_txt.Margin = new System.Windows.Forms.Padding(4);
            this.DlNo_txt.Name = "DlNo_txt";
            this.DlNo_txt.PasswordChar = '\0';
            this.DlNo_txt.PlaceholderText = "";
            this.DlNo_txt.SelectedText = "";
            this.DlNo_txt.Size = new System.Drawing.Size(264, 28);
            this.DlNo_txt.TabIndex = 61;
            // 
            // guna2HtmlLabel3
            // 
            this.guna2HtmlLabel3.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel3.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel3.ForeColor = System.Drawing.Color.Black;
            this.guna2HtmlLabel3.Location = new System.Drawing.Point(25, 138);
            this.guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            this.guna2HtmlLabel3.Size = new System.Drawing.Size(48, 26);
            this.guna2HtmlLabel3.TabIndex = 68;
            this.guna2HtmlLabel3.TabStop = false;
            this.guna2HtmlLabel3.Text = "DL No";
            // 
            // Addres_txt
            // 
            this.Addres_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Addres_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Addres_txt.BorderRadius = 5;
            this.Addres_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Addres_txt.DefaultText = "";
            this.Addres_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Addres_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Addres_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Addres_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Addres_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Addres_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Addres_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Addres_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Addres_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Addres_txt.Location = new System.Drawing.Point(25, 235);
            this.Addres_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Addres_txt.Name = "Addres_txt";
            this.Addres_txt.PasswordChar = '\0';
            this.Addres_txt.PlaceholderText = "";
            this.Addres_txt.SelectedText = "";
            this.Addres_txt.Size = new System.Drawing.Size(264, 57);
            this.Addres_txt.TabIndex = 61;
            // 
            // guna2HtmlLabel4
            // 
            this.guna2HtmlLabel4.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel4.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel4.ForeColor = System.Drawing.Color.Black;
            this.guna2HtmlLabel4.Location = new System.Drawing.Point(25, 204);
            this.guna2HtmlLabel4.Name = "guna2HtmlLabel4";
            this.guna2HtmlLabel4.Size = new System.Drawing.Size(60, 26);
            this.guna2HtmlLabel4.TabIndex = 68;
            this.guna2HtmlLabel4.TabStop = false;
            this.guna2HtmlLabel4.Text = "Address";
            // 
            // Place_txt
            // 
            this.Place_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Place_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Place_txt.BorderRadius = 5;
            this.Place_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Place_txt.DefaultText = "";
            this.Place_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Place_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Place_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Place_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Place_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Place_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Place_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Place_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Place_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Place_txt.Location = new System.Drawing.Point(25, 332);
            this.Place_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Place_txt.Name = "Place_txt";
            this.Place_txt.PasswordChar = '\0';
            this.Place_txt.PlaceholderText = "";
            this.Place_txt.SelectedText = "";
            this.Place_txt.Size = new System.Drawing.Size(264, 28);
            this.Place_txt.TabIndex = 61;
            // 
            // guna2HtmlLabel5
            // 
            this.guna2HtmlLabel5.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel5.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel5.ForeColor = System.Drawing.Color.Black;
            this.guna2HtmlLabel5.Location = new System.Drawing.Point(25, 299);
            this.guna2HtmlLabel5.Name = "guna2HtmlLabel5";
            this.guna2HtmlLabel5.Size = new System.Drawing.Size(132, 26);
            this.guna2HtmlLabel5.TabIndex = 68;
            this.guna2HtmlLabel5.TabStop = false;
            this.guna2HtmlLabel5.Text = "City With Pincode";
            // 
            // Contact_txt
            // 
            this.Contact_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Contact_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Contact_txt.BorderRadius = 5;
            this.Contact_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Contact_txt.DefaultText = "";
            this.Contact_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Contact_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Contact_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Contact_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Contact_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Contact_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Contact_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Contact_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Contact_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Contact_txt.Location = new System.Drawing.Point(25, 400);
            this.Contact_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Contact_txt.Name = "Contact_txt";
            this.Contact_txt.PasswordChar = '\0';
            this.Contact_txt.PlaceholderText = "";
            this.Contact_txt.SelectedText = "";
            this.Contact_txt.Size = new System.Drawing.Size(264, 28);
            this.Contact_txt.TabIndex = 61;
            // 
            // guna2HtmlLabel6
            // 
            this.guna2HtmlLabel6.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel6.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel6.ForeColor = System.Drawing.Color.Black;
            this.guna2HtmlLabel6.Location = new System.Drawing.Point(25, 367);
            this.guna2HtmlLabel6.Name = "guna2HtmlLabel6";
            this.guna2HtmlLabel6.Size = new System.Drawing.Size(260, 26);
            this.guna2HtmlLabel6.TabIndex = 68;
            this.guna2HtmlLabel6.TabStop = false;
            this.guna2HtmlLabel6.Text = "Contact-Please Mention Cell/Phone";
            // 
            // Update_btn
            // 
            this.Update_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Update_btn.BackColor = System.Drawing.Color.Transparent;
            this.Update_btn.BorderRadius = 10;
            this.Update_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Update_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Update_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Update_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.Update_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.Update_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Update_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Update_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Update_btn.ForeColor = System.Drawing.Color.White;
            this.Update_btn.Location = new System.Drawing.Point(107, 435);
            this.Update_btn.Name = "Update_btn";
            this.Update_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Update_btn.Size = new System.Drawing.Size(89, 30);
            this.Update_btn.TabIndex = 151;
            this.Update_btn.Text = "Update";
            this.Update_btn.Click += new System.EventHandler(this.Update_btn_Click);
            // 
            // AdminClose_btn
            // 
            this.AdminClose_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AdminClose_btn.BackColor = System.Drawing.Color.Transparent;
            this.AdminClose_btn.BorderRadius = 10;
            this.AdminClose_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.AdminClose_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.AdminClose_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.AdminClose_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.AdminClose_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.AdminClose_btn.FillColor = System.Drawing.Color.FromArgb(128, 53, 136);
            this.AdminClose_btn.FillColor2 = System.Drawing.Color.FromArgb(128, 53, 136);
            this.AdminClose_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AdminClose_btn.ForeColor = System.Drawing.Color.White;
            this.AdminClose_btn.Location = new System.Drawing.Point(200, 435);
            this.AdminClose_btn.Name = "AdminClose_btn";
            this.AdminClose_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.AdminClose_btn.Size = new System.Drawing.Size(89, 30);
            this.AdminClose_btn.TabIndex = 152;
            this.AdminClose_btn.Text = "Close";
            this.AdminClose_btn.Click += new System.EventHandler(this.AdminClose_btn_Click);
            // 
            // guna2HtmlLabel7
            // 
            this.guna2HtmlLabel7.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel7.Font = new System.Drawing.Font("Sitka Display", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel7.Location = new System.Drawing.Point(117, 8);
            this.guna2HtmlLabel7.Name = "guna2HtmlLabel7";
            this.guna2HtmlLabel7.Size = new System.Drawing.Size(114, 41);
            this.guna2HtmlLabel7.TabIndex = 267;
            this.guna2HtmlLabel7.TabStop = false;
            this.guna2HtmlLabel7.Text = "Shop Info";
            // 
            // ShopInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(386, 547);
            this.Controls.Add(this.guna2HtmlLabel7);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.MaximizeBox = false;
            this.Name = "ShopInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ShopInfo";
            this.TopMost = true;
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.guna2CustomGradientPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna.UI2.WinForms.Guna2TextBox ShopName_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel6;
        private Guna.UI2.WinForms.Guna2TextBox Contact_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel5;
        private Guna.UI2.WinForms.Guna2TextBox Place_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel4;
        private Guna.UI2.WinForms.Guna2TextBox Addres_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel3;
        private Guna.UI2.WinForms.Guna2TextBox DlNo_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel1;
        private Guna.UI2.WinForms.Guna2TextBox GST_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel2;
        private Guna.UI2.WinForms.Guna2GradientButton Update_btn;
        private Guna.UI2.WinForms.Guna2GradientButton AdminClose_btn;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel7;
    }
}
