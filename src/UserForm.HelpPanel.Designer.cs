using Guna.UI2.WinForms;

namespace SalesShop
{
    public partial class UserForm
    {
        private void InitializeComponentPart3()
        {
            // guna2CustomGradientPanel13
            guna2CustomGradientPanel13.ShadowDecoration.Enabled = true;
            guna2CustomGradientPanel13.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(5, 2, 2, 5);
            guna2CustomGradientPanel13.Size = new System.Drawing.Size(263, 150);
            guna2CustomGradientPanel13.TabIndex = 78;
            // 
            // iconPictureBox10
            // 
            iconPictureBox10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            iconPictureBox10.BackColor = System.Drawing.Color.Transparent;
            iconPictureBox10.ForeColor = System.Drawing.Color.DimGray;
            iconPictureBox10.IconChar = FontAwesome.Sharp.IconChar.CalendarAlt;
            iconPictureBox10.IconColor = System.Drawing.Color.DimGray;
            iconPictureBox10.IconFont = FontAwesome.Sharp.IconFont.Auto;
            iconPictureBox10.IconSize = 34;
            iconPictureBox10.Location = new System.Drawing.Point(16, 46);
            iconPictureBox10.Name = "iconPictureBox10";
            iconPictureBox10.Size = new System.Drawing.Size(41, 34);
            iconPictureBox10.TabIndex = 229;
            iconPictureBox10.TabStop = false;
            // 
            // iconPictureBox9
            // 
            iconPictureBox9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            iconPictureBox9.BackColor = System.Drawing.Color.Transparent;
            iconPictureBox9.ForeColor = System.Drawing.Color.DimGray;
            iconPictureBox9.IconChar = FontAwesome.Sharp.IconChar.Clock;
            iconPictureBox9.IconColor = System.Drawing.Color.DimGray;
            iconPictureBox9.IconFont = FontAwesome.Sharp.IconFont.Auto;
            iconPictureBox9.IconSize = 34;
            iconPictureBox9.Location = new System.Drawing.Point(16, 99);
            iconPictureBox9.Name = "iconPictureBox9";
            iconPictureBox9.Size = new System.Drawing.Size(41, 34);
            iconPictureBox9.TabIndex = 228;
            iconPictureBox9.TabStop = false;
            // 
            // Time_lbl
            // 
            Time_lbl.AutoSize = true;
            Time_lbl.Font = new System.Drawing.Font("Cambria", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Time_lbl.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Time_lbl.Location = new System.Drawing.Point(68, 102);
            Time_lbl.Name = "Time_lbl";
            Time_lbl.Size = new System.Drawing.Size(131, 25);
            Time_lbl.TabIndex = 71;
            Time_lbl.Text = "hh-mm-ss tt";
            // 
            // Date_lbl
            // 
            Date_lbl.AutoSize = true;
            Date_lbl.Font = new System.Drawing.Font("Cambria", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Date_lbl.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Date_lbl.Location = new System.Drawing.Point(68, 48);
            Date_lbl.Name = "Date_lbl";
            Date_lbl.Size = new System.Drawing.Size(142, 25);
            Date_lbl.TabIndex = 71;
            Date_lbl.Text = "DD-MM-YYYY";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label14.ForeColor = System.Drawing.Color.Gray;
            label14.Location = new System.Drawing.Point(18, 15);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(108, 17);
            label14.TabIndex = 1;
            label14.Text = "Date and Time";
            // 
            // guna2CustomGradientPanel7
            // 
            guna2CustomGradientPanel7.BackColor = System.Drawing.Color.Transparent;
            guna2CustomGradientPanel7.BorderRadius = 10;
            guna2CustomGradientPanel7.Controls.Add(VendorAmnt_lbl);
            guna2CustomGradientPanel7.Controls.Add(label15);
            guna2CustomGradientPanel7.Controls.Add(label16);
            guna2CustomGradientPanel7.ForeColor = System.Drawing.Color.White;
            guna2CustomGradientPanel7.Location = new System.Drawing.Point(799, 100);
            guna2CustomGradientPanel7.Name = "guna2CustomGradientPanel7";
            guna2CustomGradientPanel7.ShadowDecoration.BorderRadius = 10;
            guna2CustomGradientPanel7.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            guna2CustomGradientPanel7.ShadowDecoration.Enabled = true;
            guna2CustomGradientPanel7.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(5, 2, 2, 5);
            guna2CustomGradientPanel7.Size = new System.Drawing.Size(202, 95);
            guna2CustomGradientPanel7.TabIndex = 72;
            // 
            // VendorAmnt_lbl
            // 
            VendorAmnt_lbl.AutoSize = true;
            VendorAmnt_lbl.Font = new System.Drawing.Font("Cambria", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            VendorAmnt_lbl.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            VendorAmnt_lbl.Location = new System.Drawing.Point(37, 42);
            VendorAmnt_lbl.Name = "VendorAmnt_lbl";
            VendorAmnt_lbl.Size = new System.Drawing.Size(60, 28);
            VendorAmnt_lbl.TabIndex = 71;
            VendorAmnt_lbl.Text = "0.00";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Cambria", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label15.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label15.Location = new System.Drawing.Point(18, 42);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(25, 28);
            label15.TabIndex = 70;
            label15.Text = "₹";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label16.ForeColor = System.Drawing.Color.Gray;
            label16.Location = new System.Drawing.Point(18, 17);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(105, 17);
            label16.TabIndex = 1;
            label16.Text = "Total Expense";
            // 
            // InfoPanel_pnl
            // 
            InfoPanel_pnl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            InfoPanel_pnl.BackColor = System.Drawing.Color.Transparent;
            InfoPanel_pnl.BorderRadius = 20;
            InfoPanel_pnl.Controls.Add(Area2_txt);
            InfoPanel_pnl.Controls.Add(guna2HtmlLabel13);
            InfoPanel_pnl.Controls.Add(iconPictureBox1);
            InfoPanel_pnl.Controls.Add(ShopInfoUpdate_btn);
            InfoPanel_pnl.Controls.Add(guna2HtmlLabel6);
            InfoPanel_pnl.Controls.Add(Place_txt);
            InfoPanel_pnl.Controls.Add(guna2HtmlLabel5);
            InfoPanel_pnl.Controls.Add(ShopName_txt);
            InfoPanel_pnl.Controls.Add(DlNo_txt);
            InfoPanel_pnl.Controls.Add(Addres_txt);
            InfoPanel_pnl.Controls.Add(GST_txt);
            InfoPanel_pnl.Controls.Add(Contact_txt);
            InfoPanel_pnl.Controls.Add(guna2HtmlLabel4);
            InfoPanel_pnl.Controls.Add(guna2HtmlLabel1);
            InfoPanel_pnl.Controls.Add(guna2HtmlLabel2);
            InfoPanel_pnl.Controls.Add(guna2HtmlLabel3);
            InfoPanel_pnl.Location = new System.Drawing.Point(626, 77);
            InfoPanel_pnl.Name = "InfoPanel_pnl";
            InfoPanel_pnl.ShadowDecoration.BorderRadius = 20;
            InfoPanel_pnl.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            InfoPanel_pnl.ShadowDecoration.Enabled = true;
            InfoPanel_pnl.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(10, 0, 0, 10);
            InfoPanel_pnl.Size = new System.Drawing.Size(339, 590);
            InfoPanel_pnl.TabIndex = 0;
            InfoPanel_pnl.TabStop = true;
            InfoPanel_pnl.Visible = false;
            // 
            // Area2_txt
            // 
            Area2_txt.AutoScroll = true;
            Area2_txt.BorderColor = System.Drawing.Color.LightGray;
            Area2_txt.BorderRadius = 5;
            Area2_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            Area2_txt.DefaultText = "";
            Area2_txt.DisabledState.BorderColor = System.Drawing.Color.LightGray;
            Area2_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            Area2_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Area2_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Area2_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Area2_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            Area2_txt.ForeColor = System.Drawing.Color.DimGray;
            Area2_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Area2_txt.Location = new System.Drawing.Point(18, 445);
            Area2_txt.Name = "Area2_txt";
            Area2_txt.PasswordChar = '\0';
            Area2_txt.PlaceholderText = "";
            Area2_txt.SelectedText = "";
            Area2_txt.Size = new System.Drawing.Size(299, 27);
            Area2_txt.TabIndex = 332;
            // 
            // guna2HtmlLabel13
            // 
            guna2HtmlLabel13.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel13.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            guna2HtmlLabel13.ForeColor = System.Drawing.Color.DimGray;
            guna2HtmlLabel13.Location = new System.Drawing.Point(18, 416);
            guna2HtmlLabel13.Name = "guna2HtmlLabel13";
            guna2HtmlLabel13.Size = new System.Drawing.Size(113, 26);
            guna2HtmlLabel13.TabIndex = 331;
            guna2HtmlLabel13.TabStop = false;
            guna2HtmlLabel13.Text = "Area(Optional)";
            // 
            // iconPictureBox1
            // 
            iconPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            iconPictureBox1.FillColor = System.Drawing.SystemColors.Control;
            iconPictureBox1.Image = Properties.Resources.User;
            iconPictureBox1.ImageRotate = 0F;
            iconPictureBox1.Location = new System.Drawing.Point(138, 33);
            iconPictureBox1.Name = "iconPictureBox1";
            iconPictureBox1.Padding = new System.Windows.Forms.Padding(2, 1, 0, 0);
            iconPictureBox1.ShadowDecoration.Mode = Guna.UI2.WinForms.Enums.ShadowMode.Circle;
            iconPictureBox1.Size = new System.Drawing.Size(75, 75);
            iconPictureBox1.TabIndex = 328;
            iconPictureBox1.TabStop = false;
            iconPictureBox1.Click += iconPictureBox1_Click;
            // 
            // ShopInfoUpdate_btn
            // 
            ShopInfoUpdate_btn.AutoRoundedCorners = true;
            ShopInfoUpdate_btn.BorderColor = System.Drawing.Color.DimGray;
            ShopInfoUpdate_btn.BorderRadius = 14;
            ShopInfoUpdate_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            ShopInfoUpdate_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            ShopInfoUpdate_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            ShopInfoUpdate_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            ShopInfoUpdate_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            ShopInfoUpdate_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            ShopInfoUpdate_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            ShopInfoUpdate_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            ShopInfoUpdate_btn.ForeColor = System.Drawing.Color.White;
            ShopInfoUpdate_btn.Location = new System.Drawing.Point(241, 551);
            ShopInfoUpdate_btn.Name = "ShopInfoUpdate_btn";
            ShopInfoUpdate_btn.Size = new System.Drawing.Size(90, 30);
            ShopInfoUpdate_btn.TabIndex = 6;
            ShopInfoUpdate_btn.Text = "Update";
            ShopInfoUpdate_btn.Click += ShopInfoUpdate_btn_Click;
            // 
            // guna2HtmlLabel6
            // 
            guna2HtmlLabel6.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel6.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            guna2HtmlLabel6.ForeColor = System.Drawing.Color.DimGray;
            guna2HtmlLabel6.Location = new System.Drawing.Point(18, 200);
            guna2HtmlLabel6.Name = "guna2HtmlLabel6";
            guna2HtmlLabel6.Size = new System.Drawing.Size(48, 26);
            guna2HtmlLabel6.TabIndex = 7;
            guna2HtmlLabel6.Text = "DL No";
            // 
            // Place_txt
            // 
            Place_txt.BorderColor = System.Drawing.Color.LightGray;
            Place_txt.BorderRadius = 5;
            Place_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            Place_txt.DefaultText = "";
            Place_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            Place_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            Place_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Place_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Place_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Place_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            Place_txt.ForeColor = System.Drawing.Color.DimGray;
            Place_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Place_txt.Location = new System.Drawing.Point(22, 509);
            Place_txt.Name = "Place_txt";
            Place_txt.PasswordChar = '\0';
            Place_txt.PlaceholderText = "";
            Place_txt.SelectedText = "";
            Place_txt.Size = new System.Drawing.Size(299, 27);
            Place_txt.TabIndex = 5;
            // 
            // guna2HtmlLabel5
            // 
            guna2HtmlLabel5.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel5.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            guna2HtmlLabel5.ForeColor = System.Drawing.Color.DimGray;
            guna2HtmlLabel5.Location = new System.Drawing.Point(18, 139);
            guna2HtmlLabel5.Name = "guna2HtmlLabel5";
            guna2HtmlLabel5.Size = new System.Drawing.Size(52, 26);
            guna2HtmlLabel5.TabIndex = 7;
            guna2HtmlLabel5.Text = "Gst No";
            // 
            // ShopName_txt
            // 
            ShopName_txt.BorderColor = System.Drawing.Color.LightGray;
            ShopName_txt.BorderRadius = 5;
            ShopName_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            ShopName_txt.DefaultText = "";
            ShopName_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            ShopName_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            ShopName_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            ShopName_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            ShopName_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            ShopName_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            ShopName_txt.ForeColor = System.Drawing.Color.DimGray;
            ShopName_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            ShopName_txt.Location = new System.Drawing.Point(18, 108);
            ShopName_txt.Name = "ShopName_txt";
            ShopName_txt.PasswordChar = '\0';
            ShopName_txt.PlaceholderText = "";
            ShopName_txt.SelectedText = "";
            ShopName_txt.Size = new System.Drawing.Size(299, 27);
            ShopName_txt.TabIndex = 0;
            // 
            // DlNo_txt
            // 
            DlNo_txt.BorderColor = System.Drawing.Color.LightGray;
            DlNo_txt.BorderRadius = 5;
            DlNo_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            DlNo_txt.DefaultText = "";
            DlNo_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            DlNo_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            DlNo_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            DlNo_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            DlNo_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            DlNo_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            DlNo_txt.ForeColor = System.Drawing.Color.DimGray;
            DlNo_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            DlNo_txt.Location = new System.Drawing.Point(18, 229);
            DlNo_txt.Name = "DlNo_txt";
            DlNo_txt.PasswordChar = '\0';
            DlNo_txt.PlaceholderText = "";
            DlNo_txt.SelectedText = "";
            DlNo_txt.Size = new System.Drawing.Size(299, 27);
            DlNo_txt.TabIndex = 2;
            // 
            // Addres_txt
            // 
            Addres_txt.AutoScroll = true;
            Addres_txt.BorderColor = System.Drawing.Color.LightGray;
            Addres_txt.BorderRadius = 5;
            Addres_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            Addres_txt.DefaultText = "";
            Addres_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            Addres_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            Addres_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Addres_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Addres_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Addres_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            Addres_txt.ForeColor = System.Drawing.Color.DimGray;
            Addres_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Addres_txt.Location = new System.Drawing.Point(18, 351);
            Addres_txt.Multiline = true;
            Addres_txt.Name = "Addres_txt";
            Addres_txt.PasswordChar = '\0';
            Addres_txt.PlaceholderText = "";
            Addres_txt.SelectedText = "";
            Addres_txt.Size = new System.Drawing.Size(299, 54);
            Addres_txt.TabIndex = 4;
            // 
            // GST_txt
            // 
            GST_txt.BorderColor = System.Drawing.Color.LightGray;
            GST_txt.BorderRadius = 5;
            GST_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            GST_txt.DefaultText = "";
            GST_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            GST_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            GST_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            GST_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            GST_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            GST_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            GST_txt.ForeColor = System.Drawing.Color.DimGray;
            GST_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            GST_txt.Location = new System.Drawing.Point(18, 168);
            GST_txt.Name = "GST_txt";
            GST_txt.PasswordChar = '\0';
            GST_txt.PlaceholderText = "";
            GST_txt.SelectedText = "";
            GST_txt.Size = new System.Drawing.Size(299, 27);
            GST_txt.TabIndex = 1;
            // 
            // Contact_txt
            // 
            Contact_txt.BorderColor = System.Drawing.Color.LightGray;
            Contact_txt.BorderRadius = 5;
            Contact_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            Contact_txt.DefaultText = "";
            Contact_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            Contact_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            Contact_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Contact_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            Contact_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Contact_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            Contact_txt.ForeColor = System.Drawing.Color.DimGray;
            Contact_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            Contact_txt.Location = new System.Drawing.Point(18, 290);
            Contact_txt.Name = "Contact_txt";
            Contact_txt.PasswordChar = '\0';
            Contact_txt.PlaceholderText = "";
            Contact_txt.SelectedText = "";
            Contact_txt.Size = new System.Drawing.Size(299, 27);
            Contact_txt.TabIndex = 3;
            // 
            // guna2HtmlLabel4
            // 
            guna2HtmlLabel4.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel4.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            guna2HtmlLabel4.ForeColor = System.Drawing.Color.DimGray;
            guna2HtmlLabel4.Location = new System.Drawing.Point(23, 479);
            guna2HtmlLabel4.Name = "guna2HtmlLabel4";
            guna2HtmlLabel4.Size = new System.Drawing.Size(102, 26);
            guna2HtmlLabel4.TabIndex = 5;
            guna2HtmlLabel4.Text = "City - Pincode";
            // 
            // guna2HtmlLabel1
            // 
            guna2HtmlLabel1.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel1.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            guna2HtmlLabel1.ForeColor = System.Drawing.Color.DimGray;
            guna2HtmlLabel1.Location = new System.Drawing.Point(18, 79);
            guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            guna2HtmlLabel1.Size = new System.Drawing.Size(85, 26);
            guna2HtmlLabel1.TabIndex = 1;
            guna2HtmlLabel1.Text = "Shop Name\r\n";
            // 
            // guna2HtmlLabel2
            // 
            guna2HtmlLabel2.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel2.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            guna2HtmlLabel2.ForeColor = System.Drawing.Color.DimGray;
            guna2HtmlLabel2.Location = new System.Drawing.Point(18, 322);
            guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            guna2HtmlLabel2.Size = new System.Drawing.Size(60, 26);
            guna2HtmlLabel2.TabIndex = 1;
            guna2HtmlLabel2.Text = "Address";
            // 
            // guna2HtmlLabel3
            // 
            guna2HtmlLabel3.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel3.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            guna2HtmlLabel3.ForeColor = System.Drawing.Color.DimGray;
            guna2HtmlLabel3.Location = new System.Drawing.Point(18, 261);
            guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            guna2HtmlLabel3.Size = new System.Drawing.Size(58, 26);
            guna2HtmlLabel3.TabIndex = 3;
            guna2HtmlLabel3.Text = "Contact";
            // 
            // Help_pnl
            // 
            Help_pnl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Help_pnl.BackColor = System.Drawing.Color.Transparent;
            Help_pnl.BorderRadius = 20;
            Help_pnl.Controls.Add(iconPictureBox2);
            Help_pnl.Controls.Add(iconPictureBox8);
            Help_pnl.Controls.Add(Youtube);
            Help_pnl.Controls.Add(Linkedin);
            Help_pnl.Controls.Add(iconPictureBox6);
            Help_pnl.Controls.Add(Twitter);
            Help_pnl.Controls.Add(facebook);
            Help_pnl.Controls.Add(CompanyWebsite_txt);
            Help_pnl.Controls.Add(guna2HtmlLabel8);
            Help_pnl.Controls.Add(TechPartner_txt);
            Help_pnl.Controls.Add(VelnomexLogo_pic);
            Help_pnl.Controls.Add(CompanyAddress_txt);
            Help_pnl.Controls.Add(CompanyMail_txt);
            Help_pnl.Controls.Add(companyContact_txt);
            Help_pnl.Controls.Add(guna2HtmlLabel9);
            Help_pnl.Controls.Add(guna2HtmlLabel10);
            Help_pnl.Controls.Add(guna2HtmlLabel11);
            Help_pnl.Controls.Add(guna2HtmlLabel12);
            Help_pnl.Location = new System.Drawing.Point(718, 47);
            Help_pnl.Name = "Help_pnl";
            Help_pnl.ShadowDecoration.BorderRadius = 20;
            Help_pnl.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            Help_pnl.ShadowDecoration.Enabled = true;
            Help_pnl.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(10, 0, 0, 10);
            Help_pnl.Size = new System.Drawing.Size(337, 510);
            Help_pnl.TabIndex = 68;
            Help_pnl.Visible = false;
            // 
            // iconPictureBox2
            // 
            iconPictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            iconPictureBox2.BackColor = System.Drawing.Color.Transparent;
            iconPictureBox2.ForeColor = System.Drawing.Color.DimGray;
            iconPictureBox2.IconChar = FontAwesome.Sharp.IconChar.UserLock;
            iconPictureBox2.IconColor = System.Drawing.Color.DimGray;
            iconPictureBox2.IconFont = FontAwesome.Sharp.IconFont.Auto;
            iconPictureBox2.IconSize = 34;
            iconPictureBox2.Location = new System.Drawing.Point(280, 447);
            iconPictureBox2.Name = "iconPictureBox2";
            iconPictureBox2.Size = new System.Drawing.Size(41, 34);
            iconPictureBox2.TabIndex = 75;
            iconPictureBox2.TabStop = false;
            iconPictureBox2.Click += iconPictureBox2_Click;
            // 
            // iconPictureBox8
            // 
            iconPictureBox8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            iconPictureBox8.BackColor = System.Drawing.Color.Transparent;
            iconPictureBox8.ForeColor = System.Drawing.Color.DimGray;
            iconPictureBox8.IconChar = FontAwesome.Sharp.IconChar.None;
            iconPictureBox8.IconColor = System.Drawing.Color.DimGray;
            iconPictureBox8.IconFont = FontAwesome.Sharp.IconFont.Auto;
            iconPictureBox8.IconSize = 34;
            iconPictureBox8.Location = new System.Drawing.Point(15, 446);
            iconPictureBox8.Name = "iconPictureBox8";
            iconPictureBox8.Size = new System.Drawing.Size(41, 34);
            iconPictureBox8.TabIndex = 73;
            iconPictureBox8.TabStop = false;
            // 
            // Youtube
            // 
            Youtube.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Youtube.BackColor = System.Drawing.Color.Transparent;
            Youtube.ForeColor = System.Drawing.Color.DimGray;
            Youtube.IconChar = FontAwesome.Sharp.IconChar.Youtube;
            Youtube.IconColor = System.Drawing.Color.DimGray;
            Youtube.IconFont = FontAwesome.Sharp.IconFont.Auto;
            Youtube.IconSize = 34;
            Youtube.Location = new System.Drawing.Point(237, 447);
            Youtube.Name = "Youtube";
            Youtube.Size = new System.Drawing.Size(41, 34);
            Youtube.TabIndex = 74;
            Youtube.TabStop = false;
            Youtube.Click += Youtube_Click;
            // 
            // Linkedin
            // 
            Linkedin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Linkedin.BackColor = System.Drawing.Color.Transparent;
            Linkedin.ForeColor = System.Drawing.Color.DimGray;
            Linkedin.IconChar = FontAwesome.Sharp.IconChar.Linkedin;
            Linkedin.IconColor = System.Drawing.Color.DimGray;
            Linkedin.IconFont = FontAwesome.Sharp.IconFont.Auto;
            Linkedin.IconSize = 34;
            Linkedin.Location = new System.Drawing.Point(192, 447);
            Linkedin.Name = "Linkedin";
            Linkedin.Size = new System.Drawing.Size(41, 34);
            Linkedin.TabIndex = 73;
            Linkedin.TabStop = false;
            Linkedin.Click += Linkedin_Click;
            // 
            // iconPictureBox6
            // 
            iconPictureBox6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            iconPictureBox6.BackColor = System.Drawing.Color.Transparent;
            iconPictureBox6.ForeColor = System.Drawing.Color.DimGray;
            iconPictureBox6.IconChar = FontAwesome.Sharp.IconChar.InstagramSquare;
            iconPictureBox6.IconColor = System.Drawing.Color.DimGray;
            iconPictureBox6.IconFont = FontAwesome.Sharp.IconFont.Auto;
            iconPictureBox6.IconSize = 34;
            iconPictureBox6.Location = new System.Drawing.Point(58, 447);
            iconPictureBox6.Name = "iconPictureBox6";
            iconPictureBox6.Size = new System.Drawing.Size(41, 34);
            iconPictureBox6.TabIndex = 72;
            iconPictureBox6.TabStop = false;
            iconPictureBox6.Click += iconPictureBox6_Click;
            // 
            // Twitter
            // 
            Twitter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Twitter.BackColor = System.Drawing.Color.Transparent;
            Twitter.ForeColor = System.Drawing.Color.DimGray;
            Twitter.IconChar = FontAwesome.Sharp.IconChar.Twitter;
            Twitter.IconColor = System.Drawing.Color.DimGray;
            Twitter.IconFont = FontAwesome.Sharp.IconFont.Auto;
            Twitter.IconSize = 34;
            Twitter.Location = new System.Drawing.Point(147, 447);
            Twitter.Name = "Twitter";
            Twitter.Size = new System.Drawing.Size(41, 34);
            Twitter.TabIndex = 71;
            Twitter.TabStop = false;
            Twitter.Click += Twitter_Click;
            // 
            // facebook
            // 
            facebook.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            facebook.BackColor = System.Drawing.Color.Transparent;
            facebook.ForeColor = System.Drawing.Color.DimGray;
            facebook.IconChar = FontAwesome.Sharp.IconChar.Facebook;
            facebook.IconColor = System.Drawing.Color.DimGray;
            facebook.IconFont = FontAwesome.Sharp.IconFont.Auto;
            facebook.IconSize = 34;
            facebook.Location = new System.Drawing.Point(102, 447);
            facebook.Name = "facebook";
            facebook.Size = new System.Drawing.Size(41, 34);
            facebook.TabIndex = 70;
            facebook.TabStop = false;
            facebook.Click += facebook_Click;
            // 
            // CompanyWebsite_txt
            // 
            CompanyWebsite_txt.BorderColor = System.Drawing.Color.LightGray;
            CompanyWebsite_txt.BorderRadius = 5;
            CompanyWebsite_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            CompanyWebsite_txt.DefaultText = "";
            CompanyWebsite_txt.DisabledState.BorderColor = System.Drawing.Color.LightGray;
            CompanyWebsite_txt.DisabledState.FillColor = System.Drawing.Color.White;
            CompanyWebsite_txt.DisabledState.ForeColor = System.Drawing.Color.DimGray;
            CompanyWebsite_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(193, 200, 207);
            CompanyWebsite_txt.Enabled = false;
            CompanyWebsite_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            CompanyWebsite_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            CompanyWebsite_txt.ForeColor = System.Drawing.Color.DimGray;
            CompanyWebsite_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            CompanyWebsite_txt.Location = new System.Drawing.Point(18, 390);
            CompanyWebsite_txt.Name = "CompanyWebsite_txt";
            CompanyWebsite_txt.PasswordChar = '\0';
            CompanyWebsite_txt.PlaceholderText = "";
            CompanyWebsite_txt.SelectedText = "";
            CompanyWebsite_txt.Size = new System.Drawing.Size(299, 27);
            CompanyWebsite_txt.TabIndex = 4;
            // 
            // guna2HtmlLabel8
            // 
            guna2HtmlLabel8.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel8.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            guna2HtmlLabel8.ForeColor = System.Drawing.Color.DimGray;
            guna2HtmlLabel8.Location = new System.Drawing.Point(18, 298);
            guna2HtmlLabel8.Name = "guna2HtmlLabel8";
            guna2HtmlLabel8.Size = new System.Drawing.Size(54, 26);
            guna2HtmlLabel8.TabIndex = 7;
            guna2HtmlLabel8.Text = "Mail Id";
            // 
            // TechPartner_txt
            // 
            TechPartner_txt.BorderColor = System.Drawing.Color.LightGray;
            TechPartner_txt.BorderRadius = 5;
            TechPartner_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            TechPartner_txt.DefaultText = "";
            TechPartner_txt.DisabledState.BorderColor = System.Drawing.Color.LightGray;
            TechPartner_txt.DisabledState.FillColor = System.Drawing.Color.White;
            TechPartner_txt.DisabledState.ForeColor = System.Drawing.Color.DimGray;
            TechPartner_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(193, 200, 207);
            TechPartner_txt.Enabled = false;
            TechPartner_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            TechPartner_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            TechPartner_txt.ForeColor = System.Drawing.Color.DimGray;
            TechPartner_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            TechPartner_txt.Location = new System.Drawing.Point(18, 108);
            TechPartner_txt.Name = "TechPartner_txt";
            TechPartner_txt.PasswordChar = '\0';
            TechPartner_txt.PlaceholderText = "";
            TechPartner_txt.SelectedText = "";
            TechPartner_txt.Size = new System.Drawing.Size(299, 27);
            TechPartner_txt.TabIndex = 0;
            // 
            // VelnomexLogo_pic
            // 
            VelnomexLogo_pic.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            VelnomexLogo_pic.BackColor = System.Drawing.Color.Transparent;
            VelnomexLogo_pic.ForeColor = System.Drawing.Color.DimGray;
            VelnomexLogo_pic.IconChar = FontAwesome.Sharp.IconChar.QuestionCircle;
            VelnomexLogo_pic.IconColor = System.Drawing.Color.DimGray;
            VelnomexLogo_pic.IconFont = FontAwesome.Sharp.IconFont.Auto;
            VelnomexLogo_pic.IconSize = 75;
            VelnomexLogo_pic.Location = new System.Drawing.Point(138, 13);
            VelnomexLogo_pic.Name = "VelnomexLogo_pic";
            VelnomexLogo_pic.Size = new System.Drawing.Size(75, 75);
            VelnomexLogo_pic.TabIndex = 55;
            VelnomexLogo_pic.TabStop = false;
            // 
            // CompanyAddress_txt
            // 
            CompanyAddress_txt.AutoScroll = true;
            CompanyAddress_txt.BorderColor = System.Drawing.Color.LightGray;
            CompanyAddress_txt.BorderRadius = 5;
            CompanyAddress_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            CompanyAddress_txt.DefaultText = "";
            CompanyAddress_txt.DisabledState.BorderColor = System.Drawing.Color.LightGray;
            CompanyAddress_txt.DisabledState.FillColor = System.Drawing.Color.White;
            CompanyAddress_txt.DisabledState.ForeColor = System.Drawing.Color.DimGray;
            CompanyAddress_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(193, 200, 207);
            CompanyAddress_txt.Enabled = false;
            CompanyAddress_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            CompanyAddress_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            CompanyAddress_txt.ForeColor = System.Drawing.Color.DimGray;
            CompanyAddress_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            CompanyAddress_txt.Location = new System.Drawing.Point(18, 170);
            CompanyAddress_txt.Name = "CompanyAddress_txt";
            CompanyAddress_txt.PasswordChar = '\0';
            CompanyAddress_txt.PlaceholderText = "";
            CompanyAddress_txt.SelectedText = "";
            CompanyAddress_txt.Size = new System.Drawing.Size(299, 60);
            CompanyAddress_txt.TabIndex = 0;
            // 
            // CompanyMail_txt
            // 
            CompanyMail_txt.BorderColor = System.Drawing.Color.LightGray;
            CompanyMail_txt.BorderRadius = 5;
            CompanyMail_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            CompanyMail_txt.DefaultText = "";
            CompanyMail_txt.DisabledState.BorderColor = System.Drawing.Color.LightGray;
            CompanyMail_txt.DisabledState.FillColor = System.Drawing.Color.White;
            CompanyMail_txt.DisabledState.ForeColor = System.Drawing.Color.DimGray;
            CompanyMail_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(193, 200, 207);
            CompanyMail_txt.Enabled = false;
            CompanyMail_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            CompanyMail_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            CompanyMail_txt.ForeColor = System.Drawing.Color.DimGray;
            CompanyMail_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            CompanyMail_txt.Location = new System.Drawing.Point(18, 327);
            CompanyMail_txt.Name = "CompanyMail_txt";
            CompanyMail_txt.PasswordChar = '\0';
            CompanyMail_txt.PlaceholderText = "";
            CompanyMail_txt.SelectedText = "";
            CompanyMail_txt.Size = new System.Drawing.Size(299, 27);
            CompanyMail_txt.TabIndex = 6;
            // 
            // companyContact_txt
            // 
            companyContact_txt.BorderColor = System.Drawing.Color.LightGray;
            companyContact_txt.BorderRadius = 5;
            companyContact_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            companyContact_txt.DefaultText = "";
            companyContact_txt.DisabledState.BorderColor = System.Drawing.Color.LightGray;
            companyContact_txt.DisabledState.FillColor = System.Drawing.Color.White;
            companyContact_txt.DisabledState.ForeColor = System.Drawing.Color.DimGray;
            companyContact_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(193, 200, 207);
            companyContact_txt.Enabled = false;
            companyContact_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            companyContact_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            companyContact_txt.ForeColor = System.Drawing.Color.DimGray;
            companyContact_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            companyContact_txt.Location = new System.Drawing.Point(18, 265);
            companyContact_txt.Name = "companyContact_txt";
            companyContact_txt.PasswordChar = '\0';
            companyContact_txt.PlaceholderText = "";
            companyContact_txt.SelectedText = "";
            companyContact_txt.Size = new System.Drawing.Size(299, 27);
            companyContact_txt.TabIndex = 2;
            // 
            // guna2HtmlLabel9
            // 
            guna2HtmlLabel9.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel9.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            guna2HtmlLabel9.ForeColor = System.Drawing.Color.DimGray;
            guna2HtmlLabel9.Location = new System.Drawing.Point(18, 361);
            guna2HtmlLabel9.Name = "guna2HtmlLabel9";
            guna2HtmlLabel9.Size = new System.Drawing.Size(67, 26);
            guna2HtmlLabel9.TabIndex = 5;
            guna2HtmlLabel9.Text = "Web Site";
            // 
            // guna2HtmlLabel10
            // 
            guna2HtmlLabel10.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel10.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            guna2HtmlLabel10.ForeColor = System.Drawing.Color.DimGray;
            guna2HtmlLabel10.Location = new System.Drawing.Point(18, 79);
            guna2HtmlLabel10.Name = "guna2HtmlLabel10";
            guna2HtmlLabel10.Size = new System.Drawing.Size(146, 26);
            guna2HtmlLabel10.TabIndex = 1;
            guna2HtmlLabel10.Text = "Technology Partner";
            // 
            // guna2HtmlLabel11
            // 
            guna2HtmlLabel11.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel11.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            guna2HtmlLabel11.ForeColor = System.Drawing.Color.DimGray;
            guna2HtmlLabel11.Location = new System.Drawing.Point(18, 141);
            guna2HtmlLabel11.Name = "guna2HtmlLabel11";
            guna2HtmlLabel11.Size = new System.Drawing.Size(60, 26);
            guna2HtmlLabel11.TabIndex = 1;
            guna2HtmlLabel11.Text = "Address";
            // 
            // guna2HtmlLabel12
            // 
            guna2HtmlLabel12.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel12.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            guna2HtmlLabel12.ForeColor = System.Drawing.Color.DimGray;
            guna2HtmlLabel12.Location = new System.Drawing.Point(18, 236);
            guna2HtmlLabel12.Name = "guna2HtmlLabel12";
            guna2HtmlLabel12.Size = new System.Drawing.Size(58, 26);
            guna2HtmlLabel12.TabIndex = 3;
            guna2HtmlLabel12.Text = "Contact";
            // 
            // Notifications_pnl
            // 
            Notifications_pnl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Notifications_pnl.AutoScroll = true;
            Notifications_pnl.BackColor = System.Drawing.Color.Transparent;
            Notifications_pnl.BorderRadius = 20;
            Notifications_pnl.Controls.Add(label10);
            Notifications_pnl.Controls.Add(SoftwareVersion_lbl);
            Notifications_pnl.Controls.Add(label6);
            Notifications_pnl.Controls.Add(Expiry_lbl);
            Notifications_pnl.Controls.Add(EndDate_lbl);
            Notifications_pnl.Controls.Add(Upgrade_btn);
            Notifications_pnl.Controls.Add(label1);
            Notifications_pnl.Controls.Add(label5);
            Notifications_pnl.Controls.Add(StartDate_lbl);
            Notifications_pnl.Controls.Add(label3);
            Notifications_pnl.Controls.Add(TrailID_lbl);
            Notifications_pnl.Controls.Add(label4);
            Notifications_pnl.Location = new System.Drawing.Point(740, 47);
            Notifications_pnl.Name = "Notifications_pnl";
            Notifications_pnl.ShadowDecoration.BorderRadius = 20;
            Notifications_pnl.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            Notifications_pnl.ShadowDecoration.Enabled = true;
            Notifications_pnl.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(10, 0, 0, 10);
            Notifications_pnl.Size = new System.Drawing.Size(313, 321);
            Notifications_pnl.TabIndex = 62;
            Notifications_pnl.Visible = false;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label10.ForeColor = System.Drawing.Color.DimGray;
            label10.Location = new System.Drawing.Point(16, 64);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(133, 19);
            label10.TabIndex = 68;
            label10.Text = "Software Version";
            // 
            // SoftwareVersion_lbl
            // 
            SoftwareVersion_lbl.AutoSize = true;
        }
    }
}
